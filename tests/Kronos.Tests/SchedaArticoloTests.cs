/*
 * Checks the article sheet and the assembly detail, both opened from the board for the focused
 * line. Scheda focuses the board row with the given RIGAORD and clicks btnScheda. Spuntato and
 * Testo read the sheet's check boxes and text boxes by field name. The first test checks the shown
 * line, departments, bill of materials and notes, then saves one more department and finds it in
 * StatiRiga and on a reopened board; its finally restores the seeded value. The second test covers
 * a line without saved departments and a save that cannot reach the database. The third counts the
 * assembly cards per step.
 */
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Kronos.Dialog;
using Xunit;

namespace Kronos.Tests
{
    public class SchedaArticoloTests
    {
        static frmSchedaArticolo Scheda(frmPrincipale principale, int rigaOrd)
        {
            GridView vista = Aiuto.Tabellone(principale).Vista;
            // Focus is set before the click because the sheet opens for whichever row has focus.
            vista.FocusedRowHandle = Aiuto.Riga(vista, rigaOrd);
            Aiuto.Clic(principale, "btnScheda");
            return Aiuto.Aperta<frmSchedaArticolo>();
        }

        static bool Spuntato(frmSchedaArticolo scheda, string reparto)
        {
            // Department boxes are named chk plus the code, e.g. chkTC for TC.
            return Aiuto.Campo<CheckEdit>(scheda, "chk" + reparto).Checked;
        }

        static string Testo(frmSchedaArticolo scheda, string campo)
        {
            return Aiuto.Campo<TextEdit>(scheda, campo).Text;
        }

        [Fact]
        public void TheSheetShowsTheFocusedLineAndSalvaStoresTheDepartments()
        {
            using (frmPrincipale principale = Aiuto.Principale())
            {
                try
                {
                    using (frmSchedaArticolo scheda = Scheda(principale, 1001))
                    {
                        Assert.Equal("ASS001", Testo(scheda, "txtArticolo"));
                        Assert.Equal("Tipografia Rossi", Testo(scheda, "txtCliente"));
                        Assert.Equal("1000", Testo(scheda, "txtQtaOrd"));
                        Assert.True(Aiuto.Campo<TextEdit>(scheda, "txtArticolo").ReadOnly);
                        // The saved choice TC-FD wins over the line's departments TN-FC.
                        Assert.Equal(Color.White.ToArgb(), Aiuto.Campo<Control>(scheda, "lytRepartiImpostati").BackColor.ToArgb());
                        Assert.True(Spuntato(scheda, "TC") && Spuntato(scheda, "FD"));
                        Assert.False(Spuntato(scheda, "TN") || Spuntato(scheda, "FC") || Spuntato(scheda, "FN"));
                        Assert.Contains("Bobina Nero", Testo(scheda, "txtReparti"));
                        Assert.True(Spuntato(scheda, "Brossura") && !Spuntato(scheda, "Pinzato"));
                        Assert.Equal("STA01 / Stampa interno 4 colori", Testo(scheda, "txtPassaggio1"));

                        string distinta = Testo(scheda, "txtDistinta");
                        // [.,] accepts either decimal mark, so the match holds under any culture.
                        Assert.Matches(@"\.1\s+COP001\s+1[.,]00 Copertina stampata", distinta);
                        Assert.Matches(@"\.\.2\s+CAR250\s+0[.,]13 Carta patinata 250", distinta);
                        // The two-dot CAR250 line sits after COP001 and before INT001, so a
                        // sub-item follows its parent.
                        Assert.True(distinta.IndexOf("COP001") < distinta.IndexOf("CAR250") && distinta.IndexOf("CAR250") < distinta.IndexOf("INT001"));
                        string note = Testo(scheda, "txtNote");
                        Assert.Contains("Copertina con plastificazione opaca", note);
                        Assert.Contains("Imballo su bancale a perdere", note);
                        Assert.DoesNotContain("#S#", note);

                        Aiuto.Campo<CheckEdit>(scheda, "chkTN").Checked = true;
                        Aiuto.Clic(scheda, "cmdSalva");
                        // TN comes first though it was checked last, so the saved text follows a
                        // set order, not click order.
                        Assert.Equal("TN-TC-FD", Aiuto.Sql("SELECT sr_RepartiImpostati FROM StatiRiga WHERE sr_RigaOrd = @p0", 1001));
                    }

                    // Closing the board and opening it again reloads its rows, so the saved value
                    // shows in the new view.
                    Aiuto.Clic(Aiuto.Tabellone(principale), "simpleButton2");
                    Aiuto.Clic(principale, "btnTabellone");
                    GridView vista = Aiuto.Tabellone(principale).Vista;
                    Assert.Equal("TN-TC-FD", vista.GetRowCellValue(Aiuto.Riga(vista, 1001), "sr_RepartiImpostati"));
                }
                finally
                {
                    // Puts back the seeded TC-FD that the first assertions expect.
                    Aiuto.Sql("UPDATE StatiRiga SET sr_RepartiImpostati = @p0 WHERE sr_RigaOrd = @p1", "TC-FD", 1001);
                }
            }
        }

