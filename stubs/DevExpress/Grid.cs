// Stand-in for the DevExpress WinForms controls, which no registry serves: the grid control, its
// columns, the shared view logic (data rows, editing, filter, layout) and the xlsx export.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DocumentFormat.OpenXml.Packaging;
using X = DocumentFormat.OpenXml.Spreadsheet;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public class RowDeletedEventArgs : XtraGrid.Views.Base.RowObjectEventArgs
    {
        public RowDeletedEventArgs(int rowHandle, object row) : base(rowHandle, row) { }
    }
    public delegate void RowDeletedEventHandler(object sender, RowDeletedEventArgs e);
}

namespace DevExpress.XtraGrid
{
    public class GridFormatRule
    {
        public string Name { get; set; }
        public GridColumn Column { get; set; }
        public GridColumn ColumnApplyTo { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
        public FormatConditionRuleBase Rule { get; set; }
        public object Tag { get; set; }
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        BaseView view;
        object data;
        BindingNavigator nav;
        internal BindingSource Source;
        internal bool Initializing;

        public GridControl() { Size = new Size(400, 200); }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        public BaseView MainView
        {
            get => view;
            set
            {
                if (view == value) return;
                if (view != null) Controls.Remove(view.ViewControl);
                view = value;
                if (view == null) return;
                view.GridControl = this;
                view.ViewControl.Dock = DockStyle.Fill;
                Controls.Add(view.ViewControl);
                view.ViewControl.BringToFront();
                view.Bind(Source);
            }
        }

        // A data reader is read into a table and closed at once, so its connection is free again.
        public object DataSource
        {
            get => data;
            set
            {
                if (value is IDataReader r) { var t = new DataTable(); t.Load(r); r.Close(); value = t; }
                data = value;
                Source = value == null ? null : value as BindingSource ?? new BindingSource(value, "");
                if (nav != null) nav.BindingSource = Source;
                view?.Bind(Source);
            }
        }

        public bool UseEmbeddedNavigator
        {
            get => nav != null;
            set
            {
                if (value == (nav != null)) return;
                if (!value) { Controls.Remove(nav); nav = null; return; }
                // The WinForms BindingNavigator has no edit, end-edit or cancel-edit buttons,
                // which the DevExpress embedded navigator shows. Only add and delete are routed
                // through the view.
                nav = new BindingNavigator(true) { Dock = DockStyle.Bottom, BindingSource = Source };
                ToolStripItem add = nav.AddNewItem, del = nav.DeleteItem;
                nav.AddNewItem = null; nav.DeleteItem = null;
                add.Enabled = del.Enabled = true;
                add.Click += (s, e) => (view as ColumnView)?.AddNewRow();
                del.Click += (s, e) => { if (view is ColumnView v) v.DeleteRow(v.FocusedRowHandle); };
                Controls.Add(nav);
                view?.ViewControl.BringToFront();
            }
        }

        public void RefreshDataSource() => view?.RefreshData();
        public void BeginInit() => Initializing = true;
        public void EndInit() { Initializing = false; view?.Bind(Source); }

        protected override void OnLoad(EventArgs e) { view?.Bind(Source); base.OnLoad(e); }

        protected override void OnLeave(EventArgs e) { (view as ColumnView)?.UpdateCurrentRow(); base.OnLeave(e); }

        internal void Post(Action a) { if (IsHandleCreated && !IsDisposed) BeginInvoke(a); else a(); }

        // Writes the grid as shown: visible columns in order with captions, visible rows in order;
        // numbers stay numbers, everything else is written as the cell's display text.
        public void ExportToXlsx(string path)
        {
            // No fonts, colours, column widths or number formats are written. The DevExpress
            // export, by contrast, carries the grid's look into the sheet.
            var v = (ColumnView)view;
            v.ReadBack();
            var cols = v.VisibleColumns.ToList();
            using (var doc = SpreadsheetDocument.Create(path, DocumentFormat.OpenXml.SpreadsheetDocumentType.Workbook))
            {
                var wb = doc.AddWorkbookPart();
                wb.Workbook = new X.Workbook();
                var ws = wb.AddNewPart<WorksheetPart>();
                var sheet = new X.SheetData();
                ws.Worksheet = new X.Worksheet(sheet);
                sheet.Append(XlsxRow(1, cols.Select(c => (object)c.Caption)));
                for (int r = 0; r < v.RowCount; r++)
                    sheet.Append(XlsxRow((uint)r + 2, cols.Select(c =>
                    {
                        object o = v.GetRowCellValue(r, c);
                        return c.ColumnEdit == null && RepositoryItemImageComboBox.IsNumber(o) ? o : v.GetRowCellDisplayText(r, c);
                    })));
                wb.Workbook.AppendChild(new X.Sheets(new X.Sheet { Id = wb.GetIdOfPart(ws), SheetId = 1, Name = "Sheet1" }));
            }
        }

        static X.Row XlsxRow(uint index, IEnumerable<object> values)
        {
            var row = new X.Row { RowIndex = index };
            int i = 0;
            foreach (var o in values)
            {
                string col = "";
                for (int n = ++i; n > 0; n = (n - 1) / 26) col = (char)('A' + (n - 1) % 26) + col;
                X.Cell cell = null;
                if (RepositoryItemImageComboBox.IsNumber(o)) try { cell = new X.Cell { CellValue = new X.CellValue(Convert.ToDecimal(o)) }; } catch (OverflowException) { }
                cell = cell ?? new X.Cell { DataType = X.CellValues.InlineString, InlineString = new X.InlineString(new X.Text(Convert.ToString(o) ?? "")) };
                cell.CellReference = col + index;
                row.Append(cell);
            }
            return row;
        }
    }

