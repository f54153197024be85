namespace Kronos.Dialog
{
    partial class dlgGiorniFeriali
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
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.capienzaGiornoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.logProdDataSet4 = new Kronos.LogProdDataSet4();
            this.grdCapienza = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGiorno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSBN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSBC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSFN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSFC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD110 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCUC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBRO_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBRO_EDI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPIN_NUV_LIN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPIN_D110 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPIN_BOB_LIN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPIN_STESO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPIE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnAggiorna = new DevExpress.XtraEditors.SimpleButton();
            this.btnEsci = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.capienzaGiornoTableAdapter = new Kronos.LogProdDataSet4TableAdapters.CapienzaGiornoTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.capienzaGiornoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logProdDataSet4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCapienza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gridControl1);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(879, 572);
            this.panelControl1.TabIndex = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.capienzaGiornoBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 61);
            this.gridControl1.MainView = this.grdCapienza;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(875, 445);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdCapienza});
            // 
            // capienzaGiornoBindingSource
            // 
            this.capienzaGiornoBindingSource.DataMember = "CapienzaGiorno";
            this.capienzaGiornoBindingSource.DataSource = this.logProdDataSet4;
            // 
            // logProdDataSet4
            // 
            this.logProdDataSet4.DataSetName = "LogProdDataSet4";
            this.logProdDataSet4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdCapienza
            // 
            this.grdCapienza.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colGiorno,
            this.colSBN,
            this.colSBC,
            this.colSFN,
            this.colSFC,
            this.colD110,
            this.colPLA,
            this.colCUC,
            this.colBRO_MAN,
            this.colBRO_EDI,
            this.colPIN_NUV_LIN,
            this.colPIN_D110,
            this.colPIN_BOB_LIN,
            this.colPIN_STESO,
            this.colTAG,
            this.colPIE,
            this.colKIT});
            this.grdCapienza.GridControl = this.gridControl1;
            this.grdCapienza.Name = "grdCapienza";
            this.grdCapienza.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.grdCapienza.OptionsEditForm.ActionOnModifiedRowChange = DevExpress.XtraGrid.Views.Grid.EditFormModifiedAction.Save;
            this.grdCapienza.OptionsEditForm.BindingMode = DevExpress.XtraGrid.Views.Grid.EditFormBindingMode.Direct;
            this.grdCapienza.OptionsLayout.Columns.AddNewColumns = false;
            this.grdCapienza.OptionsMenu.ShowConditionalFormattingItem = true;
            this.grdCapienza.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.grdCapienza.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grdCapienza_RowCellStyle);
            this.grdCapienza.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.grdCapienza_InitNewRow);
            this.grdCapienza.RowDeleted += new DevExpress.Data.RowDeletedEventHandler(this.grdCapienza_RowDeleted);
            this.grdCapienza.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.grdCapienza_RowUpdated);
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = true;
            this.colID.VisibleIndex = 0;
            // 
            // colGiorno
            // 
            this.colGiorno.FieldName = "Giorno";
            this.colGiorno.Name = "colGiorno";
            this.colGiorno.Visible = true;
            this.colGiorno.VisibleIndex = 1;
            // 
            // colSBN
            // 
            this.colSBN.FieldName = "SBN";
            this.colSBN.Name = "colSBN";
            this.colSBN.Visible = true;
            this.colSBN.VisibleIndex = 2;
            // 
            // colSBC
            // 
            this.colSBC.FieldName = "SBC";
            this.colSBC.Name = "colSBC";
            this.colSBC.Visible = true;
            this.colSBC.VisibleIndex = 3;
            // 
            // colSFN
            // 
            this.colSFN.FieldName = "SFN";
            this.colSFN.Name = "colSFN";
            this.colSFN.Visible = true;
            this.colSFN.VisibleIndex = 4;
            // 
            // colSFC
            // 
            this.colSFC.FieldName = "SFC";
            this.colSFC.Name = "colSFC";
            this.colSFC.Visible = true;
            this.colSFC.VisibleIndex = 5;
            // 
            // colD110
            // 
            this.colD110.FieldName = "D110";
            this.colD110.Name = "colD110";
            this.colD110.Visible = true;
            this.colD110.VisibleIndex = 6;
            // 
            // colPLA
            // 
            this.colPLA.FieldName = "PLA";
            this.colPLA.Name = "colPLA";
            this.colPLA.Visible = true;
            this.colPLA.VisibleIndex = 7;
            // 
            // colCUC
            // 
            this.colCUC.FieldName = "CUC";
            this.colCUC.Name = "colCUC";
            this.colCUC.Visible = true;
            this.colCUC.VisibleIndex = 8;
            // 
            // colBRO_MAN
            // 
            this.colBRO_MAN.FieldName = "BRO_MAN";
            this.colBRO_MAN.Name = "colBRO_MAN";
            this.colBRO_MAN.Visible = true;
            this.colBRO_MAN.VisibleIndex = 9;
            // 
            // colBRO_EDI
            // 
            this.colBRO_EDI.FieldName = "BRO_EDI";
            this.colBRO_EDI.Name = "colBRO_EDI";
            this.colBRO_EDI.Visible = true;
            this.colBRO_EDI.VisibleIndex = 10;
            // 
            // colPIN_NUV_LIN
            // 
            this.colPIN_NUV_LIN.FieldName = "PIN_NUV_LIN";
            this.colPIN_NUV_LIN.Name = "colPIN_NUV_LIN";
            this.colPIN_NUV_LIN.Visible = true;
            this.colPIN_NUV_LIN.VisibleIndex = 11;
            // 
            // colPIN_D110
            // 
            this.colPIN_D110.FieldName = "PIN_D110";
            this.colPIN_D110.Name = "colPIN_D110";
            this.colPIN_D110.Visible = true;
            this.colPIN_D110.VisibleIndex = 12;
            // 
            // colPIN_BOB_LIN
            // 
            this.colPIN_BOB_LIN.FieldName = "PIN_BOB_LIN";
            this.colPIN_BOB_LIN.Name = "colPIN_BOB_LIN";
            this.colPIN_BOB_LIN.Visible = true;
            this.colPIN_BOB_LIN.VisibleIndex = 13;
            // 
            // colPIN_STESO
            // 
            this.colPIN_STESO.FieldName = "PIN_STESO";
            this.colPIN_STESO.Name = "colPIN_STESO";
            this.colPIN_STESO.Visible = true;
            this.colPIN_STESO.VisibleIndex = 14;
            // 
            // colTAG
            // 
            this.colTAG.FieldName = "TAG";
            this.colTAG.Name = "colTAG";
            this.colTAG.Visible = true;
            this.colTAG.VisibleIndex = 15;
            // 
            // colPIE
            // 
            this.colPIE.FieldName = "PIE";
            this.colPIE.Name = "colPIE";
            this.colPIE.Visible = true;
            this.colPIE.VisibleIndex = 16;
            // 
            // colKIT
            // 
            this.colKIT.FieldName = "KIT";
            this.colKIT.Name = "colKIT";
            this.colKIT.Visible = true;
            this.colKIT.VisibleIndex = 17;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnAggiorna);
            this.panelControl3.Controls.Add(this.btnEsci);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(2, 506);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(875, 64);
            this.panelControl3.TabIndex = 2;
            // 
            // btnAggiorna
            // 
            this.btnAggiorna.ImageOptions.Image = global::Kronos.Properties.Resources.convert_32x32;
            this.btnAggiorna.Location = new System.Drawing.Point(10, 6);
            this.btnAggiorna.Name = "btnAggiorna";
            this.btnAggiorna.Size = new System.Drawing.Size(50, 53);
            this.btnAggiorna.TabIndex = 1;
            this.btnAggiorna.Click += new System.EventHandler(this.btnAggiorna_Click);
            // 
            // btnEsci
            // 
            this.btnEsci.ImageOptions.Image = global::Kronos.Properties.Resources.apply_32x32;
            this.btnEsci.Location = new System.Drawing.Point(795, 5);
            this.btnEsci.Name = "btnEsci";
            this.btnEsci.Size = new System.Drawing.Size(75, 54);
            this.btnEsci.TabIndex = 0;
            this.btnEsci.Text = "Esci";
            this.btnEsci.Click += new System.EventHandler(this.btnEsci_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(875, 59);
            this.panelControl2.TabIndex = 0;
            // 
            // capienzaGiornoTableAdapter
            // 
            this.capienzaGiornoTableAdapter.ClearBeforeFill = true;
            // 
            // dlgGiorniFeriali
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(879, 572);
            this.Controls.Add(this.panelControl1);
            this.Name = "dlgGiorniFeriali";
            this.Text = "Gestione Capienza Giorni";
            this.Load += new System.EventHandler(this.dlgGiorniFeriali_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.capienzaGiornoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logProdDataSet4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCapienza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView grdCapienza;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colGiorno;
        private DevExpress.XtraGrid.Columns.GridColumn colSBN;
        private DevExpress.XtraGrid.Columns.GridColumn colSBC;
        private DevExpress.XtraGrid.Columns.GridColumn colSFN;
        private DevExpress.XtraGrid.Columns.GridColumn colSFC;
        private DevExpress.XtraGrid.Columns.GridColumn colD110;
        private DevExpress.XtraGrid.Columns.GridColumn colPLA;
        private DevExpress.XtraGrid.Columns.GridColumn colCUC;
        private DevExpress.XtraGrid.Columns.GridColumn colBRO_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn colBRO_EDI;
        private DevExpress.XtraGrid.Columns.GridColumn colPIN_NUV_LIN;
        private DevExpress.XtraGrid.Columns.GridColumn colPIN_D110;
        private DevExpress.XtraGrid.Columns.GridColumn colPIN_BOB_LIN;
        private DevExpress.XtraGrid.Columns.GridColumn colPIN_STESO;
        private DevExpress.XtraGrid.Columns.GridColumn colTAG;
        private DevExpress.XtraGrid.Columns.GridColumn colPIE;
        private DevExpress.XtraGrid.Columns.GridColumn colKIT;
        private Kronos.LogProdDataSet4 logProdDataSet4;
        private System.Windows.Forms.BindingSource capienzaGiornoBindingSource;
        private Kronos.LogProdDataSet4TableAdapters.CapienzaGiornoTableAdapter capienzaGiornoTableAdapter;
        private DevExpress.XtraEditors.SimpleButton btnAggiorna;
        private DevExpress.XtraEditors.SimpleButton btnEsci;
    }
}
