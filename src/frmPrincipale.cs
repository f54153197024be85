/*
 * Opens one database connection when the main window is built and keeps it for the window's life,
 * passing it to the filter store and the capacity dialog. The board panel is created once and is
 * only recreated after it has been disposed. The buttons that read its grid view do nothing while
 * it is closed. Saved filters are loaded only when the Windows user is found in table Operatore.
 * The combo box lists them in the same order as filtro.filtri, so a selected index picks the
 * matching filter.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Kronos.Controller;
using Kronos.Dialog;
using Kronos.Manager;
using Kronos.Panels;

namespace Kronos
{
    /// <summary>
    /// Main window: the production board, with a bar that opens the other windows on it.
    /// </summary>
    public partial class frmPrincipale : DevExpress.XtraEditors.XtraForm
    {
        SqlConnection cnn;
        Operatore operatore;
        Filtro filtro;
        pnlViewGriglia tabellone;

        public frmPrincipale()
        {
            InitializeComponent();

            cnn = new SqlConnection(Properties.Settings.Default.cnn);
            // The connection must be open before OperatoreManager runs its query on it.
            cnn.Open();
            operatore = OperatoreManager.GetOperatoreCorrente(cnn);

            ApriTabellone();
            CaricaFiltri();
        }

        /// <summary>
        /// The board's grid view, or null while the board is closed.
        /// </summary>
        GridView VistaTabellone
        {
            get { return tabellone == null || tabellone.IsDisposed ? null : tabellone.Vista; }
        }

        private void ApriTabellone()
        {
            // Returns early so a second board is never added while one is open. Once the board is
            // disposed, a new one replaces it.
            if (VistaTabellone != null)
                return;
            tabellone = new pnlViewGriglia("Tabellone");
            tabellone.Dock = DockStyle.Fill;
            pnlTabellone.Controls.Add(tabellone);
        }

        private void CaricaFiltri()
        {
            if (operatore != null)
                filtro = new Filtro(ref cnn, operatore);
            ElencaFiltri();
        }

        private void ElencaFiltri()
        {
            // The list is cleared first so that listing again after a save does not repeat
            // entries. With no filter store, the list stays empty.
            cmbFiltri.Properties.Items.Clear();
            if (filtro == null)
                return;
            foreach (Filtro.ElementoFiltro elemento in filtro.filtri)
                cmbFiltri.Properties.Items.Add(elemento.Descrizione);
        }

        private void btnTabellone_Click(object sender, EventArgs e)
        {
            ApriTabellone();
        }

        private void btnScheda_Click(object sender, EventArgs e)
        {
            if (VistaTabellone != null)
                new frmSchedaArticolo(VistaTabellone).Show(this);
        }

        private void btnAssieme_Click(object sender, EventArgs e)
        {
            if (VistaTabellone != null)
                new frmDettaglioAssieme(Convert.ToString(VistaTabellone.GetRowCellValue(VistaTabellone.FocusedRowHandle, "Articolo"))).Show(this);
        }

        private void btnCapienza_Click(object sender, EventArgs e)
        {
            new dlgGiorniFeriali(cnn).Show(this);
        }

        private void btnColori_Click(object sender, EventArgs e)
        {
            if (VistaTabellone == null)
                return;
            List<GrigliaProduzione.LayoutRiga> elenco = new List<GrigliaProduzione.LayoutRiga>();
            // The cast below needs every rule to be a FormatConditionRuleValue, as
            // PersonalizzaGriglia creates. Any other rule type throws.
            foreach (GridFormatRule regola in VistaTabellone.FormatRules)
            {
                elenco.Add(new GrigliaProduzione.LayoutRiga
                {
                    Nome = regola.Name,
                    InRiga = regola.ApplyToRow,
                    Sfondo = ((DevExpress.XtraEditors.FormatConditionRuleValue)regola.Rule).Appearance.BackColor
                });
            }
            new frmColoriGriglia(elenco).Show(this);
        }

        private void cmbFiltri_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (VistaTabellone != null && filtro != null && cmbFiltri.SelectedIndex >= 0)
                VistaTabellone.ActiveFilterString = filtro.filtri[cmbFiltri.SelectedIndex].Filtro;
        }

        /// <summary>
        /// Saves the board's current filter under the description typed in the list, then lists
        /// the filters again; the save has already reloaded them with their IDs.
        /// </summary>
        private void btnSalvaFiltro_Click(object sender, EventArgs e)
        {
            if (VistaTabellone == null || filtro == null)
                return;
            filtro.AddFiltro(operatore, cmbFiltri.Text, VistaTabellone.ActiveFilterString);
            ElencaFiltri();
        }

        private void btnData_Click(object sender, EventArgs e)
        {
            // The using block disposes the modal dialog. The label changes only when the user
            // confirms.
            using (frmChiediData dlg = new frmChiediData(DateTime.Today))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    lblData.Text = dlg.Data.Value.ToShortDateString();
            }
        }
    }
}