    // Turns DevExpress criteria ("[A] > [B]", "!IsNull([x])", "Contains([x], 'a')") into a
    // DataColumn expression usable by DataView.RowFilter and DataTable.Select.
    internal static class Criteria
    {
        /// <summary>
        /// Only the operators and the five functions handled here are rewritten. Other criteria
        /// syntax, such as Between, reaches DataView.RowFilter unchanged and may be rejected there,
        /// whereas DevExpress understands its whole criteria language.
        /// </summary>
        public static string ToExpression(string s)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < s.Length;)
            {
                char c = s[i], n = i + 1 < s.Length ? s[i + 1] : '\0';
                if (c == '\'' || c == '[' || c == '#') { int j = Skip(s, i); sb.Append(s, i, j - i); i = j; }
                else if (c == '!' && n == '=') { sb.Append("<>"); i += 2; }
                else if (c == '!') { sb.Append(" NOT "); i++; }
                else if (c == '=' && n == '=') { sb.Append('='); i += 2; }
                else if (c == '&' && n == '&') { sb.Append(" AND "); i += 2; }
                else if (c == '|' && n == '|') { sb.Append(" OR "); i += 2; }
                else if (char.IsLetter(c) || c == '_')
                {
                    int j = i;
                    while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_')) j++;
                    string w = s.Substring(i, j - i).ToUpperInvariant();
                    int k = j;
                    while (k < s.Length && s[k] == ' ') k++;
                    int end = j;
                    var f = k < s.Length && s[k] == '(' ? Function(w, s, k, out end) : null;
                    sb.Append(f ?? s.Substring(i, j - i));
                    i = f != null ? end : j;
                }
                else { sb.Append(c); i++; }
            }
            return sb.ToString();
        }

        static int Skip(string s, int i)
        {
            char close = s[i] == '[' ? ']' : s[i];
            for (int j = i + 1; j < s.Length; j++)
                if (s[j] == close)
                {
                    if (close == '\'' && j + 1 < s.Length && s[j + 1] == '\'') { j++; continue; }
                    return j + 1;
                }
            return s.Length;
        }

