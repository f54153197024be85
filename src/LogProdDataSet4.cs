/*
 * Holds the daily work-centre capacities in memory and moves them to and from SQL Server. The
 * table's columns and the adapter's SQL text and parameters are both built from the Capienze
 * array, so names and order match on both sides. A caller fills the table, edits or adds rows,
 * then calls Update, which sends each changed row with the command for its row state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Kronos
{
    /// <summary>
    /// Typed DataSet of the daily capacities: table CapienzaGiorno with an identity ID, the day and
    /// one real capacity per work centre.
    /// </summary>
    public class LogProdDataSet4 : DataSet
    {
        private CapienzaGiornoDataTable tableCapienzaGiorno;

        public LogProdDataSet4()
        {
            DataSetName = "LogProdDataSet4";
            tableCapienzaGiorno = new CapienzaGiornoDataTable();
            Tables.Add(tableCapienzaGiorno);
        }

        public CapienzaGiornoDataTable CapienzaGiorno
        {
            get { return tableCapienzaGiorno; }
        }

        public class CapienzaGiornoDataTable : DataTable
        {
            /// <summary>
            /// The work-centre columns, in table order after ID and Giorno.
            /// </summary>
            public static readonly string[] Capienze = { "SBN", "SBC", "SFN", "SFC", "D110", "PLA", "CUC", "BRO_MAN", "BRO_EDI",
                                                         "PIN_NUV_LIN", "PIN_D110", "PIN_BOB_LIN", "PIN_STESO", "TAG", "PIE", "KIT" };

            public CapienzaGiornoDataTable() : base("CapienzaGiorno")
            {
                // New rows get negative IDs until the database hands back the real identity.
                DataColumn columnID = Columns.Add("ID", typeof(int));
                columnID.AutoIncrement = true;
                columnID.AutoIncrementSeed = -1;
                columnID.AutoIncrementStep = -1;
                // With ID as the key, a Fill into a table that already holds rows refreshes the
                // rows with the same ID instead of adding duplicates.
                PrimaryKey = new[] { columnID };
                Columns.Add("Giorno", typeof(DateTime));
                foreach (string capienza in Capienze)
                    Columns.Add(capienza, typeof(float));
            }
        }
    }
}

namespace Kronos.LogProdDataSet4TableAdapters
{
    /// <summary>
    /// Reads and writes table CapienzaGiorno on Settings.cnn. An inserted row gets its ID back
    /// from the database, so a later edit or delete of the same row reaches it.
    /// </summary>
    public class CapienzaGiornoTableAdapter : Component
    {
        private SqlDataAdapter _adapter;

        /// <summary>
        /// This is false by default, so Fill merges into the rows already in the table rather than
        /// replacing them.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        private SqlDataAdapter Adapter
        {
            get
            {
                // The adapter and its commands are built on first use, then reused for every Fill
                // and Update.
                if (_adapter == null)
                    InitAdapter();
                return _adapter;
            }
        }

        private void InitAdapter()
        {
            // The connection is not opened here. SqlDataAdapter opens a closed connection for each
            // Fill or Update and closes it again afterwards.
            SqlConnection connection = new SqlConnection(Properties.Settings.Default.cnn);
            string[] capienze = LogProdDataSet4.CapienzaGiornoDataTable.Capienze;
            // With the first two work centres, campi starts "[Giorno], [SBN], [SBC]" and valori
            // starts "@Giorno, @SBN, @SBC". Both follow the Capienze order.
            string campi = "[Giorno], [" + string.Join("], [", capienze) + "]";
            string valori = "@Giorno, @" + string.Join(", @", capienze);
            // Builds "[Giorno] = @Giorno, [SBN] = @SBN, ..." with one pair per work centre.
            string assegnazioni = "[Giorno] = @Giorno";
            foreach (string capienza in capienze)
                assegnazioni += ", [" + capienza + "] = @" + capienza;
            string select = "SELECT [ID], " + campi + " FROM [dbo].[CapienzaGiorno]";

            _adapter = new SqlDataAdapter(select, connection);
            // The trailing SELECT reads back the row just inserted. SqlCommand's default
            // UpdatedRowSource copies that record into the DataRow, which replaces its negative ID
            // with the identity value.
            _adapter.InsertCommand = new SqlCommand("INSERT INTO [dbo].[CapienzaGiorno] (" + campi + ") VALUES (" + valori + "); "
                                                  + select + " WHERE ([ID] = SCOPE_IDENTITY())", connection);
            _adapter.UpdateCommand = new SqlCommand("UPDATE [dbo].[CapienzaGiorno] SET " + assegnazioni + " WHERE ([ID] = @Original_ID)", connection);
            _adapter.DeleteCommand = new SqlCommand("DELETE FROM [dbo].[CapienzaGiorno] WHERE ([ID] = @Original_ID)", connection);

            foreach (SqlCommand cmd in new[] { _adapter.InsertCommand, _adapter.UpdateCommand })
            {
                cmd.Parameters.Add("@Giorno", SqlDbType.DateTime, 0, "Giorno");
                foreach (string capienza in capienze)
                    cmd.Parameters.Add("@" + capienza, SqlDbType.Real, 0, capienza);
            }
            // Original takes the ID as it was read or as the insert returned it, so the WHERE
            // clause finds the stored row.
            foreach (SqlCommand cmd in new[] { _adapter.UpdateCommand, _adapter.DeleteCommand })
                cmd.Parameters.Add("@Original_ID", SqlDbType.Int, 0, "ID").SourceVersion = DataRowVersion.Original;
        }

        public int Fill(LogProdDataSet4.CapienzaGiornoDataTable dataTable)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            return Adapter.Fill(dataTable);
        }

        /// <summary>
        /// Runs the insert, update or delete command for each added, modified or deleted row, and
        /// returns how many rows were affected.
        /// </summary>
        public int Update(LogProdDataSet4.CapienzaGiornoDataTable dataTable)
        {
            return Adapter.Update(dataTable);
        }
    }
}
