/*
 * Keeps an in-memory list of one operator's filters, which the constructor loads from the Filtro
 * SQL table. Adding a filter appends an entry with ID 0 and then saves the whole list. On save,
 * entries with a positive ID are updated by ID, the others are inserted, and the list is then
 * rebuilt from the table. Two private helpers read and write only each filter's description and
 * rule as filtro elements in a local XML file. The SqlConnection passed in must already be open,
 * because commands run on it directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml.Linq;
using Kronos.Controller;
using Kronos.Manager;
using System.Linq;

namespace Kronos
{
    /// <summary>
    /// Classe per recuperare e salvare i filtri da xml
    /// </summary>
    public class Filtro
    {
        /// <summary>
        /// Read-only record of one filter; an ID of 0 marks an entry not yet stored in the table,
        /// which SalvaFiltri inserts rather than updates.
        /// </summary>
        public class ElementoFiltro
        {
            private int mID;
            public int ID
            {
                get { return mID; }
            }

            private string mDescrizione;
            public string Descrizione
            {
                get { return mDescrizione; }
            }
            private string mFiltro;
            public string Filtro
            {
                get { return mFiltro; }
            }
            private int mBloccato;
            public int Bloccato
            {
                get { return mBloccato; }
            }

            private int mBottone;
            public int Bottone
            {
                get { return mBottone; }
            }
            private string mCaption;
            public string Caption
            {
                get { return mCaption; }
            }

            /// <summary>
            /// Used for new or XML-loaded entries: Bloccato is 0, Bottone keeps its default 0 and
            /// Caption stays null.
            /// </summary>
            public ElementoFiltro(int appID, string appDescrizione, string appFiltro)
            {
                mID = appID;
                mDescrizione = appDescrizione;
                mFiltro = appFiltro;
                mBloccato = 0;
            }

            public ElementoFiltro(int appID, string appDescrizione, string appFiltro, int appBloccato, int appBottone, string appCaption)
            {
                mID = appID;
                mDescrizione = appDescrizione;
                mFiltro = appFiltro;
                mBloccato = appBloccato;
                mBottone = appBottone;
                mCaption = appCaption;
            }
        }

        private Operatore mOp;
        public List<ElementoFiltro> filtri { get; set; }
        /// <summary>
        /// A relative path, so it is resolved against the process's current directory.
        /// </summary>
        private string fileXML = "filtri.xml";
        private SqlConnection refCnn;

        /// <summary>
        /// The connection is queried at once by CaricaFiltriDaSQL, so it must be open before
        /// construction.
        /// </summary>
        public Filtro(ref SqlConnection cnn,Operatore op)
        {
            refCnn = cnn;
            mOp = op;
            filtri = new List<ElementoFiltro>();
            CaricaFiltriDaSQL();
        }

        /// <summary>
        /// Metodo per caricare il filtro dall'xml
        /// </summary>
        private void CaricaFiltriDaXml()
        {
            // A missing file leaves the list as it is; loaded entries are appended after any
            // already present.
            if (File.Exists(fileXML))
            {
                XDocument xmlDoc = XDocument.Load(fileXML);

                foreach (var item in xmlDoc.Descendants("filtro"))
                {
                    // Each filtro element needs descrizione and regola descendants, since .Value
                    // is read on them without a null check.
                    var xDescrizione = item.Descendants("descrizione").FirstOrDefault();
                    var xRegola = item.Descendants("regola").FirstOrDefault();
                    ElementoFiltro temp = new ElementoFiltro(0,xDescrizione.Value, xRegola.Value);
                    filtri.Add(temp);
                }
            }
        }

        private void CaricaFiltriDaSQL()
        {
            // Only rows of the operator given to the constructor are read, and they are appended
            // to filtri.
            string query = "SELECT * FROM Filtro WHERE fi_IDOperatore=@IDOperatore";
            SqlCommand cmd = new SqlCommand(query, refCnn);
            cmd.Parameters.AddWithValue("@IDOperatore", mOp.ID);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // A NULL fi_Bloccato becomes 0, but fi_Button and fi_Caption are read with
                // GetInt32 and GetString, so those columns must be non-NULL. fi_IDFiltro is parsed
                // from its text form.
                var fiBloccato = dr.IsDBNull(dr.GetOrdinal("fi_Bloccato")) ? 0 : dr.GetInt32(dr.GetOrdinal("fi_Bloccato"));
                ElementoFiltro temp = new ElementoFiltro(int.Parse(dr["fi_IDFiltro"].ToString()),
                                                         dr["fi_Descrizione"].ToString(),
                                                         dr["fi_Filtro"].ToString(), fiBloccato, dr.GetInt32(dr.GetOrdinal("fi_Button")), dr.GetString(dr.GetOrdinal("fi_Caption")));
                filtri.Add(temp);
            }
            dr.Close();
        }

        /// <summary>
        /// The entry gets ID 0 so the save inserts it; op is stored on the insert, while the reload
        /// after saving queries by the constructor's operator.
        /// </summary>
        public void AddFiltro(Operatore op,string appDescrizione, string appRegola)
        {
            ElementoFiltro temp = new ElementoFiltro(0,appDescrizione, appRegola);
            filtri.Add(temp);
            SalvaFiltri(op);
        }

        /// <summary>
        /// Metodo per salvare i filtri all'interno dell'xml
        /// </summary>
        private void SalvaFiltriInXml()
        {
            // IDs, lock flag, button and caption are not written, so reading this file back yields
            // entries with ID 0; any existing file is replaced.
            XDocument xmlDoc = new XDocument();

            var root = new XElement("root");
            foreach (var item in filtri)
            {
                var descrizione = new XElement("descrizione");
                descrizione.SetValue(item.Descrizione);

                var regola = new XElement("regola");
                regola.SetValue(item.Filtro);

                var filtro = new XElement("filtro");
                filtro.Add(descrizione);
                filtro.Add(regola);

                root.Add(filtro);

            }
            xmlDoc.AddFirst(root);
            xmlDoc.Save(fileXML);
        }

        private void SalvaFiltri(Operatore Op)
        {
            // Both commands are built once and only the per-row parameter values change in the
            // loop. An update rewrites just the rule text and modification stamps and resets
            // fi_bloccato to 0; the description is left unchanged.
            SqlCommand cmdUpdate = new SqlCommand("UPDATE Filtro SET fi_Filtro = @Filtro, fi_dtaMOD = @dtaMod, fi_usrMOD=@usrMOD, fi_bloccato=0 WHERE fi_IDFiltro=@IDFiltro", refCnn);
            cmdUpdate.Parameters.Add("@Filtro", SqlDbType.NVarChar, 4000);
            cmdUpdate.Parameters.AddWithValue("@dtaMOD", DateTime.Now);
            cmdUpdate.Parameters.AddWithValue("@usrMOD", WindowsIdentity.GetCurrent().Name);
            cmdUpdate.Parameters.Add("@IDFiltro", SqlDbType.Int);

            SqlCommand cmdInsert = new SqlCommand(@"INSERT INTO [dbo].[Filtro] 
                                                            ([fi_IDOperatore],[fi_Descrizione],[fi_Filtro],[fi_dtaIns],[fi_usrIns],[fi_dtaMod],[fi_usrMod],[fi_bloccato]) 
                                                     VALUES(@IDOperatore, @Descrizione, @Filtro, @dtaIns, @usrIns, @dtaMod, @usrMod,0)", refCnn);
            cmdInsert.Parameters.Add("@IDOperatore", SqlDbType.Int);
            cmdInsert.Parameters.Add("@Descrizione", SqlDbType.NVarChar, 50);
            cmdInsert.Parameters.Add("@Filtro", SqlDbType.NVarChar, 4000);
            cmdInsert.Parameters.AddWithValue("@dtaIns", DateTime.Now);
            cmdInsert.Parameters.AddWithValue("@usrIns", WindowsIdentity.GetCurrent().Name);
            // A new row gets NULL modification date and user.
            cmdInsert.Parameters.AddWithValue("@dtaMOD", DBNull.Value);
            cmdInsert.Parameters.AddWithValue("@usrMOD", DBNull.Value);


            // Every stored entry is rewritten, changed or not: with three loaded filters and one
            // added, this runs three updates and one insert.
            foreach (var item in filtri)
            {
                if (item.ID > 0)
                {
                    cmdUpdate.Parameters["@Filtro"].Value = item.Filtro;
                    cmdUpdate.Parameters["@IDFiltro"].Value = item.ID;
                    cmdUpdate.ExecuteNonQuery();
                }
                else
                {
                    cmdInsert.Parameters["@IDOperatore"].Value = Op.ID;
                    cmdInsert.Parameters["@Descrizione"].Value = item.Descrizione;
                    cmdInsert.Parameters["@Filtro"].Value = item.Filtro;
                    cmdInsert.ExecuteNonQuery();
                }
            }
            // Reloaded from the table, so the filters just inserted hold their IDs and a later
            // save updates them instead of inserting them again.
            filtri.Clear();
            CaricaFiltriDaSQL();
        }
    }
}