        static string Function(string name, string s, int open, out int end)
        {
            end = open;
            if (name != "ISNULL" && name != "ISNULLOREMPTY" && name != "CONTAINS" && name != "STARTSWITH" && name != "ENDSWITH") return null;
            var args = new List<string>();
            int depth = 0, start = open + 1, i = open + 1;
            for (; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\'' || c == '[' || c == '#') { i = Skip(s, i) - 1; continue; }
                if (c == '(') depth++;
                else if (c == ')' && depth-- == 0) break;
                else if (c == ',' && depth == 0) { args.Add(s.Substring(start, i - start)); start = i + 1; }
            }
            args.Add(s.Substring(start, Math.Min(i, s.Length) - start));
            end = Math.Min(i + 1, s.Length);
            var a = args.Select(x => ToExpression(x.Trim())).ToList();
            switch (name)
            {
                case "ISNULL": return a.Count == 1 ? "(" + a[0] + " IS NULL)" : "ISNULL(" + a[0] + ", " + a[1] + ")";
                case "ISNULLOREMPTY": return "(" + a[0] + " IS NULL OR " + a[0] + " = '')";
                case "CONTAINS": return "(" + a[0] + " LIKE " + Like(a[1], "%", "%") + ")";
                case "STARTSWITH": return "(" + a[0] + " LIKE " + Like(a[1], "", "%") + ")";
                default: return "(" + a[0] + " LIKE " + Like(a[1], "%", "") + ")";
            }
        }

        static string Like(string literal, string pre, string post)
        {
            string t = literal.Length >= 2 && literal[0] == '\'' ? literal.Substring(1, literal.Length - 2) : literal;
            t = string.Concat(t.Select(ch => ch == '*' || ch == '%' || ch == '[' || ch == ']' ? "[" + ch + "]" : ch.ToString()));
            return "'" + pre + t + post + "'";
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn { public bool AllowEdit = true; }

    public class GridColumn
    {
        internal ColumnView View;
        internal DataGridViewColumn Col;
        internal string fieldName = "", caption;
        internal bool visible;
        internal int visibleIndex = -1, width = 75, sortIndex = -1;
        internal Data.ColumnSortOrder sortOrder;
        RepositoryItem edit;

        public string Name { get; set; } = "";
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get => string.IsNullOrEmpty(caption) ? fieldName : caption; set { caption = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; if (value && visibleIndex < 0) visibleIndex = int.MaxValue; Changed(); } }
        // Like DevExpress, a column given VisibleIndex n is inserted at position n and the
        // following columns move one place on.
        public int VisibleIndex
        {
            get => visible ? visibleIndex : -1;
            set
            {
                visible = value >= 0;
                var order = View?.VisibleColumns.Where(c => c != this).ToList() ?? new List<GridColumn>();
                if (visible) order.Insert(Math.Min(value, order.Count), this);
                for (int i = 0; i < order.Count; i++) order[i].visibleIndex = i;
                if (View == null) visibleIndex = value;
                Changed();
            }
        }
        public int Width { get => width; set { width = value; Changed(); } }
        public RepositoryItem ColumnEdit { get => edit; set { edit = value; Changed(); } }
        public Data.ColumnSortOrder SortOrder { get => sortOrder; set { sortOrder = value; if (sortIndex < 0) sortIndex = 0; View?.ApplySort(); } }
        public int SortIndex { get => sortOrder == Data.ColumnSortOrder.None ? -1 : sortIndex; set { sortIndex = value; View?.ApplySort(); } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public override string ToString() => Caption;

        void Changed() => View?.ColumnsChanged();
    }

    public class LayoutViewColumn : GridColumn
    {
        public Views.Layout.LayoutViewField LayoutViewField { get; set; }
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        readonly List<GridColumn> list = new List<GridColumn>();
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView v) { view = v; }

        public int Count => list.Count;
        public GridColumn this[int index] => list[index];
        public GridColumn this[string fieldName] =>
            list.FirstOrDefault(c => c.FieldName == fieldName) ?? list.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));

        public void Add(GridColumn column) { column.View = view; list.Add(column); view.ColumnsChanged(); }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) { c.View = view; list.Add(c); } view.ColumnsChanged(); }
        public IEnumerator<GridColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Auto, Always, Never }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        int init;
        internal BindingSource Source;

        public string Name { get; set; }
        public GridControl GridControl { get => grid; set => grid = value; }
        public virtual int RowCount => Source?.Count ?? 0;
        internal abstract Control ViewControl { get; }
        internal bool Initializing => init > 0 || (grid?.Initializing ?? false);

        public void BeginInit() => init++;
        public void EndInit() { if (--init == 0) Bind(Source); }
        public abstract void SaveLayoutToXml(string xmlFile);
        public abstract void RestoreLayoutFromXml(string xmlFile);
        public virtual void RefreshData() => Source?.ResetBindings(false);

        internal void Bind(BindingSource bs)
        {
            if (Source != bs)
            {
                if (Source != null) { Source.ListChanged -= ListChanged; Source.PositionChanged -= PositionChanged; }
                Source = bs;
                if (bs != null) { bs.ListChanged += ListChanged; bs.PositionChanged += PositionChanged; }
            }
            if (!Initializing) OnBind();
        }

        internal abstract void OnBind();
        internal virtual void ListChanged(object sender, ListChangedEventArgs e) => OnDataChanged();
        internal virtual void OnDataChanged() { }
        internal virtual void PositionChanged(object sender, EventArgs e) { }
    }

    public abstract class ColumnView : BaseView
    {
        object dirty;
        bool inRowUpdated;
        string filter = "";

        protected ColumnView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }
        public event RowObjectEventHandler RowUpdated;
        public event Data.RowDeletedEventHandler RowDeleted;
        public event InitNewRowEventHandler InitNewRow;

        internal IEnumerable<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.visibleIndex).ToList();
        internal object GetRow(int h) => Source != null && h >= 0 && h < Source.Count ? Source[h] : null;

        static bool Same(object a, object b) => a == b || (a is DataRowView x && b is DataRowView y && x.Row == y.Row);

        public int FocusedRowHandle
        {
            get => Source != null && Source.Position >= 0 && Source.Position < Source.Count ? Source.Position : GridControl.InvalidRowHandle;
            set
            {
                var r = GetRow(value);
                if (r == null) return;
                if (dirty != null && !Same(dirty, r)) { CloseEditor(); CommitDirty(); }
                Source.Position = Source.IndexOf(r);
            }
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var r = GetRow(rowHandle);
            return r == null || fieldName == null ? null : TypeDescriptor.GetProperties(r).Find(fieldName, true)?.GetValue(r);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column?.FieldName);

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return DisplayText(column, GetRowCellValue(rowHandle, column));
        }

        internal static string DisplayText(GridColumn column, object v)
        {
            if (column?.ColumnEdit is RepositoryItemImageComboBox cb) return cb.GetDisplayText(v);
            return v is DateTime d ? d.ToString("d") : v is IFormattable f ? f.ToString(null, CultureInfo.CurrentCulture) : Convert.ToString(v);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value) => SetRowCellValue(rowHandle, column?.FieldName, value);

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var r = GetRow(rowHandle);
            var pd = r == null || fieldName == null ? null : TypeDescriptor.GetProperties(r).Find(fieldName, true);
            if (pd == null || pd.IsReadOnly) return;
            MarkDirty(r);
            pd.SetValue(r, value == null && r is DataRowView ? DBNull.Value : value);
        }

        internal void MarkDirty(object r)
        {
            if (dirty != null && !Same(dirty, r)) CommitDirty();
            dirty = r;
            OnDataChanged();
        }

        public virtual void CloseEditor() { }

        // Ends the edit of the modified row and raises RowUpdated; a call made from inside a
        // RowUpdated handler only ends the edit.
        public void UpdateCurrentRow() { CloseEditor(); CommitDirty(); }

        void CommitDirty() { var d = dirty; dirty = null; Commit(d); }

        void Commit(object row)
        {
            if (row == null) return;
            (row as IEditableObject)?.EndEdit();
            if (row is DataRowView v && v.Row.RowState == DataRowState.Detached) return;
            OnDataChanged();
            if (inRowUpdated) return;
            inRowUpdated = true;
            try { RowUpdated?.Invoke(this, new RowObjectEventArgs(Source?.IndexOf(row) ?? -1, row)); }
            finally { inRowUpdated = false; }
        }

        // A new DataRow goes straight into the table (RowState Added) rather than through
        // DataView.AddNew, whose pending row Mono's DataGridView does not handle.
        public void AddNewRow()
        {
            if (Source == null) return;
            CloseEditor();
            CommitDirty();
            object item;
            if (Source.List is DataView dv)
            {
                // The row stays in the table even if the user leaves it without editing.
                // DevExpress discards an unmodified new row when focus moves away.
                var row = dv.Table.NewRow();
                dv.Table.Rows.Add(row);
                item = Enumerable.Range(0, Source.Count).Select(i => Source[i]).FirstOrDefault(o => ((DataRowView)o).Row == row);
            }
            else item = Source.AddNew();
            int h = item == null ? GridControl.InvalidRowHandle : Source.IndexOf(item);
            dirty = item;
            if (item != null) Source.Position = h;
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(h));
        }

        public void DeleteRow(int rowHandle)
        {
            var r = GetRow(rowHandle);
            if (r == null) return;
            CloseEditor();
            if (Same(dirty, r)) dirty = null; else CommitDirty();
            int h = Source.IndexOf(r);
            if (h < 0) return;
            if (r is DataRowView v) v.Delete(); else Source.RemoveAt(h);
            RowDeleted?.Invoke(this, new Data.RowDeletedEventArgs(h, r));
        }

        // Leaving a modified row in the grid posts it, as DevExpress does.
        internal override void PositionChanged(object sender, EventArgs e)
        {
            // The commit runs after the position has already moved, deferred through
            // GridControl.Post when a grid exists, so RowUpdated handlers see the new focused row.
            // DevExpress posts and validates a row before focus leaves it.
            if (dirty == null || Same(dirty, Source.Current)) return;
            var d = dirty;
            dirty = null;
            if (GridControl != null) GridControl.Post(() => Commit(d)); else Commit(d);
        }

        internal virtual void ColumnsChanged() { }
        internal virtual void ReadBack() { }

        internal void PopulateColumns()
        {
            if (Columns.Count > 0 || Source == null) return;
            int i = 0;
            var cols = new List<GridColumn>();
            foreach (PropertyDescriptor p in Source.GetItemProperties(null))
                if (!typeof(IList).IsAssignableFrom(p.PropertyType))
                    cols.Add(new GridColumn { Name = "col" + p.Name, fieldName = p.Name, visible = true, visibleIndex = i++ });
            Columns.AddRange(cols.ToArray());
        }

        public string ActiveFilterString
        {
            get => filter;
            set
            {
                value = value ?? "";
                // The filter is applied only over a DataView. For any other list it is kept and
                // returned by the getter but hides no row, while DevExpress filters any data
                // source.
                if (Source?.List is DataView dv) dv.RowFilter = Criteria.ToExpression(value);
                filter = value;
                OnDataChanged();
            }
        }

        internal void ApplySort()
        {
            // As with the filter, sorting takes effect only when the source is a DataView.
            if (!(Source?.List is DataView dv)) return;
            var sorted = Columns.Where(c => c.sortOrder != Data.ColumnSortOrder.None).OrderBy(c => c.sortIndex);
            dv.Sort = string.Join(", ", sorted.Select(c => "[" + c.FieldName + "]" + (c.sortOrder == Data.ColumnSortOrder.Descending ? " DESC" : "")));
        }

        // Reads the sort order back from the data view (the user may have sorted by a header).
        internal void ReadSort()
        {
            if (!(Source?.List is DataView dv)) return;
            foreach (var c in Columns) { c.sortOrder = Data.ColumnSortOrder.None; c.sortIndex = -1; }
            int i = 0;
            foreach (var part in (dv.Sort ?? "").Split(','))
            {
                var p = part.Trim();
                if (p == "") continue;
                bool desc = p.EndsWith(" DESC", StringComparison.OrdinalIgnoreCase);
                p = desc ? p.Substring(0, p.Length - 5) : p.EndsWith(" ASC", StringComparison.OrdinalIgnoreCase) ? p.Substring(0, p.Length - 4) : p;
                var c = Columns[p.Trim().Trim('[', ']')];
                if (c == null) continue;
                c.sortOrder = desc ? Data.ColumnSortOrder.Descending : Data.ColumnSortOrder.Ascending;
                c.sortIndex = i++;
            }
        }

        /// <summary>
        /// The file holds only the filter and, per column, visibility, position, width and sort, in
        /// a schema of this stub. DevExpress writes a far fuller layout in its own schema, so the
        /// two formats are not interchangeable.
        /// </summary>
        public override void SaveLayoutToXml(string xmlFile)
        {
            ReadBack();
            ReadSort();
            new XElement("Layout", new XAttribute("Filter", filter),
                Columns.Select(c => new XElement("Column",
                    new XAttribute("FieldName", c.FieldName), new XAttribute("Visible", c.Visible),
                    new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width),
                    new XAttribute("SortOrder", c.sortOrder), new XAttribute("SortIndex", c.sortIndex)))).Save(xmlFile);
        }

        public override void RestoreLayoutFromXml(string xmlFile)
        {
            var x = XElement.Load(xmlFile);
            foreach (var e in x.Elements("Column"))
            {
                var c = Columns[(string)e.Attribute("FieldName")];
                if (c == null) continue;
                c.visible = (bool)e.Attribute("Visible");
                c.visibleIndex = (int)e.Attribute("VisibleIndex");
                c.width = (int)e.Attribute("Width");
                c.sortOrder = (Data.ColumnSortOrder)Enum.Parse(typeof(Data.ColumnSortOrder), (string)e.Attribute("SortOrder"));
                c.sortIndex = (int)e.Attribute("SortIndex");
            }
            ColumnsChanged();
            ApplySort();
            try { ActiveFilterString = (string)x.Attribute("Filter"); } catch (Exception) { ActiveFilterString = ""; }
        }
    }
}
