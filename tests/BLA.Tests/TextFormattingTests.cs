/*
 * Checks the link between the static preferences in CommonClass and the check boxes of
 * frmTextFormatting. Each test sets the preferences first, so its result does not depend on which
 * test ran before it. The first test drives the dialog directly; the second opens it from the main
 * window and closes it without Apply.
 */
using System.Windows.Forms;
using BLA.ReaderMode;
using Xunit;

namespace BLA.Tests
{
    public class TextFormattingTests
    {
        [Fact]
        public void BoxesShowThePreferencesAndApplyWritesThemBackAndCloses()
        {
            CommonClass.SRAM_Preference_SAVE_StripCapital = true;
            CommonClass.SRAM_Preference_SAVE_Strip_CR_LF = false;
            CommonClass.SRAM_Preference_SAVE_CompressSpace = true;
            CommonClass.SRAM_Preference_SAVE_SpaceBoundary = true;
            // As asserted here, chkFilterDot7 and chkWrapping follow StripCapital and Strip_CR_LF,
            // chkCompressSpace follows CompressSpace, and chkSplitWord is the inverse of
            // SpaceBoundary: true shows unchecked.
            using (frmTextFormatting dialog = new frmTextFormatting())
            {
                Assert.True(Ui.Find<CheckBox>(dialog, "chkFilterDot7").Checked);
                Assert.False(Ui.Find<CheckBox>(dialog, "chkWrapping").Checked);
                Assert.True(Ui.Find<CheckBox>(dialog, "chkCompressSpace").Checked);
                Assert.False(Ui.Find<CheckBox>(dialog, "chkSplitWord").Checked);

                dialog.Show();
                Ui.Find<CheckBox>(dialog, "chkFilterDot7").Checked = false;
                Ui.Find<CheckBox>(dialog, "chkWrapping").Checked = true;
                Ui.Find<CheckBox>(dialog, "chkSplitWord").Checked = true;
                // Apply writes all four back; CompressSpace was not touched and stays true, while
                // checking chkSplitWord turns SpaceBoundary false.
                Ui.Find<Button>(dialog, "btnApply").PerformClick();

                Assert.False(CommonClass.SRAM_Preference_SAVE_StripCapital);
                Assert.True(CommonClass.SRAM_Preference_SAVE_Strip_CR_LF);
                Assert.True(CommonClass.SRAM_Preference_SAVE_CompressSpace);
                Assert.False(CommonClass.SRAM_Preference_SAVE_SpaceBoundary);
                Assert.True(dialog.IsDisposed);
            }
        }

        [Fact]
        public void MainWindowOpensTheDialogModalAndClosingWithoutApplyKeepsThePreferences()
        {
            CommonClass.SRAM_Preference_SAVE_StripCapital = false;
            CommonClass.SRAM_Preference_SAVE_SpaceBoundary = false;
            bool modalOverMain = false;
            using (frmMain main = new frmMain())
            {
                main.Show();
                // This is registered before the click because ShowDialog blocks until the dialog
                // closes; the timer fires inside its message loop.
                Ui.WhenOpen<frmTextFormatting>(dialog =>
                {
                    modalOverMain = dialog.Modal && dialog.Owner == main;
                    Ui.Find<CheckBox>(dialog, "chkFilterDot7").Checked = true;
                    Ui.Find<CheckBox>(dialog, "chkSplitWord").Checked = false;
                    dialog.Close();
                });
                Ui.Find<Button>(main, "btnTextFormatting").PerformClick();
            }
            Assert.True(modalOverMain);
            Assert.False(CommonClass.SRAM_Preference_SAVE_StripCapital);
            Assert.False(CommonClass.SRAM_Preference_SAVE_SpaceBoundary);
        }
    }
}
