namespace Kronos
{
    partial class frmPrincipale
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnTabellone = new DevExpress.XtraEditors.SimpleButton();
            this.btnScheda = new DevExpress.XtraEditors.SimpleButton();
            this.btnAssieme = new DevExpress.XtraEditors.SimpleButton();
            this.btnCapienza = new DevExpress.XtraEditors.SimpleButton();
            this.btnColori = new DevExpress.XtraEditors.SimpleButton();
            this.lblFiltri = new DevExpress.XtraEditors.LabelControl();
            this.cmbFiltri = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSalvaFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnData = new DevExpress.XtraEditors.SimpleButton();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.pnlTabellone = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnTabellone);
            this.panelControl1.Controls.Add(this.btnScheda);
            this.panelControl1.Controls.Add(this.btnAssieme);
            this.panelControl1.Controls.Add(this.btnCapienza);
            this.panelControl1.Controls.Add(this.btnColori);
            this.panelControl1.Controls.Add(this.lblFiltri);
            this.panelControl1.Controls.Add(this.cmbFiltri);
            this.panelControl1.Controls.Add(this.btnSalvaFiltro);
            this.panelControl1.Controls.Add(this.btnData);
            this.panelControl1.Controls.Add(this.lblData);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1176, 60);
            // 
            // btnTabellone
            // 
            this.btnTabellone.Location = new System.Drawing.Point(5, 6);
            this.btnTabellone.Name = "btnTabellone";
            this.btnTabellone.Size = new System.Drawing.Size(90, 46);
            this.btnTabellone.Text = "Tabellone";
            this.btnTabellone.Click += new System.EventHandler(this.btnTabellone_Click);
            // 
            // btnScheda
            // 
            this.btnScheda.Location = new System.Drawing.Point(101, 6);
            this.btnScheda.Name = "btnScheda";
            this.btnScheda.Size = new System.Drawing.Size(110, 46);
            this.btnScheda.Text = "Scheda articolo";
            this.btnScheda.Click += new System.EventHandler(this.btnScheda_Click);
            // 
            // btnAssieme
            // 
            this.btnAssieme.Location = new System.Drawing.Point(217, 6);
            this.btnAssieme.Name = "btnAssieme";
            this.btnAssieme.Size = new System.Drawing.Size(120, 46);
            this.btnAssieme.Text = "Dettaglio assieme";
            this.btnAssieme.Click += new System.EventHandler(this.btnAssieme_Click);
            // 
            // btnCapienza
            // 
            this.btnCapienza.Location = new System.Drawing.Point(343, 6);
            this.btnCapienza.Name = "btnCapienza";
            this.btnCapienza.Size = new System.Drawing.Size(110, 46);
            this.btnCapienza.Text = "Capienza giorni";
            this.btnCapienza.Click += new System.EventHandler(this.btnCapienza_Click);
            // 
            // btnColori
            // 
            this.btnColori.Location = new System.Drawing.Point(459, 6);
            this.btnColori.Name = "btnColori";
            this.btnColori.Size = new System.Drawing.Size(100, 46);
            this.btnColori.Text = "Colori griglia";
            this.btnColori.Click += new System.EventHandler(this.btnColori_Click);
            // 
            // lblFiltri
            // 
            this.lblFiltri.Location = new System.Drawing.Point(571, 22);
            this.lblFiltri.Name = "lblFiltri";
            this.lblFiltri.Text = "Filtri";
            // 
            // cmbFiltri
            // 
            this.cmbFiltri.Location = new System.Drawing.Point(605, 18);
            this.cmbFiltri.Name = "cmbFiltri";
            this.cmbFiltri.Size = new System.Drawing.Size(160, 20);
            this.cmbFiltri.SelectedIndexChanged += new System.EventHandler(this.cmbFiltri_SelectedIndexChanged);
            // 
            // btnSalvaFiltro
            // 
            this.btnSalvaFiltro.Location = new System.Drawing.Point(771, 6);
            this.btnSalvaFiltro.Name = "btnSalvaFiltro";
            this.btnSalvaFiltro.Size = new System.Drawing.Size(90, 46);
            this.btnSalvaFiltro.Text = "Salva filtro";
            this.btnSalvaFiltro.Click += new System.EventHandler(this.btnSalvaFiltro_Click);
            // 
            // btnData
            // 
            this.btnData.Location = new System.Drawing.Point(877, 6);
            this.btnData.Name = "btnData";
            this.btnData.Size = new System.Drawing.Size(70, 46);
            this.btnData.Text = "Data";
            this.btnData.Click += new System.EventHandler(this.btnData_Click);
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(953, 22);
            this.lblData.Name = "lblData";
            // 
            // pnlTabellone
            // 
            this.pnlTabellone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTabellone.Name = "pnlTabellone";
            // 
            // frmPrincipale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1176, 652);
            this.Controls.Add(this.pnlTabellone);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmPrincipale";
            this.Text = "Kronos";
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl pnlTabellone;
        private DevExpress.XtraEditors.SimpleButton btnTabellone;
        private DevExpress.XtraEditors.SimpleButton btnScheda;
        private DevExpress.XtraEditors.SimpleButton btnAssieme;
        private DevExpress.XtraEditors.SimpleButton btnCapienza;
        private DevExpress.XtraEditors.SimpleButton btnColori;
        private DevExpress.XtraEditors.LabelControl lblFiltri;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFiltri;
        private DevExpress.XtraEditors.SimpleButton btnSalvaFiltro;
        private DevExpress.XtraEditors.SimpleButton btnData;
        private DevExpress.XtraEditors.LabelControl lblData;
    }
}
