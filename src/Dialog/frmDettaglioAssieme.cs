/*
 * Loads the steps of one assembly from SQL Server and shows each step as a read-only card in a
 * DevExpress layout grid. The constructor stores the assembly code and then calls CaricaLista
 * before CaricaGriglia. CaricaLista runs one query and builds a Record for each row into
 * lstRecord. CaricaGriglia then binds that list to the grid, so the list must be loaded first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Kronos.Dialog
{
    public partial class frmDettaglioAssieme : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One row of the grid. Its property names are the grid columns' FieldName values, so
        /// renaming a property leaves that column empty.
        /// </summary>
        public class Record
        {
            public string Componente { get; set; }
            public decimal Qta { get; set; }
            public string Descrizione { get; set; }
            public decimal Base { get; set; }
            public decimal Altezza { get; set; }
            public string NeroColore { get; set; }
            public string Tipologia { get; set; }
            public string Reparto { get; set; }
            public decimal Tempo { get; set; }


            public Record(string appComponente, decimal appQta, string appDescrizione, decimal appBase, decimal appAltezza, string appNeroColore, string appTipologia, string appReparto, decimal appTempo)
            {
                this.Componente = appComponente;
                this.Qta = appQta;
                this.Descrizione = appDescrizione;
                this.Base = appBase;
                this.Altezza = appAltezza;
                this.NeroColore = appNeroColore;
                this.Tipologia = appTipologia;
                this.Reparto = appReparto;
                this.Tempo = appTempo;
            }

            /// <summary>
            /// Builds a Record from raw reader values. DBNull becomes "" for text fields and zero
            /// for numeric fields. Any other numeric value is turned to text and parsed back, so
            /// text that is not a number throws FormatException.
            /// </summary>
            public Record(object appComponente, object appQta, object appDescrizione, object appBase, object appAltezza, object appNeroColore, object appTipologia, object appReparto, object appTempo)
            {
                if (appComponente is System.DBNull)
                    this.Componente = "";
                else
                    this.Componente = appComponente.ToString();

                if (appQta is System.DBNull)
                    this.Qta = decimal.Zero;
                else
                    this.Qta = decimal.Parse(appQta.ToString());

                if (appDescrizione is System.DBNull)
                    this.Descrizione = "";
                else
                    this.Descrizione = appDescrizione.ToString();

                if (appBase is System.DBNull)
                    this.Base = decimal.Zero;
                else
                    this.Base = decimal.Parse(appBase.ToString());

                if (appAltezza is System.DBNull)
                    this.Altezza = decimal.Zero;
                else
                    this.Altezza = decimal.Parse(appAltezza.ToString());

                if (appNeroColore is System.DBNull)
                    this.NeroColore = "";
                else
                    this.NeroColore = appNeroColore.ToString();

                if (appTipologia is System.DBNull)
                    this.Tipologia = "";
                else
                    this.Tipologia = appTipologia.ToString();

                if (appReparto is System.DBNull)
                    this.Reparto = "";
                else
                    this.Reparto = appReparto.ToString();

                if (appTempo is System.DBNull)
                    this.Tempo = decimal.Zero;
                else
                    this.Tempo = decimal.Parse(appTempo.ToString());
            }
        }

        /// <summary>
        /// Null until CaricaLista runs, then a new list on each load. An assembly with no matching
        /// rows gives an empty list, not null.
        /// </summary>
        List<Record> lstRecord;
        private string Assieme;
        /// <summary>
        /// Replaced by a new connection on each load, built from the cnn connection string in the
        /// application settings.
        /// </summary>
        System.Data.SqlClient.SqlConnection cnn;

        /// <summary>
        /// CaricaLista must run before CaricaGriglia, because binding reads lstRecord.
        /// </summary>
        public frmDettaglioAssieme(string CodAssieme)
        {
            InitializeComponent();
            this.Assieme = CodAssieme;
            CaricaLista();
            CaricaGriglia();
        }

        private void CaricaLista()
        {
            cnn = new System.Data.SqlClient.SqlConnection(Kronos.Properties.Settings.Default.cnn);

            // Five UNION ALL branches, one for each component slot of the article row. Branch n
            // joins column Cn to vw_Passaggi on Codart, takes the quantity from Qtan and tags the
            // row with the constant Passaggio n, which the final ORDER BY sorts on. The inner join
            // drops any slot with no match. For example, if C3 matches nothing, the rows come back
            // as steps 1, 2, 4, 5.
            string sql = "SELECT Pass.*, a.Qta1 as Qta " +
                            " FROM [vw_Caratteristiche_Articoli] as A " +
                                " inner join (SELECT 1 as Passaggio, [Codart],[Descrizione],[Base],[Altezza] ,[NC],[Tipologia],[Reparto],[TempoMedioSec] " +
                                    " FROM [vw_Passaggi]) as pass on Pass.Codart=A.C1 " +
                            " WHERE " +
                                " A.Articolo=@Assieme " +

                            " UNION ALL " +

                            " SELECT Pass.*, a.Qta2 as Qta " +
                            " FROM [vw_Caratteristiche_Articoli] as A " +
                                " inner join (SELECT 2 as Passaggio, [Codart],[Descrizione],[Base],[Altezza],[NC],[Tipologia],[Reparto],[TempoMedioSec] " +
                                    " FROM [vw_Passaggi]) as pass on Pass.Codart=A.C2 " +
                            " WHERE " +
                                " A.Articolo=@Assieme " +

                            " UNION ALL " +

                            " SELECT Pass.*, a.Qta3 as Qta " +
                                " FROM [vw_Caratteristiche_Articoli] as A " +
                                    " inner join (SELECT 3 as Passaggio, [Codart],[Descrizione],[Base],[Altezza] ,[NC],[Tipologia],[Reparto],[TempoMedioSec] " +
                                        " FROM [vw_Passaggi]) as pass on Pass.Codart=A.C3 " +
                                " WHERE " +
                                    " A.Articolo=@Assieme " +

                            " UNION ALL " +

                            " SELECT Pass.*, a.Qta4 as Qta " +
                                " FROM [vw_Caratteristiche_Articoli] as A " +
                                    " inner join (SELECT 4 as Passaggio, [Codart],[Descrizione],[Base],[Altezza] ,[NC],[Tipologia],[Reparto],[TempoMedioSec] " +
                                        " FROM [vw_Passaggi]) as pass on Pass.Codart=A.C4 " +
                                " WHERE " +
                                    " A.Articolo=@Assieme " +

                            " UNION ALL " +

                            " SELECT Pass.*, a.Qta5 as Qta " +
                                " FROM [vw_Caratteristiche_Articoli] as A " +
                                    " inner join (SELECT 5 as Passaggio, [Codart],[Descrizione],[Base],[Altezza] ,[NC],[Tipologia],[Reparto],[TempoMedioSec] " +
                                        " FROM [vw_Passaggi]) as pass on Pass.Codart=A.C5 " +
                                " WHERE " +
                                    " A.Articolo=@Assieme " +
                                "ORDER BY Pass.Passaggio";

            // Closing the connection after loading, or when a read throws, closes the reader too.
            cnn.Open();
            try
            {
                lstRecord = new List<Record>();
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, cnn);
                // Bound once, this value serves all five uses of @Assieme in the query.
                cmd.Parameters.AddWithValue("@Assieme", Assieme);
                System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    // Maps the query's column names to Record fields: CodArt to Componente, NC to
                    // NeroColore and TempoMedioSec to Tempo. The query spells the first one
                    // Codart, and SqlDataReader's name lookup falls back to a case-insensitive
                    // match.
                    lstRecord.Add(new Record(reader["CodArt"], reader["Qta"], reader["Descrizione"], reader["Base"], reader["Altezza"], reader["NC"], reader["Tipologia"], reader["Reparto"], reader["TempoMedioSec"]));

                }
            }
            finally
            {
                // Runs whether or not reading throws, so the connection is never left open when
                // the load fails.
                cnn.Close();
            }
        }

        private void CaricaGriglia()
        {
            // Each Record becomes one card. The designer's columns bind by property name and have
            // editing turned off, so the cards only display the loaded data.
            grdAssieme.DataSource = lstRecord;
        }

        private void grdAssieme_Click(object sender, EventArgs e)
        {

        }
    }
}
