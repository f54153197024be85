/*
 * Opens a SQL connection from the application settings, reads every row of the table or view whose
 * name the panel is built with, and shows them in a DevExpress grid. The constructor binds the
 * rows, adds red-cell format rules when that name is TABELLONE, and loads stored formatting
 * through PersonalizzaGriglia.CaricaFormattazione. It then gives the colStato column an image
 * combo editor and fits the column widths. The grid layout is written to a file named after the
 * view whenever the grid loses focus, and read back when the grid loads. The connection stays open
 * in cnn for the panel's whole life and is released when the panel is disposed, which the close
 * button triggers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Layout;

namespace Kronos.Panels
{
    public partial class pnlViewGriglia : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Name as passed to the constructor, possibly schema-qualified with dots. It also builds
        /// the layout file name, so two panels opened on the same name read and write the same
        /// file.
        /// </summary>
        string nomeVista;
        /// <summary>
        /// Opened in the constructor and kept open, because formatting is loaded through it after
        /// the query. Dispose releases it, so nothing may use it once the panel is gone.
        /// </summary>
        SqlConnection cnn;

        /// <summary>
        /// All setup runs in a fixed order. Rows are bound first so the view has columns, then
        /// rules and stored formatting are applied to those columns, and only then are editors set
        /// and widths fitted. A failure to open the connection or run the query throws out of the
        /// constructor, and no panel is created.
        /// </summary>
        public pnlViewGriglia(string NomeVista)
        {
            InitializeComponent();
            nomeVista = NomeVista;

            // Properties.Settings.Default.cnn holds the connection string; Open throws if the
            // server can't be reached or the login fails.
            cnn = new SqlConnection(Properties.Settings.Default.cnn);
            cnn.Open();

            SqlCommandBuilder builder = new SqlCommandBuilder();
            // Each dot-separated part is quoted on its own, so dbo.Tabellone becomes
            // [dbo].[Tabellone] and a closing bracket inside a part is doubled. Quoting the whole
            // string at once would turn the dot into part of a single identifier.
            string nomeTabella = string.Join(".", nomeVista.Split('.').Select(parte => builder.QuoteIdentifier(parte)));
            // A table name can't be passed as a SQL parameter, so it is concatenated after
            // quoting. SELECT * means the grid's columns follow whatever the table or view holds,
            // and the rule lookups below depend on those field names.
            SqlCommand comm = new SqlCommand("SELECT * FROM " + nomeTabella, cnn);
            // While this reader is open the connection is busy; without multiple active result
            // sets, any other command on cnn fails until the reader is closed.
            SqlDataReader reader = comm.ExecuteReader();

            // The reader is bound directly, and RefreshDataSource makes the grid read from it now,
            // while it is still open.
            gridControl1.DataSource = reader;
            gridControl1.RefreshDataSource();
            // Closing comes right after the refresh, so the grid must already hold what it needs.
            // It also frees cnn, which the formatting load two lines below uses.
            reader.Close();
            // Receives the constructor argument, which is the same value stored in the field.
            // Rules are added only when the name is TABELLONE.
            PersonalizzaFormattazioni(NomeVista);
            // Gets the shared open connection, which is why the reader had to be closed first. It
            // runs after the TABELLONE rules have been added to the view.
            PersonalizzaGriglia.CaricaFormattazione(grdVistaGenerica, NomeVista, cnn);

            // Matches on each column's Name, not its FieldName. Only a column whose Name is
            // exactly colStato gets the combo editor; a view without one is left as bound.
            foreach (GridColumn GridCol in grdVistaGenerica.Columns)
            {
                switch(GridCol.Name)
                {
                    case "colStato":
                        // cmbStati shows the integer codes 0 to 6 as labelled items. A value with
                        // no matching item has no label to display.
                        GridCol.ColumnEdit = cmbStati;
                        break;
                }
            }
            // Widths are fitted last, once data, editors and loaded formatting are in place. With
            // ColumnAutoWidth off, the columns keep these widths and the grid scrolls horizontally
            // instead of squeezing them.
            grdVistaGenerica.BestFitColumns();
        }

        /// <summary>
        /// The board's grid view, for the main window.
        /// </summary>
        public GridView Vista
        {
            // Returns the same view instance this panel formats, so changes a caller makes to it
            // show in the panel itself.
            get { return grdVistaGenerica; }
        }

        /// <summary>
        /// The layout is saved each time focus leaves the grid, not when the panel closes.
        /// </summary>
        private void gridControl1_Leave(object sender, EventArgs e)
        {
            // The path is relative, so the file lands in the process's current directory and is
            // overwritten on every save. A dotted name such as dbo.Tabellone gives
            // dbo.Tabellone.xml.
            gridControl1.MainView.SaveLayoutToXml(nomeVista + ".xml");
        }

        /// <summary>
        /// Load fires after the constructor has finished, so a saved layout is applied over the
        /// column setup and fitted widths made there.
        /// </summary>
        private void gridControl1_Load(object sender, EventArgs e)
        {
            // On the first run for a view there is no file yet, and the constructor's layout stays
            // in effect.
            if (System.IO.File.Exists(nomeVista + ".xml"))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(nomeVista + ".xml" );
                }
            }

        /// <summary>
        /// XLSX button; all the work is in EsportaInXLSX.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            EsportaInXLSX();
        }

        /// <summary>
        /// The dialog starts on the name Produzione with an xlsx filter and default extension.
        /// </summary>
        private void EsportaInXLSX()
        {
            // Cancelling the dialog writes nothing.
            if (xtraSaveFileDialog2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Exports through the grid control's main view rather than from the query, and an
                // existing file at the chosen path is replaced.
                gridControl1.ExportToXlsx(xtraSaveFileDialog2.FileName);
            }
        }

        /// <summary>
        /// Close button. The panel has no other close path here.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Disposing removes the panel from its parent and, through Dispose, also disposes cnn.
            // The panel and its connection can't be used afterwards.
            this.Dispose();
        }

        /// <summary>
        /// Unlike the constructor, which calls PersonalizzaGriglia.CaricaFormattazione directly
        /// with the view name, this passes an empty name.
        /// </summary>
        private void CaricaFormattazione(GridView appGriglia )
        {
            // Relies on cnn still being open, so it only works before the panel is disposed.
            PersonalizzaGriglia.CaricaFormattazione(appGriglia, "", cnn );
        }

        /// <summary>
        /// The parameter hides the field of the same name. Each rule reads two fields of a row and
        /// colours one cell.
        /// </summary>
        private void PersonalizzaFormattazioni(string nomeVista)
        {
            // The name is upper-cased before matching, so Tabellone and tabellone both get the
            // rules.
            switch (nomeVista.ToUpper())
            {
                // A schema-qualified name such as dbo.Tabellone doesn't match this case and gets
                // no rules.
                case "TABELLONE":
                    // Each block below builds one rule the same way: an expression condition
                    // wrapped in a GridFormatRule bound to one column, then added to the view's
                    // FormatRules. Adding a new pair means changing the column, the expression and
                    // the Name together.
                    GridFormatRule ruleSBN_SUM = new GridFormatRule();
                    FormatConditionRuleValue CondizioneSBN_SUM = new FormatConditionRuleValue();
                    // With ApplyToRow false, and both Column and ColumnApplyTo set to the _SUM
                    // column, the colour shows in that one cell only.
                    ruleSBN_SUM.ApplyToRow = false;
                    // The string indexer finds a column by field name, so these must be field
                    // names returned by the query.
                    ruleSBN_SUM.Column = grdVistaGenerica.Columns["SBN_SUM"];
                    ruleSBN_SUM.ColumnApplyTo = grdVistaGenerica.Columns["SBN_SUM"];
                    ruleSBN_SUM.Enabled = true;
                    ruleSBN_SUM.Name = "TempiEsauritiSBN";
                    CondizioneSBN_SUM.Appearance.BackColor = Color.Red;
                    CondizioneSBN_SUM.Appearance.Options.UseBackColor = true;
                    // Expression mode means the colour comes from the formula below rather than
                    // from a fixed value.
                    CondizioneSBN_SUM.Condition = FormatCondition.Expression;
                    // The comparison is strict. SBN_SUM 12 against SBN_CAP 10 turns red, while 10
                    // against 10 does not. SBN_CAP only needs to exist in the data; it doesn't
                    // need a visible column.
                    CondizioneSBN_SUM.Expression = "[SBN_SUM]>[SBN_CAP]";
                    // HighPriority gives this appearance precedence over other appearance settings
                    // on the cell, such as the even-row shading enabled in the view options.
                    CondizioneSBN_SUM.Appearance.Options.HighPriority = true;
                    ruleSBN_SUM.Rule = CondizioneSBN_SUM;
                    // Every rule carries the same Tag text, while each Name is distinct, so Name
                    // is what tells the rules apart.
                    ruleSBN_SUM.Tag = "Tempi calcolati superiori";
                    // The rule takes effect once added; it is evaluated for each row when the cell
                    // is drawn.
                    grdVistaGenerica.FormatRules.Add(ruleSBN_SUM);

                    // Same pattern as above: SB_SUM is compared only with SB_CAP, not with the SBN
                    // pair.
                    GridFormatRule ruleSB_SUM = new GridFormatRule();
                    FormatConditionRuleValue CondizioneSB_SUM = new FormatConditionRuleValue();
                    ruleSB_SUM.ApplyToRow = false;
                    ruleSB_SUM.Column = grdVistaGenerica.Columns["SB_SUM"];
                    ruleSB_SUM.ColumnApplyTo = grdVistaGenerica.Columns["SB_SUM"];
                    ruleSB_SUM.Enabled = true;
                    ruleSB_SUM.Name = "TempiEsauritiSB";
                    CondizioneSB_SUM.Appearance.BackColor = Color.Red;
                    CondizioneSB_SUM.Appearance.Options.UseBackColor = true;
                    CondizioneSB_SUM.Condition = FormatCondition.Expression;
                    CondizioneSB_SUM.Expression = "[SB_SUM]>[SB_CAP]";
                    CondizioneSB_SUM.Appearance.Options.HighPriority = true;
                    ruleSB_SUM.Rule = CondizioneSB_SUM;
                    ruleSB_SUM.Tag = "Tempi calcolati superiori";
                    grdVistaGenerica.FormatRules.Add(ruleSB_SUM);

                    // SBC_SUM against SBC_CAP; for example, 7 against 5 paints the SBC_SUM cell
                    // red.
                    GridFormatRule ruleSBC_SUM = new GridFormatRule();
                    FormatConditionRuleValue CondizioneSBC_SUM = new FormatConditionRuleValue();
                    ruleSBC_SUM.ApplyToRow = false;
                    ruleSBC_SUM.Column = grdVistaGenerica.Columns["SBC_SUM"];
                    ruleSBC_SUM.ColumnApplyTo = grdVistaGenerica.Columns["SBC_SUM"];
                    ruleSBC_SUM.Enabled = true;
                    ruleSBC_SUM.Name = "TempiEsauritiSBC";
                    CondizioneSBC_SUM.Appearance.BackColor = Color.Red;
                    CondizioneSBC_SUM.Appearance.Options.UseBackColor = true;
                    CondizioneSBC_SUM.Condition = FormatCondition.Expression;
                    CondizioneSBC_SUM.Expression = "[SBC_SUM]>[SBC_CAP]";
                    CondizioneSBC_SUM.Appearance.Options.HighPriority = true;
                    ruleSBC_SUM.Rule = CondizioneSBC_SUM;
                    ruleSBC_SUM.Tag = "Tempi calcolati superiori";
                    grdVistaGenerica.FormatRules.Add(ruleSBC_SUM);


                    // SFN_SUM against SFN_CAP, each rule colouring only its own _SUM cell.
                    GridFormatRule ruleSFN_SUM = new GridFormatRule();
                    FormatConditionRuleValue CondizioneSFN_SUM = new FormatConditionRuleValue();
                    ruleSFN_SUM.ApplyToRow = false;
                    ruleSFN_SUM.Column = grdVistaGenerica.Columns["SFN_SUM"];
                    ruleSFN_SUM.ColumnApplyTo = grdVistaGenerica.Columns["SFN_SUM"];
                    ruleSFN_SUM.Enabled = true;
                    ruleSFN_SUM.Name = "TempiEsauritiSFN";
                    CondizioneSFN_SUM.Appearance.BackColor = Color.Red;
                    CondizioneSFN_SUM.Appearance.Options.UseBackColor = true;
                    CondizioneSFN_SUM.Condition = FormatCondition.Expression;
                    CondizioneSFN_SUM.Expression = "[SFN_SUM]>[SFN_CAP]";
                    CondizioneSFN_SUM.Appearance.Options.HighPriority = true;
                    ruleSFN_SUM.Rule = CondizioneSFN_SUM;
                    ruleSFN_SUM.Tag = "Tempi calcolati superiori";
                    grdVistaGenerica.FormatRules.Add(ruleSFN_SUM);

                    // SFC_SUM against SFC_CAP; SFC and SFN are separate pairs with separate
                    // limits.
                    GridFormatRule ruleSFC_SUM = new GridFormatRule();
                    FormatConditionRuleValue CondizioneSFC_SUM = new FormatConditionRuleValue();
                    ruleSFC_SUM.ApplyToRow = false;
                    ruleSFC_SUM.Column = grdVistaGenerica.Columns["SFC_SUM"];
                    ruleSFC_SUM.ColumnApplyTo = grdVistaGenerica.Columns["SFC_SUM"];
                    ruleSFC_SUM.Enabled = true;
                    ruleSFC_SUM.Name = "TempiEsauritiSFC";
                    CondizioneSFC_SUM.Appearance.BackColor = Color.Red;
                    CondizioneSFC_SUM.Appearance.Options.UseBackColor = true;
                    CondizioneSFC_SUM.Condition = FormatCondition.Expression;
                    CondizioneSFC_SUM.Expression = "[SFC_SUM]>[SFC_CAP]";
                    CondizioneSFC_SUM.Appearance.Options.HighPriority = true;
                    ruleSFC_SUM.Rule = CondizioneSFC_SUM;
                    ruleSFC_SUM.Tag = "Tempi calcolati superiori";
                    grdVistaGenerica.FormatRules.Add(ruleSFC_SUM);

                    // D110_SUM is checked against D110_CAP here; D110T further down has its own
                    // pair and doesn't share this limit.
                    GridFormatRule ruleD110_SUM = new GridFormatRule();
                    FormatConditionRuleValue CondizioneD110_SUM = new FormatConditionRuleValue();
                    ruleD110_SUM.ApplyToRow = false;
                    ruleD110_SUM.Column = grdVistaGenerica.Columns["D110_SUM"];
                    ruleD110_SUM.ColumnApplyTo = grdVistaGenerica.Columns["D110_SUM"];
                    ruleD110_SUM.Enabled = true;
                    ruleD110_SUM.Name = "TempiEsauritiD110";
                    CondizioneD110_SUM.Appearance.BackColor = Color.Red;
                    CondizioneD110_SUM.Appearance.Options.UseBackColor = true;
                    CondizioneD110_SUM.Condition = FormatCondition.Expression;
                    CondizioneD110_SUM.Expression = "[D110_SUM]>[D110_CAP]";
                    CondizioneD110_SUM.Appearance.Options.HighPriority = true;
                    ruleD110_SUM.Rule = CondizioneD110_SUM;
                    ruleD110_SUM.Tag = "Tempi calcolati superiori";
                    grdVistaGenerica.FormatRules.Add(ruleD110_SUM);

                    // PLA_SUM against PLA_CAP; equal values leave the cell uncoloured.
                    GridFormatRule rulePLA_SUM = new GridFormatRule();
                    FormatConditionRuleValue CondizionePLA_SUM = new FormatConditionRuleValue();
                    rulePLA_SUM.ApplyToRow = false;
                    rulePLA_SUM.Column = grdVistaGenerica.Columns["PLA_SUM"];
                    rulePLA_SUM.ColumnApplyTo = grdVistaGenerica.Columns["PLA_SUM"];
                    rulePLA_SUM.Enabled = true;
                    rulePLA_SUM.Name = "TempiEsauritiPLA";
                    CondizionePLA_SUM.Appearance.BackColor = Color.Red;
                    CondizionePLA_SUM.Appearance.Options.UseBackColor = true;
                    CondizionePLA_SUM.Condition = FormatCondition.Expression;
                    CondizionePLA_SUM.Expression = "[PLA_SUM]>[PLA_CAP]";
                    CondizionePLA_SUM.Appearance.Options.HighPriority = true;
                    rulePLA_SUM.Rule = CondizionePLA_SUM;
                    rulePLA_SUM.Tag = "Tempi calcolati superiori";
                    grdVistaGenerica.FormatRules.Add(rulePLA_SUM);

                    // CUC_SUM against CUC_CAP. CUPL further down is a separate pair.
                    GridFormatRule ruleCUC_SUM = new GridFormatRule();
                    FormatConditionRuleValue CondizioneCUC_SUM = new FormatConditionRuleValue();
                    ruleCUC_SUM.ApplyToRow = false;
                    ruleCUC_SUM.Column = grdVistaGenerica.Columns["CUC_SUM"];
                    ruleCUC_SUM.ColumnApplyTo = grdVistaGenerica.Columns["CUC_SUM"];
                    ruleCUC_SUM.Enabled = true;
                    ruleCUC_SUM.Name = "TempiEsauritiCUC";
                    CondizioneCUC_SUM.Appearance.BackColor = Color.Red;
                    CondizioneCUC_SUM.Appearance.Options.UseBackColor = true;
                    CondizioneCUC_SUM.Condition = FormatCondition.Expression;
                    CondizioneCUC_SUM.Expression = "[CUC_SUM]>[CUC_CAP]";
                    CondizioneCUC_SUM.Appearance.Options.HighPriority = true;
                    ruleCUC_SUM.Rule = CondizioneCUC_SUM;
                    ruleCUC_SUM.Tag = "Tempi calcolati superiori";
                    grdVistaGenerica.FormatRules.Add(ruleCUC_SUM);

                    // BRO_MAN, BRO_EDI and BRO are three separate pairs, each compared only with
                    // its own _CAP field.
                    GridFormatRule ruleBRO_MAN_SUM = new GridFormatRule();
                    FormatConditionRuleValue CondizioneBRO_MAN_SUM = new FormatConditionRuleValue();
                    ruleBRO_MAN_SUM.ApplyToRow = false;
                    ruleBRO_MAN_SUM.Column = grdVistaGenerica.Columns["BRO_MAN_SUM"];
                    ruleBRO_MAN_SUM.ColumnApplyTo = grdVistaGenerica.Columns["BRO_MAN_SUM"];
                    ruleBRO_MAN_SUM.Enabled = true;
                    ruleBRO_MAN_SUM.Name = "TempiEsauritiBRO_MAN";
                    CondizioneBRO_MAN_SUM.Appearance.BackColor = Color.Red;
                    CondizioneBRO_MAN_SUM.Appearance.Options.UseBackColor = true;
                    CondizioneBRO_MAN_SUM.Condition = FormatCondition.Expression;
                    CondizioneBRO_MAN_SUM.Expression = "[BRO_MAN_SUM]>[BRO_MAN_CAP]";
                    CondizioneBRO_MAN_SUM.Appearance.Options.HighPriority = true;
                    ruleBRO_MAN_SUM.Rule = CondizioneBRO_MAN_SUM;
                    ruleBRO_MAN_SUM.Tag = "Tempi calcolati superiori";
                    grdVistaGenerica.FormatRules.Add(ruleBRO_MAN_SUM);


                    GridFormatRule ruleBRO_EDI_SUM = new GridFormatRule();
                    FormatConditionRuleValue CondizioneBRO_EDI_SUM = new FormatConditionRuleValue();
                    ruleBRO_EDI_SUM.ApplyToRow = false;
                    ruleBRO_EDI_SUM.Column = grdVistaGenerica.Columns["BRO_EDI_SUM"];
                    ruleBRO_EDI_SUM.ColumnApplyTo = grdVistaGenerica.Columns["BRO_EDI_SUM"];
                    ruleBRO_EDI_SUM.Enabled = true;
                    ruleBRO_EDI_SUM.Name = "TempiEsauritiBRO_EDI";
                    CondizioneBRO_EDI_SUM.Appearance.BackColor = Color.Red;
                    CondizioneBRO_EDI_SUM.Appearance.Options.UseBackColor = true;
                    CondizioneBRO_EDI_SUM.Condition = FormatCondition.Expression;
                    CondizioneBRO_EDI_SUM.Expression = "[BRO_EDI_SUM]>[BRO_EDI_CAP]";
                    CondizioneBRO_EDI_SUM.Appearance.Options.HighPriority = true;
                    ruleBRO_EDI_SUM.Rule = CondizioneBRO_EDI_SUM;
                    ruleBRO_EDI_SUM.Tag = "Tempi calcolati superiori";
                    grdVistaGenerica.FormatRules.Add(ruleBRO_EDI_SUM);

                    // The PIN_ rules use longer field names but follow the same rule:
                    // PIN_NUV_LIN_SUM is compared with PIN_NUV_LIN_CAP.
                    GridFormatRule rulePIN_NUV_LIN_SUM = new GridFormatRule();
                    FormatConditionRuleValue CondizionePIN_NUV_LIN_SUM = new FormatConditionRuleValue();
                    rulePIN_NUV_LIN_SUM.ApplyToRow = false;
                    rulePIN_NUV_LIN_SUM.Column = grdVistaGenerica.Columns["PIN_NUV_LIN_SUM"];
                    rulePIN_NUV_LIN_SUM.ColumnApplyTo = grdVistaGenerica.Columns["PIN_NUV_LIN_SUM"];
                    rulePIN_NUV_LIN_SUM.Enabled = true;
                    rulePIN_NUV_LIN_SUM.Name = "TempiEsauritiPIN_NUV_LIN";
                    CondizionePIN_NUV_LIN_SUM.Appearance.BackColor = Color.Red;
                    CondizionePIN_NUV_LIN_SUM.Appearance.Options.UseBackColor = true;
                    CondizionePIN_NUV_LIN_SUM.Condition = FormatCondition.Expression;
                    CondizionePIN_NUV_LIN_SUM.Expression = "[PIN_NUV_LIN_SUM]>[PIN_NUV_LIN_CAP]";
                    CondizionePIN_NUV_LIN_SUM.Appearance.Options.HighPriority = true;
                    rulePIN_NUV_LIN_SUM.Rule = CondizionePIN_NUV_LIN_SUM;
                    rulePIN_NUV_LIN_SUM.Tag = "Tempi calcolati superiori";
                    grdVistaGenerica.FormatRules.Add(rulePIN_NUV_LIN_SUM);


                    // PIN_D110 is distinct from D110 above. It compares PIN_D110_SUM with
                    // PIN_D110_CAP.
                    GridFormatRule rulePIN_D110_SUM = new GridFormatRule();
                    FormatConditionRuleValue CondizionePIN_D110_SUM = new FormatConditionRuleValue();
                    rulePIN_D110_SUM.ApplyToRow = false;
                    rulePIN_D110_SUM.Column = grdVistaGenerica.Columns["PIN_D110_SUM"];
                    rulePIN_D110_SUM.ColumnApplyTo = grdVistaGenerica.Columns["PIN_D110_SUM"];
                    rulePIN_D110_SUM.Enabled = true;
                    rulePIN_D110_SUM.Name = "TempiEsauritiPIN_D110";
                    CondizionePIN_D110_SUM.Appearance.BackColor = Color.Red;
                    CondizionePIN_D110_SUM.Appearance.Options.UseBackColor = true;
                    CondizionePIN_D110_SUM.Condition = FormatCondition.Expression;
                    CondizionePIN_D110_SUM.Expression = "[PIN_D110_SUM]>[PIN_D110_CAP]";
                    CondizionePIN_D110_SUM.Appearance.Options.HighPriority = true;
                    rulePIN_D110_SUM.Rule = CondizionePIN_D110_SUM;
                    rulePIN_D110_SUM.Tag = "Tempi calcolati superiori";
                    grdVistaGenerica.FormatRules.Add(rulePIN_D110_SUM);
                    
                    // PIN_BOB_LIN_SUM against PIN_BOB_LIN_CAP.
                    GridFormatRule rulePIN_BOB_LIN_SUM = new GridFormatRule();
                    FormatConditionRuleValue CondizionePIN_BOB_LIN_SUM = new FormatConditionRuleValue();
                    rulePIN_BOB_LIN_SUM.ApplyToRow = false;
                    rulePIN_BOB_LIN_SUM.Column = grdVistaGenerica.Columns["PIN_BOB_LIN_SUM"];
                    rulePIN_BOB_LIN_SUM.ColumnApplyTo = grdVistaGenerica.Columns["PIN_BOB_LIN_SUM"];
                    rulePIN_BOB_LIN_SUM.Enabled = true;
                    rulePIN_BOB_LIN_SUM.Name = "TempiEsauritiPIN_BOB_LIN";
                    CondizionePIN_BOB_LIN_SUM.Appearance.BackColor = Color.Red;
                    CondizionePIN_BOB_LIN_SUM.Appearance.Options.UseBackColor = true;
                    CondizionePIN_BOB_LIN_SUM.Condition = FormatCondition.Expression;
                    CondizionePIN_BOB_LIN_SUM.Expression = "[PIN_BOB_LIN_SUM]>[PIN_BOB_LIN_CAP]";
                    CondizionePIN_BOB_LIN_SUM.Appearance.Options.HighPriority = true;
                    rulePIN_BOB_LIN_SUM.Rule = CondizionePIN_BOB_LIN_SUM;
                    rulePIN_BOB_LIN_SUM.Tag = "Tempi calcolati superiori";
                    grdVistaGenerica.FormatRules.Add(rulePIN_BOB_LIN_SUM);

                    // PIN_STESO_SUM against PIN_STESO_CAP; for example, 30 against 25 turns red.
                    GridFormatRule rulePIN_STESO_SUM = new GridFormatRule();
                    FormatConditionRuleValue CondizionePIN_STESO_SUM = new FormatConditionRuleValue();
                    rulePIN_STESO_SUM.ApplyToRow = false;
                    rulePIN_STESO_SUM.Column = grdVistaGenerica.Columns["PIN_STESO_SUM"];
                    rulePIN_STESO_SUM.ColumnApplyTo = grdVistaGenerica.Columns["PIN_STESO_SUM"];
                    rulePIN_STESO_SUM.Enabled = true;
                    rulePIN_STESO_SUM.Name = "TempiEsauritiPIN_STESO";
                    CondizionePIN_STESO_SUM.Appearance.BackColor = Color.Red;
                    CondizionePIN_STESO_SUM.Appearance.Options.UseBackColor = true;
                    CondizionePIN_STESO_SUM.Condition = FormatCondition.Expression;
                    CondizionePIN_STESO_SUM.Expression = "[PIN_STESO_SUM]>[PIN_STESO_CAP]";
                    CondizionePIN_STESO_SUM.Appearance.Options.HighPriority = true;
                    rulePIN_STESO_SUM.Rule = CondizionePIN_STESO_SUM;
                    rulePIN_STESO_SUM.Tag = "Tempi calcolati superiori";
                    grdVistaGenerica.FormatRules.Add(rulePIN_STESO_SUM);

                    // TAG_SUM against TAG_CAP.
                    GridFormatRule ruleTAG_SUM = new GridFormatRule();
                    FormatConditionRuleValue CondizioneTAG_SUM = new FormatConditionRuleValue();
                    ruleTAG_SUM.ApplyToRow = false;
                    ruleTAG_SUM.Column = grdVistaGenerica.Columns["TAG_SUM"];
                    ruleTAG_SUM.ColumnApplyTo = grdVistaGenerica.Columns["TAG_SUM"];
                    ruleTAG_SUM.Enabled = true;
                    ruleTAG_SUM.Name = "TempiEsauritiTAG";
                    CondizioneTAG_SUM.Appearance.BackColor = Color.Red;
                    CondizioneTAG_SUM.Appearance.Options.UseBackColor = true;
                    CondizioneTAG_SUM.Condition = FormatCondition.Expression;
                    CondizioneTAG_SUM.Expression = "[TAG_SUM]>[TAG_CAP]";
                    CondizioneTAG_SUM.Appearance.Options.HighPriority = true;
                    ruleTAG_SUM.Rule = CondizioneTAG_SUM;
                    ruleTAG_SUM.Tag = "Tempi calcolati superiori";
                    grdVistaGenerica.FormatRules.Add(ruleTAG_SUM);


                    // PIE_SUM against PIE_CAP.
                    GridFormatRule rulePIE_SUM = new GridFormatRule();
                    FormatConditionRuleValue CondizionePIE_SUM = new FormatConditionRuleValue();
                    rulePIE_SUM.ApplyToRow = false;
                    rulePIE_SUM.Column = grdVistaGenerica.Columns["PIE_SUM"];
                    rulePIE_SUM.ColumnApplyTo = grdVistaGenerica.Columns["PIE_SUM"];
                    rulePIE_SUM.Enabled = true;
                    rulePIE_SUM.Name = "TempiEsauritiPIE";
                    CondizionePIE_SUM.Appearance.BackColor = Color.Red;
                    CondizionePIE_SUM.Appearance.Options.UseBackColor = true;
                    CondizionePIE_SUM.Condition = FormatCondition.Expression;
                    CondizionePIE_SUM.Expression = "[PIE_SUM]>[PIE_CAP]";
                    CondizionePIE_SUM.Appearance.Options.HighPriority = true;
                    rulePIE_SUM.Rule = CondizionePIE_SUM;
                    rulePIE_SUM.Tag = "Tempi calcolati superiori";
                    grdVistaGenerica.FormatRules.Add(rulePIE_SUM);

                    // KIT_SUM against KIT_CAP.
                    GridFormatRule ruleKIT_SUM = new GridFormatRule();
                    FormatConditionRuleValue CondizioneKIT_SUM = new FormatConditionRuleValue();
                    ruleKIT_SUM.ApplyToRow = false;
                    ruleKIT_SUM.Column = grdVistaGenerica.Columns["KIT_SUM"];
                    ruleKIT_SUM.ColumnApplyTo = grdVistaGenerica.Columns["KIT_SUM"];
                    ruleKIT_SUM.Enabled = true;
                    ruleKIT_SUM.Name = "TempiEsauritiKIT";
                    CondizioneKIT_SUM.Appearance.BackColor = Color.Red;
                    CondizioneKIT_SUM.Appearance.Options.UseBackColor = true;
                    CondizioneKIT_SUM.Condition = FormatCondition.Expression;
                    CondizioneKIT_SUM.Expression = "[KIT_SUM]>[KIT_CAP]";
                    CondizioneKIT_SUM.Appearance.Options.HighPriority = true;
                    ruleKIT_SUM.Rule = CondizioneKIT_SUM;
                    ruleKIT_SUM.Tag = "Tempi calcolati superiori";
                    grdVistaGenerica.FormatRules.Add(ruleKIT_SUM);

                    // D110T_SUM is compared with D110T_CAP, not with D110_CAP.
                    GridFormatRule ruleD110T_SUM = new GridFormatRule();
                    FormatConditionRuleValue CondizioneD110T_SUM = new FormatConditionRuleValue();
                    ruleD110T_SUM.ApplyToRow = false;
                    ruleD110T_SUM.Column = grdVistaGenerica.Columns["D110T_SUM"];
                    ruleD110T_SUM.ColumnApplyTo = grdVistaGenerica.Columns["D110T_SUM"];
                    ruleD110T_SUM.Enabled = true;
                    ruleD110T_SUM.Name = "TempiEsauritiD110T";
                    CondizioneD110T_SUM.Appearance.BackColor = Color.Red;
                    CondizioneD110T_SUM.Appearance.Options.UseBackColor = true;
                    CondizioneD110T_SUM.Condition = FormatCondition.Expression;
                    CondizioneD110T_SUM.Expression = "[D110T_SUM]>[D110T_CAP]";
                    CondizioneD110T_SUM.Appearance.Options.HighPriority = true;
                    ruleD110T_SUM.Rule = CondizioneD110T_SUM;
                    ruleD110T_SUM.Tag = "Tempi calcolati superiori";
                    grdVistaGenerica.FormatRules.Add(ruleD110T_SUM);


                    // BRO_SUM against BRO_CAP, independent of the BRO_MAN and BRO_EDI rules.
                    GridFormatRule ruleBRO_SUM = new GridFormatRule();
                    FormatConditionRuleValue CondizioneBRO_SUM = new FormatConditionRuleValue();
                    ruleBRO_SUM.ApplyToRow = false;
                    ruleBRO_SUM.Column = grdVistaGenerica.Columns["BRO_SUM"];
                    ruleBRO_SUM.ColumnApplyTo = grdVistaGenerica.Columns["BRO_SUM"];
                    ruleBRO_SUM.Enabled = true;
                    ruleBRO_SUM.Name = "TempiEsauritiBRO";
                    CondizioneBRO_SUM.Appearance.BackColor = Color.Red;
                    CondizioneBRO_SUM.Appearance.Options.UseBackColor = true;
                    CondizioneBRO_SUM.Condition = FormatCondition.Expression;
                    CondizioneBRO_SUM.Expression = "[BRO_SUM]>[BRO_CAP]";
                    CondizioneBRO_SUM.Appearance.Options.HighPriority = true;
                    ruleBRO_SUM.Rule = CondizioneBRO_SUM;
                    ruleBRO_SUM.Tag = "Tempi calcolati superiori";
                    grdVistaGenerica.FormatRules.Add(ruleBRO_SUM);


                    // CUPL_SUM against CUPL_CAP, independent of the CUC rule.
                    GridFormatRule ruleCUPL_SUM = new GridFormatRule();
                    FormatConditionRuleValue CondizioneCUPL_SUM = new FormatConditionRuleValue();
                    ruleCUPL_SUM.ApplyToRow = false;
                    ruleCUPL_SUM.Column = grdVistaGenerica.Columns["CUPL_SUM"];
                    ruleCUPL_SUM.ColumnApplyTo = grdVistaGenerica.Columns["CUPL_SUM"];
                    ruleCUPL_SUM.Enabled = true;
                    ruleCUPL_SUM.Name = "TempiEsauritiCUPL";
                    CondizioneCUPL_SUM.Appearance.BackColor = Color.Red;
                    CondizioneCUPL_SUM.Appearance.Options.UseBackColor = true;
                    CondizioneCUPL_SUM.Condition = FormatCondition.Expression;
                    CondizioneCUPL_SUM.Expression = "[CUPL_SUM]>[CUPL_CAP]";
                    CondizioneCUPL_SUM.Appearance.Options.HighPriority = true;
                    ruleCUPL_SUM.Rule = CondizioneCUPL_SUM;
                    ruleCUPL_SUM.Tag = "Tempi calcolati superiori";
                    grdVistaGenerica.FormatRules.Add(ruleCUPL_SUM);

                    // NUV_SUM against NUV_CAP, the last of the red-cell rules.
                    GridFormatRule ruleNUV_SUM = new GridFormatRule();
                    FormatConditionRuleValue CondizioneNUV_SUM = new FormatConditionRuleValue();
                    ruleNUV_SUM.ApplyToRow = false;
                    ruleNUV_SUM.Column = grdVistaGenerica.Columns["NUV_SUM"];
                    ruleNUV_SUM.ColumnApplyTo = grdVistaGenerica.Columns["NUV_SUM"];
                    ruleNUV_SUM.Enabled = true;
                    ruleNUV_SUM.Name = "TempiEsauritiNUV";
                    CondizioneNUV_SUM.Appearance.BackColor = Color.Red;
                    CondizioneNUV_SUM.Appearance.Options.UseBackColor = true;
                    CondizioneNUV_SUM.Condition = FormatCondition.Expression;
                    CondizioneNUV_SUM.Expression = "[NUV_SUM]>[NUV_CAP]";
                    CondizioneNUV_SUM.Appearance.Options.HighPriority = true;
                    ruleNUV_SUM.Rule = CondizioneNUV_SUM;
                    ruleNUV_SUM.Tag = "Tempi calcolati superiori";
                    grdVistaGenerica.FormatRules.Add(ruleNUV_SUM);



                    // This rule differs from the ones above. It paints the DataConsegnaUltima cell
                    // light blue, and its condition reads a different field, df_descrizione,
                    // instead of comparing the cell's own value.
                    GridFormatRule ruleDataConsegnaUltima = new GridFormatRule();
                    FormatConditionRuleValue CondizioneDataConsegnaUltima = new FormatConditionRuleValue();
                     ruleDataConsegnaUltima.ApplyToRow = false;
                     // Bound by field name like the others, so DataConsegnaUltima must be returned
                     // by the query.
                     ruleDataConsegnaUltima.Column = grdVistaGenerica.Columns["DataConsegnaUltima"];
                     ruleDataConsegnaUltima.ColumnApplyTo = grdVistaGenerica.Columns["DataConsegnaUltima"];
                     ruleDataConsegnaUltima.Enabled = true;
                     ruleDataConsegnaUltima.Name = "TempiEsauritiDATADESC";
                     // Light blue keeps this marker apart from the red used for the sum-over-limit
                     // rules.
                     CondizioneDataConsegnaUltima.Appearance.BackColor = Color.LightBlue;
                     CondizioneDataConsegnaUltima.Appearance.Options.UseBackColor = true;
                     CondizioneDataConsegnaUltima.Condition = FormatCondition.Expression;
                     // True for any row whose df_descrizione is not null, whatever the delivery
                     // date is. A row with df_descrizione null keeps its normal colour.
                     CondizioneDataConsegnaUltima.Expression = "!IsNull([df_descrizione])";
                     CondizioneDataConsegnaUltima.Appearance.Options.HighPriority = true;
                     ruleDataConsegnaUltima.Rule = CondizioneDataConsegnaUltima;
                     ruleDataConsegnaUltima.Tag = "Tempi calcolati superiori";
                   
                     // Added last, after all the red rules.
                     grdVistaGenerica.FormatRules.Add(ruleDataConsegnaUltima);
                    
                     
                // TABELLONE is the only case, so any other name leaves the switch without touching
                // the view.
                break;


            }
        }
    }
}
