/*
 * Starts the program itself under mono in an empty working folder and checks its start. An empty
 * sys.dat appears there and the first copy stays open. A second copy started in another folder
 * exits without writing anything, because the running lock lives in the temporary folder that both
 * share.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace BLA.Tests
{
    public class StartTests
    {
        private static Process Start(string folder)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + new Uri(typeof(frmMain).Assembly.CodeBase).LocalPath + "\"");
            info.WorkingDirectory = folder;
            info.UseShellExecute = false;
            return Process.Start(info);
        }

        [Fact]
        public void ExpiredLicenceWritesEmptySysDatAndASecondCopyExitsAtOnce()
        {
            string first = Ui.NewFolder(), second = Ui.NewFolder();
            string sysDat = Path.Combine(first, "sys.dat");
            using (Process running = Start(first))
            {
                try
                {
                    // Waits up to 300 × 100 ms, 30 s, for the file.
                    for (int i = 0; i < 300 && !File.Exists(sysDat); i++) Thread.Sleep(100);
                    Assert.Equal(0, new FileInfo(sysDat).Length);
                    // It waits on the "License Expired" box; the main window is never created.
                    Assert.False(running.WaitForExit(1000));

                    using (Process copy = Start(second))
                    {
                        Assert.True(copy.WaitForExit(10000));
                    }
                    Assert.Empty(Directory.GetFileSystemEntries(second));
                }
                finally
                {
                    // Killing releases the running lock, so later runs are not taken for a second
                    // copy.
                    running.Kill();
                }
            }
        }
    }
}
