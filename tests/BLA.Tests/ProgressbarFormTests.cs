/*
 * Checks ProgressbarForm on its own: an out-of-range value leaves the last value in the bar and
 * the percentage text, and Cancel only raises Canceled, leaving the closing to the caller, as
 * LoadTextFile does from RunWorkerCompleted.
 */
using System.Windows.Forms;
using Xunit;

namespace BLA.Tests
{
    public class ProgressbarFormTests
    {
        [Fact]
        public void SetProgressValueShowsTheValueAndKeepsItWhenOutOfRange()
        {
            using (ProgressbarForm form = new ProgressbarForm(false))
            {
                form.SetProgressValue(42);
                // 101 is above the 0 to 100 range, so 42 must stay.
                form.SetProgressValue(101);
                Assert.Equal(42, Ui.Find<ProgressBar>(form, "progressBar1").Value);
                Assert.Equal("42%", Ui.Find<TextBox>(form, "lblPercentage").Text);
            }
        }

        [Fact]
        public void CancelRaisesCanceledAndLeavesTheFormOpen()
        {
            using (ProgressbarForm form = new ProgressbarForm(false))
            {
                bool canceled = false;
                form.Canceled += delegate { canceled = true; };
                form.Show();
                Ui.Find<Button>(form, "buttonCancel").PerformClick();
                Assert.True(canceled);
                Assert.True(form.Visible);
            }
        }
    }
}
