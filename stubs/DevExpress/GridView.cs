// Stand-in for the DevExpress WinForms controls, which no registry serves: GridView shown as a
// DataGridView (format rules, image combo text, filter panel, new-row line) and LayoutView
// shown as one captioned card per record.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum EditFormModifiedAction { Default, Prompt, Save, Cancel, Nothing }
    public enum EditFormBindingMode { Default, Direct, Cached }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth = true, EnableAppearanceEvenRow, ShowAutoFilterRow, ShowFooter;
        public GroupFooterShowMode GroupFooterShowMode;
        public FilterButtonShowMode HeaderFilterButtonShowMode;
        public ShowFilterPanelMode ShowFilterPanelMode;
        public DefaultBoolean ShowHorizontalLines = DefaultBoolean.Default;
        public NewItemRowPosition NewItemRowPosition;
    }
    public class GridOptionsMenu { public bool ShowConditionalFormattingItem, ShowFooterItem, ShowGroupSummaryEditorItem; }
    public class GridOptionsBehavior { public DefaultBoolean AllowAddRows = DefaultBoolean.Default; }
    public class GridOptionsEditForm { public EditFormModifiedAction ActionOnModifiedRowChange; public EditFormBindingMode BindingMode; }
    public class OptionsColumnLayout { public bool AddNewColumns = true; }
    public class OptionsLayoutGrid { public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout(); }

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class GridView : ColumnView
    {
        readonly Panel host = new Panel(), filterBar = new Panel { Dock = DockStyle.Bottom, Height = 24 };
        // The new item row: Mono's own DataGridView add row fails on bound data, so a line under
        // (or above) the rows starts a new row through AddNewRow.
        readonly Label newRowBar = new Label
        {
            Text = "Fare clic qui per aggiungere una nuova riga", Height = 22, TextAlign = ContentAlignment.MiddleCenter,
            BackColor = SystemColors.Info, ForeColor = SystemColors.GrayText, Cursor = Cursors.Hand, BorderStyle = BorderStyle.FixedSingle,
        };
        readonly TextBox filterBox = new TextBox { Dock = DockStyle.Fill };
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToDeleteRows = false, AllowUserToOrderColumns = true,
            BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.None, MultiSelect = false,
        };
        readonly Dictionary<string, HashSet<DataRow>> matches = new Dictionary<string, HashSet<DataRow>>();
        bool syncing, allowAdd;

        public GridView()
        {
            filterBar.Controls.Add(new Label { Text = "Filtro:", Dock = DockStyle.Left, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft });
            filterBar.Controls.Add(filterBox);
            filterBox.BringToFront();
            host.Controls.Add(filterBar);
            host.Controls.Add(newRowBar);
            host.Controls.Add(grid);
            newRowBar.Click += (s, e) =>
            {
                AddNewRow();
                var col = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && !c.ReadOnly).OrderBy(c => c.DisplayIndex).FirstOrDefault();
                if (col == null || FocusedRowHandle < 0 || FocusedRowHandle >= grid.Rows.Count) return;
                grid.Focus();
                grid.CurrentCell = grid.Rows[FocusedRowHandle].Cells[col.Index];
                grid.BeginEdit(true);
            };
            grid.BringToFront();
            filterBox.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Enter) return;
                e.Handled = e.SuppressKeyPress = true;
                try { ActiveFilterString = filterBox.Text; filterBox.BackColor = SystemColors.Window; }
                catch (Exception) { filterBox.BackColor = Color.MistyRose; }
            };
            grid.CellFormatting += (s, e) =>
            {
                var c = grid.Columns[e.ColumnIndex].Tag as GridColumn;
                if (c == null || GetRow(e.RowIndex) == null) return;
                if (c.ColumnEdit != null || e.Value is DateTime) { e.Value = DisplayText(c, e.Value); e.FormattingApplied = true; }
                var a = GetRowCellAppearance(e.RowIndex, c);
                if (!a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
                if (!a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
                if (a.Font != null) e.CellStyle.Font = a.Font;
            };
            grid.CellParsing += (s, e) =>
            {
                var it = ((grid.Columns[e.ColumnIndex].Tag as GridColumn)?.ColumnEdit as RepositoryItemImageComboBox)?.Items.FirstOrDefault(i => i.Description == Convert.ToString(e.Value));
                if (it != null) { e.Value = it.Value; e.ParsingApplied = true; }
            };
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.CellValueChanged += (s, e) => { if (!syncing && e.RowIndex == grid.CurrentCellAddress.Y && GetRow(e.RowIndex) is object r) MarkDirty(r); };
            grid.ColumnWidthChanged += (s, e) => ReadBack();
            grid.ColumnDisplayIndexChanged += (s, e) => ReadBack();
            // Mono's grid selects a row whose header is clicked without moving the current cell there.
            grid.SelectionChanged += (s, e) => { if (grid.SelectedRows.Count == 1) FocusedRowHandle = grid.SelectedRows[0].Index; };
            grid.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Delete || grid.IsCurrentCellInEditMode || !(allowAdd || (GridControl?.UseEmbeddedNavigator ?? false))) return;
                DeleteRow(FocusedRowHandle);
                e.Handled = true;
            };
        }

        internal override Control ViewControl => host;
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public List<GridFormatRule> FormatRules { get; } = new List<GridFormatRule>();
        public event RowCellStyleEventHandler RowCellStyle;

        // Format rules are applied in order; a HighPriority colour is not overridden by later rules.
        public AppearanceObject GetRowCellAppearance(int rowHandle, GridColumn column)
        {
            var a = new AppearanceObject();
            var row = GetRow(rowHandle);
            if (row == null) return a;
            bool lockBack = false, lockFore = false;
            foreach (var r in FormatRules)
            {
                var rule = r.Rule as FormatConditionRuleAppearanceBase;
                var target = r.ColumnApplyTo ?? r.Column;
                if (!r.Enabled || rule?.Criteria == null || column == null) continue;
                if (!r.ApplyToRow && (target == null || target.FieldName != column.FieldName)) continue;
                if (!(row is DataRowView v) || !Matches(rule.Criteria, v.Row)) continue;
                var ap = rule.Appearance;
                if (!ap.BackColor.IsEmpty && !lockBack) { a.BackColor = ap.BackColor; lockBack = ap.Options.HighPriority; }
                if (!ap.ForeColor.IsEmpty && !lockFore) { a.ForeColor = ap.ForeColor; lockFore = ap.Options.HighPriority; }
                if (ap.Font != null) a.Font = ap.Font;
            }
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, column, a));
            return a;
        }

        bool Matches(string criteria, DataRow row)
        {
            if (!matches.TryGetValue(criteria, out var set))
            {
                set = new HashSet<DataRow>();
                try { set.UnionWith(row.Table.Select(Criteria.ToExpression(criteria))); } catch (Exception) { }
                matches[criteria] = set;
            }
            return set.Contains(row);
        }

        public override void CloseEditor() { if (grid.IsCurrentCellInEditMode) grid.EndEdit(); }

        public override void RefreshData() { base.RefreshData(); ApplyOptions(); OnDataChanged(); }

        /// <summary>
        /// Measures at most the first 500 rows and caps each width at 600 pixels, whereas the
        /// DevExpress view measures every row unless OptionsView.BestFitMaxRowCount limits it.
        /// </summary>
        public void BestFitColumns()
        {
            Font font = grid.Font, head = grid.ColumnHeadersDefaultCellStyle.Font ?? font;
            int n = Math.Min(RowCount, 500);
            foreach (var c in VisibleColumns)
            {
                int w = TextRenderer.MeasureText(c.Caption, head).Width + 24;
                for (int r = 0; r < n; r++) w = Math.Max(w, TextRenderer.MeasureText(GetRowCellDisplayText(r, c), font).Width + 12);
                c.width = Math.Min(w, 600);
            }
            ColumnsChanged();
        }

        internal override void OnBind()
        {
            PopulateColumns();
            ApplyOptions();
            bool rebind = SyncColumns();
            if (grid.DataSource != Source || rebind) { grid.DataSource = null; grid.DataSource = Source; }
            if (Columns.Any(c => c.sortOrder != Data.ColumnSortOrder.None)) ApplySort();
            if (ActiveFilterString != "") try { ActiveFilterString = ActiveFilterString; } catch (Exception) { }
            OnDataChanged();
        }

        internal override void OnDataChanged()
        {
            matches.Clear();
            filterBar.Visible = OptionsView.ShowFilterPanelMode == ShowFilterPanelMode.ShowAlways ||
                (OptionsView.ShowFilterPanelMode == ShowFilterPanelMode.Default && ActiveFilterString != "");
            if (!filterBox.Focused) { filterBox.Text = ActiveFilterString; filterBox.BackColor = SystemColors.Window; }
            grid.Invalidate();
        }

        internal override void ColumnsChanged()
        {
            if (Source != null && SyncColumns() && grid.DataSource != null) { grid.DataSource = null; grid.DataSource = Source; }
        }

        void ApplyOptions()
        {
            grid.AllowUserToAddRows = false;
            newRowBar.Visible = allowAdd = OptionsBehavior.AllowAddRows == DefaultBoolean.True ||
                (OptionsBehavior.AllowAddRows == DefaultBoolean.Default && OptionsView.NewItemRowPosition != NewItemRowPosition.None);
            newRowBar.Dock = OptionsView.NewItemRowPosition == NewItemRowPosition.Top ? DockStyle.Top : DockStyle.Bottom;
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            grid.AlternatingRowsDefaultCellStyle.BackColor = OptionsView.EnableAppearanceEvenRow ? Color.FromArgb(242, 245, 250) : Color.Empty;
        }

        // Creates a DataGridView column for each GridColumn and copies order, visibility, caption
        // and width; returns true when the grid has to be bound again.
        bool SyncColumns()
        {
            if (Initializing) return false;
            bool rebind = false;
            syncing = true;
            try
            {
                int i = 0;
                foreach (var c in VisibleColumns) c.visibleIndex = i++;
                foreach (var c in Columns)
                {
                    var d = c.Col ?? (c.Col = new DataGridViewTextBoxColumn { Tag = c, SortMode = DataGridViewColumnSortMode.Automatic });
                    if (d.DataPropertyName != c.FieldName) { d.DataPropertyName = c.FieldName; rebind = true; }
                    d.Name = c.Name;
                    d.HeaderText = c.Caption;
                    d.Visible = c.visible;
                    d.ReadOnly = !c.OptionsColumn.AllowEdit;
                    if (!OptionsView.ColumnAutoWidth) d.Width = Math.Max(c.width, d.MinimumWidth);
                }
                // Mono's DisplayIndex setter misorders columns, so a new order re-adds them.
                var want = VisibleColumns.Concat(Columns.Where(c => !c.visible)).Select(c => c.Col).ToList();
                var shown = grid.Columns.Cast<DataGridViewColumn>().Where(d => d.Visible).OrderBy(d => d.DisplayIndex);
                if (grid.Columns.Count != want.Count || !shown.SequenceEqual(want.Where(d => d.Visible)))
                {
                    grid.Columns.Clear();
                    grid.Columns.AddRange(want.ToArray());
                    rebind = true;
                }
            }
            finally { syncing = false; }
            return rebind;
        }

        internal override void ReadBack()
        {
            if (syncing || Initializing) return;
            int i = 0;
            foreach (var c in Columns.Where(c => c.visible && c.Col != null).OrderBy(c => c.Col.DisplayIndex).ToList())
            {
                c.visibleIndex = i++;
                c.width = c.Col.Width;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>
    /// Empty subclass with no bands or banded columns, so it shows as a plain grid, unlike the
    /// DevExpress BandedGridView, which groups column headers under bands.
    /// </summary>
    public class BandedGridView : Grid.GridView { }
}

namespace DevExpress.XtraGrid.Repository
{
    /// <summary>
    /// Empty body with no lookup view, DisplayMember or ValueMember, unlike the DevExpress editor,
    /// which drops down a grid of lookup rows.
    /// </summary>
    public class RepositoryItemGridLookUpEdit : RepositoryItem { }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>
    /// Build never reads EditorPreferredWidth; the stub uses only a field's location, to order the
    /// lines of a card.
    /// </summary>
    public class LayoutViewField : BaseLayoutItem { public int EditorPreferredWidth { get; set; } }
    public class OptionsItemText { public int TextToControlDistance; }

    public class LayoutViewCard : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public LayoutType DefaultLayoutType { get; set; }
        public GroupElementLocation HeaderButtonsLocation { get; set; }
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
    }

    public class LayoutViewAppearances
    {
        public AppearanceObject Card { get; } = new AppearanceObject();
        public AppearanceObject FieldValue { get; } = new AppearanceObject();
    }
    public class LayoutViewOptionsMultiRecordMode { public bool StretchCardToViewWidth; }

    public class LayoutView : ColumnView
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { AutoScroll = true, BackColor = SystemColors.Window };

        public LayoutView() { panel.Resize += (s, e) => { foreach (Control c in panel.Controls) c.Width = CardWidth(c.Width); }; }
        internal override Control ViewControl => panel;
        public string CardCaptionFormat { get; set; } = "{0}";
        public Size CardMinSize { get; set; } = new Size(200, 100);
        /// <summary>
        /// TemplateCard and its items are stored but Build never reads them, so cards do not follow
        /// the template's layout as DevExpress cards do; each card is a fixed list of caption and
        /// value lines.
        /// </summary>
        public LayoutViewCard TemplateCard { get; set; }
        public string ViewCaption { get; set; }
        public LayoutViewAppearances Appearance { get; } = new LayoutViewAppearances();
        public LayoutViewOptionsMultiRecordMode OptionsMultiRecordMode { get; } = new LayoutViewOptionsMultiRecordMode();

        internal override void OnBind() { PopulateColumns(); Build(); }
        internal override void OnDataChanged() => Build();
        internal override void ColumnsChanged() => Build();

        int CardWidth(int natural) => OptionsMultiRecordMode.StretchCardToViewWidth ? Math.Max(CardMinSize.Width, panel.ClientSize.Width - 30) : natural;

        // One card per record: caption from CardCaptionFormat ({0} record number, {1} count), then
        // one "Caption: value" line per column, in the order of the card's fields.
        void Build()
        {
            // Each value appears as a Label, so a card cannot be edited in place, unlike the
            // DevExpress LayoutView, which hosts an editor for each field.
            if (Initializing) return;
            panel.SuspendLayout();
            while (panel.Controls.Count > 0) panel.Controls[0].Dispose();
            Point At(GridColumn c) => (c as LayoutViewColumn)?.LayoutViewField?.Location ?? Point.Empty;
            var cols = Columns.Where(c => c.Visible || (c as LayoutViewColumn)?.LayoutViewField != null).OrderBy(c => At(c).Y).ThenBy(c => At(c).X).ToList();
            Font cardFont = Appearance.Card.Font ?? panel.Font, valueFont = Appearance.FieldValue.Font ?? cardFont;
            int capW = cols.Count == 0 ? 0 : cols.Max(c => TextRenderer.MeasureText(c.Caption + ":", cardFont).Width) + 8;
            int lh = Math.Max(cardFont.Height, valueFont.Height) + 6, n = RowCount;
            for (int r = 0; r < n; r++)
            {
                var card = new GroupBox
                {
                    Text = string.Format(CardCaptionFormat ?? "{0}", r + 1, n), Font = cardFont, Margin = new Padding(6),
                    Width = CardWidth(Math.Max(CardMinSize.Width, capW + 220)), Height = Math.Max(CardMinSize.Height, cardFont.Height + 16 + cols.Count * lh),
                };
                int y = cardFont.Height + 8;
                foreach (var c in cols)
                {
                    var h = c.AppearanceCell.TextOptions.HAlignment;
                    card.Controls.Add(new Label { Text = c.Caption + ":", Location = new Point(8, y), Size = new Size(capW, lh), TextAlign = ContentAlignment.MiddleLeft });
                    card.Controls.Add(new Label
                    {
                        Text = GetRowCellDisplayText(r, c), Font = c.AppearanceCell.Font ?? valueFont, Location = new Point(8 + capW, y),
                        Size = new Size(card.Width - capW - 16, lh), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                        TextAlign = h == HorzAlignment.Far ? ContentAlignment.MiddleRight : h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft,
                    });
                    y += lh;
                }
                panel.Controls.Add(card);
            }
            panel.ResumeLayout();
        }
    }
}
