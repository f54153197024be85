/*
 * Checks the date prompt both ways: OK hands back the day set in its picker, and the other button
 * closes it with Cancel and a null Data.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Kronos.Dialog;
using Xunit;

namespace Kronos.Tests
{
    public class ChiediDataTests
    {
        [Fact]
        public void OkGivesThePickedDateAndAnnullaGivesNull()
        {
            using (frmChiediData dlg = new frmChiediData(new DateTime(2026, 3, 2)))
            {
                // Shown, not run with ShowDialog, so the test keeps control and clicks the buttons
                // itself.
                dlg.Show();
                Aiuto.Campo<DateTimePicker>(dlg, "dtaData").Value = new DateTime(2026, 3, 9);
                Aiuto.Campo<SimpleButton>(dlg, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                // .Date drops any time part that Data carries.
                Assert.Equal(new DateTime(2026, 3, 9), dlg.Data.Value.Date);
            }
            using (frmChiediData dlg = new frmChiediData(new DateTime(2026, 3, 2)))
            {
                dlg.Show();
                Aiuto.Campo<SimpleButton>(dlg, "simpleButton1").PerformClick();
                Assert.Equal(DialogResult.Cancel, dlg.DialogResult);
                Assert.Null(dlg.Data);
            }
        }
    }
}
