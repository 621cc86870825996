// Stand-in for the Infragistics grid (data binding core shared by UltraGrid, UltraCombo and UltraDropDown), written from this project's callers only.
// Binds a DataSet (Tables[0]), DataTable, DataView, BindingSource or UltraDataSource; one UltraGridRow per row of the bound view;
// cells read and write the DataRow; summaries and formulas are computed from the rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
    public abstract class UltraGridBase : UltraControlBase
    {
        private object dataSource;
        private string dataMember;
        private DataTable table;
        private DataView view;
        private int initializing;
        private bool pendingBind;
        private int suppressList;
        private UltraGridRow activeRow;
        private UltraGridCell activeCell;
        private UltraGridColumn sortColumn;
        private bool sortDescending;
        private readonly Dictionary<DataRow, UltraGridRow> rowMap = new Dictionary<DataRow, UltraGridRow>();
        private readonly Dictionary<string, UltraGridColumn> knownColumns = new Dictionary<string, UltraGridColumn>(StringComparer.OrdinalIgnoreCase);
        private readonly HashSet<UltraGridRow> initializingRows = new HashSet<UltraGridRow>();
        private Dictionary<string, object> lastSummaries = new Dictionary<string, object>();
        private bool checkingSummaries;

        internal readonly List<UltraGridRow> RowList = new List<UltraGridRow>();
        internal readonly List<UltraGridRow> SelectedList = new List<UltraGridRow>();

        protected UltraGridBase()
        {
            DisplayLayout = new UltraGridLayout(this);
            Rows = new RowsCollection(this);
        }

        public UltraGridLayout DisplayLayout { get; private set; }
        public RowsCollection Rows { get; private set; }
        public UpdateMode UpdateMode { get; set; }
        /// <summary>The calc manager (formulas are evaluated by the grid itself).</summary>
        public object CalcManager { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        /// <summary>
        /// The active row is not tied to any CurrencyManager position here, whatever this is set
        /// to. In Infragistics, setting it to true keeps the grid's active row in step with the
        /// CurrencyManager of the bound list.
        /// </summary>
        public bool SyncWithCurrencyManager { get; set; }

        /// <summary>
        /// SetCellValue writes straight into the DataRow whatever UpdateMode holds. In
        /// Infragistics, UpdateMode decides when pending cell and row changes are committed to the
        /// data source.
        /// </summary>
        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;

        /// <summary>Returns the object that was set. Setting it (re)binds and raises InitializeLayout.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; RequestBind(); }
        }

        public string DataMember { get { return dataMember; } set { dataMember = value; RequestBind(); } }

        public void SetDataBinding(object dataSource, string dataMember) { SetDataBinding(dataSource, dataMember, false); }
        /// <summary>
        /// This stub ignores hideNewColumns, so every DataColumn gets a column in band 0. In
        /// Infragistics, the argument hides columns from the data source that are not already in
        /// the layout.
        /// </summary>
        public void SetDataBinding(object dataSource, string dataMember, bool hideNewColumns)
        {
            this.dataSource = dataSource; this.dataMember = dataMember; RequestBind();
        }

        /// <summary>Rebinds to the current data source (InitializeLayout runs again).</summary>
        public void DataBind() { RequestBind(); }

        private void RequestBind()
        {
            if (initializing > 0) { pendingBind = true; return; }
            Bind();
        }

        public override void BeginInit() { initializing++; base.BeginInit(); }

        public override void EndInit()
        {
            base.EndInit();
            if (initializing > 0) initializing--;
            if (initializing == 0 && pendingBind) { pendingBind = false; Bind(); }
        }

        internal DataTable BoundTable { get { return table; } }

        #region binding

        private static bool Resolve(object source, string member, out DataTable t, out DataView v)
        {
            t = null; v = null;
            if (source == null) return false;
            // Any DataSet binds here as one flat band 0, and its relations are never followed.
            // Infragistics adds child bands for the relations of the bound table.
            if (source is DataSet ds)
            {
                if (!string.IsNullOrEmpty(member) && ds.Tables.Contains(member)) t = ds.Tables[member];
                else if (ds.Tables.Count > 0) t = ds.Tables[0];
                else return false;
                v = new DataView(t);
                return true;
            }
            if (source is DataTable dt) { t = dt; v = new DataView(dt); return true; }
            // A DataView source is copied into a new view with the same RowFilter, Sort and
            // RowStateFilter at bind time, so later changes to the caller's view are not seen.
            // Infragistics binds to the given DataView itself.
            if (source is DataView dv) { t = dv.Table; if (t == null) return false; v = new DataView(t, dv.RowFilter, dv.Sort, dv.RowStateFilter); return true; }
            if (source is UltraDataSource uds) { t = uds.GetTable(); v = new DataView(t); return true; }
            if (source is BindingSource bs)
            {
                // A BindingSource whose list is a DataView is replaced by a fresh, unfiltered view
                // of its table, so the BindingSource's Filter, Sort and Position have no effect
                // here. Infragistics binds through the BindingSource's own list.
                if (bs.List is DataView bv && bv.Table != null) { t = bv.Table; v = new DataView(t); return true; }
                return Resolve(bs.DataSource, bs.DataMember, out t, out v);
            }
            if (source is IListSource ls)
            {
                var list = ls.GetList();
                if (list is DataView lv && lv.Table != null) { t = lv.Table; v = new DataView(t); return true; }
            }
            return false;
        }

        private void Bind()
        {
            if (view != null)
            {
                view.ListChanged -= OnViewListChanged;
                view.Dispose();
            }
            var oldTable = table;
            DataTable t; DataView v;
            Resolve(dataSource, dataMember, out t, out v);
            table = t; view = v;
            OnBeforeBind();

            ReconcileColumns();
            if (oldTable != table) { rowMap.Clear(); sortColumn = null; }
            RowList.Clear();
            SelectedList.Clear();
            activeRow = null; activeCell = null;
            var band = DisplayLayout.Bands[0];
            if (sortColumn == null)
                foreach (var c in band.Columns)
                    if (c.SortIndicator == SortIndicator.Ascending || c.SortIndicator == SortIndicator.Descending) { sortColumn = c; sortDescending = c.SortIndicator == SortIndicator.Descending; break; }
            var created = Resync(true);
            if (view != null) view.ListChanged += OnViewListChanged;

            OnInitializeLayout(new InitializeLayoutEventArgs(DisplayLayout));
            foreach (var r in RowList) UpdateBoundFormulas(r);
            foreach (var r in created) { UpdateBoundFormulas(r); RaiseInitializeRow(r, false); }
            OnRowsChanged();
            lastSummaries = new Dictionary<string, object>();
            CheckSummaries();
        }

        /// <summary>Band 0 gets one column per DataColumn (keeping the settings of an earlier or designer column with that key) plus its unbound columns.</summary>
        private void ReconcileColumns()
        {
            var band = DisplayLayout.Bands[0];
            var list = band.Columns.Inner;
            foreach (var c in list) if (!knownColumns.ContainsKey(c.Key)) knownColumns[c.Key] = c;
            if (table == null) { foreach (var c in list) c.BoundColumn = null; return; }
            var result = new List<UltraGridColumn>();
            foreach (DataColumn dc in table.Columns)
            {
                UltraGridColumn col;
                if (knownColumns.TryGetValue(dc.ColumnName, out col) && col.Key != dc.ColumnName)
                {
                    var fresh = new UltraGridColumn(dc.ColumnName);
                    fresh.CopySettingsFrom(col);
                    col = fresh;
                    knownColumns[dc.ColumnName] = col;
                }
                if (col == null) { col = new UltraGridColumn(dc.ColumnName); knownColumns[dc.ColumnName] = col; }
                col.BoundColumn = dc;
                col.IsUnbound = false;
                col.Band = band;
                result.Add(col);
            }
            foreach (var c in list)
                if (c.IsUnbound && !result.Contains(c) && !table.Columns.Contains(c.Key)) { c.BoundColumn = null; result.Add(c); }
            list.Clear();
            list.AddRange(result);
        }

        internal void OnDesignerBandAdded(UltraGridBand band)
        {
            foreach (var c in band.Columns.Inner) knownColumns[c.Key] = c;
            if (table != null && initializing == 0) Bind();
            else OnLayoutChanged();
        }

        /// <summary>Brings the rows in line with the view. fullOrder: take the view's order (else keep the current order and append new rows).</summary>
        private List<UltraGridRow> Resync(bool fullOrder)
        {
            var created = new List<UltraGridRow>();
            if (view == null)
            {
                RowList.Clear(); SelectedList.Clear(); rowMap.Clear();
                activeRow = null; activeCell = null;
                return created;
            }
            var ordered = new List<DataRow>();
            foreach (DataRowView drv in view) ordered.Add(drv.Row);
            var present = new HashSet<DataRow>(ordered);
            List<UltraGridRow> next;
            if (fullOrder) next = new List<UltraGridRow>();
            else next = RowList.Where(r => r.DataRow != null && present.Contains(r.DataRow)).ToList();
            var inList = new HashSet<DataRow>(next.Select(r => r.DataRow));
            foreach (var dr in ordered)
            {
                if (inList.Contains(dr)) continue;
                UltraGridRow row;
                if (!rowMap.TryGetValue(dr, out row)) { row = new UltraGridRow(this, dr); rowMap[dr] = row; created.Add(row); }
                next.Add(row);
            }
            foreach (var dr in rowMap.Keys.Where(k => !present.Contains(k)).ToList()) rowMap.Remove(dr);
            if (fullOrder && sortColumn != null && sortColumn.Band != null && sortColumn.Index >= 0) next = SortRows(next, sortColumn, sortDescending);
            RowList.Clear();
            RowList.AddRange(next);
            SelectedList.RemoveAll(r => !rowMap.ContainsKey(r.DataRow));
            if (activeRow != null && !rowMap.ContainsKey(activeRow.DataRow)) { activeRow = null; activeCell = null; }
            return created;
        }

        private List<UltraGridRow> SortRows(List<UltraGridRow> rows, UltraGridColumn col, bool desc)
        {
            var keyed = rows.Select((r, i) => new { r, i, v = GetCellValue(r.CellOf(col)) }).ToList();
            keyed.Sort((a, b) =>
            {
                int c = CompareValues(a.v, b.v);
                if (desc) c = -c;
                return c != 0 ? c : a.i.CompareTo(b.i);
            });
            return keyed.Select(k => k.r).ToList();
        }

        private static int CompareValues(object a, object b)
        {
            bool an = a == null || a is DBNull, bn = b == null || b is DBNull;
            if (an || bn) return an == bn ? 0 : (an ? -1 : 1);
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            double da, db;
            if (double.TryParse(Convert.ToString(a, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out da)
                && double.TryParse(Convert.ToString(b, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out db)) return da.CompareTo(db);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        /// <summary>Sorts the rows by a column (null clears the sort).</summary>
        internal void SortBy(UltraGridColumn column, bool descending)
        {
            foreach (var c in DisplayLayout.Bands[0].Columns) c.SortIndicator = SortIndicator.None;
            sortColumn = column; sortDescending = descending;
            if (column != null) column.SortIndicator = descending ? SortIndicator.Descending : SortIndicator.Ascending;
            var created = Resync(true);
            foreach (var r in created) { UpdateBoundFormulas(r); RaiseInitializeRow(r, false); }
            OnRowsChanged();
        }

        internal UltraGridColumn SortColumn { get { return sortColumn; } }
        internal bool SortDescending { get { return sortDescending; } }

        private void OnViewListChanged(object sender, ListChangedEventArgs e)
        {
            if (suppressList > 0) return;
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemChanged:
                    if (e.NewIndex >= 0 && e.NewIndex < view.Count)
                    {
                        UltraGridRow row;
                        if (rowMap.TryGetValue(view[e.NewIndex].Row, out row)) { AfterValueChanged(row); return; }
                    }
                    break;
                case ListChangedType.PropertyDescriptorAdded:
                case ListChangedType.PropertyDescriptorDeleted:
                case ListChangedType.PropertyDescriptorChanged:
                    ReconcileColumns();
                    OnLayoutChanged();
                    return;
            }
            var created = Resync(e.ListChangedType == ListChangedType.Reset);
            foreach (var r in created) { UpdateBoundFormulas(r); RaiseInitializeRow(r, false); }
            OnRowsChanged();
            CheckSummaries();
        }

        internal object ListObjectOf(UltraGridRow row)
        {
            if (view == null || row.DataRow == null) return null;
            foreach (DataRowView drv in view) if (drv.Row == row.DataRow) return drv;
            return null;
        }

        #endregion

        #region events and hooks

        protected virtual void OnInitializeLayout(InitializeLayoutEventArgs e) { InitializeLayout?.Invoke(this, e); }
        protected virtual void OnInitializeRow(InitializeRowEventArgs e) { InitializeRow?.Invoke(this, e); }

        private void RaiseInitializeRow(UltraGridRow row, bool reInitialize)
        {
            if (InitializeRow == null || initializingRows.Contains(row)) return;
            initializingRows.Add(row);
            try { OnInitializeRow(new InitializeRowEventArgs(row, reInitialize)); }
            finally { initializingRows.Remove(row); }
        }

        /// <summary>Called before a bind replaces the rows (views end any edit).</summary>
        internal virtual void OnBeforeBind() { }
        /// <summary>The set of rows or their order changed.</summary>
        internal virtual void OnRowsChanged() { }
        /// <summary>Values or settings of one row changed.</summary>
        internal virtual void OnRowChanged(UltraGridRow row) { }
        /// <summary>Column or band settings changed.</summary>
        internal virtual void OnLayoutChanged() { }
        internal virtual void OnSummariesChanged() { CheckSummaries(); }
        internal virtual void OnActiveChanged() { }
        internal virtual void OnSelectionChanged() { }
        internal virtual bool RaiseBeforeCellUpdate(UltraGridCell cell, object newValue) { return true; }
        internal virtual void RaiseAfterCellUpdate(UltraGridCell cell) { }
        internal virtual void RaiseSummaryValueChanged(SummaryValue value) { }
        internal virtual void RaiseAfterRowInsert(UltraGridRow row) { }
        internal virtual bool RaiseBeforeRowsDeleted(BeforeRowsDeletedEventArgs e) { return !e.Cancel; }
        internal virtual void RaiseAfterRowsDeleted() { }
        /// <summary>Ends an edit in progress, committing it; false if the commit was refused.</summary>
        internal virtual bool EndCurrentEdit() { return true; }
        internal virtual bool IsEditing(UltraGridCell cell) { return false; }
        internal virtual string EditingText(UltraGridCell cell) { return null; }

        #endregion

        #region active row, selection

        public virtual UltraGridRow ActiveRow
        {
            get { return activeRow; }
            set { if (value == activeRow && activeCell == null) return; activeRow = value; activeCell = null; OnActiveChanged(); }
        }

        public virtual UltraGridCell ActiveCell
        {
            get { return activeCell; }
            set { if (value == activeCell) return; activeCell = value; if (value != null) activeRow = value.Row; OnActiveChanged(); }
        }

        /// <summary>Sets the active row/cell without notifying the view (the view reports what the user did).</summary>
        internal void SetActiveFromView(UltraGridRow row, UltraGridCell cell) { activeRow = row; activeCell = cell; }

        internal void SetRowSelected(UltraGridRow row, bool selected)
        {
            if (row == null) return;
            bool has = SelectedList.Contains(row);
            if (selected == has) return;
            if (selected) SelectedList.Add(row); else SelectedList.Remove(row);
            OnSelectionChanged();
        }

        /// <summary>Replaces the selection with what the view shows (no view notification).</summary>
        internal bool SetSelectionFromView(IEnumerable<UltraGridRow> rows)
        {
            var list = rows.Distinct().OrderBy(r => r.Index).ToList();
            if (list.SequenceEqual(SelectedList)) return false;
            SelectedList.Clear();
            SelectedList.AddRange(list);
            return true;
        }

        #endregion

        #region add, delete, commit

        /// <summary>Appends a new DataRow to the bound table, makes its row the active one and raises AfterRowInsert.</summary>
        internal UltraGridRow AddNewRow()
        {
            if (!EndCurrentEdit()) return null;
            if (table == null) throw new InvalidOperationException("The grid has no data source to add rows to.");
            var band = DisplayLayout.Bands[0];
            var dr = table.NewRow();
            foreach (var c in band.Columns)
                if (c.IsBound && c.DefaultCellValue != null)
                    try { dr[c.BoundColumn] = ConvertTo(c.DefaultCellValue, c.BoundColumn.DataType); } catch (Exception) { }
            UltraGridRow row;
            suppressList++;
            try { table.Rows.Add(dr); }
            finally { suppressList--; }
            Resync(false);
            if (!rowMap.TryGetValue(dr, out row)) return null;
            foreach (var c in band.Columns)
                if (!c.IsBound && string.IsNullOrEmpty(c.Formula) && c.DefaultCellValue != null) row.Unbound[c.Key] = c.DefaultCellValue;
            UpdateBoundFormulas(row);
            RaiseInitializeRow(row, false);
            OnRowsChanged();
            ActiveRow = row;
            RaiseAfterRowInsert(row);
            CheckSummaries();
            return row;
        }

        internal bool DeleteRows(UltraGridRow[] rows, bool displayPrompt)
        {
            rows = rows.Where(r => r != null && !r.IsDeleted).ToArray();
            if (rows.Length == 0) return false;
            EndCurrentEdit();
            var e = new BeforeRowsDeletedEventArgs(rows, displayPrompt);
            if (!RaiseBeforeRowsDeleted(e) || e.Cancel) return false;
            if (e.DisplayPromptMsg)
            {
                var msg = "Ha seleccionado " + rows.Length + " fila(s) para eliminar.\n¿Desea eliminarla(s)?";
                if (MessageBox.Show(FindForm(), msg, "Eliminar filas", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;
            }
            suppressList++;
            try
            {
                foreach (var r in rows)
                {
                    SelectedList.Remove(r);
                    if (activeRow == r) { activeRow = null; activeCell = null; }
                    if (!r.IsDeleted) r.DataRow.Delete();
                }
            }
            finally { suppressList--; }
            Resync(false);
            OnRowsChanged();
            RaiseAfterRowsDeleted();
            CheckSummaries();
            return true;
        }

        internal bool CommitRow(UltraGridRow row) { return EndCurrentEdit(); }

        #endregion

        #region cell values

        internal object GetCellValue(UltraGridCell cell)
        {
            var col = cell.Column;
            var row = cell.Row;
            if (!string.IsNullOrEmpty(col.Formula) && !col.IsBound) return EvaluateRowFormula(row, col);
            var dr = row.DataRow;
            if (col.IsBound && dr != null)
            {
                DataColumn dc = col.BoundColumn.Table == dr.Table ? col.BoundColumn : (dr.Table.Columns.Contains(col.Key) ? dr.Table.Columns[col.Key] : null);
                if (dc == null) return DBNull.Value;
                if (dr.RowState == DataRowState.Deleted) return dr.HasVersion(DataRowVersion.Original) ? dr[dc, DataRowVersion.Original] : DBNull.Value;
                if (dr.RowState == DataRowState.Detached) return dr.HasVersion(DataRowVersion.Proposed) || dr.HasVersion(DataRowVersion.Default) ? dr[dc] : DBNull.Value;
                return dr[dc];
            }
            object v;
            if (row.Unbound.TryGetValue(col.Key, out v)) return v;
            return col.DefaultCellValue;
        }

        /// <summary>Writes a value (raising BeforeCellUpdate/AfterCellUpdate when fireEvents); false if cancelled.</summary>
        internal bool SetCellValue(UltraGridCell cell, object value, bool fireEvents)
        {
            var col = cell.Column;
            if (!string.IsNullOrEmpty(col.Formula) && !col.IsBound) return false;
            object v;
            if (col.IsBound)
                v = (value == null || value is DBNull || (value is string s && s.Length == 0 && col.BoundColumn.DataType != typeof(string)))
                    ? DBNull.Value : ConvertTo(value, col.BoundColumn.DataType);
            else
                v = value == null || value is DBNull ? value : ConvertTo(value, col.DataType, true);
            if (fireEvents && !RaiseBeforeCellUpdate(cell, v)) return false;
            suppressList++;
            try
            {
                if (col.IsBound && cell.Row.DataRow != null)
                {
                    var dr = cell.Row.DataRow;
                    DataColumn dc = col.BoundColumn.Table == dr.Table ? col.BoundColumn : dr.Table.Columns[col.Key];
                    dr[dc] = v;
                }
                else cell.Row.Unbound[col.Key] = v;
            }
            finally { suppressList--; }
            if (fireEvents) RaiseAfterCellUpdate(cell);
            AfterValueChanged(cell.Row);
            return true;
        }

        private void AfterValueChanged(UltraGridRow row)
        {
            UpdateBoundFormulas(row);
            RaiseInitializeRow(row, true);
            OnRowChanged(row);
            CheckSummaries();
        }

        /// <summary>A formula on a bound column writes its result into the DataRow (as the calc manager does).</summary>
        private void UpdateBoundFormulas(UltraGridRow row)
        {
            var dr = row.DataRow;
            if (dr == null || dr.RowState == DataRowState.Deleted || dr.RowState == DataRowState.Detached) return;
            foreach (var col in DisplayLayout.Bands[0].Columns)
            {
                if (string.IsNullOrEmpty(col.Formula) || !col.IsBound || col.BoundColumn.Table != dr.Table) continue;
                object v;
                try { v = EvaluateRowFormula(row, col); v = v is DBNull ? v : ConvertTo(v, col.BoundColumn.DataType); }
                catch (Exception) { continue; }
                if (ValuesEqual(dr[col.BoundColumn], v) || (v is DBNull && !col.BoundColumn.AllowDBNull)) continue;
                suppressList++;
                try { dr[col.BoundColumn] = v; }
                catch (Exception) { }
                finally { suppressList--; }
            }
        }

        internal void RecomputeFormulas()
        {
            if (table == null) return;
            foreach (var r in RowList) UpdateBoundFormulas(r);
            OnRowsChanged();
            CheckSummaries();
        }

        internal static object ConvertTo(object value, Type type, bool lenient = false)
        {
            if (value == null || value is DBNull || type == null || type == typeof(object) || type.IsInstanceOfType(value)) return value;
            try
            {
                if (type == typeof(string)) return Convert.ToString(value, CultureInfo.CurrentCulture);
                if (type == typeof(bool) && value is string sb)
                {
                    var t = sb.Trim().ToLowerInvariant();
                    if (t == "1" || t == "si" || t == "sí" || t == "s" || t == "true" || t == "verdadero") return true;
                    if (t == "0" || t == "no" || t == "n" || t == "false" || t == "falso" || t == "") return false;
                }
                if (type == typeof(DateTime) && value is string sd) return DateTime.Parse(sd, CultureInfo.CurrentCulture);
                if (value is string sn && IsNumeric(type))
                {
                    decimal d;
                    if (!decimal.TryParse(sn.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out d)
                        && !decimal.TryParse(sn.Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out d)) throw new FormatException("'" + sn + "' no es un número válido.");
                    return Convert.ChangeType(d, type, CultureInfo.InvariantCulture);
                }
                return Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
            }
            catch (Exception) when (lenient) { return value; }
        }

        internal static bool IsNumeric(Type t)
        {
            return t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte) || t == typeof(decimal)
                || t == typeof(double) || t == typeof(float) || t == typeof(uint) || t == typeof(ulong) || t == typeof(ushort) || t == typeof(sbyte);
        }

        internal static bool ValuesEqual(object a, object b)
        {
            bool an = a == null || a is DBNull, bn = b == null || b is DBNull;
            if (an || bn) return an && bn;
            if (a.Equals(b)) return true;
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Column formulas are evaluated here even when CalcManager is null. In Infragistics,
        /// column and summary formulas are computed only when an UltraCalcManager is attached to
        /// the grid.
        /// </summary>
        private object EvaluateRowFormula(UltraGridRow row, UltraGridColumn formulaColumn)
        {
            var band = DisplayLayout.Bands[0];
            return FormulaEvaluator.Evaluate(formulaColumn.Formula,
                name =>
                {
                    var c = band.Columns.Find(name);
                    if (c == null || c == formulaColumn) return DBNull.Value;
                    return GetCellValue(row.CellOf(c));
                },
                (fn, name) => Aggregate(fn, band.Columns.Find(name)));
        }

        /// <summary>The display text of a cell.</summary>
        internal string GetCellText(UltraGridCell cell)
        {
            var col = cell.Column;
            var editing = EditingText(cell);
            if (editing != null) return editing.Length == 0 && !string.IsNullOrEmpty(col.MaskInput) ? PromptText(col) : editing;
            var v = GetCellValue(cell);
            if (v == null || v is DBNull || (v is string s0 && s0.Length == 0))
                return string.IsNullOrEmpty(col.MaskInput) ? "" : PromptText(col);
            return FormatValue(cell, v);
        }

        internal string FormatValue(UltraGridCell cell, object v)
        {
            if (v == null || v is DBNull) return "";
            var items = ListItems(cell);
            if (items != null)
            {
                foreach (var it in items) if (ValuesEqual(it.Key, v)) return it.Value;
            }
            var col = cell.Column;
            if (!string.IsNullOrEmpty(col.Format) && v is IFormattable f)
            {
                try { return f.ToString(col.Format, CultureInfo.CurrentCulture); } catch (FormatException) { }
            }
            if (v is DateTime dt) return dt.TimeOfDay == TimeSpan.Zero ? dt.ToString("d", CultureInfo.CurrentCulture) : dt.ToString(CultureInfo.CurrentCulture);
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        /// <summary>The mask with its input positions shown as the prompt character.</summary>
        internal static string PromptText(UltraGridColumn col)
        {
            var mask = col.MaskInput ?? "";
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < mask.Length; i++)
            {
                char ch = mask[i];
                if (ch == '{') { int end = mask.IndexOf('}', i); if (end > i) { i = end; continue; } }
                if (ch == '\\' && i + 1 < mask.Length) { sb.Append(mask[++i]); continue; }
                if ("#9naA&C".IndexOf(ch) >= 0) sb.Append(col.PromptChar);
                else if (ch == '<' || ch == '>') continue;
                else sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>The (value, text) pairs of the cell's drop-down (value list, combo editor or drop-down), or null.</summary>
        internal List<KeyValuePair<object, string>> ListItems(UltraGridCell cell)
        {
            return ListItemsOf(cell.ValueList) ?? ListItemsOf(cell.EditorControl)
                ?? ListItemsOf(cell.Column.ValueList) ?? ListItemsOf(cell.Column.EditorControl) ?? ListItemsOf(cell.Column.EditorComponent);
        }

        internal static List<KeyValuePair<object, string>> ListItemsOf(object source)
        {
            if (source == null) return null;
            if (source is ValueList vl)
                return vl.ValueListItems.Select(i => new KeyValuePair<object, string>(i.DataValue, vl.GetText(i.DataValue))).ToList();
            if (source is UltraDropDownBase dd) return dd.Items();
            if (source is Infragistics.Win.UltraWinEditors.UltraComboEditor ce)
                return ce.Items.Select(i => new KeyValuePair<object, string>(i.DataValue, i.DisplayText)).ToList();
            return null;
        }

        /// <summary>Turns text typed by the user into a value for the cell (list text to its value, number/date parsing, limits).</summary>
        internal object ParseUserValue(UltraGridCell cell, object typed)
        {
            var col = cell.Column;
            var text = typed as string;
            if (typed != null && text == null) return ConvertTo(typed, col.IsBound ? col.BoundColumn.DataType : col.DataType, !col.IsBound);
            text = text ?? "";
            var items = ListItems(cell);
            if (items != null && text.Length > 0)
            {
                foreach (var it in items) if (it.Value == text) return it.Key;
                foreach (var it in items) if (string.Equals(Convert.ToString(it.Key, CultureInfo.CurrentCulture), text)) return it.Key;
            }
            var type = col.IsBound ? col.BoundColumn.DataType : col.DataType;
            if (!string.IsNullOrEmpty(col.MaskInput) && text == PromptText(col)) text = "";
            if (text.Trim().Length == 0 && type != typeof(string)) return DBNull.Value;
            if (text.Length == 0) return col.Nullable == Nullable.EmptyString ? (object)"" : DBNull.Value;
            if (type == typeof(string) || type == null)
            {
                if (col.CharacterCasing == CharacterCasing.Upper) text = text.ToUpper();
                else if (col.CharacterCasing == CharacterCasing.Lower) text = text.ToLower();
                if (col.MaxLength > 0 && text.Length > col.MaxLength) text = text.Substring(0, col.MaxLength);
                return text;
            }
            if (!string.IsNullOrEmpty(col.MaskInput) && IsNumeric(type)) text = text.Replace(col.PromptChar.ToString(), "").Trim();
            var v = ConvertTo(text, type);
            if (IsNumeric(type)) v = Clamp(cell, v, type);
            return v;
        }

        private static object Clamp(UltraGridCell cell, object v, Type type)
        {
            double d = Convert.ToDouble(v, CultureInfo.InvariantCulture);
            double? min = null, max = null;
            var style = cell.EffectiveStyle;
            if (style == ColumnStyle.DoubleNonNegative || style == ColumnStyle.IntegerNonNegative || style == ColumnStyle.CurrencyNonNegative) min = 0;
            if (style == ColumnStyle.DoublePositive) min = double.Epsilon;
            if (style == ColumnStyle.IntegerPositive) min = 1;
            Limit(cell.Column.MinValue, ref min, true); Limit(cell.Column.MaxValue, ref max, false);
            foreach (var editor in new object[] { cell.EditorControl, cell.Column.EditorControl })
            {
                if (editor == null) continue;
                var pmin = editor.GetType().GetProperty("MinValue", BindingFlags.Public | BindingFlags.Instance);
                var pmax = editor.GetType().GetProperty("MaxValue", BindingFlags.Public | BindingFlags.Instance);
                if (pmin != null) Limit(pmin.GetValue(editor, null), ref min, true);
                if (pmax != null) Limit(pmax.GetValue(editor, null), ref max, false);
            }
            if (min.HasValue && d < min.Value) d = min.Value;
            if (max.HasValue && d > max.Value) d = max.Value;
            return Convert.ChangeType(d, type, CultureInfo.InvariantCulture);
        }

        private static void Limit(object bound, ref double? current, bool isMin)
        {
            if (bound == null || bound is DBNull) return;
            double b;
            try { b = Convert.ToDouble(bound, CultureInfo.CurrentCulture); } catch (Exception) { return; }
            if (isMin) { if (b > double.MinValue / 2 && (!current.HasValue || b > current.Value)) current = b; }
            else if (b < double.MaxValue / 2 && (!current.HasValue || b < current.Value)) current = b;
        }

        #endregion

        #region summaries

        internal object ComputeSummary(SummarySettings s, HashSet<SummarySettings> visiting)
        {
            if (s.SummaryType == SummaryType.Formula || !string.IsNullOrEmpty(s.Formula))
            {
                visiting = visiting ?? new HashSet<SummarySettings>();
                if (!visiting.Add(s)) return DBNull.Value;
                var band = DisplayLayout.Bands[0];
                var result = FormulaEvaluator.Evaluate(s.Formula,
                    name =>
                    {
                        var other = band.Summaries.Find(name);
                        if (other != null && !visiting.Contains(other)) return ComputeSummary(other, visiting);
                        return Aggregate("sum", band.Columns.Find(name));
                    },
                    (fn, name) => Aggregate(fn, band.Columns.Find(name)));
                visiting.Remove(s);
                return result;
            }
            switch (s.SummaryType)
            {
                case SummaryType.Count: return Aggregate("count", s.SourceColumn);
                case SummaryType.Average: return Aggregate("avg", s.SourceColumn);
                case SummaryType.Minimum: return Aggregate("min", s.SourceColumn);
                case SummaryType.Maximum: return Aggregate("max", s.SourceColumn);
                default: return Aggregate("sum", s.SourceColumn);
            }
        }

        private object Aggregate(string fn, UltraGridColumn col)
        {
            if (fn == "count") return RowList.Count;
            if (col == null) return DBNull.Value;
            bool asDecimal = col.DataType == typeof(decimal);
            var values = new List<double>();
            decimal dsum = 0;
            foreach (var r in RowList)
            {
                var v = GetCellValue(r.CellOf(col));
                if (v == null || v is DBNull) continue;
                double d;
                try { d = FormulaEvaluator.Num(v); } catch (Exception) { continue; }
                values.Add(d);
                if (asDecimal) try { dsum += Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch (Exception) { }
            }
            switch (fn)
            {
                case "avg":
                case "average": return values.Count == 0 ? (object)DBNull.Value : values.Average();
                case "min": return values.Count == 0 ? (object)DBNull.Value : values.Min();
                case "max": return values.Count == 0 ? (object)DBNull.Value : values.Max();
                default: return asDecimal ? (object)dsum : values.Sum();
            }
        }

        internal static string FormatSummary(SummarySettings s, object value)
        {
            if (!string.IsNullOrEmpty(s.DisplayFormat))
                try { return string.Format(CultureInfo.CurrentCulture, s.DisplayFormat, value); } catch (FormatException) { }
            return (s.SummaryType == SummaryType.Formula ? "" : s.SummaryType + " = ") + Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Recomputes the summaries and raises SummaryValueChanged for each one whose value changed.</summary>
        internal void CheckSummaries()
        {
            if (checkingSummaries) return;
            var band = DisplayLayout.Bands[0];
            if (band.Summaries.Count == 0 && lastSummaries.Count == 0) return;
            checkingSummaries = true;
            try
            {
                var now = new Dictionary<string, object>();
                var changed = new List<SummarySettings>();
                foreach (var s in band.Summaries)
                {
                    var v = ComputeSummary(s, null);
                    now[s.Key] = v;
                    object old;
                    if (!lastSummaries.TryGetValue(s.Key, out old) || !ValuesEqual(old, v)) changed.Add(s);
                }
                lastSummaries = now;
                OnSummariesDisplay();
                foreach (var s in changed) RaiseSummaryValueChanged(Rows.SummaryValues.Of(s));
            }
            finally { checkingSummaries = false; }
        }

        internal virtual void OnSummariesDisplay() { }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && view != null) view.ListChanged -= OnViewListChanged;
            base.Dispose(disposing);
        }
    }
}
