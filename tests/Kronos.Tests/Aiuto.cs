using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Kronos.Panels;
using Xunit;

// The forms share Mono's one WinForms message loop and the tests share one database.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Kronos.Tests
{
    static class Aiuto
    {
        /// <summary>
        /// A private field of a form, such as a button the user clicks.
        /// </summary>
        public static T Campo<T>(object oggetto, string nome)
        {
            return (T)oggetto.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oggetto);
        }

        /// <summary>
        /// The program's main window, shown, with no board layout saved by an earlier test.
        /// </summary>
        public static frmPrincipale Principale()
        {
            File.Delete("Tabellone.xml");
            frmPrincipale principale = new frmPrincipale();
            principale.Show();
            Application.DoEvents();
            return principale;
        }

        public static pnlViewGriglia Tabellone(frmPrincipale principale)
        {
            return Campo<pnlViewGriglia>(principale, "tabellone");
        }

        public static void Clic(object form, string bottone)
        {
            Campo<Button>(form, bottone).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// The handle of the board line with the given RIGAORD.
        /// </summary>
        public static int Riga(GridView vista, int rigaOrd)
        {
            return Enumerable.Range(0, vista.RowCount).Single(r => Convert.ToInt32(vista.GetRowCellValue(r, "RIGAORD")) == rigaOrd);
        }

        public static T Aperta<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Single();
        }

        public static IEnumerable<Control> Controlli(Control padre)
        {
            foreach (Control figlio in padre.Controls)
            {
                yield return figlio;
                foreach (Control nipote in Controlli(figlio))
                    yield return nipote;
            }
        }

        /// <summary>
        /// Answers the next modal window whose title is given, as the user would, once it is open.
        /// </summary>
        public static void AlDialogo(string titolo, Action<Form> risposta)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == titolo);
                if (dialogo == null)
                    return;
                timer.Stop();
                risposta(dialogo);
            };
            timer.Start();
        }

        /// <summary>
        /// A new open connection to the database the program uses (db/up.sh brings it up).
        /// </summary>
        public static SqlConnection Connessione()
        {
            SqlConnection cnn = new SqlConnection(Properties.Settings.Default.cnn);
            cnn.Open();
            return cnn;
        }

        /// <summary>
        /// Runs a statement of the test's own on a connection of its own and returns the first
        /// value it gives, for setting up and checking the database behind a job.
        /// </summary>
        public static object Sql(string testo, params object[] valori)
        {
            using (SqlConnection cnn = Connessione())
            {
                SqlCommand cmd = new SqlCommand(testo, cnn);
                for (int i = 0; i < valori.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, valori[i]);
                return cmd.ExecuteScalar();
            }
        }
    }
}
