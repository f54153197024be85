namespace Kronos.Panels
{
    partial class pnlViewGriglia
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The panel's connection stays open for CaricaFormattazione until the panel goes away.
            if (disposing && (cnn != null)) cnn.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.grdVistaGenerica = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cmbStati = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.pnlGrd = new DevExpress.XtraEditors.PanelControl();
            this.xtraSaveFileDialog2 = new DevExpress.XtraEditors.XtraSaveFileDialog(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVistaGenerica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrd)).BeginInit();
            this.pnlGrd.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.grdVistaGenerica;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmbStati});
            this.gridControl1.Size = new System.Drawing.Size(1172, 528);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdVistaGenerica});
            this.gridControl1.Load += new System.EventHandler(this.gridControl1_Load);
            this.gridControl1.Leave += new System.EventHandler(this.gridControl1_Leave);
            // 
            // grdVistaGenerica
            // 
            this.grdVistaGenerica.GridControl = this.gridControl1;
            this.grdVistaGenerica.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grdVistaGenerica.Name = "grdVistaGenerica";
            this.grdVistaGenerica.OptionsMenu.ShowConditionalFormattingItem = true;
            this.grdVistaGenerica.OptionsMenu.ShowFooterItem = true;
            this.grdVistaGenerica.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.grdVistaGenerica.OptionsView.ColumnAutoWidth = false;
            this.grdVistaGenerica.OptionsView.EnableAppearanceEvenRow = true;
            this.grdVistaGenerica.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdVistaGenerica.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.grdVistaGenerica.OptionsView.ShowAutoFilterRow = true;
            this.grdVistaGenerica.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.grdVistaGenerica.OptionsView.ShowFooter = true;
            this.grdVistaGenerica.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            // 
            // cmbStati
            // 
            this.cmbStati.AutoHeight = false;
            this.cmbStati.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStati.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("0 - Inserito", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("1 - In produzione", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2 - In Stampa", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3 - Prodotto", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("4 - Sped. Parz.", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("5 - Sped. Parz & Pac. Pro.", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("6 - Evaso", 6, -1)});
            this.cmbStati.Name = "cmbStati";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 532);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1176, 60);
            this.panelControl1.TabIndex = 1;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.ImageOptions.Image = global::Kronos.Properties.Resources.cancel_32x32;
            this.simpleButton2.Location = new System.Drawing.Point(1130, 6);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(41, 46);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.Image = global::Kronos.Properties.Resources.exporttoxlsx_32x32;
            this.simpleButton1.Location = new System.Drawing.Point(5, 6);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(41, 46);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "XLSX";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // pnlGrd
            // 
            this.pnlGrd.Controls.Add(this.gridControl1);
            this.pnlGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrd.Location = new System.Drawing.Point(0, 0);
            this.pnlGrd.Name = "pnlGrd";
            this.pnlGrd.Size = new System.Drawing.Size(1176, 532);
            this.pnlGrd.TabIndex = 2;
            // 
            // xtraSaveFileDialog2
            // 
            this.xtraSaveFileDialog2.DefaultExt = "xlsx";
            this.xtraSaveFileDialog2.FileName = "Produzione";
            this.xtraSaveFileDialog2.Filter = "Excel|*.xlsx";
            this.xtraSaveFileDialog2.Title = "Salva foglio Excel";
            // 
            // pnlViewGriglia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlGrd);
            this.Controls.Add(this.panelControl1);
            this.Name = "pnlViewGriglia";
            this.Size = new System.Drawing.Size(1176, 592);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVistaGenerica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrd)).EndInit();
            this.pnlGrd.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVistaGenerica;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl pnlGrd;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.XtraSaveFileDialog xtraSaveFileDialog2;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cmbStati;
    }
}