        [Fact]
        public void WithNoSavedDepartmentsTheSheetTakesTheLinesOwn()
        {
            using (frmPrincipale principale = Aiuto.Principale())
            {
                using (frmSchedaArticolo scheda = Scheda(principale, 1003))
                {
                    Assert.True(Spuntato(scheda, "FN"));
                    Assert.False(Spuntato(scheda, "TN") || Spuntato(scheda, "TC") || Spuntato(scheda, "FD") || Spuntato(scheda, "FC"));
                    Assert.NotEqual(Color.White.ToArgb(), Aiuto.Campo<Control>(scheda, "lytRepartiImpostati").BackColor.ToArgb());
                    Assert.Equal("", Testo(scheda, "txtPassaggio1"));

                    // With the database out of reach, Salva tells the user instead of keeping quiet.
                    Aiuto.Campo<SqlConnection>(scheda, "cnn").ConnectionString = "Data Source=127.0.0.1,1;User ID=kronos;Password=kronos;Connect Timeout=1";
                    bool avvisato = false;
                    // The message is matched by an empty title and closed, so the modal call
                    // inside the click returns.
                    Aiuto.AlDialogo("", messaggio => { avvisato = true; messaggio.Close(); });
                    Aiuto.Clic(scheda, "cmdSalva");
                    Assert.True(avvisato);
                }
            }
        }

        [Fact]
        public void TheAssemblyDetailHasOneCardPerStepInStepOrder()
        {
            using (frmPrincipale principale = Aiuto.Principale())
            {
                GridView vista = Aiuto.Tabellone(principale).Vista;
                vista.FocusedRowHandle = Aiuto.Riga(vista, 1001);
                Aiuto.Clic(principale, "btnAssieme");
                using (frmDettaglioAssieme dettaglio = Aiuto.Aperta<frmDettaglioAssieme>())
                {
                    LayoutView schede = Aiuto.Campo<LayoutView>(dettaglio, "layoutView1");
                    Assert.Equal(3, schede.RowCount);
                    Assert.Equal(new[] { "STA01", "PIE01", "BRO01" }, new[] { 0, 1, 2 }.Select(r => (string)schede.GetRowCellValue(r, "Componente")));
                    Assert.Equal(new[] { 12m, 3m, 1m }, new[] { 0, 1, 2 }.Select(r => (decimal)schede.GetRowCellValue(r, "Qta")));
                    Assert.Equal("Legatoria", schede.GetRowCellValue(1, "Reparto"));
                    // The detail closes its connection once the cards are loaded.
                    Assert.Equal(ConnectionState.Closed, Aiuto.Campo<SqlConnection>(dettaglio, "cnn").State);
                }
            }
            // Built directly, without the main window, the detail for an unmatched string has zero
            // cards.
            using (frmDettaglioAssieme dettaglio = new frmDettaglioAssieme("NESSUNO"))
                Assert.Equal(0, Aiuto.Campo<LayoutView>(dettaglio, "layoutView1").RowCount);
        }
    }
}
