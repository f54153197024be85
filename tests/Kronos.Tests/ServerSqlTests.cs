using System;
using System.Data.SqlClient;
using Xunit;

namespace Kronos.Tests
{
    /// <summary>
    /// The SQL of the files reaches the database as SQL Server would run it.
    /// </summary>
    public class ServerSqlTests
    {
        [Fact]
        public void NamesTopThreePartNamesAndParametersResolveAsOnSqlServer()
        {
            // Bare and bracketed names in any case, a three-part name and TOP.
            Assert.Equal(1, Aiuto.Sql("select top 1 fi_bloccato from [Sara].[dbo].[FILTRO] where FI_DESCRIZIONE = @p0", "Cliente 123"));
            Assert.Equal(480f, Aiuto.Sql("Select top 1 [SBN] from [CapienzaGiorno] order by [Giorno] ASC"));
            // A date parameter, and a NULL sent as text into a date column.
            Assert.Equal(1L, Convert.ToInt64(Aiuto.Sql("SELECT COUNT(*) FROM CapienzaGiorno WHERE Giorno > @p0", new DateTime(2025, 3, 3, 12, 0, 0))));
            Assert.Null(Aiuto.Sql("UPDATE CapienzaGiorno SET Giorno = @p0 WHERE ID = -1", DBNull.Value));
        }

        [Fact]
        public void AnSqlErrorReachesTheCallerAndTheConnectionGoesOn()
        {
            using (SqlConnection cnn = Aiuto.Connessione())
            {
                Assert.Throws<SqlException>(() => new SqlCommand("SELECT * FROM TabellaCheNonEsiste", cnn).ExecuteScalar());
                SqlCommand cmd = new SqlCommand("SELECT DES FROM Tabellone WHERE RIGAORD = @RigaOrd", cnn);
                cmd.Parameters.AddWithValue("@RigaOrd", 1001);
                Assert.Equal("Tipografia Rossi", cmd.ExecuteScalar());
            }
        }
    }
}
