/*
 * Checks the startup date. The main window must show today's date from the daytime server.
 * GetCurrentDateFromOnline must return MinValue plus one day, the value frmMain_Shown treats as
 * failure, both when nothing listens and when the server closes without a reply.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BLA.Tests
{
    public class DateTests
    {
        [Fact]
        public void MainWindowShowsTodaysDateFromTheDaytimeServer()
        {
            using (frmMain main = new frmMain())
            {
                Label date = Ui.Find<Label>(main, "lblDate");
                main.Show();
                // Pumps messages for up to 100 × 50 ms, 5 s, so Shown fires and its modal wait for
                // the date finishes and fills the label.
                for (int i = 0; i < 100 && date.Text == ""; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Assert.Equal(DateTime.Today.ToShortDateString(), date.Text);
            }
        }

        // test.sh runs these after it stops the daytime stand-in.
        [Fact, Trait("Category", "NoDaytimeServer")]
        public void WithNothingListeningTheFailureValueIsReturned()
        {
            string errMsg;
            Assert.Equal(DateTime.MinValue.AddDays(1), ConfigOperations.ConfigInstance.GetCurrentDateFromOnline(out errMsg));
        }

        [Fact, Trait("Category", "NoDaytimeServer")]
        public void AServerThatClosesWithoutAnswerGivesTheFailureValueAfterOneConnection()
        {
            TcpListener refusing = new TcpListener(IPAddress.Loopback, 13);
            refusing.Start();
            int connections = 0;
            Thread server = new Thread(() =>
            {
                // Stop makes AcceptTcpClient throw; the catch ends the thread, so Join returns.
                try { while (true) { refusing.AcceptTcpClient().Close(); connections++; } }
                catch (Exception) { }
            });
            server.Start();
            string errMsg;
            DateTime date = ConfigOperations.ConfigInstance.GetCurrentDateFromOnline(out errMsg);
            refusing.Stop();
            server.Join();
            Assert.Equal(DateTime.MinValue.AddDays(1), date);
            // Exactly one connection means the method gives up without trying again.
            Assert.Equal(1, connections);
        }
    }
}
