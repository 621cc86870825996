// Stand-in for the Infragistics grid (rows, cells, selection), written from this project's callers only.
// A row stands for one DataRow of the bound view; cells read and write that DataRow (unbound columns keep their value in the row).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    public class RowsCollection : IEnumerable<UltraGridRow>, IEnumerable
    {
        private readonly UltraGridBase grid;
        internal RowsCollection(UltraGridBase grid) { this.grid = grid; SummaryValues = new SummaryValuesCollection(grid); }

        public int Count { get { return grid.RowList.Count; } }
        public UltraGridRow this[int index] { get { return grid.RowList[index]; } }
        public UltraGridBand Band { get { return grid.DisplayLayout.Bands[0]; } }
        public SummaryValuesCollection SummaryValues { get; private set; }
        public int IndexOf(UltraGridRow row) { return grid.RowList.IndexOf(row); }
        /// <summary>
        /// Looks the row up by display position, as ListIndex does in this stub; in Infragistics
        /// the argument is matched against the index in the underlying data list.
        /// </summary>
        public UltraGridRow GetRowWithListIndex(int listIndex) { return listIndex >= 0 && listIndex < Count ? this[listIndex] : null; }
        public IEnumerator<UltraGridRow> GetEnumerator() { return grid.RowList.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridRow
    {
        private readonly UltraGridBase grid;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();
        internal readonly Dictionary<string, object> Unbound = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private Activation activation;

        internal UltraGridRow(UltraGridBase grid, DataRow dataRow)
        {
            this.grid = grid;
            DataRow = dataRow;
            Cells = new CellsCollection(this);
        }

        internal UltraGridBase Grid { get { return grid; } }
        internal DataRow DataRow { get; private set; }

        /// <summary>
        /// Every row reports band 0 here; in Infragistics a row of a child band reports that child
        /// band.
        /// </summary>
        public UltraGridBand Band { get { return grid.DisplayLayout.Bands[0]; } }
        public CellsCollection Cells { get; private set; }
        /// <summary>Position of the row in the grid's rows (display order).</summary>
        public int Index { get { return grid.RowList.IndexOf(this); } }
        /// <summary>
        /// Equal to the display position here; in Infragistics it is the row's index in the
        /// underlying data list, which differs from Index once the rows are sorted.
        /// </summary>
        public int ListIndex { get { return Index; } }
        /// <summary>The DataRowView the row shows.</summary>
        public object ListObject { get { return grid.ListObjectOf(this); } }
        public object Tag { get; set; }
        public Activation Activation { get { return activation; } set { activation = value; grid.OnRowChanged(this); } }
        public Appearance Appearance { get; set; } = new Appearance();
        public string ToolTipText { get; set; }
        public string Description { get; set; }
        public bool Hidden { get { return hidden; } set { hidden = value; grid.OnRowChanged(this); } }
        private bool hidden;
        /// <summary>
        /// Always true here, unlike Infragistics, where group-by rows give false.
        /// </summary>
        public bool IsDataRow { get { return true; } }
        /// <summary>
        /// Always false here; in Infragistics a row that is being added through the add-row gives
        /// true.
        /// </summary>
        public bool IsAddRow { get { return false; } }
        public bool IsActiveRow { get { return grid.ActiveRow == this; } }
        /// <summary>
        /// Always false here; in Infragistics it tells whether the row has child rows.
        /// </summary>
        public bool HasChild() { return false; }
        public bool IsDeleted { get { return DataRow == null || DataRow.RowState == DataRowState.Deleted || DataRow.RowState == DataRowState.Detached; } }

        public bool Selected
        {
            get { return grid.SelectedList.Contains(this); }
            set { grid.SetRowSelected(this, value); }
        }

        public bool Activated
        {
            get { return grid.ActiveRow == this; }
            set { if (value) grid.ActiveRow = this; else if (grid.ActiveRow == this) grid.ActiveRow = null; }
        }

        public bool Activate() { grid.ActiveRow = this; return grid.ActiveRow == this; }

        /// <summary>Commits a pending edit of the row into its DataRow.</summary>
        public bool Update() { return grid.CommitRow(this); }

        public void Refresh() { grid.OnRowChanged(this); }

        public bool Delete() { return Delete(true); }
        public bool Delete(bool displayPrompt) { return grid.DeleteRows(new[] { this }, displayPrompt); }

        internal UltraGridCell CellOf(UltraGridColumn column)
        {
            UltraGridCell c;
            if (!cells.TryGetValue(column, out c)) { c = new UltraGridCell(this, column); cells[column] = c; }
            return c;
        }

        internal UltraGridCell ExistingCell(UltraGridColumn column)
        {
            UltraGridCell c;
            return cells.TryGetValue(column, out c) ? c : null;
        }

        public override string ToString() { return "Row " + Index; }
    }

    public class CellsCollection : IEnumerable<UltraGridCell>, IEnumerable
    {
        private readonly UltraGridRow row;
        internal CellsCollection(UltraGridRow row) { this.row = row; }

        private ColumnsCollection Columns { get { return row.Band.Columns; } }
        public int Count { get { return Columns.Count; } }
        /// <summary>Positional: the cell of the band's column at that index.</summary>
        public UltraGridCell this[int index] { get { return row.CellOf(Columns[index]); } }
        public UltraGridCell this[string key] { get { return row.CellOf(Columns[key]); } }
        public UltraGridCell this[UltraGridColumn column] { get { return row.CellOf(column); } }
        public bool Exists(string key) { return Columns.Exists(key); }
        public IEnumerator<UltraGridCell> GetEnumerator() { return Columns.Select(c => row.CellOf(c)).ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridCell
    {
        private Activation activation;
        private object valueList;
        private System.Windows.Forms.Control editorControl;
        private ColumnStyle style;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }

        public UltraGridRow Row { get; private set; }
        public UltraGridColumn Column { get; private set; }
        public UltraGridBand Band { get { return Row.Band; } }

        /// <summary>The bound DataRow's value (DBNull stays DBNull); writing a different one goes to the DataRow and raises Before/AfterCellUpdate.</summary>
        public object Value
        {
            get { return Row.Grid.GetCellValue(this); }
            set { if (!UltraGridBase.ValuesEqual(Row.Grid.GetCellValue(this), value)) Row.Grid.SetCellValue(this, value, true); }
        }

        /// <summary>The display text (the editor text while the cell is being edited; the mask prompt for an empty masked cell).</summary>
        public string Text { get { return Row.Grid.GetCellText(this); } }
        /// <summary>
        /// Returns the current value here; in Infragistics it is the value the cell held before the
        /// pending edit.
        /// </summary>
        public object OriginalValue { get { return Row.Grid.GetCellValue(this); } }

        public Activation Activation { get { return activation; } set { activation = value; Row.Grid.OnRowChanged(Row); } }
        public object ValueList { get { return valueList; } set { valueList = value; Row.Grid.OnRowChanged(Row); } }
        public System.Windows.Forms.Control EditorControl { get { return editorControl; } set { editorControl = value; Row.Grid.OnRowChanged(Row); } }
        /// <summary>
        /// Reads back the editor control, and any value that is not a Control is stored as null; in
        /// Infragistics the property keeps any editor component, whether or not it is a control.
        /// </summary>
        public object EditorComponent { get { return editorControl; } set { EditorControl = value as System.Windows.Forms.Control; } }
        public ColumnStyle Style { get { return style; } set { style = value; Row.Grid.OnRowChanged(Row); } }
        public object Tag { get; set; }
        public string ToolTipText { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance ButtonAppearance { get; set; } = new Appearance();
        public bool Hidden { get; set; }
        public bool IsInEditMode { get { return Row.Grid.IsEditing(this); } }
        /// <summary>
        /// A plain flag here that adds the cell to no selection, unlike Infragistics, where setting
        /// it selects the cell in the grid.
        /// </summary>
        public bool Selected { get; set; }
        public bool Activated { get { return Row.Grid.ActiveCell == this; } set { if (value) Activate(); } }
        public bool Activate() { Row.Grid.ActiveCell = this; return true; }
        public void Refresh() { Row.Grid.OnRowChanged(Row); }
        /// <summary>
        /// storeInUndoStatck is ignored and the value only goes through Value; Infragistics can
        /// record the change so that it can be undone.
        /// </summary>
        public void SetValue(object value, bool storeInUndoStatck) { Value = value; }

        /// <summary>The most restrictive of the column's, the row's and the cell's activation (and the band's AllowUpdate).</summary>
        internal Activation EffectiveActivation
        {
            get
            {
                var a = (Activation)Math.Max((int)activation, Math.Max((int)Row.Activation, (int)Column.CellActivation));
                var band = Column.Band ?? Row.Band;
                return (Activation)Math.Max((int)a, (int)band.EffectiveAllowUpdate());
            }
        }

        internal ColumnStyle EffectiveStyle { get { return style != ColumnStyle.Default ? style : Column.Style; } }

        public override string ToString() { return Text; }
    }

    public class Selected
    {
        internal Selected(UltraGridBase grid) { Rows = new SelectedRowsCollection(grid); }
        public SelectedRowsCollection Rows { get; private set; }
    }

    public class SelectedRowsCollection : IEnumerable<UltraGridRow>, IEnumerable
    {
        private readonly UltraGridBase grid;
        internal SelectedRowsCollection(UltraGridBase grid) { this.grid = grid; }
        public int Count { get { return grid.SelectedList.Count; } }
        public UltraGridRow this[int index] { get { return grid.SelectedList[index]; } }
        public bool Contains(UltraGridRow row) { return grid.SelectedList.Contains(row); }
        public void Clear() { foreach (var r in grid.SelectedList.ToList()) grid.SetRowSelected(r, false); }
        public void Add(UltraGridRow row) { grid.SetRowSelected(row, true); }
        public IEnumerator<UltraGridRow> GetEnumerator() { return grid.SelectedList.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
