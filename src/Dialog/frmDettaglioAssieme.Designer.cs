namespace Kronos.Dialog
{
    partial class frmDettaglioAssieme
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
            this.grdAssieme = new DevExpress.XtraGrid.GridControl();
            this.layoutView1 = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.Componente = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.Quantita = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.Descrizione = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.Base = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.Altezza = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.NeroColore = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.Tipologia = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.Reparto = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.Tempo = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.layoutViewField_Componente = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_Descrizione = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_NeroColore = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_Tipologia = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_Reparto = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_Tempo = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_Base = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_Altezza = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_Quantita = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            ((System.ComponentModel.ISupportInitialize)(this.grdAssieme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_Componente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_Descrizione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_NeroColore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_Tipologia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_Reparto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_Tempo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_Base)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_Altezza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_Quantita)).BeginInit();
            this.SuspendLayout();
            // 
            // grdAssieme
            // 
            this.grdAssieme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAssieme.Location = new System.Drawing.Point(0, 0);
            this.grdAssieme.MainView = this.layoutView1;
            this.grdAssieme.Name = "grdAssieme";
            this.grdAssieme.Size = new System.Drawing.Size(719, 329);
            this.grdAssieme.TabIndex = 0;
            this.grdAssieme.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutView1});
            this.grdAssieme.Click += new System.EventHandler(this.grdAssieme_Click);
            // 
            // layoutView1
            // 
            this.layoutView1.Appearance.Card.Font = new System.Drawing.Font("Tahoma", 12F);
            this.layoutView1.Appearance.Card.Options.UseFont = true;
            this.layoutView1.Appearance.FieldValue.Font = new System.Drawing.Font("Tahoma", 12F);
            this.layoutView1.Appearance.FieldValue.Options.UseFont = true;
            this.layoutView1.CardCaptionFormat = "Passaggio {0} di {1}";
            this.layoutView1.CardMinSize = new System.Drawing.Size(212, 206);
            this.layoutView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.Componente,
            this.Quantita,
            this.Descrizione,
            this.Base,
            this.Altezza,
            this.NeroColore,
            this.Tipologia,
            this.Reparto,
            this.Tempo});
            this.layoutView1.GridControl = this.grdAssieme;
            this.layoutView1.Name = "layoutView1";
            this.layoutView1.OptionsMultiRecordMode.StretchCardToViewWidth = true;
            this.layoutView1.TemplateCard = this.layoutViewCard1;
            this.layoutView1.ViewCaption = "Passaggi";
            // 
            // Componente
            // 
            this.Componente.AppearanceCell.Options.UseTextOptions = true;
            this.Componente.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Componente.Caption = "Codice";
            this.Componente.FieldName = "Componente";
            this.Componente.LayoutViewField = this.layoutViewField_Componente;
            this.Componente.Name = "Componente";
            this.Componente.OptionsColumn.AllowEdit = false;
            // 
            // Quantita
            // 
            this.Quantita.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.Quantita.AppearanceCell.Options.UseFont = true;
            this.Quantita.AppearanceCell.Options.UseTextOptions = true;
            this.Quantita.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Quantita.Caption = "Qta";
            this.Quantita.FieldName = "Qta";
            this.Quantita.LayoutViewField = this.layoutViewField_Quantita;
            this.Quantita.Name = "Quantita";
            this.Quantita.OptionsColumn.AllowEdit = false;
            // 
            // Descrizione
            // 
            this.Descrizione.AppearanceCell.Options.UseTextOptions = true;
            this.Descrizione.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Descrizione.Caption = "Descrizione";
            this.Descrizione.FieldName = "Descrizione";
            this.Descrizione.LayoutViewField = this.layoutViewField_Descrizione;
            this.Descrizione.Name = "Descrizione";
            this.Descrizione.OptionsColumn.AllowEdit = false;
            // 
            // Base
            // 
            this.Base.AppearanceCell.Options.UseTextOptions = true;
            this.Base.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Base.Caption = "Base";
            this.Base.FieldName = "Base";
            this.Base.LayoutViewField = this.layoutViewField_Base;
            this.Base.Name = "Base";
            this.Base.OptionsColumn.AllowEdit = false;
            // 
            // Altezza
            // 
            this.Altezza.AppearanceCell.Options.UseTextOptions = true;
            this.Altezza.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Altezza.Caption = "Altezza";
            this.Altezza.FieldName = "Altezza";
            this.Altezza.LayoutViewField = this.layoutViewField_Altezza;
            this.Altezza.Name = "Altezza";
            this.Altezza.OptionsColumn.AllowEdit = false;
            // 
            // NeroColore
            // 
            this.NeroColore.AppearanceCell.Options.UseTextOptions = true;
            this.NeroColore.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NeroColore.Caption = "N/C";
            this.NeroColore.FieldName = "NeroColore";
            this.NeroColore.LayoutViewField = this.layoutViewField_NeroColore;
            this.NeroColore.Name = "NeroColore";
            this.NeroColore.OptionsColumn.AllowEdit = false;
            // 
            // Tipologia
            // 
            this.Tipologia.AppearanceCell.Options.UseTextOptions = true;
            this.Tipologia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Tipologia.Caption = "Tipologia";
            this.Tipologia.FieldName = "Tipologia";
            this.Tipologia.LayoutViewField = this.layoutViewField_Tipologia;
            this.Tipologia.Name = "Tipologia";
            this.Tipologia.OptionsColumn.AllowEdit = false;
            // 
            // Reparto
            // 
            this.Reparto.AppearanceCell.Options.UseTextOptions = true;
            this.Reparto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Reparto.Caption = "Reparto";
            this.Reparto.FieldName = "Reparto";
            this.Reparto.LayoutViewField = this.layoutViewField_Reparto;
            this.Reparto.Name = "Reparto";
            this.Reparto.OptionsColumn.AllowEdit = false;
            // 
            // Tempo
            // 
            this.Tempo.AppearanceCell.Options.UseTextOptions = true;
            this.Tempo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Tempo.Caption = "Tempo (sec.)";
            this.Tempo.FieldName = "Tempo";
            this.Tempo.LayoutViewField = this.layoutViewField_Tempo;
            this.Tempo.Name = "Tempo";
            this.Tempo.OptionsColumn.AllowEdit = false;
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.CustomizationFormText = "TemplateCard";
            this.layoutViewCard1.DefaultLayoutType = DevExpress.XtraLayout.Utils.LayoutType.Horizontal;
            this.layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_Componente,
            this.layoutViewField_Descrizione,
            this.layoutViewField_NeroColore,
            this.layoutViewField_Tipologia,
            this.layoutViewField_Reparto,
            this.layoutViewField_Tempo,
            this.layoutViewField_Base,
            this.layoutViewField_Altezza,
            this.layoutViewField_Quantita});
            this.layoutViewCard1.Name = "layoutViewCard1";
            this.layoutViewCard1.OptionsItemText.TextToControlDistance = 5;
            this.layoutViewCard1.Text = "TemplateCard";
            // 
            // layoutViewField_Componente
            // 
            this.layoutViewField_Componente.EditorPreferredWidth = 255;
            this.layoutViewField_Componente.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_Componente.Name = "layoutViewField_Componente";
            this.layoutViewField_Componente.Size = new System.Drawing.Size(331, 24);
            this.layoutViewField_Componente.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_Componente.TextSize = new System.Drawing.Size(67, 13);
            // 
            // layoutViewField_Descrizione
            // 
            this.layoutViewField_Descrizione.EditorPreferredWidth = 255;
            this.layoutViewField_Descrizione.Location = new System.Drawing.Point(0, 24);
            this.layoutViewField_Descrizione.Name = "layoutViewField_Descrizione";
            this.layoutViewField_Descrizione.Size = new System.Drawing.Size(331, 24);
            this.layoutViewField_Descrizione.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_Descrizione.TextSize = new System.Drawing.Size(67, 13);
            // 
            // layoutViewField_NeroColore
            // 
            this.layoutViewField_NeroColore.EditorPreferredWidth = 255;
            this.layoutViewField_NeroColore.Location = new System.Drawing.Point(0, 72);
            this.layoutViewField_NeroColore.Name = "layoutViewField_NeroColore";
            this.layoutViewField_NeroColore.Size = new System.Drawing.Size(331, 24);
            this.layoutViewField_NeroColore.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_NeroColore.TextSize = new System.Drawing.Size(67, 13);
            // 
            // layoutViewField_Tipologia
            // 
            this.layoutViewField_Tipologia.EditorPreferredWidth = 255;
            this.layoutViewField_Tipologia.Location = new System.Drawing.Point(0, 96);
            this.layoutViewField_Tipologia.Name = "layoutViewField_Tipologia";
            this.layoutViewField_Tipologia.Size = new System.Drawing.Size(331, 24);
            this.layoutViewField_Tipologia.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_Tipologia.TextSize = new System.Drawing.Size(67, 13);
            // 
            // layoutViewField_Reparto
            // 
            this.layoutViewField_Reparto.EditorPreferredWidth = 255;
            this.layoutViewField_Reparto.Location = new System.Drawing.Point(0, 120);
            this.layoutViewField_Reparto.Name = "layoutViewField_Reparto";
            this.layoutViewField_Reparto.Size = new System.Drawing.Size(331, 24);
            this.layoutViewField_Reparto.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_Reparto.TextSize = new System.Drawing.Size(67, 13);
            // 
            // layoutViewField_Tempo
            // 
            this.layoutViewField_Tempo.EditorPreferredWidth = 89;
            this.layoutViewField_Tempo.Location = new System.Drawing.Point(0, 144);
            this.layoutViewField_Tempo.Name = "layoutViewField_Tempo";
            this.layoutViewField_Tempo.Size = new System.Drawing.Size(165, 157);
            this.layoutViewField_Tempo.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_Tempo.TextSize = new System.Drawing.Size(67, 13);
            // 
            // layoutViewField_Base
            // 
            this.layoutViewField_Base.EditorPreferredWidth = 89;
            this.layoutViewField_Base.Location = new System.Drawing.Point(0, 48);
            this.layoutViewField_Base.Name = "layoutViewField_Base";
            this.layoutViewField_Base.Size = new System.Drawing.Size(165, 24);
            this.layoutViewField_Base.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_Base.TextSize = new System.Drawing.Size(67, 13);
            // 
            // layoutViewField_Altezza
            // 
            this.layoutViewField_Altezza.EditorPreferredWidth = 90;
            this.layoutViewField_Altezza.Location = new System.Drawing.Point(165, 48);
            this.layoutViewField_Altezza.Name = "layoutViewField_Altezza";
            this.layoutViewField_Altezza.Size = new System.Drawing.Size(166, 24);
            this.layoutViewField_Altezza.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutViewField_Altezza.TextSize = new System.Drawing.Size(67, 13);
            // 
            // layoutViewField_Quantita
            // 
            this.layoutViewField_Quantita.EditorPreferredWidth = 90;
            this.layoutViewField_Quantita.Location = new System.Drawing.Point(165, 144);
            this.layoutViewField_Quantita.Name = "layoutViewField_Quantita";
            this.layoutViewField_Quantita.Size = new System.Drawing.Size(166, 157);
            this.layoutViewField_Quantita.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutViewField_Quantita.TextSize = new System.Drawing.Size(67, 13);
            // 
            // frmDettaglioAssieme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 329);
            this.Controls.Add(this.grdAssieme);
            this.Name = "frmDettaglioAssieme";
            this.Text = "frmDettaglioAssieme";
            ((System.ComponentModel.ISupportInitialize)(this.grdAssieme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_Componente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_Descrizione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_NeroColore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_Tipologia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_Reparto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_Tempo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_Base)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_Altezza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_Quantita)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl grdAssieme;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutView1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn Componente;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn Quantita;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn Descrizione;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn Base;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn Altezza;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn NeroColore;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn Tipologia;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn Reparto;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn Tempo;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_Componente;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_Quantita;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_Descrizione;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_Base;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_Altezza;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_NeroColore;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_Tipologia;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_Reparto;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_Tempo;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
    }
}
