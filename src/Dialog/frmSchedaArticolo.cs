/*
 * Shows one order row, taken from the focused row of a DevExpress grid, as an item sheet. It also
 * lets the user change and store which departments work that row. The constructor copies the row's
 * cells into the controls and sets the department and finishing check boxes. It then calls three
 * database loaders in a fixed order, for the processing steps, the bill-of-materials text and the
 * notes, and finally locks most fields. All loaders and the save handler share one SqlConnection
 * that each opens and closes in turn, so they must run one after another. The save writes only the
 * department choice, keyed by the hidden DB and RigaOrd boxes.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;


namespace Kronos.Dialog
{
    public partial class frmSchedaArticolo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Single connection built from the application setting and reused by every database method
        /// below; it is never held open between calls.
        /// </summary>
        SqlConnection cnn;
        /// <summary>
        /// Set from the grid's "Articolo" cell. It stays null if reading the row fails before that
        /// line, and the loaders still receive it.
        /// </summary>
        string Articolo;
        string Cliente;

        /// <summary>
        /// Each cell read calls ToString on the returned value, so a null cell, or a value
        /// int.Parse cannot read, throws into the empty catch. The remaining controls then keep
        /// their designer defaults and the form still opens.
        /// </summary>
        public frmSchedaArticolo(GridView appView)
        {
            InitializeComponent();
            int QtaOrd = 0;

            cnn = new SqlConnection(Kronos.Properties.Settings.Default.cnn);

            try
            {
                Cliente = appView.GetRowCellValue(appView.FocusedRowHandle, "ANAINT").ToString();
                Articolo = appView.GetRowCellValue(appView.FocusedRowHandle, "Articolo").ToString();
                txtArticolo.Text = Articolo;
                txtDB.Text = appView.GetRowCellValue(appView.FocusedRowHandle, "DB").ToString();
                txtRigaOrd.Text = appView.GetRowCellValue(appView.FocusedRowHandle, "RIGAORD").ToString();
                txtDescrizione.Text = appView.GetRowCellValue(appView.FocusedRowHandle, "Descrizione").ToString();
                txtCliente.Text = appView.GetRowCellValue(appView.FocusedRowHandle, "DES").ToString();
                txtCarta1.Text = appView.GetRowCellValue(appView.FocusedRowHandle, "CARTA1").ToString();
                txtCarta2.Text = appView.GetRowCellValue(appView.FocusedRowHandle, "CARTA2").ToString();
                txtCarta3.Text = appView.GetRowCellValue(appView.FocusedRowHandle, "CARTA3").ToString();
                txtReparti.Text = appView.GetRowCellValue(appView.FocusedRowHandle, "Reparti").ToString();
                chkTN.Checked = txtReparti.Text.IndexOf("TN") >= 0;
                chkTC.Checked = txtReparti.Text.IndexOf("TC") >= 0;
                chkFN.Checked = txtReparti.Text.IndexOf("FN") >= 0;
                chkFD.Checked = txtReparti.Text.IndexOf("FD") >= 0;
                chkFC.Checked = txtReparti.Text.IndexOf("FC") >= 0;

                // Se sr_RepartiImpostati è valorizzato uso quello, altrimenti il campo Reparti
                string RepartiImpostati = txtReparti.Text;
                // The white background marks that the check boxes come from the stored override
                // rather than from Reparti.
                if (appView.GetRowCellValue(appView.FocusedRowHandle, "sr_RepartiImpostati").ToString() != "")
                {
                    RepartiImpostati = appView.GetRowCellValue(appView.FocusedRowHandle, "sr_RepartiImpostati").ToString();

                    this.lytRepartiImpostati.BackColor = Color.White;
                }

                // Plain substring tests decide these final check states. For example, "TN-FC"
                // checks TN and FC and clears the other three.
                chkTN.Checked = RepartiImpostati.IndexOf("TN") >= 0;
                chkTC.Checked = RepartiImpostati.IndexOf("TC") >= 0;
                chkFN.Checked = RepartiImpostati.IndexOf("FN") >= 0;
                chkFD.Checked = RepartiImpostati.IndexOf("FD") >= 0;
                chkFC.Checked = RepartiImpostati.IndexOf("FC") >= 0;

                // The codes are replaced only after the check boxes are set, because the tests
                // above need the raw codes. For example, "TN-FC" becomes " Bobina Nero - Foglio
                // Colore ".
                txtReparti.Text = txtReparti.Text.Replace("TN", " Bobina Nero ");
                txtReparti.Text = txtReparti.Text.Replace("TC", " Bobina Colore ");
                txtReparti.Text = txtReparti.Text.Replace("FN", " Foglio Nero ");
                txtReparti.Text = txtReparti.Text.Replace("FD", " Foglio D110 ");
                txtReparti.Text = txtReparti.Text.Replace("FC", " Foglio Colore ");
                

                txtLavorazioni.Text = appView.GetRowCellValue(appView.FocusedRowHandle, "Lavorazioni").ToString();

                // A value that is not a plain integer throws here, which skips everything below
                // and leaves QtaOrd at 0.
                QtaOrd = int.Parse(appView.GetRowCellValue(appView.FocusedRowHandle, "Ordinato").ToString());
                txtQtaOrd.Text = QtaOrd.ToString();

                txtCheckOut.Text = appView.GetRowCellValue(appView.FocusedRowHandle, "sa_checkOut").ToString();
                txtStampe.Text = appView.GetRowCellValue(appView.FocusedRowHandle, "Stampe").ToString();
                txtTipiCarte.Text = appView.GetRowCellValue(appView.FocusedRowHandle, "TipiCarte").ToString();
                txtTipiPassaggi.Text = appView.GetRowCellValue(appView.FocusedRowHandle, "TipiPassaggi").ToString();


                // Collects one caption for each flag column greater than zero, in this fixed
                // order. For example, Brossura=1 and Piega=2 give "BROSSURA PIEGA ", with a
                // trailing space.
                string Des = "" ;
                
                if (int.Parse(appView.GetRowCellValue(appView.FocusedRowHandle, "Brossura").ToString()) > 0)
                {
                    chkBrossura.Checked = true;
                    Des += "BROSSURA ";
                }
                else
                    chkBrossura.Checked = false;



                if (int.Parse(appView.GetRowCellValue(appView.FocusedRowHandle, "Pinzato").ToString()) > 0)
                {
                    chkPinzato.Checked = true;
                    Des += "PINZATO ";
                }
                else
                    chkPinzato.Checked = false;


                if (int.Parse(appView.GetRowCellValue(appView.FocusedRowHandle, "Cucitura").ToString()) > 0)
                {
                    chkCucitura.Checked = true;
                    Des += "CUCITURA ";
                }
                else
                    chkCucitura.Checked = false;


                if (int.Parse(appView.GetRowCellValue(appView.FocusedRowHandle, "Plotter").ToString()) > 0)
                {
                    chkPlotter.Checked = true;
                    Des += "PLOTTER ";
                }
                else
                    chkPlotter.Checked = false;


                if (int.Parse(appView.GetRowCellValue(appView.FocusedRowHandle, "LE").ToString()) > 0)
                {
                    chkLavorazioneEsterna.Checked = true;
                    Des += "LAV.ESTERNA ";
                }
                else
                    chkLavorazioneEsterna.Checked = false;


                if (int.Parse(appView.GetRowCellValue(appView.FocusedRowHandle, "NoInterna").ToString()) > 0)
                {
                    chkNoInterna.Checked = true;
                    Des += "<NO INTERNA> ";
                }
                else
                    chkNoInterna.Checked = false;

                if (int.Parse(appView.GetRowCellValue(appView.FocusedRowHandle, "Piega").ToString()) > 0)
                {
                    chkPiega.Checked = true;
                    Des += "PIEGA ";
                }
                else
                    chkPiega.Checked = false;


                if (int.Parse(appView.GetRowCellValue(appView.FocusedRowHandle, "Plastifica").ToString()) > 0)
                {
                    chkPlastifica.Checked = true;
                    Des += "PLASTIFICA ";
                }
                else
                    chkPlastifica.Checked = false;

                txtDesLavorazioni.Text = Des;

                // The same column feeds both the visible read-only box and the box in the hidden
                // group.
                txtPinzatoInLineaRO.Text = appView.GetRowCellValue(appView.FocusedRowHandle, "Pinzato_in_linea").ToString();
                txtPinzatoInLinea.Text = appView.GetRowCellValue(appView.FocusedRowHandle, "Pinzato_in_linea").ToString();


            }
            catch (Exception)
            {

            }




            // These calls run even when the try block failed, possibly with a null Articolo.
            // CaricaPassaggi swallows its own errors, but a database error in the next two escapes
            // the constructor.
            CaricaPassaggi(Articolo);
            txtDistinta.Text =  RecuperaTestoDistinta(Articolo, QtaOrd);
            txtNote.Text = CaricaNote(Articolo,Cliente);
            ImpostaReadOnly();
        }
        

        private void labelControl6_Click(object sender, EventArgs e)
        {

        }

        private void labelControl5_Click(object sender, EventArgs e)
        {

        }


        private void textEdit6_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void textEdit4_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void textEdit5_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void labelControl4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads the first row of CaricateristicheArticoli for the item and fills three boxes with
        /// "C / DP" pairs. Only pairs 1 to 3 are displayed. With no matching row the boxes stay
        /// empty, and any error, including a failed Open, is ignored.
        /// </summary>
        private void CaricaPassaggi(string CodArticolo)
        {

            
            try
            {
                cnn.Open();

                // COALESCE turns NULL into an empty string, so a missing pair yields " / " instead
                // of an exception on concatenation.
                string Qry = "SELECT coalesce([C1],'') as C1,Coalesce([DP1],'') as DP1 , "
                           + " coalesce([C2],'') as C2,Coalesce([DP2],'') as DP2 , "
                           + " coalesce([C3],'') as C3,Coalesce([DP3],'') as DP3 , "
                           + " coalesce([C4],'') as C4,Coalesce([DP4],'') as DP4 , "
                           + " coalesce([C5],'') as C5,Coalesce([DP5],'') as DP5  " +
                             "  FROM [Sara].[dbo].[CaratteristicheArticoli] " +
                             " WHERE Articolo = @Articolo ";

                SqlCommand cmd = new SqlCommand(Qry, cnn);
                cmd.Parameters.AddWithValue("@Articolo", CodArticolo);

                SqlDataReader reader = cmd.ExecuteReader();

                if (reader.Read())
                {
                    txtPassaggio1.Text = reader["C1"].ToString() + " / " + reader["DP1"].ToString();
                    // A pair with both parts empty trims to "/" and is blanked, while "X / " with
                    // an empty second part is kept.
                    if (txtPassaggio1.Text.Trim() == "/")
                        txtPassaggio1.Text = "";


                    
                    txtPassaggio2.Text = reader["C2"].ToString() + " / " + reader["DP2"].ToString();
                    if (txtPassaggio2.Text.Trim() == "/")
                        txtPassaggio2.Text = "";


                    txtPassaggio3.Text = reader["C3"].ToString() + " / " + reader["DP3"].ToString();
                    if (txtPassaggio3.Text.Trim() == "/")
                        txtPassaggio3.Text = "";
                }
                reader.Close();
                
            }
            catch (Exception)
            {


            }
            finally
            {
               // Close sits in its own try so that a failure there cannot escape the finally
               // block.
               try
               {
                   cnn.Close();                   
               }
               catch (Exception)
               {
               }
            }            
        }

        /// <summary>
        /// Builds a fixed-width text table of the bill of materials, one line per component row
        /// returned by the database function. Database errors propagate to the caller after the
        /// connection is closed.
        /// </summary>
        private string RecuperaTestoDistinta(string CodicePadre, int Qta)
        {
            string Testo = "";
            Qta = 1; // Forzo la qta a 1 per recuperare la ricetta e non il fabbisogno
            try
            {
                Testo = "Liv.  Codice     Impiego  Descrizione\r\n\r\n";
                cnn.Open();

                SqlCommand cmd = new SqlCommand("SELECT * FROM [dbo].[getDistintaArticolo] (@CodicePadre, @Qta) ORDER BY Ordine", cnn);
                // A null article code is sent as an empty string, as in CaricaNote.
                cmd.Parameters.AddWithValue("@CodicePadre", CodicePadre ?? string.Empty);
                cmd.Parameters.AddWithValue("@Qta", Qta);

                SqlDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    // Rows at level 0 add nothing. Level n prints n dots plus the number, padded
                    // to 5 characters, so level 2 gives "..2  ". From level 5 on, the prefix is
                    // longer than 5 characters and pushes the later columns right.
                    int Livello = int.Parse(reader["livello"].ToString());
                    string Pad = new string('.', Livello);

                    if (Livello == 0)
                        Pad = "";
                    else
                    {
                        Pad += reader["livello"].ToString();

                        Pad = Pad.PadRight(5, ' ');

                        Testo += Pad + " ";
                        // The code is padded to 8 characters, and the coefficient is formatted
                        // with two decimals, right-aligned in 10. For example, 3 becomes "
                        // 3.00". Both the parse and the format follow the current culture's
                        // separators.
                        Testo += reader["codcomponente"].ToString().PadRight(8, ' ') + " ";
                        Testo += decimal.Parse(reader["coeffimpiego_padre"].ToString()).ToString("#,##0.00").PadLeft(10, ' ') + " ";
                        // Appending 40 spaces before Substring(0, 40) both pads short descriptions
                        // and cuts long ones to exactly 40 characters, with the cancellation flag
                        // right after.
                        Testo += (reader["Descrizione"].ToString() + new string(' ', 40)).Substring(0, 40) + reader["Annullo"].ToString() + "\r\n";
                    }

                }
                reader.Close();


            }
            finally
            {
                cnn.Close();

            }

            return Testo;
        }

        /// <summary>
        /// The five department check boxes are not locked, because cmdSalva_Click stores them. This
        /// must run after loading, since the loaders write into these controls.
        /// </summary>
        private void ImpostaReadOnly()
        {
            txtArticolo.ReadOnly = true;
            txtDescrizione.ReadOnly = true;
            txtCliente.ReadOnly = true;
            txtDistinta.ReadOnly = true;
            txtCarta1.ReadOnly = true;
            txtCarta2.ReadOnly = true;
            txtCarta3.ReadOnly = true;
            txtReparti.ReadOnly = true;
            txtLavorazioni.ReadOnly = true;
            txtPassaggio1.ReadOnly = true;
            txtPassaggio2.ReadOnly = true;
            txtPassaggio3.ReadOnly = true;
            txtQtaOrd.ReadOnly = true;
            txtCheckOut.ReadOnly = true;
            txtStampe.ReadOnly = true;
            txtTipiCarte.ReadOnly = true;
            txtTipiPassaggi.ReadOnly = true;
            chkBrossura.ReadOnly = true;
            chkPinzato.ReadOnly = true;
            chkCucitura.ReadOnly = true;
            chkPlotter.ReadOnly = true;
            chkLavorazioneEsterna.ReadOnly = true;
            chkNoInterna.ReadOnly = true;
            txtPinzatoInLineaRO.ReadOnly = true;

        }
        /// <summary>
        /// Returns two headed sections, item notes and then customer notes, each line ending in
        /// CRLF. It has no catch, so a database error reaches the constructor.
        /// </summary>
        private string CaricaNote(string Articolo, string  Cliente)
        {
            string Note = "";

            cnn.Open();
            SqlCommand cmd = new SqlCommand("SELECT DBCOMM FROM [Sara].[dbo].NoteAssieme "
                                          + " WHERE ASSIEM = @Articolo ORDER BY DBPROG "
                                          ,cnn);
            cmd.Parameters.AddWithValue("@Articolo", Articolo ?? string.Empty);
            SqlDataReader reader = cmd.ExecuteReader();

            Note = "     NOTE ARTICOLO\r\n\r\n";
            while (reader.Read())
            {
                Note += reader["DBCOMM"].ToString() + "\r\n";
            }
            // The first reader must be closed before the second command runs on the same
            // connection.
            reader.Close();


            // Left-pads the customer code with zeros to 6 characters. For example, "123" becomes
            // "000000123" and keeps its last six characters, "000123". A code of 7 or more
            // characters loses its leading characters.
            string ClienteEstesa = "000000" + Cliente;
            ClienteEstesa = ClienteEstesa.Substring(ClienteEstesa.Length - 6);

            // Each stored line has its "#S#" markers removed before display.
            cmd = new SqlCommand("select replace(DOCRIG,'#S#','') as Riga "
                + " FROM [Sara].[dbo].NoteCliente "
                + " WHERE DOCFIE = @Cliente "
                + "  ORDER BY DOCSEQ ", cnn);
            cmd.Parameters.AddWithValue("@Cliente", ClienteEstesa);


            reader = cmd.ExecuteReader();

            Note += "\r\n     NOTE CLIENTE\r\n\r\n";
            while (reader.Read())
            {
                Note += reader["Riga"].ToString() + "\r\n";
            }
            reader.Close();

            cnn.Close();

            return Note;
        }



        private void groupControl1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Builds the department codes in the fixed order TN, TC, FN, FD, FC, whatever order they
        /// were clicked in, and updates the matching StatiRiga row. The form stays open after
        /// saving. If no row matches DB and RigaOrd, nothing changes and no message appears.
        /// </summary>
        private void cmdSalva_Click(object sender, EventArgs e)
        {
            try
            {
                cnn.Open();
                SqlCommand cmd = null;

                string Rep = "";

                if (chkTN.Checked)
                    Rep += "TN-";
                if (chkTC.Checked)
                    Rep += "TC-";
                if (chkFN.Checked)
                    Rep += "FN-";
                if (chkFD.Checked)
                    Rep += "FD-";
                if (chkFC.Checked)
                    Rep += "FC-";

                // Drops the trailing dash, so "TN-FC-" becomes "TN-FC". With nothing checked, an
                // empty string is saved, and on the next load the constructor falls back to
                // the Reparti field.
                if (Rep.Length > 0)
                    Rep = Rep.Substring(0, Rep.Length - 1);

                cmd = new SqlCommand("UPDATE [dbo].[StatiRiga] "
                    + " SET [sr_RepartiImpostati] = @Reparti "
                    + " WHERE[sr_DB] = @DB "
                    + " AND[sr_RigaOrd] = @RigaOrd "
                    , cnn);
                cmd.Parameters.AddWithValue("@Reparti", Rep);
                cmd.Parameters.AddWithValue("@DB", txtDB.Text);
                cmd.Parameters.AddWithValue("@RigaOrd", txtRigaOrd.Text);
                cmd.ExecuteNonQuery();


            }
            catch (Exception ex)
            {
                // The save failed, so the department choice is not stored: the user is told.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The state check is needed because Open itself may have thrown, and in that case
                // there is nothing to close.
                if (cnn.State == System.Data.ConnectionState.Open)
                    cnn.Close();

            }

        }

        /// <summary>
        /// Closes the form without writing anything, so any changed department check boxes are
        /// discarded.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
