using System.Data.SqlClient;
using System.Reflection;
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
