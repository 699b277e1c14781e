/*
 * Checks the Browse folder memory and the file load of frmMain. The folder tests start this
 * assembly twice as a separate mono process, so the second run can learn the folder only from the
 * config the first run wrote. The load tests call LoadTextFile directly, which returns only after
 * its modal progress form closes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BLA.Tests
{
    public class BrowseTests
    {
        /// <summary>
        /// Run as its own process, ConfigOperations reads and writes this assembly's config, a copy
        /// of BLA.exe.config, as it does BLA.exe's. With a file name it runs what Browse runs after
        /// OK; it then prints the folder that the next Browse starts in.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            using (frmMain main = new frmMain())
            {
                if (args.Length > 0) main.OpenTextFile(args[0]);
                Console.Write(main.BrowseFolder());
            }
        }

        private static readonly string Harness = new Uri(typeof(BrowseTests).Assembly.CodeBase).LocalPath;

        private static string Run(string arguments, string exe = null)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + (exe ?? Harness) + "\" " + arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            using (Process process = Process.Start(info))
            {
                // A failed write waits on its message box.
                if (!process.WaitForExit(30000)) process.Kill();
                return process.StandardOutput.ReadToEnd();
            }
        }

        private static string NewFile(string text)
        {
            // Each file sits in its own new folder, so no earlier run can have stored the folder a
            // test expects.
            string file = Path.Combine(Ui.NewFolder(), "text.txt");
            File.WriteAllText(file, text);
            return file;
        }

        [Fact]
        public void NextBrowseStartsInTheFolderThatTheLastOneStored()
        {
            string file = NewFile("one line");
            Run("\"" + file + "\"");
            Assert.Equal(Path.GetDirectoryName(file), Run(""));
        }

        [Fact]
        public void BrowseAddsItsFolderToAConfigThatHoldsOnlyOtherKeys()
        {
            string copy = Ui.NewFolder();
            // The copy keeps every file beside the harness, but its config lacks the browse key,
            // so the first run must add that key rather than change one.
            foreach (string f in Directory.GetFiles(Path.GetDirectoryName(Harness))) File.Copy(f, Path.Combine(copy, Path.GetFileName(f)));
            string exe = Path.Combine(copy, Path.GetFileName(Harness));
            File.WriteAllText(exe + ".config", "<configuration><appSettings><add key=\"Other\" value=\"\" /></appSettings></configuration>");
            string file = NewFile("one line");
            Run("\"" + file + "\"", exe);
            Assert.Equal(Path.GetDirectoryName(file), Run("", exe));
        }

        [Fact]
        public void LoadShowsTheWholeFileAndAnEmptyFileAsEmptyText()
        {
            using (frmMain main = new frmMain())
            {
                // For an empty file the first Read returns 0, so the loop body, with its division
                // by a stream length of 0, never runs.
                main.LoadTextFile(NewFile("first\nsecond\nthird\n"));
                Assert.Equal("first\nsecond\nthird\n", Ui.Find<TextBox>(main, "txtContent").Text);
                main.LoadTextFile(NewFile(""));
                Assert.Equal("", Ui.Find<TextBox>(main, "txtContent").Text);
            }
        }

        [Fact]
        public void CancelStopsTheLoadAndLeavesTheTextAsItWas()
        {
            string message = null;
            using (frmMain main = new frmMain())
            {
                main.LoadTextFile(NewFile("kept"));
                // This is set before the second load because LoadTextFile blocks in ShowDialog;
                // the timer ticks inside that dialog's message loop.
                Ui.WhenOpen<ProgressbarForm>(progress =>
                {
                    message = Ui.Find<Label>(progress, "lblMessage").Text;
                    Ui.Find<Button>(progress, "buttonCancel").PerformClick();
                });
                // At 4,096 characters a read, this file takes about 4,900 reads, which gives the
                // cancel time to land; the canceled flag then keeps RunWorkerCompleted from
                // replacing the text.
                main.LoadTextFile(NewFile(new string('x', 20000000)));
                Assert.Equal("text.txt", message);
                Assert.Equal("kept", Ui.Find<TextBox>(main, "txtContent").Text);
            }
        }
    }
}
