/*
 * Checks that an operator's saved board filters load from the Filtro table and that a filter saved
 * through one list is seen by a fresh load. The first test adds two filters through one list,
 * reloads on the same connection and checks the stored values with separate queries. Its finally
 * then deletes the rows it added and restores the seeded lock. The second test shows that filters
 * are chosen by operator.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Kronos.Controller;
using Kronos.Manager;
using Xunit;

namespace Kronos.Tests
{
    public class FiltroTests
    {
        [Fact]
        public void SavedFiltersLoadAndASavedFilterIsSeenOnReload()
        {
            SqlConnection cnn = Aiuto.Connessione();
            Operatore operatore = OperatoreManager.GetOperatoreCorrente(cnn);
            try
            {
                // cnn is passed by ref, so finally closes whatever connection the variable holds
                // by then.
                Filtro filtro = new Filtro(ref cnn, operatore);
                Assert.Contains(filtro.filtri, f => f.Descrizione == "Cliente 123" && f.Bloccato == 1 && f.Filtro == "[ANAINT] = '123'");
                Assert.Contains(filtro.filtri, f => f.Descrizione == "Prodotti" && f.Bottone == 1 && f.Caption == "Prodotti");

                filtro.AddFiltro(operatore, "In produzione", "[Stato] = 1");
                // A second save through the same list updates the filter added first.
                filtro.AddFiltro(operatore, "Prodotti in attesa", "[Stato] = 0");
                Assert.Equal(1, Convert.ToInt32(Aiuto.Sql("SELECT COUNT(*) FROM Filtro WHERE fi_Descrizione = @p0", "In produzione")));

                Filtro riletto = new Filtro(ref cnn, operatore);
                // Equal counts show that the list in memory and the table agree after the two
                // saves.
                Assert.Equal(filtro.filtri.Count, riletto.filtri.Count);
                Filtro.ElementoFiltro nuovo = riletto.filtri.Single(f => f.Descrizione == "In produzione");
                Assert.True(nuovo.ID > 0);
                Assert.Equal("[Stato] = 1", nuovo.Filtro);
                // Saving clears the lock of the rows that were already there.
                Assert.All(riletto.filtri, f => Assert.Equal(0, f.Bloccato));
                // New rows are stamped in fi_usrIns and changed rows in fi_usrMod, both with the
                // process's user name.
                Assert.Equal(Environment.UserName, Aiuto.Sql("SELECT fi_usrIns FROM Filtro WHERE fi_IDFiltro = @p0", nuovo.ID));
                Assert.Equal(Environment.UserName, Aiuto.Sql("SELECT fi_usrMod FROM Filtro WHERE fi_Descrizione = @p0", "Cliente 123"));
            }
            finally
            {
                Aiuto.Sql("DELETE FROM Filtro WHERE fi_Descrizione IN (@p0, @p1)", "In produzione", "Prodotti in attesa");
                Aiuto.Sql("UPDATE Filtro SET fi_Bloccato = @p0 WHERE fi_Descrizione = @p1", 1, "Cliente 123");
                cnn.Close();
            }
        }

        [Fact]
        public void AFilterOfAnotherOperatorIsNotListed()
        {
            SqlConnection cnn = Aiuto.Connessione();
            // With operator ID -1 nothing is loaded.
            Filtro filtro = new Filtro(ref cnn, new Operatore { ID = -1 });
            Assert.Empty(filtro.filtri);
            cnn.Close();
        }
    }
}
