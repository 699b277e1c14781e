using System;
using System.Windows.Forms;

namespace BLA
{
    /// <summary>
    /// Text Format from.
    /// </summary>
    public partial class frmTextFormatting : Form
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="frmTextFormatting"/> class.
        /// </summary>
        public frmTextFormatting()
        {
            InitializeComponent();
            // The border is set after InitializeComponent so the dialog cannot be resized.
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            // This must run after InitializeComponent, because the check boxes exist only from
            // then on. Setting Checked here raises CheckedChanged, whose handlers do nothing.
            CheckCheckBox();

            setTooltipAndAccessibleDescription();
        }

        /// <summary>
        /// Sets the tooltip and accessible description.
        /// </summary>
        private void setTooltipAndAccessibleDescription()
        {
            // Each check box's accessible name is its own caption, so a screen reader announces
            // the visible label. The tooltip adds the longer hint.
            chkCompressSpace.AccessibleName = chkCompressSpace.Text;
            toolTip1.SetToolTip(chkCompressSpace, "Check this check box to on, Comptess space setting.");

            chkFilterDot7.AccessibleName = chkFilterDot7.Text;
            toolTip1.SetToolTip(chkFilterDot7, "Check this check box to on, Filter Dot 7 setting.");

            chkSplitWord.AccessibleName = chkSplitWord.Text;
            toolTip1.SetToolTip(chkSplitWord, "Check this check box to on, Split Word setting.");

            chkWrapping.AccessibleName = chkWrapping.Text;
            toolTip1.SetToolTip(chkWrapping, "Check this check box to on, Wrapping setting.");

            String btnApplyToolTipMsg = "Apply, the Text formatting settings.";
            // Apply is the exception: its accessible name is the hint itself. Its tooltip is the
            // caption followed by the hint in brackets, e.g. "Apply(Apply, the Text formatting
            // settings.)".
            btnApply.AccessibleName = btnApplyToolTipMsg;
            toolTip1.SetToolTip(btnApply, btnApply.Text + "(" + btnApplyToolTipMsg + ")");
        }

        /// <summary>
        /// Handles the Click event of the btnApply control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // Preferences are written before Close. Closing the dialog any other way leaves the
            // shared ReaderMode.CommonClass values untouched.
            ApplyTextSettings();
            this.Close();
        }

        /// <summary>
        /// Chks the filter dot7_ checked changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void chkFilterDot7_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Chks the wrapping_ checked changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void chkWrapping_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Chks the compress space_ checked changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void chkCompressSpace_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Chks the split word_ checked changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void chkSplitWord_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks the check box.
        /// </summary>
        private void CheckCheckBox()
        {
            // Each box is loaded from the shared ReaderMode.CommonClass preference. Filter Dot 7
            // shows StripCapital and Wrapping shows Strip_CR_LF.
            if (ReaderMode.CommonClass.SRAM_Preference_SAVE_StripCapital == true)
            { chkFilterDot7.Checked = true; }
            else if (ReaderMode.CommonClass.SRAM_Preference_SAVE_StripCapital == false)
            { chkFilterDot7.Checked = false; }

            if (ReaderMode.CommonClass.SRAM_Preference_SAVE_Strip_CR_LF == true)
            { chkWrapping.Checked = true; }
            else if (ReaderMode.CommonClass.SRAM_Preference_SAVE_Strip_CR_LF == false)
            { chkWrapping.Checked = false; }

            if (ReaderMode.CommonClass.SRAM_Preference_SAVE_CompressSpace == true)
            { chkCompressSpace.Checked = true; }
            else if (ReaderMode.CommonClass.SRAM_Preference_SAVE_CompressSpace == false)
            { chkCompressSpace.Checked = false; }

            // Split Word is the inverse of SpaceBoundary: it is ticked when SpaceBoundary is
            // false.
            if (ReaderMode.CommonClass.SRAM_Preference_SAVE_SpaceBoundary == false)
            { chkSplitWord.Checked = true; }
            else if (ReaderMode.CommonClass.SRAM_Preference_SAVE_SpaceBoundary == true)
            { chkSplitWord.Checked = false; }
        }

        /// <summary>
        /// Applies the text settings.
        /// </summary>
        private void ApplyTextSettings()
        {
            // This mirrors CheckCheckBox field for field, so reopening the dialog shows exactly
            // what was applied.
            if (chkFilterDot7.Checked == true)
            {
                ReaderMode.CommonClass.SRAM_Preference_SAVE_StripCapital = true;
            }
            else if (chkFilterDot7.Checked == false)
            {
                ReaderMode.CommonClass.SRAM_Preference_SAVE_StripCapital = false;
            }

            if (chkWrapping.Checked == true)
            {
                ReaderMode.CommonClass.SRAM_Preference_SAVE_Strip_CR_LF = true;
            }
            else if (chkWrapping.Checked == false)
            {
                ReaderMode.CommonClass.SRAM_Preference_SAVE_Strip_CR_LF = false;
            }

            if (chkCompressSpace.Checked == true)
            {
                ReaderMode.CommonClass.SRAM_Preference_SAVE_CompressSpace = true;
            }
            else if (chkCompressSpace.Checked == false)
            {
                ReaderMode.CommonClass.SRAM_Preference_SAVE_CompressSpace = false;
            }

            // The inversion matches CheckCheckBox. Both places must change together, or the box
            // flips on every open and apply.
            if (chkSplitWord.Checked == true)
            {
                ReaderMode.CommonClass.SRAM_Preference_SAVE_SpaceBoundary = false;
            }
            else if (chkSplitWord.Checked == false)
            {
                ReaderMode.CommonClass.SRAM_Preference_SAVE_SpaceBoundary = true;
            }

        }
    }
}
