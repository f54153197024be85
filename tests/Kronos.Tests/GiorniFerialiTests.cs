/*
 * Drives the working-day capacity dialog and checks that grid edits reach the CapienzaGiorno table
 * at once. The first test opens the dialog from the main window and adds, edits and deletes a day
 * through the grid view, checking each step with separate queries. It then refreshes after an
 * outside update, and its finally puts the seeded values back. The other two tests build the
 * dialog straight on a connection. One runs on an emptied table that is copied first and restored
 * afterwards, the other where the latest day has no capacities.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using Kronos.Dialog;
using Kronos.LogProdDataSet4TableAdapters;
using Xunit;

namespace Kronos.Tests
{
    public class GiorniFerialiTests
    {
        /// <summary>
        /// Day the tests add; each finally deletes it by this value.
        /// </summary>
        static readonly DateTime Nuovo = new DateTime(2025, 3, 5);

        static GridView Capienze(dlgGiorniFeriali dialogo)
        {
            return Aiuto.Campo<GridView>(dialogo, "grdCapienza");
        }

        [Fact]
        public void DaysAddedEditedAndDeletedInTheDialogReachTheDatabase()
        {
            using (frmPrincipale principale = Aiuto.Principale())
            {
                try
                {
                    Aiuto.Clic(principale, "btnCapienza");
                    using (dlgGiorniFeriali dialogo = Aiuto.Aperta<dlgGiorniFeriali>())
                    {
                        GridView vista = Capienze(dialogo);
                        Assert.Equal(2, vista.RowCount);

                        // A new day starts with the capacities of the latest day, 2025-03-04.
                        vista.AddNewRow();
                        // AddNewRow focuses the new row, so its handle is taken from the focus.
                        int riga = vista.FocusedRowHandle;
                        Assert.Equal(450f, vista.GetRowCellValue(riga, "SBN"));
                        Assert.Equal(90f, vista.GetRowCellValue(riga, "KIT"));
                        vista.SetRowCellValue(riga, "Giorno", Nuovo);
                        // The row is saved when the edit ends, as the query on another connection
                        // sees it right away.
                        vista.UpdateCurrentRow();
                        Assert.Equal(450f, Aiuto.Sql("SELECT SBN FROM CapienzaGiorno WHERE Giorno = @p0", Nuovo));

                        // The row got its ID back, so the edit reaches the same row.
                        vista.SetRowCellValue(riga, "SBN", 500f);
                        vista.UpdateCurrentRow();
                        Assert.Equal(500f, Aiuto.Sql("SELECT SBN FROM CapienzaGiorno WHERE Giorno = @p0", Nuovo));
                        // Three rows means the two seeded days and the new one, so the edit
                        // changed that row instead of inserting another.
                        Assert.Equal(3, Convert.ToInt32(Aiuto.Sql("SELECT COUNT(*) FROM CapienzaGiorno")));

                        vista.DeleteRow(riga);
                        // ExecuteScalar gives null when no row matches, so the day is gone.
                        Assert.Null(Aiuto.Sql("SELECT SBN FROM CapienzaGiorno WHERE Giorno = @p0", Nuovo));

                        // Aggiorna shows what another connection wrote, without duplicates.
                        Aiuto.Sql("UPDATE CapienzaGiorno SET SBN = @p0 WHERE Giorno = @p1", 470f, new DateTime(2025, 3, 3));
                        Aiuto.Clic(dialogo, "btnAggiorna");
                        // Back to two rows after the delete, and the refresh brings in the outside
                        // value 470.
                        Assert.Equal(2, vista.RowCount);
                        int primo = Enumerable.Range(0, 2).Single(r => (DateTime)vista.GetRowCellValue(r, "Giorno") == new DateTime(2025, 3, 3));
                        Assert.Equal(470f, vista.GetRowCellValue(primo, "SBN"));

                        // The saved formatting of grdCapienza applies.
                        Assert.Equal("Capienza SBN alta", vista.FormatRules[0].Name);
                    }
                }
                finally
                {
                    Aiuto.Sql("DELETE FROM CapienzaGiorno WHERE Giorno = @p0", Nuovo);
                    // 480 is the seeded SBN of the edited day.
                    Aiuto.Sql("UPDATE CapienzaGiorno SET SBN = @p0 WHERE Giorno = @p1", 480f, new DateTime(2025, 3, 3));
                }
            }
        }

        [Fact]
        public void OnAnEmptyTableTheNewDayKeepsItsBlankValues()
        {
            LogProdDataSet4.CapienzaGiornoDataTable giorni = new LogProdDataSet4.CapienzaGiornoDataTable();
            CapienzaGiornoTableAdapter adapter = new CapienzaGiornoTableAdapter();
            // The table is copied through the typed adapter before it is emptied, so finally can
            // rebuild it.
            adapter.Fill(giorni);
            Aiuto.Sql("DELETE FROM CapienzaGiorno");
            try
            {
                using (var cnn = Aiuto.Connessione())
                using (dlgGiorniFeriali dialogo = new dlgGiorniFeriali(cnn))
                {
                    dialogo.Show();
                    GridView vista = Capienze(dialogo);
                    vista.AddNewRow();
                    Assert.Equal(DBNull.Value, vista.GetRowCellValue(vista.FocusedRowHandle, "SBN"));
                }
            }
            finally
            {
                Aiuto.Sql("DELETE FROM CapienzaGiorno");
                // Rows from Fill are unchanged; SetAdded makes Update insert them again.
                foreach (DataRow giorno in giorni.Rows)
                    giorno.SetAdded();
                adapter.Update(giorni);
            }
        }
    
        [Fact]
        public void ANewDayThatCannotBeFilledLeavesTheSharedConnectionFree()
        {
            // The latest day has no capacities, so the new row cannot copy them.
            Aiuto.Sql("INSERT INTO CapienzaGiorno (Giorno) VALUES (@p0)", Nuovo);
            try
            {
                using (var cnn = Aiuto.Connessione())
                using (dlgGiorniFeriali dialogo = new dlgGiorniFeriali(cnn))
                {
                    dialogo.Show();
                    // The failure surfaces from AddNewRow itself.
                    Assert.ThrowsAny<Exception>(() => Capienze(dialogo).AddNewRow());
                    // The dialog's own connection can still run a command after the failure.
                    Assert.Equal(1, new SqlCommand("SELECT 1", cnn).ExecuteScalar());
                }
            }
            finally
            {
                Aiuto.Sql("DELETE FROM CapienzaGiorno WHERE Giorno = @p0", Nuovo);
            }
        }
    }
}
