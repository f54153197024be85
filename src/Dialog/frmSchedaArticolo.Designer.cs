namespace Kronos.Dialog
{
    partial class frmSchedaArticolo
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            txtCarta1 = new DevExpress.XtraEditors.TextEdit();
            txtCarta2 = new DevExpress.XtraEditors.TextEdit();
            txtCarta3 = new DevExpress.XtraEditors.TextEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            txtPassaggio1 = new DevExpress.XtraEditors.TextEdit();
            txtReparti = new DevExpress.XtraEditors.TextEdit();
            chkBrossura = new DevExpress.XtraEditors.CheckEdit();
            chkPinzato = new DevExpress.XtraEditors.CheckEdit();
            chkCucitura = new DevExpress.XtraEditors.CheckEdit();
            txtPassaggio2 = new DevExpress.XtraEditors.TextEdit();
            txtPassaggio3 = new DevExpress.XtraEditors.TextEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            txtQtaOrd = new DevExpress.XtraEditors.TextEdit();
            chkPlotter = new DevExpress.XtraEditors.CheckEdit();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            txtCheckOut = new DevExpress.XtraEditors.TextEdit();
            txtStampe = new DevExpress.XtraEditors.TextEdit();
            txtTipiCarte = new DevExpress.XtraEditors.TextEdit();
            txtTipiPassaggi = new DevExpress.XtraEditors.TextEdit();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            chkLavorazioneEsterna = new DevExpress.XtraEditors.CheckEdit();
            chkNoInterna = new DevExpress.XtraEditors.CheckEdit();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            txtDescrizione = new DevExpress.XtraEditors.TextEdit();
            txtArticolo = new DevExpress.XtraEditors.TextEdit();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            txtCliente = new DevExpress.XtraEditors.TextEdit();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            textEdit17 = new DevExpress.XtraEditors.TextEdit();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            textEdit18 = new DevExpress.XtraEditors.TextEdit();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            styleController1 = new DevExpress.XtraEditors.StyleController(components);
            txtPinzatoInLinea = new DevExpress.XtraEditors.TextEdit();
            txtPinzatoInLineaRO = new DevExpress.XtraEditors.TextEdit();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            groupControl5 = new DevExpress.XtraEditors.GroupControl();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            txtDistinta = new DevExpress.XtraEditors.MemoEdit();
            txtNote = new DevExpress.XtraEditors.MemoEdit();
            lytRepartiImpostati = new System.Windows.Forms.TableLayoutPanel();
            chkFD = new DevExpress.XtraEditors.CheckEdit();
            chkFC = new DevExpress.XtraEditors.CheckEdit();
            chkFN = new DevExpress.XtraEditors.CheckEdit();
            chkTN = new DevExpress.XtraEditors.CheckEdit();
            chkTC = new DevExpress.XtraEditors.CheckEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            txtDesLavorazioni = new DevExpress.XtraEditors.TextEdit();
            chkPlastifica = new DevExpress.XtraEditors.CheckEdit();
            chkPiega = new DevExpress.XtraEditors.CheckEdit();
            cmdSalva = new DevExpress.XtraEditors.SimpleButton();
            txtDB = new DevExpress.XtraEditors.TextEdit();
            txtRigaOrd = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txtLavorazioni = new DevExpress.XtraEditors.TextEdit();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(txtCarta1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCarta2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCarta3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtPassaggio1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtReparti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkBrossura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkPinzato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkCucitura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtPassaggio2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtPassaggio3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtQtaOrd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkPlotter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCheckOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtStampe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTipiCarte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTipiPassaggi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkLavorazioneEsterna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkNoInterna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescrizione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtArticolo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl3)).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtPinzatoInLinea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtPinzatoInLineaRO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl4)).BeginInit();
            groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl5)).BeginInit();
            groupControl5.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtDistinta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtNote.Properties)).BeginInit();
            lytRepartiImpostati.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkFD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkFC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkFN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkTN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkTC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDesLavorazioni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkPiega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkPlastifica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtRigaOrd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtLavorazioni.Properties)).BeginInit();
            SuspendLayout();
            // 
            // txtCarta1
            // 
            txtCarta1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtCarta1.Location = new System.Drawing.Point(5, 23);
            txtCarta1.Name = "txtCarta1";
            txtCarta1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtCarta1.Properties.Appearance.Options.UseFont = true;
            txtCarta1.Size = new System.Drawing.Size(518, 26);
            txtCarta1.TabIndex = 2;
            // 
            // txtCarta2
            // 
            txtCarta2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtCarta2.Location = new System.Drawing.Point(5, 55);
            txtCarta2.Name = "txtCarta2";
            txtCarta2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtCarta2.Properties.Appearance.Options.UseFont = true;
            txtCarta2.Size = new System.Drawing.Size(518, 26);
            txtCarta2.TabIndex = 3;
            // 
            // txtCarta3
            // 
            txtCarta3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtCarta3.Location = new System.Drawing.Point(5, 87);
            txtCarta3.Name = "txtCarta3";
            txtCarta3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtCarta3.Properties.Appearance.Options.UseFont = true;
            txtCarta3.Size = new System.Drawing.Size(518, 26);
            txtCarta3.TabIndex = 4;
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(290, 85);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(35, 13);
            labelControl6.TabIndex = 11;
            labelControl6.Text = "Reparti";
            labelControl6.Click += labelControl6_Click;
            // 
            // txtPassaggio1
            // 
            txtPassaggio1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtPassaggio1.Location = new System.Drawing.Point(5, 23);
            txtPassaggio1.Name = "txtPassaggio1";
            txtPassaggio1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtPassaggio1.Properties.Appearance.Options.UseFont = true;
            txtPassaggio1.Size = new System.Drawing.Size(519, 26);
            txtPassaggio1.TabIndex = 10;
            txtPassaggio1.EditValueChanged += textEdit4_EditValueChanged;
            // 
            // txtReparti
            // 
            txtReparti.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtReparti.Location = new System.Drawing.Point(331, 85);
            txtReparti.Name = "txtReparti";
            txtReparti.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            txtReparti.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            txtReparti.Properties.Appearance.Options.UseBackColor = true;
            txtReparti.Properties.Appearance.Options.UseFont = true;
            txtReparti.Size = new System.Drawing.Size(769, 32);
            txtReparti.TabIndex = 8;
            txtReparti.EditValueChanged += textEdit6_EditValueChanged;
            // 
            // chkBrossura
            // 
            chkBrossura.Location = new System.Drawing.Point(19, 60);
            chkBrossura.Name = "chkBrossura";
            chkBrossura.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
            chkBrossura.Properties.Appearance.Options.UseFont = true;
            chkBrossura.Properties.Caption = "Brossura";
            chkBrossura.Size = new System.Drawing.Size(101, 29);
            chkBrossura.TabIndex = 14;
            // 
            // chkPinzato
            // 
            chkPinzato.Location = new System.Drawing.Point(19, 25);
            chkPinzato.Name = "chkPinzato";
            chkPinzato.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
            chkPinzato.Properties.Appearance.Options.UseFont = true;
            chkPinzato.Properties.Caption = "Pinzato";
            chkPinzato.Size = new System.Drawing.Size(101, 29);
            chkPinzato.TabIndex = 15;
            // 
            // chkCucitura
            // 
            chkCucitura.Location = new System.Drawing.Point(144, 60);
            chkCucitura.Name = "chkCucitura";
            chkCucitura.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
            chkCucitura.Properties.Appearance.Options.UseFont = true;
            chkCucitura.Properties.Caption = "Cucitura";
            chkCucitura.Size = new System.Drawing.Size(120, 29);
            chkCucitura.TabIndex = 16;
            // 
            // txtPassaggio2
            // 
            txtPassaggio2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtPassaggio2.Location = new System.Drawing.Point(5, 55);
            txtPassaggio2.Name = "txtPassaggio2";
            txtPassaggio2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtPassaggio2.Properties.Appearance.Options.UseFont = true;
            txtPassaggio2.Size = new System.Drawing.Size(519, 26);
            txtPassaggio2.TabIndex = 18;
            // 
            // txtPassaggio3
            // 
            txtPassaggio3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtPassaggio3.Location = new System.Drawing.Point(5, 87);
            txtPassaggio3.Name = "txtPassaggio3";
            txtPassaggio3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtPassaggio3.Properties.Appearance.Options.UseFont = true;
            txtPassaggio3.Size = new System.Drawing.Size(519, 26);
            txtPassaggio3.TabIndex = 19;
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(21, 85);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(63, 13);
            labelControl7.TabIndex = 21;
            labelControl7.Text = "Qta Ordinata";
            // 
            // txtQtaOrd
            // 
            txtQtaOrd.Location = new System.Drawing.Point(117, 85);
            txtQtaOrd.Name = "txtQtaOrd";
            txtQtaOrd.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            txtQtaOrd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            txtQtaOrd.Properties.Appearance.Options.UseBackColor = true;
            txtQtaOrd.Properties.Appearance.Options.UseFont = true;
            txtQtaOrd.Size = new System.Drawing.Size(151, 32);
            txtQtaOrd.TabIndex = 20;
            // 
            // chkPlotter
            // 
            chkPlotter.Location = new System.Drawing.Point(506, 60);
            chkPlotter.Name = "chkPlotter";
            chkPlotter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
            chkPlotter.Properties.Appearance.Options.UseFont = true;
            chkPlotter.Properties.Caption = "Plotter";
            chkPlotter.Size = new System.Drawing.Size(101, 29);
            chkPlotter.TabIndex = 22;
            // 
            // labelControl8
            // 
            labelControl8.Location = new System.Drawing.Point(11, 23);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(50, 13);
            labelControl8.TabIndex = 24;
            labelControl8.Text = "Check Out";
            // 
            // txtCheckOut
            // 
            txtCheckOut.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtCheckOut.Location = new System.Drawing.Point(80, 20);
            txtCheckOut.Name = "txtCheckOut";
            txtCheckOut.Size = new System.Drawing.Size(151, 20);
            txtCheckOut.TabIndex = 23;
            // 
            // txtStampe
            // 
            txtStampe.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtStampe.Location = new System.Drawing.Point(-25, 78);
            txtStampe.Name = "txtStampe";
            txtStampe.Size = new System.Drawing.Size(67, 20);
            txtStampe.TabIndex = 26;
            // 
            // txtTipiCarte
            // 
            txtTipiCarte.Location = new System.Drawing.Point(86, 55);
            txtTipiCarte.Name = "txtTipiCarte";
            txtTipiCarte.Size = new System.Drawing.Size(109, 20);
            txtTipiCarte.TabIndex = 27;
            // 
            // txtTipiPassaggi
            // 
            txtTipiPassaggi.Location = new System.Drawing.Point(90, 29);
            txtTipiPassaggi.Name = "txtTipiPassaggi";
            txtTipiPassaggi.Size = new System.Drawing.Size(67, 20);
            txtTipiPassaggi.TabIndex = 28;
            // 
            // labelControl9
            // 
            labelControl9.Location = new System.Drawing.Point(17, 32);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(61, 13);
            labelControl9.TabIndex = 31;
            labelControl9.Text = "Tipi Passaggi";
            // 
            // labelControl10
            // 
            labelControl10.Location = new System.Drawing.Point(17, 58);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(50, 13);
            labelControl10.TabIndex = 30;
            labelControl10.Text = "Tipo Carte";
            // 
            // labelControl11
            // 
            labelControl11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl11.Location = new System.Drawing.Point(-94, 81);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(36, 13);
            labelControl11.TabIndex = 29;
            labelControl11.Text = "Stampe";
            // 
            // chkLavorazioneEsterna
            // 
            chkLavorazioneEsterna.Location = new System.Drawing.Point(5, 46);
            chkLavorazioneEsterna.Name = "chkLavorazioneEsterna";
            chkLavorazioneEsterna.Properties.Caption = "Lavorazione esterna";
            chkLavorazioneEsterna.Size = new System.Drawing.Size(125, 19);
            chkLavorazioneEsterna.TabIndex = 32;
            // 
            // chkNoInterna
            // 
            chkNoInterna.Location = new System.Drawing.Point(136, 46);
            chkNoInterna.Name = "chkNoInterna";
            chkNoInterna.Properties.Caption = "No Interna";
            chkNoInterna.Size = new System.Drawing.Size(87, 19);
            chkNoInterna.TabIndex = 33;
            // 
            // labelControl12
            // 
            labelControl12.Location = new System.Drawing.Point(258, 12);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(93, 13);
            labelControl12.TabIndex = 37;
            labelControl12.Text = "Descrizione Articolo";
            // 
            // labelControl13
            // 
            labelControl13.Location = new System.Drawing.Point(22, 12);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(71, 13);
            labelControl13.TabIndex = 36;
            labelControl13.Text = "Codice Articolo";
            // 
            // txtDescrizione
            // 
            txtDescrizione.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtDescrizione.Location = new System.Drawing.Point(353, 12);
            txtDescrizione.Name = "txtDescrizione";
            txtDescrizione.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtDescrizione.Properties.Appearance.Options.UseFont = true;
            txtDescrizione.Size = new System.Drawing.Size(361, 26);
            txtDescrizione.TabIndex = 35;
            // 
            // txtArticolo
            // 
            txtArticolo.Location = new System.Drawing.Point(117, 12);
            txtArticolo.Name = "txtArticolo";
            txtArticolo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtArticolo.Properties.Appearance.Options.UseFont = true;
            txtArticolo.Size = new System.Drawing.Size(135, 26);
            txtArticolo.TabIndex = 34;
            // 
            // labelControl14
            // 
            labelControl14.Location = new System.Drawing.Point(22, 44);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new System.Drawing.Size(33, 13);
            labelControl14.TabIndex = 39;
            labelControl14.Text = "Cliente";
            // 
            // txtCliente
            // 
            txtCliente.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtCliente.Location = new System.Drawing.Point(117, 44);
            txtCliente.Name = "txtCliente";
            txtCliente.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtCliente.Properties.Appearance.Options.UseFont = true;
            txtCliente.Size = new System.Drawing.Size(597, 26);
            txtCliente.TabIndex = 38;
            // 
            // labelControl15
            // 
            labelControl15.Location = new System.Drawing.Point(25, 152);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new System.Drawing.Size(42, 13);
            labelControl15.TabIndex = 41;
            labelControl15.Text = "Passaggi";
            // 
            // textEdit17
            // 
            textEdit17.Location = new System.Drawing.Point(102, 149);
            textEdit17.Name = "textEdit17";
            textEdit17.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            textEdit17.Properties.Appearance.Options.UseBackColor = true;
            textEdit17.Size = new System.Drawing.Size(67, 20);
            textEdit17.TabIndex = 40;
            // 
            // labelControl16
            // 
            labelControl16.Location = new System.Drawing.Point(25, 178);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new System.Drawing.Size(71, 13);
            labelControl16.TabIndex = 42;
            labelControl16.Text = "Pinzato in linea";
            // 
            // labelControl17
            // 
            labelControl17.Location = new System.Drawing.Point(25, 230);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new System.Drawing.Size(30, 13);
            labelControl17.TabIndex = 44;
            labelControl17.Text = "Flusso";
            // 
            // textEdit18
            // 
            textEdit18.Location = new System.Drawing.Point(102, 227);
            textEdit18.Name = "textEdit18";
            textEdit18.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            textEdit18.Properties.Appearance.Options.UseBackColor = true;
            textEdit18.Size = new System.Drawing.Size(67, 20);
            textEdit18.TabIndex = 43;
            // 
            // labelControl18
            // 
            labelControl18.Location = new System.Drawing.Point(25, 204);
            labelControl18.Name = "labelControl18";
            labelControl18.Size = new System.Drawing.Size(52, 13);
            labelControl18.TabIndex = 46;
            labelControl18.Text = "Stampante";
            // 
            // comboBoxEdit2
            // 
            comboBoxEdit2.Location = new System.Drawing.Point(102, 201);
            comboBoxEdit2.Name = "comboBoxEdit2";
            comboBoxEdit2.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            comboBoxEdit2.Properties.Appearance.Options.UseBackColor = true;
            comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboBoxEdit2.Size = new System.Drawing.Size(170, 20);
            comboBoxEdit2.TabIndex = 47;
            // 
            // groupControl1
            // 
            groupControl1.Appearance.BackColor = System.Drawing.Color.White;
            groupControl1.Appearance.Options.UseBackColor = true;
            groupControl1.Controls.Add(txtCarta1);
            groupControl1.Controls.Add(txtCarta2);
            groupControl1.Controls.Add(txtCarta3);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(3, 3);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(533, 124);
            groupControl1.TabIndex = 50;
            groupControl1.Text = "Carte";
            groupControl1.Paint += groupControl1_Paint;
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(txtPassaggio1);
            groupControl2.Controls.Add(txtPassaggio2);
            groupControl2.Controls.Add(txtPassaggio3);
            groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl2.Location = new System.Drawing.Point(542, 3);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(534, 124);
            groupControl2.TabIndex = 51;
            groupControl2.Text = "Passaggi";
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(chkNoInterna);
            groupControl3.Controls.Add(chkLavorazioneEsterna);
            groupControl3.Controls.Add(txtCheckOut);
            groupControl3.Controls.Add(labelControl8);
            groupControl3.Location = new System.Drawing.Point(222, 148);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(237, 111);
            groupControl3.TabIndex = 53;
            groupControl3.Text = "Ordine";
            // 
            // styleController1
            // 
            styleController1.Appearance.BackColor = System.Drawing.Color.White;
            styleController1.Appearance.Options.UseBackColor = true;
            // 
            // txtPinzatoInLinea
            // 
            txtPinzatoInLinea.Location = new System.Drawing.Point(102, 175);
            txtPinzatoInLinea.Name = "txtPinzatoInLinea";
            txtPinzatoInLinea.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            txtPinzatoInLinea.Properties.Appearance.Options.UseBackColor = true;
            txtPinzatoInLinea.Size = new System.Drawing.Size(170, 20);
            txtPinzatoInLinea.TabIndex = 54;
            // 
            // txtPinzatoInLineaRO
            // 
            txtPinzatoInLineaRO.Location = new System.Drawing.Point(144, 23);
            txtPinzatoInLineaRO.Name = "txtPinzatoInLineaRO";
            txtPinzatoInLineaRO.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
            txtPinzatoInLineaRO.Properties.Appearance.Options.UseFont = true;
            txtPinzatoInLineaRO.Size = new System.Drawing.Size(440, 32);
            txtPinzatoInLineaRO.TabIndex = 50;
            // 
            // groupControl4
            // 
            groupControl4.Controls.Add(labelControl2);
            groupControl4.Controls.Add(labelControl1);
            groupControl4.Controls.Add(txtRigaOrd);
            groupControl4.Controls.Add(txtLavorazioni);
            groupControl4.Controls.Add(txtDB);
            groupControl4.Controls.Add(txtTipiPassaggi);
            groupControl4.Controls.Add(labelControl9);
            groupControl4.Controls.Add(txtTipiCarte);
            groupControl4.Controls.Add(labelControl10);
            groupControl4.Controls.Add(labelControl11);
            groupControl4.Controls.Add(txtStampe);
            groupControl4.Controls.Add(groupControl3);
            groupControl4.Controls.Add(labelControl15);
            groupControl4.Controls.Add(txtPinzatoInLinea);
            groupControl4.Controls.Add(textEdit17);
            groupControl4.Controls.Add(labelControl16);
            groupControl4.Controls.Add(textEdit18);
            groupControl4.Controls.Add(comboBoxEdit2);
            groupControl4.Controls.Add(labelControl17);
            groupControl4.Controls.Add(labelControl18);
            groupControl4.Location = new System.Drawing.Point(790, 12);
            groupControl4.Name = "groupControl4";
            groupControl4.Size = new System.Drawing.Size(89, 46);
            groupControl4.TabIndex = 55;
            groupControl4.Text = "NASCOSTI";
            groupControl4.Visible = false;
            // 
            // groupControl5
            // 
            tableLayoutPanel1.SetColumnSpan(groupControl5, 2);
            groupControl5.Controls.Add(chkPlastifica);
            groupControl5.Controls.Add(chkPiega);
            groupControl5.Controls.Add(txtPinzatoInLineaRO);
            groupControl5.Controls.Add(chkPlotter);
            groupControl5.Controls.Add(chkCucitura);
            groupControl5.Controls.Add(chkPinzato);
            groupControl5.Controls.Add(chkBrossura);
            groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl5.Location = new System.Drawing.Point(3, 133);
            groupControl5.Name = "groupControl5";
            groupControl5.Size = new System.Drawing.Size(1073, 124);
            groupControl5.TabIndex = 61;
            groupControl5.Text = "FINITURE";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(txtDistinta, 0, 2);
            tableLayoutPanel1.Controls.Add(txtNote, 1, 2);
            tableLayoutPanel1.Controls.Add(groupControl5, 0, 1);
            tableLayoutPanel1.Controls.Add(groupControl1, 0, 0);
            tableLayoutPanel1.Controls.Add(groupControl2, 1, 0);
            tableLayoutPanel1.Location = new System.Drawing.Point(22, 219);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(1079, 346);
            tableLayoutPanel1.TabIndex = 63;
            tableLayoutPanel1.Paint += tableLayoutPanel1_Paint;
            // 
            // txtDistinta
            // 
            txtDistinta.Dock = System.Windows.Forms.DockStyle.Fill;
            txtDistinta.Location = new System.Drawing.Point(3, 263);
            txtDistinta.Name = "txtDistinta";
            txtDistinta.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 14.25F);
            txtDistinta.Properties.Appearance.Options.UseFont = true;
            txtDistinta.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            txtDistinta.Size = new System.Drawing.Size(533, 80);
            txtDistinta.TabIndex = 2;
            // 
            // txtNote
            // 
            txtNote.Dock = System.Windows.Forms.DockStyle.Fill;
            txtNote.Location = new System.Drawing.Point(542, 263);
            txtNote.Name = "txtNote";
            txtNote.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 14.25F);
            txtNote.Properties.Appearance.Options.UseFont = true;
            txtNote.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            txtNote.Size = new System.Drawing.Size(534, 80);
            txtNote.TabIndex = 57;
            // 
            // lytRepartiImpostati
            // 
            lytRepartiImpostati.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lytRepartiImpostati.ColumnCount = 5;
            lytRepartiImpostati.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            lytRepartiImpostati.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            lytRepartiImpostati.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            lytRepartiImpostati.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            lytRepartiImpostati.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            lytRepartiImpostati.Controls.Add(chkFD, 0, 0);
            lytRepartiImpostati.Controls.Add(chkFC, 0, 0);
            lytRepartiImpostati.Controls.Add(chkFN, 0, 0);
            lytRepartiImpostati.Controls.Add(chkTN, 0, 0);
            lytRepartiImpostati.Controls.Add(chkTC, 0, 0);
            lytRepartiImpostati.Location = new System.Drawing.Point(22, 160);
            lytRepartiImpostati.Name = "lytRepartiImpostati";
            lytRepartiImpostati.RowCount = 1;
            lytRepartiImpostati.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            lytRepartiImpostati.Size = new System.Drawing.Size(1079, 53);
            lytRepartiImpostati.TabIndex = 64;
            // 
            // chkFD
            // 
            chkFD.Dock = System.Windows.Forms.DockStyle.Fill;
            chkFD.Location = new System.Drawing.Point(648, 3);
            chkFD.Name = "chkFD";
            chkFD.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
            chkFD.Properties.Appearance.Options.UseFont = true;
            chkFD.Properties.Caption = "FOGLIO D110";
            chkFD.Size = new System.Drawing.Size(209, 47);
            chkFD.TabIndex = 20;
            // 
            // chkFC
            // 
            chkFC.Dock = System.Windows.Forms.DockStyle.Fill;
            chkFC.Location = new System.Drawing.Point(863, 3);
            chkFC.Name = "chkFC";
            chkFC.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
            chkFC.Properties.Appearance.Options.UseFont = true;
            chkFC.Properties.Caption = "FOGLIO COLORE";
            chkFC.Size = new System.Drawing.Size(213, 47);
            chkFC.TabIndex = 19;
            // 
            // chkFN
            // 
            chkFN.Dock = System.Windows.Forms.DockStyle.Fill;
            chkFN.Location = new System.Drawing.Point(433, 3);
            chkFN.Name = "chkFN";
            chkFN.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
            chkFN.Properties.Appearance.Options.UseFont = true;
            chkFN.Properties.Caption = "FOGLIO NERO";
            chkFN.Size = new System.Drawing.Size(209, 47);
            chkFN.TabIndex = 18;
            // 
            // chkTN
            // 
            chkTN.Dock = System.Windows.Forms.DockStyle.Fill;
            chkTN.Location = new System.Drawing.Point(3, 3);
            chkTN.Name = "chkTN";
            chkTN.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
            chkTN.Properties.Appearance.Options.UseFont = true;
            chkTN.Properties.Caption = "BOBINA NERO";
            chkTN.Size = new System.Drawing.Size(209, 47);
            chkTN.TabIndex = 17;
            // 
            // chkTC
            // 
            chkTC.Dock = System.Windows.Forms.DockStyle.Fill;
            chkTC.Location = new System.Drawing.Point(218, 3);
            chkTC.Name = "chkTC";
            chkTC.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
            chkTC.Properties.Appearance.Options.UseFont = true;
            chkTC.Properties.Caption = "BOBINA COLORE";
            chkTC.Size = new System.Drawing.Size(209, 47);
            chkTC.TabIndex = 16;
            chkTC.CheckedChanged += checkEdit1_CheckedChanged;
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(22, 126);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(54, 13);
            labelControl5.TabIndex = 66;
            labelControl5.Text = "Lavorazioni";
            // 
            // txtDesLavorazioni
            // 
            txtDesLavorazioni.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtDesLavorazioni.Location = new System.Drawing.Point(117, 123);
            txtDesLavorazioni.Name = "txtDesLavorazioni";
            txtDesLavorazioni.Properties.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            txtDesLavorazioni.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            txtDesLavorazioni.Properties.Appearance.Options.UseBackColor = true;
            txtDesLavorazioni.Properties.Appearance.Options.UseFont = true;
            txtDesLavorazioni.Size = new System.Drawing.Size(983, 32);
            txtDesLavorazioni.TabIndex = 67;
            // 
            // chkPlastifica
            // 
            chkPlastifica.Location = new System.Drawing.Point(377, 60);
            chkPlastifica.Name = "chkPlastifica";
            chkPlastifica.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
            chkPlastifica.Properties.Appearance.Options.UseFont = true;
            chkPlastifica.Properties.Caption = "Plastifica";
            chkPlastifica.Size = new System.Drawing.Size(101, 29);
            chkPlastifica.TabIndex = 52;
            // 
            // chkPiega
            // 
            chkPiega.Location = new System.Drawing.Point(270, 60);
            chkPiega.Name = "chkPiega";
            chkPiega.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
            chkPiega.Properties.Appearance.Options.UseFont = true;
            chkPiega.Properties.Caption = "Piega";
            chkPiega.Size = new System.Drawing.Size(101, 29);
            chkPiega.TabIndex = 51;
            // 
            // cmdSalva
            // 
            cmdSalva.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cmdSalva.ImageOptions.Image = Kronos.Properties.Resources.apply_32x32;
            cmdSalva.Location = new System.Drawing.Point(890, 12);
            cmdSalva.Name = "cmdSalva";
            cmdSalva.Size = new System.Drawing.Size(99, 40);
            cmdSalva.TabIndex = 68;
            cmdSalva.Text = "CONFERMA";
            cmdSalva.Click += cmdSalva_Click;
            // 
            // txtDB
            // 
            txtDB.Location = new System.Drawing.Point(86, 78);
            txtDB.Name = "txtDB";
            txtDB.Size = new System.Drawing.Size(109, 20);
            txtDB.TabIndex = 55;
            // 
            // txtRigaOrd
            // 
            txtRigaOrd.Location = new System.Drawing.Point(86, 100);
            txtRigaOrd.Name = "txtRigaOrd";
            txtRigaOrd.Size = new System.Drawing.Size(109, 20);
            txtRigaOrd.TabIndex = 56;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(17, 81);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(13, 13);
            labelControl1.TabIndex = 57;
            labelControl1.Text = "DB";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(17, 100);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(39, 13);
            labelControl2.TabIndex = 58;
            labelControl2.Text = "RigaOrd";
            // 
            // txtLavorazioni
            // 
            txtLavorazioni.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtLavorazioni.Location = new System.Drawing.Point(247, 26);
            txtLavorazioni.Name = "txtLavorazioni";
            txtLavorazioni.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
            txtLavorazioni.Properties.Appearance.Options.UseFont = true;
            txtLavorazioni.Size = new System.Drawing.Size(0, 32);
            txtLavorazioni.TabIndex = 65;
            // 
            // simpleButton1
            // 
            simpleButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            simpleButton1.ImageOptions.Image = Kronos.Properties.Resources.cancel_32x32;
            simpleButton1.Location = new System.Drawing.Point(999, 12);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(99, 40);
            simpleButton1.TabIndex = 69;
            simpleButton1.Text = "ANNULLA";
            simpleButton1.Click += simpleButton1_Click;
            // 
            // frmSchedaArticolo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1106, 591);
            Controls.Add(simpleButton1);
            Controls.Add(groupControl4);
            Controls.Add(cmdSalva);
            Controls.Add(txtDesLavorazioni);
            Controls.Add(labelControl5);
            Controls.Add(lytRepartiImpostati);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(labelControl7);
            Controls.Add(txtReparti);
            Controls.Add(labelControl6);
            Controls.Add(txtQtaOrd);
            Controls.Add(labelControl14);
            Controls.Add(txtCliente);
            Controls.Add(labelControl12);
            Controls.Add(labelControl13);
            Controls.Add(txtDescrizione);
            Controls.Add(txtArticolo);
            Name = "frmSchedaArticolo";
            Text = "Scheda Articolo";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(txtCarta1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtCarta2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtCarta3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtPassaggio1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtReparti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkBrossura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkPinzato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkCucitura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtPassaggio2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtPassaggio3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtQtaOrd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkPlotter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtCheckOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtStampe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTipiCarte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTipiPassaggi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkLavorazioneEsterna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkNoInterna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescrizione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtArticolo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(groupControl3)).EndInit();
            groupControl3.ResumeLayout(false);
            groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtPinzatoInLinea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtPinzatoInLineaRO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl4)).EndInit();
            groupControl4.ResumeLayout(false);
            groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl5)).EndInit();
            groupControl5.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(txtDistinta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtNote.Properties)).EndInit();
            lytRepartiImpostati.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(chkFD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkFC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkFN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkTN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkTC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDesLavorazioni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkPiega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkPlastifica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtRigaOrd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtLavorazioni.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtCarta1;
        private DevExpress.XtraEditors.TextEdit txtCarta2;
        private DevExpress.XtraEditors.TextEdit txtCarta3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtPassaggio1;
        private DevExpress.XtraEditors.TextEdit txtReparti;
        private DevExpress.XtraEditors.CheckEdit chkBrossura;
        private DevExpress.XtraEditors.CheckEdit chkPinzato;
        private DevExpress.XtraEditors.CheckEdit chkCucitura;
        private DevExpress.XtraEditors.TextEdit txtPassaggio2;
        private DevExpress.XtraEditors.TextEdit txtPassaggio3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtQtaOrd;
        private DevExpress.XtraEditors.CheckEdit chkPlotter;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtCheckOut;
        private DevExpress.XtraEditors.TextEdit txtStampe;
        private DevExpress.XtraEditors.TextEdit txtTipiCarte;
        private DevExpress.XtraEditors.TextEdit txtTipiPassaggi;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CheckEdit chkLavorazioneEsterna;
        private DevExpress.XtraEditors.CheckEdit chkNoInterna;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtDescrizione;
        private DevExpress.XtraEditors.TextEdit txtArticolo;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtCliente;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textEdit17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit textEdit18;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.StyleController styleController1;
        private DevExpress.XtraEditors.TextEdit txtPinzatoInLinea;
        private DevExpress.XtraEditors.TextEdit txtPinzatoInLineaRO;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.MemoEdit txtNote;
        private DevExpress.XtraEditors.MemoEdit txtDistinta;
        private System.Windows.Forms.TableLayoutPanel lytRepartiImpostati;
        private DevExpress.XtraEditors.CheckEdit chkTC;
        private DevExpress.XtraEditors.CheckEdit chkFD;
        private DevExpress.XtraEditors.CheckEdit chkFC;
        private DevExpress.XtraEditors.CheckEdit chkFN;
        private DevExpress.XtraEditors.CheckEdit chkTN;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtDesLavorazioni;
        private DevExpress.XtraEditors.CheckEdit chkPlastifica;
        private DevExpress.XtraEditors.CheckEdit chkPiega;
        private DevExpress.XtraEditors.SimpleButton cmdSalva;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtRigaOrd;
        private DevExpress.XtraEditors.TextEdit txtDB;
        private DevExpress.XtraEditors.TextEdit txtLavorazioni;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}
