/*
 * Asks the user for a date, starting from the one passed in. After the dialog closes, Data holds
 * the picked date on OK or null on Annulla, matching DialogResult, so callers can tell a cancel
 * from a chosen date.
 */
using System;
using System.Windows.Forms;

namespace Kronos.Dialog
{
    public partial class frmChiediData : DevExpress.XtraEditors.XtraForm
    {
        DateTime? _data;

        public DateTime? Data { get => _data; set => _data = value; }

        public frmChiediData(DateTime appData)
        {
            InitializeComponent();
            _data = appData;
            dtaData.Value = Data.Value;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Data = null;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Data = dtaData.Value;
            DialogResult = DialogResult.OK;

            Close();
        }
    }
}
