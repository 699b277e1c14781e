/*
 * Starts the main form unless another instance is reported as running or the local clock is past a
 * fixed cutoff. Past the cutoff, it writes an empty marker file and shows an expiry message
 * instead.
 */
using System;
using System.Windows.Forms;

namespace BLA
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                if (frmMain.IsAlreadyRunning()) return;
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                DateTime dtCurrentDate = DateTime.Now;
                // Compare returns a negative value when the cutoff is earlier than now, so the
                // block runs only after the cutoff.
                if (DateTime.Compare(new DateTime(2022, 5, 15), dtCurrentDate) < 0)
                {
                    // The relative path creates or empties the file in the current working
                    // directory.
                    using (System.IO.StreamWriter fs = new System.IO.StreamWriter("sys.dat"))
                    {
                        fs.Close(); //create the file and close the file
                    }
                    System.Windows.Forms.MessageBox.Show("License Expired", "Orbit Teacher", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    Application.Exit();
                }
                else { Application.Run(new frmMain()); }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        }
    }
}
