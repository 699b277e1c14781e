/*
 * A top-most dialog that shows either a spinner panel or a progress panel with a percentage and a
 * Cancel button, chosen once in the constructor. Owners subscribe to Canceled and push progress
 * through SetProgressValue.
 */
using System;
using System.Windows.Forms;

namespace BLA
{
    public partial class ProgressbarForm : Form
    {
        //Define handler
        public event EventHandler<System.EventArgs> Canceled;

        public ProgressbarForm(bool IsShowWaitPanel)
        {
            InitializeComponent();
            pnlWait.Visible = IsShowWaitPanel;
            pnlProgress.Visible = !IsShowWaitPanel;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (Canceled != null)
                this.Canceled(this, e);
        }

        public string Message
        {
            set
            {
                lblMessage.Text = value;
            }
        }

        public void SetProgressValue(int value)
        {
            try
            {
                // With the default 0 to 100 range, a value such as 150 makes the Value setter
                // throw. The exception is swallowed, so the bar and the percentage text both stay
                // unchanged.
                this.progressBar1.Value = value;
                this.lblPercentage.Text = value + "%";
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception)
            {
            }
        }
    }
}
