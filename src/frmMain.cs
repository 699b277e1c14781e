using System;
using System.IO;
using System.Windows.Forms;

namespace BLA
{
    /// <summary>
    /// Main window.
    /// </summary>
    public partial class frmMain : Form
    {
        /// <summary>
        /// The lock on this file is the running copy's claim. It stays open for as long as the
        /// program runs.
        /// </summary>
        private static FileStream runningLock;

        /// <summary>
        /// Initializes a new instance of the <see cref="frmMain"/> class.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();

            setTooltipAndAccessibleDescription();
        }

        /// <summary>
        /// Determines whether another copy of the program is running. The first copy claims a
        /// lock on a file in the temporary folder; a later copy cannot take it.
        /// </summary>
        public static bool IsAlreadyRunning()
        {
            try
            {
                runningLock = new FileStream(Path.Combine(Path.GetTempPath(), "BLA.lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                runningLock.Lock(0, 1);
                return false;
            }
            catch (IOException)
            {
                return true;
            }
        }

        /// <summary>
        /// Sets the tooltip and accessible description.
        /// </summary>
        private void setTooltipAndAccessibleDescription()
        {
            Control ctlBtnTextFormattingBtn = this.btnTextFormatting;
            String ctlBtnTextFormattingBtnToolTipMsg = "Text Formatting, open the text formatting settings.";
            ctlBtnTextFormattingBtn.AccessibleName = ctlBtnTextFormattingBtnToolTipMsg;
            toolTip1.SetToolTip(ctlBtnTextFormattingBtn, ctlBtnTextFormattingBtn.Text + "(" + ctlBtnTextFormattingBtnToolTipMsg + ")");
        }

        /// <summary>
        /// Handles the Click event of the btnTextFormatting control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnTextFormatting_Click(object sender, EventArgs e)
        {
            using (frmTextFormatting textFormatting = new frmTextFormatting())
            {
                textFormatting.ShowDialog(this);
            }
        }
    }
}
