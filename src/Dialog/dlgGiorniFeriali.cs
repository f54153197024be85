/*
 * Shows the CapienzaGiorno table in an editable grid and writes every row change straight back to
 * the database through the table adapter. The load handler fills the dataset and applies saved
 * grid formatting, and the row-deleted and row-updated handlers save the table after each edit. A
 * new row starts as a copy of the numeric values of the row with the latest Giorno. The load and
 * new-row handlers share the injected connection: they open it only if it is closed, and close it
 * in finally only in that case, so a connection the caller left open stays open.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace Kronos.Dialog
{
    public partial class dlgGiorniFeriali : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used for the formatting load and the new-row query; the table adapter is not given this
        /// connection here.
        /// </summary>
        SqlConnection cnn;

        public dlgGiorniFeriali(SqlConnection _cnn)
        {
            InitializeComponent();
            cnn = _cnn;
        }

        private void dlgGiorniFeriali_Load(object sender, EventArgs e)
        {
            // ClearBeforeFill is set in the designer, so each fill replaces the table contents
            // instead of appending to them.
            this.capienzaGiornoTableAdapter.Fill(this.logProdDataSet4.CapienzaGiorno);
            // True only when the connection was closed on entry; finally then closes it again.
            bool bConnessoInQuestaFunzione = (cnn.State != System.Data.ConnectionState.Open);
            if (bConnessoInQuestaFunzione) cnn.Open();
            try
            {
                PersonalizzaGriglia.CaricaFormattazione(grdCapienza, "", cnn);
            }
            finally
            {
                if (bConnessoInQuestaFunzione) cnn.Close();
            }
        }

        private void grdCapienza_RowDeleted(object sender, DevExpress.Data.RowDeletedEventArgs e)
        {
            // Commits any pending edit on the focused row, then Update sends the deletion and any
            // other pending changes in the table to the database.
            grdCapienza.UpdateCurrentRow();
            this.capienzaGiornoTableAdapter.Update(this.logProdDataSet4.CapienzaGiorno);
        }

        private void grdCapienza_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // CloseEditor pushes the value still in the active cell editor into the row, so the
            // save below includes the last typed value.
            grdCapienza.CloseEditor();
            grdCapienza.UpdateCurrentRow();
            capienzaGiornoTableAdapter.Update(logProdDataSet4.CapienzaGiorno);
            grdCapienza.RefreshData();
        }

        private void grdCapienza_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            bool bConnessoInQuestaFunzione = (cnn.State != System.Data.ConnectionState.Open);
            if (bConnessoInQuestaFunzione) cnn.Open();
            SqlDataReader rdr = null;
            try
            {
                // recupero il primo record come copia

                string cSQL = "Select top 1 * from [CapienzaGiorno] order by [Giorno] DESC";

                SqlCommand cmd = new SqlCommand(cSQL, cnn);
                rdr = cmd.ExecuteReader();
                if(rdr.Read())
                {
                    // GetFloat requires these columns to be real (single) in the table; a
                    // different numeric type or a NULL value throws here, and the new row is not
                    // filled. The reader is closed in finally all the same.
                    grdCapienza.SetRowCellValue(e.RowHandle, grdCapienza.Columns["SBN"], rdr.GetFloat(rdr.GetOrdinal("SBN")));
                    grdCapienza.SetRowCellValue(e.RowHandle, grdCapienza.Columns["SBC"], rdr.GetFloat(rdr.GetOrdinal("SBC")));
                    grdCapienza.SetRowCellValue(e.RowHandle, grdCapienza.Columns["SFN"], rdr.GetFloat(rdr.GetOrdinal("SFN")));
                    grdCapienza.SetRowCellValue(e.RowHandle, grdCapienza.Columns["SFC"], rdr.GetFloat(rdr.GetOrdinal("SFC")));
                    grdCapienza.SetRowCellValue(e.RowHandle, grdCapienza.Columns["D110"], rdr.GetFloat(rdr.GetOrdinal("D110")));
                    grdCapienza.SetRowCellValue(e.RowHandle, grdCapienza.Columns["PLA"], rdr.GetFloat(rdr.GetOrdinal("PLA")));
                    grdCapienza.SetRowCellValue(e.RowHandle, grdCapienza.Columns["CUC"], rdr.GetFloat(rdr.GetOrdinal("CUC")));

                    grdCapienza.SetRowCellValue(e.RowHandle, grdCapienza.Columns["BRO_MAN"], rdr.GetFloat(rdr.GetOrdinal("BRO_MAN")));
                    grdCapienza.SetRowCellValue(e.RowHandle, grdCapienza.Columns["BRO_EDI"], rdr.GetFloat(rdr.GetOrdinal("BRO_EDI")));
                    
                    grdCapienza.SetRowCellValue(e.RowHandle, grdCapienza.Columns["PIN_NUV_LIN"], rdr.GetFloat(rdr.GetOrdinal("PIN_NUV_LIN")));
                    grdCapienza.SetRowCellValue(e.RowHandle, grdCapienza.Columns["PIN_D110"], rdr.GetFloat(rdr.GetOrdinal("PIN_D110")));
                    grdCapienza.SetRowCellValue(e.RowHandle, grdCapienza.Columns["PIN_BOB_LIN"], rdr.GetFloat(rdr.GetOrdinal("PIN_BOB_LIN")));
                    grdCapienza.SetRowCellValue(e.RowHandle, grdCapienza.Columns["PIN_STESO"], rdr.GetFloat(rdr.GetOrdinal("PIN_STESO")));
                    grdCapienza.SetRowCellValue(e.RowHandle, grdCapienza.Columns["TAG"], rdr.GetFloat(rdr.GetOrdinal("TAG")));
                    grdCapienza.SetRowCellValue(e.RowHandle, grdCapienza.Columns["PIE"], rdr.GetFloat(rdr.GetOrdinal("PIE")));
                    grdCapienza.SetRowCellValue(e.RowHandle, grdCapienza.Columns["KIT"], rdr.GetFloat(rdr.GetOrdinal("KIT")));
                }
            }
            finally
            {
                // The reader is closed before the connection, since an open reader keeps the
                // connection busy for any later command.
                if (rdr != null) rdr.Close();
                if (bConnessoInQuestaFunzione) cnn.Close();
            }
        }

        private void btnAggiorna_Click(object sender, EventArgs e)
        {
            // Reloading from the database drops edits the row handlers have not yet saved;
            // RefreshData then redraws the grid.
            this.capienzaGiornoTableAdapter.Fill(this.logProdDataSet4.CapienzaGiorno);
            grdCapienza.RefreshData();
        }

        private void btnEsci_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void grdCapienza_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }
    }
}
