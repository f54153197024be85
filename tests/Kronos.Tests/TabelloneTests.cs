/*
 * Exercises the board panel in the main window: its rows and cell colours, layout saving, closing
 * and reopening, Excel export, the colour legend, saved filters and the date prompt. Each test
 * starts from a new main window made by Aiuto.Principale, which deletes any saved layout, and
 * reaches controls through private fields. Modal dialogs are answered by AlDialogo timers started
 * before the click that opens them. Database rows and files a test changes are put back in finally
 * blocks or after the window is disposed.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Kronos.Dialog;
using Kronos.Panels;
using Xunit;

namespace Kronos.Tests
{
    public class TabelloneTests
    {
        /// <summary>
        /// Compared as ARGB because Color equality also checks the name, so Color.Red and the same
        /// value built by FromArgb differ.
        /// </summary>
        static int Sfondo(GridView vista, int riga, string campo)
        {
            return vista.GetRowCellAppearance(riga, vista.Columns[campo]).BackColor.ToArgb();
        }

        [Fact]
        public void TheBoardShowsEveryLineWithStatusTextsAndColours()
        {
            using (frmPrincipale principale = Aiuto.Principale())
            {
                GridView vista = Aiuto.Tabellone(principale).Vista;
                // With no saved layout the board shows every row of Tabellone, unfiltered.
                Assert.Equal(Convert.ToInt32(Aiuto.Sql("SELECT COUNT(*) FROM Tabellone")), vista.RowCount);
                int prodotta = Aiuto.Riga(vista, 1001), evasa = Aiuto.Riga(vista, 1002);

                // Stato shows as code and text, so 3 reads 3 - Prodotto.
                Assert.Equal("3 - Prodotto", vista.GetRowCellDisplayText(prodotta, vista.Columns["Stato"]));
                // SBN 520 over 480 is red, 480 against 480 is not.
                Assert.Equal(Color.Red.ToArgb(), Sfondo(vista, prodotta, "SBN_SUM"));
                Assert.NotEqual(Color.Red.ToArgb(), Sfondo(vista, evasa, "SBN_SUM"));
                Assert.Equal(Color.LightBlue.ToArgb(), Sfondo(vista, evasa, "DataConsegnaUltima"));
                Assert.NotEqual(Color.LightBlue.ToArgb(), Sfondo(vista, prodotta, "DataConsegnaUltima"));
                // The rule saved in the database comes after the board's own and colours the row.
                Assert.Equal(23, vista.FormatRules.Count);
                Assert.Equal("Righe evase", vista.FormatRules.Last().Name);
                Assert.Equal(Color.LightGreen.ToArgb(), Sfondo(vista, evasa, "Descrizione"));
                Assert.NotEqual(Color.LightGreen.ToArgb(), Sfondo(vista, prodotta, "Descrizione"));
            }
        }

        [Fact]
        public void LeavingTheBoardSavesItsLayoutAndTheNextOpeningRestoresIt()
        {
            using (frmPrincipale principale = Aiuto.Principale())
            {
                pnlViewGriglia tabellone = Aiuto.Tabellone(principale);
                GridView vista = tabellone.Vista;
                vista.Columns["DES"].Width = 333;
                vista.Columns["Articolo"].Visible = false;
                vista.ActiveFilterString = "[Stato] = 3";

                // Focus moves into the grid and then out to btnData, which makes the board save
                // its layout; DoEvents runs the focus events.
                Aiuto.Campo<Control>(tabellone, "gridControl1").Focus();
                Aiuto.Campo<Control>(principale, "btnData").Focus();
                Application.DoEvents();
                Assert.True(File.Exists("Tabellone.xml"));

                Aiuto.Clic(tabellone, "simpleButton2");
                Aiuto.Clic(principale, "btnTabellone");
                // The view is fetched again, since the reopened board is a new panel.
                vista = Aiuto.Tabellone(principale).Vista;
                Assert.Equal(333, vista.Columns["DES"].Width);
                Assert.False(vista.Columns["Articolo"].Visible);
                Assert.Equal("[Stato] = 3", vista.ActiveFilterString);
                // The restored filter leaves one row.
                Assert.Equal(1, vista.RowCount);
            }
            // Removed after the window is disposed, so the layout does not carry into later tests.
            File.Delete("Tabellone.xml");
        }

        [Fact]
        public void TheCloseButtonRemovesTheBoardAndTheMainWindowOpensItAgain()
        {
            using (frmPrincipale principale = Aiuto.Principale())
            {
                pnlViewGriglia tabellone = Aiuto.Tabellone(principale);
                Aiuto.Clic(tabellone, "simpleButton2");
                Assert.True(tabellone.IsDisposed);
                Assert.Empty(Aiuto.Campo<Control>(principale, "pnlTabellone").Controls);

                Aiuto.Clic(principale, "btnTabellone");
                Assert.False(Aiuto.Tabellone(principale).IsDisposed);
                Assert.Contains(Aiuto.Tabellone(principale), Aiuto.Campo<Control>(principale, "pnlTabellone").Controls.Cast<Control>());
            }
        }

        /// <summary>
        /// Queues an answer to the Save dialog: the file name box is found as the combo box showing
        /// Produzione and filled with the path, and the button is pressed by its text.
        /// </summary>
        static void RispondiAlSalvataggio(string file, string bottone)
        {
            Aiuto.AlDialogo("Salva foglio Excel", dialogo =>
            {
                Aiuto.Controlli(dialogo).OfType<ComboBox>().First(c => c.Text == "Produzione").Text = file;
                Aiuto.Controlli(dialogo).OfType<Button>().First(b => b.Text == bottone).PerformClick();
            });
        }

        [Fact]
        public void TheExportWritesAWorkbookOfTheRowsShownAndCancelWritesNothing()
        {
            // A new name in the temp folder, so no earlier file can satisfy the checks.
            string file = Path.Combine(Path.GetTempPath(), "Kronos-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (frmPrincipale principale = Aiuto.Principale())
            {
                pnlViewGriglia tabellone = Aiuto.Tabellone(principale);
                tabellone.Vista.ActiveFilterString = "[Stato] = 3";

                // Cancel is answered first and leaves no file.
                RispondiAlSalvataggio(file, "Cancel");
                Aiuto.Clic(tabellone, "simpleButton1");
                Assert.False(File.Exists(file));

                RispondiAlSalvataggio(file, "Save");
                Aiuto.Clic(tabellone, "simpleButton1");
            }
            try
            {
                // An .xlsx is a zip; the first worksheet part is read as raw XML and searched for
                // cell texts.
                using (ZipArchive xlsx = ZipFile.OpenRead(file))
                {
                    string foglio = new StreamReader(xlsx.Entries.First(e => e.FullName.StartsWith("xl/worksheets/")).Open()).ReadToEnd();
                    Assert.Contains("3 - Prodotto", foglio);
                    // Only rows passing [Stato] = 3 are written, so the customer of a filtered-out
                    // line is absent.
                    Assert.Contains("Tipografia Rossi", foglio);
                    Assert.DoesNotContain("Editrice Bianchi", foglio);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void TheColourLegendHasOneLabelPerBoardRule()
        {
            using (frmPrincipale principale = Aiuto.Principale())
            {
                Aiuto.Clic(principale, "btnColori");
                Label[] etichette;
                using (frmColoriGriglia legenda = Aiuto.Aperta<frmColoriGriglia>())
                    etichette = legenda.Controls.OfType<Label>().ToArray();
                // One label per board rule, in rule order: the first is the board's own rule, the
                // last the rule saved in the database.
                Assert.Equal(23, etichette.Length);
                Assert.Equal("TempiEsauritiSBN", etichette[0].Text);
                // Labels carry each rule's font style and background.
                Assert.True(etichette[0].Font.Italic);
                Assert.Equal(Color.Red.ToArgb(), etichette[0].BackColor.ToArgb());
                Assert.Equal("Righe evase", etichette[22].Text);
                Assert.True(etichette[22].Font.Bold);
                Assert.Equal(Color.LightGreen.ToArgb(), etichette[22].BackColor.ToArgb());
            }
        }

        [Fact]
        public void ASavedFilterAppliesToTheBoardAndTheBoardsFilterIsSaved()
        {
            using (frmPrincipale principale = Aiuto.Principale())
            {
                try
                {
                    GridView vista = Aiuto.Tabellone(principale).Vista;
                    ComboBox filtri = Aiuto.Campo<ComboBox>(principale, "cmbFiltri");
                    // Choosing a filter by its text applies its expression to the board at once.
                    filtri.SelectedIndex = filtri.Items.IndexOf("Prodotti");
                    Assert.Equal("[Stato] = 3", vista.ActiveFilterString);
                    Assert.Equal(1, vista.RowCount);

                    vista.ActiveFilterString = "[RIGAORD] > 1002";
                    // The board's current filter is saved under the text typed into the combo box.
                    filtri.Text = "Ultime righe";
                    Aiuto.Clic(principale, "btnSalvaFiltro");
                    Assert.Equal("[RIGAORD] > 1002", Aiuto.Sql("SELECT fi_Filtro FROM Filtro WHERE fi_Descrizione = @p0", "Ultime righe"));
                    Assert.Contains("Ultime righe", filtri.Items.Cast<string>());
                }
                finally
                {
                    Aiuto.Sql("DELETE FROM Filtro WHERE fi_Descrizione = @p0", "Ultime righe");
                    // The seeded filter's lock is set back to 1, since saving can clear it.
                    Aiuto.Sql("UPDATE Filtro SET fi_Bloccato = @p0 WHERE fi_Descrizione = @p1", 1, "Cliente 123");
                }
            }
        }

        [Fact]
        public void TheMainWindowShowsTheDateThePromptGives()
        {
            using (frmPrincipale principale = Aiuto.Principale())
            {
                // The answer is queued before the click, as btnData does not return until the
                // prompt closes.
                Aiuto.AlDialogo("Chiedi Data", dialogo =>
                {
                    Aiuto.Campo<DateTimePicker>(dialogo, "dtaData").Value = new DateTime(2026, 5, 4);
                    Aiuto.Clic(dialogo, "btnOK");
                });
                Aiuto.Clic(principale, "btnData");
                // The label uses the culture's short date format.
                Assert.Equal(new DateTime(2026, 5, 4).ToShortDateString(), Aiuto.Campo<Control>(principale, "lblData").Text);
            }
        }
    }
}
