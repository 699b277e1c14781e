using System;
using System.ComponentModel;
using System.IO;
using System.Text;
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
            String btnBrowseToolTipMsg = "Browse, open a text file.";
            btnBrowse.AccessibleName = btnBrowseToolTipMsg;
            toolTip1.SetToolTip(btnBrowse, btnBrowse.Text + "(" + btnBrowseToolTipMsg + ")");

            String btnTextFormattingToolTipMsg = "Text Formatting, open the text formatting settings.";
            btnTextFormatting.AccessibleName = btnTextFormattingToolTipMsg;
            toolTip1.SetToolTip(btnTextFormatting, btnTextFormatting.Text + "(" + btnTextFormattingToolTipMsg + ")");
        }

        /// <summary>
        /// Handles the Shown event of the frmMain control: the wait panel shows while today's date
        /// is asked of the daytime server, then the label shows the date, or the error message.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            using (ProgressbarForm progressbarForm = new ProgressbarForm(true))
            {
                string errMsg = string.Empty;
                DateTime currentDate = DateTime.MinValue;
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += delegate { currentDate = ConfigOperations.ConfigInstance.GetCurrentDateFromOnline(out errMsg); };
                worker.RunWorkerCompleted += delegate { progressbarForm.Close(); };
                progressbarForm.Shown += delegate { worker.RunWorkerAsync(); };
                progressbarForm.ShowDialog(this);
                lblDate.Text = currentDate == DateTime.MinValue.AddDays(1) ? errMsg : currentDate.ToShortDateString();
            }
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

        /// <summary>
        /// Handles the Click event of the btnBrowse control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                openFileDialog.InitialDirectory = BrowseFolder();
                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    OpenTextFile(openFileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// The folder that the last Browse stored, or empty when none is stored or it no longer
        /// exists.
        /// </summary>
        internal string BrowseFolder()
        {
            string folder;
            if (ConfigOperations.ConfigInstance.ReadKeyFromAppConfig(ConfigOperations.ConfigKeys.CurrentBrowsePath, out folder) && Directory.Exists(folder))
            {
                return folder;
            }
            return string.Empty;
        }

        /// <summary>
        /// Stores the file's folder for the next Browse, then loads the file.
        /// </summary>
        internal void OpenTextFile(string fileName)
        {
            ConfigOperations.ConfigInstance.WriteKeyInAppConfig(ConfigOperations.ConfigKeys.CurrentBrowsePath, Path.GetDirectoryName(fileName));
            LoadTextFile(fileName);
        }

        /// <summary>
        /// Reads the file off the UI thread while the progress form shows the percentage read.
        /// Cancel stops the read and leaves the text box as it was.
        /// </summary>
        internal void LoadTextFile(string fileName)
        {
            using (ProgressbarForm progressbarForm = new ProgressbarForm(false))
            {
                progressbarForm.Message = Path.GetFileName(fileName);
                bool canceled = false;
                BackgroundWorker worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += delegate(object s, DoWorkEventArgs args)
                {
                    StringBuilder text = new StringBuilder();
                    using (StreamReader reader = new StreamReader(fileName))
                    {
                        char[] buffer = new char[4096];
                        int read, percentage = 0;
                        while ((read = reader.Read(buffer, 0, buffer.Length)) > 0 && !worker.CancellationPending)
                        {
                            text.Append(buffer, 0, read);
                            int now = (int)(reader.BaseStream.Position * 100 / reader.BaseStream.Length);
                            if (now != percentage)
                            {
                                worker.ReportProgress(percentage = now);
                            }
                        }
                    }
                    args.Result = text.ToString();
                };
                worker.ProgressChanged += delegate(object s, ProgressChangedEventArgs args) { progressbarForm.SetProgressValue(args.ProgressPercentage); };
                worker.RunWorkerCompleted += delegate(object s, RunWorkerCompletedEventArgs args)
                {
                    if (args.Error != null)
                    {
                        MessageBox.Show(args.Error.Message);
                    }
                    else if (!canceled)
                    {
                        txtContent.Text = (string)args.Result;
                    }
                    progressbarForm.Close();
                };
                progressbarForm.Canceled += delegate { canceled = true; worker.CancelAsync(); };
                progressbarForm.Shown += delegate { worker.RunWorkerAsync(); };
                progressbarForm.ShowDialog(this);
            }
        }
    }
}
