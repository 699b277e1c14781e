using System;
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
                for (int i = 0; i < 100 && date.Text == ""; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Assert.Equal(DateTime.Today.ToShortDateString(), date.Text);
            }
        }

        // test.sh runs this one after it stops the daytime stand-in.
        [Fact, Trait("Category", "NoDaytimeServer")]
        public void WithNothingListeningTheFailureValueIsReturned()
        {
            string errMsg;
            Assert.Equal(DateTime.MinValue.AddDays(1), ConfigOperations.ConfigInstance.GetCurrentDateFromOnline(out errMsg));
        }
    }
}
