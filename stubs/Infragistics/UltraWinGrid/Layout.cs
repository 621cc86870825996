// Stand-in for the Infragistics grid (layout, bands, columns, headers, override), written from this project's callers only.
// Look-and-feel members are plain properties; the settings callers rely on are read by UltraGridBase/UltraGrid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridLayout
    {
        internal UltraGridLayout(UltraGridBase grid)
        {
            Grid = grid;
            Bands = new BandsCollection(this);
            Override.Changed = grid.OnLayoutChanged;
        }

        public UltraGridBase Grid { get; private set; }
        public BandsCollection Bands { get; private set; }
        /// <summary>Designer entry: bands added here give their column settings to the bound columns with the same key.</summary>
        public BandsCollection BandsSerializer { get { return Bands; } }
        public RowsCollection Rows { get { return Grid.Rows; } }
        public UltraGridRow ActiveRow { get { return Grid.ActiveRow; } }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ValueListsCollection ValueLists { get; } = new ValueListsCollection();
        public AutoFitStyle AutoFitStyle { get { return autoFit; } set { autoFit = value; Grid.OnLayoutChanged(); } }
        private AutoFitStyle autoFit;

        public ScrollStyle ScrollStyle { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance CaptionAppearance { get; set; } = new Appearance();
        public DefaultableBoolean CaptionVisible { get; set; }
        public int InterBandSpacing { get; set; }
        public Color RowConnectorColor { get; set; }
        public RowConnectorStyle RowConnectorStyle { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public ColScrollRegionsCollection ColScrollRegions { get; } = new ColScrollRegionsCollection();
        public ViewStyleBand ViewStyleBand { get; set; }
        public EmptyRowSettings EmptyRowSettings { get; } = new EmptyRowSettings();
    }

    public class BandsCollection : IEnumerable<UltraGridBand>, IEnumerable
    {
        private readonly List<UltraGridBand> bands = new List<UltraGridBand>();
        private readonly UltraGridLayout layout;
        private bool firstIsDefault = true;

        internal BandsCollection(UltraGridLayout layout)
        {
            this.layout = layout;
            var b = new UltraGridBand("Band 0", -1);
            b.Layout = layout;
            bands.Add(b);
        }

        public int Count { get { return bands.Count; } }
        public UltraGridBand this[int index] { get { return bands[index]; } }
        public UltraGridBand this[string key] { get { return bands.Find(b => string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase)); } }

        /// <summary>Designer band: the first one takes the place of band 0 (its columns become band 0's columns).</summary>
        public int Add(UltraGridBand band)
        {
            band.Layout = layout;
            if (firstIsDefault)
            {
                firstIsDefault = false;
                bands[0] = band;
                layout.Grid.OnDesignerBandAdded(band);
                return 0;
            }
            bands.Add(band);
            return bands.Count - 1;
        }

        public bool Exists(string key) { return this[key] != null; }
        public IEnumerator<UltraGridBand> GetEnumerator() { return bands.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return bands.GetEnumerator(); }
    }

    public class UltraGridBand
    {
        private UltraGridLayout layout;

        /// <summary>
        /// parentIndex is ignored here, so the band never gets a parent band; in Infragistics it
        /// gives the index of the parent band, with -1 meaning a root band.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            Columns = new ColumnsCollection(this);
            Summaries = new SummarySettingsCollection(this);
        }

        public string Key { get; set; }
        public int Index { get { return layout == null ? 0 : Math.Max(0, IndexIn()); } }
        private int IndexIn() { int i = 0; foreach (var b in layout.Bands) { if (b == this) return i; i++; } return -1; }
        public UltraGridLayout Layout { get { return layout; } internal set { layout = value; Override.Changed = Changed; } }
        public ColumnsCollection Columns { get; private set; }
        public SummarySettingsCollection Summaries { get; private set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public BandHeader Header { get; } = new BandHeader();
        public UltraGridCardSettings CardSettings { get; } = new UltraGridCardSettings();
        public int ColHeaderLines { get; set; } = 1;
        public bool ColHeadersVisible { get { return colHeadersVisible; } set { colHeadersVisible = value; Changed(); } }
        private bool colHeadersVisible = true;
        public string SummaryFooterCaption { get; set; }
        public bool Hidden { get; set; }

        internal UltraGridBase Grid { get { return layout == null ? null : layout.Grid; } }
        internal void Changed() { if (Grid != null) Grid.OnLayoutChanged(); }

        /// <summary>Appends a row to the bound table and makes it the active row.</summary>
        public UltraGridRow AddNew()
        {
            if (Grid == null) throw new InvalidOperationException("The band is not in a grid.");
            return Grid.AddNewRow();
        }

        /// <summary>Clears any sort of the rows.</summary>
        public void ResetSortedColumns() { if (Grid != null) Grid.SortBy(null, false); }

        internal Activation EffectiveAllowUpdate()
        {
            var own = Override.AllowUpdate;
            if (own == DefaultableBoolean.Default && layout != null) own = layout.Override.AllowUpdate;
            return own == DefaultableBoolean.False ? Activation.NoEdit : Activation.AllowEdit;
        }

        internal AllowAddNew EffectiveAllowAddNew()
        {
            var own = Override.AllowAddNew;
            if (own == AllowAddNew.Default && layout != null) own = layout.Override.AllowAddNew;
            return own;
        }

        internal bool EffectiveAllowDelete()
        {
            var own = Override.AllowDelete;
            if (own == DefaultableBoolean.Default && layout != null) own = layout.Override.AllowDelete;
            return own != DefaultableBoolean.False;
        }

        internal T Pick<T>(Func<UltraGridOverride, T> get, T dflt)
        {
            var v = get(Override);
            if (Equals(v, dflt) && layout != null) v = get(layout.Override);
            return v;
        }

        public override string ToString() { return Key; }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>, IEnumerable
    {
        private readonly List<UltraGridColumn> list = new List<UltraGridColumn>();
        private readonly UltraGridBand band;

        internal ColumnsCollection(UltraGridBand band) { this.band = band; }

        public UltraGridBand Band { get { return band; } }
        public int Count { get { return list.Count; } }
        public UltraGridColumn this[int index] { get { return list[index]; } }

        public UltraGridColumn this[string key]
        {
            get
            {
                var c = Find(key);
                if (c == null) throw new ArgumentException("Key not found: " + key, "key");
                return c;
            }
        }

        internal UltraGridColumn Find(string key)
        {
            if (key == null) return null;
            var c = list.Find(x => x.Key == key);
            return c ?? list.Find(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public bool Exists(string key) { return Find(key) != null; }
        public int IndexOf(UltraGridColumn column) { return list.IndexOf(column); }
        public int IndexOf(string key) { return list.IndexOf(Find(key)); }

        /// <summary>An unbound column: it keeps its own value per row.</summary>
        public UltraGridColumn Add(string key) { return Add(key, key); }

        public UltraGridColumn Add(string key, string caption)
        {
            if (Exists(key)) throw new ArgumentException("A column with key '" + key + "' already exists.");
            var c = new UltraGridColumn(key) { IsUnbound = true };
            c.Header.Caption = caption;
            Attach(c);
            list.Add(c);
            band.Changed();
            return c;
        }

        /// <summary>Designer columns (UltraGridColumn objects) of a designer band.</summary>
        public void AddRange(object[] columns)
        {
            foreach (var o in columns)
            {
                var c = o as UltraGridColumn;
                if (c == null || Exists(c.Key)) continue;
                Attach(c);
                list.Add(c);
            }
            band.Changed();
        }

        public void Remove(string key) { var c = Find(key); if (c != null) { list.Remove(c); band.Changed(); } }
        public void Remove(UltraGridColumn column) { if (list.Remove(column)) band.Changed(); }

        private void Attach(UltraGridColumn c) { c.Band = band; }

        internal List<UltraGridColumn> Inner { get { return list; } }

        public IEnumerator<UltraGridColumn> GetEnumerator() { return new List<UltraGridColumn>(list).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridColumn
    {
        private bool hidden;
        private int width = 100;
        private Activation cellActivation;
        private ColumnStyle style;
        private string format;
        private object valueList;
        private System.Windows.Forms.Control editorControl;
        private object editorComponent;
        private Type dataType;
        private string formula;

        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader(this);
        }

        /// <summary>
        /// index and sortIndex are not stored anywhere in this stub; Infragistics uses sortIndex to
        /// place the column among the band's sorted columns.
        /// </summary>
        public UltraGridColumn(string key, int index, object valueList, int sortIndex, SortIndicator sortIndicator, bool hidden) : this(key)
        {
            this.valueList = valueList;
            this.hidden = hidden;
            SortIndicator = sortIndicator;
        }

        public string Key { get; private set; }
        public UltraGridBand Band { get; internal set; }
        public int Index { get { return Band == null ? -1 : Band.Columns.IndexOf(this); } }
        public ColumnHeader Header { get; private set; }

        public bool Hidden { get { return hidden; } set { hidden = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public Activation CellActivation { get { return cellActivation; } set { cellActivation = value; Changed(); } }
        public ColumnStyle Style { get { return style; } set { style = value; Changed(); } }
        public string Format { get { return format; } set { format = value; Changed(); } }
        /// <summary>A ValueList (or an UltraDropDown) whose items give the display text of the values.</summary>
        public object ValueList { get { return valueList; } set { valueList = value; Changed(); } }
        /// <summary>The editor used for the cells: an UltraCombo/UltraComboEditor gives a drop-down list, a numeric editor its Min/MaxValue.</summary>
        public System.Windows.Forms.Control EditorControl { get { return editorControl; } set { editorControl = value; Changed(); } }
        public object EditorComponent { get { return editorComponent; } set { editorComponent = value; Changed(); } }
        /// <summary>Bound columns take the DataColumn's type; unbound ones default to string.</summary>
        public Type DataType { get { return dataType ?? (BoundColumn != null ? BoundColumn.DataType : typeof(string)); } set { dataType = value; } }
        public object DefaultCellValue { get; set; }
        /// <summary>Simple arithmetic over [COLUMN] references; the cell value is computed from the row.</summary>
        public string Formula
        {
            get { return formula; }
            set
            {
                formula = value;
                Changed();
                if (IsBound && Band != null && Band.Grid != null) Band.Grid.RecomputeFormulas();
            }
        }
        public string MaskInput { get; set; }
        public char PromptChar { get; set; } = '_';
        public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskDataMode { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskDisplayMode { get; set; }
        public bool UseEditorMaskSettings { get; set; }
        public Nullable Nullable { get; set; }
        public string NullText { get; set; }
        public int MaxLength { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance CellButtonAppearance { get; set; } = new Appearance();
        public DefaultableBoolean SupportDataErrorInfo { get; set; }
        public DefaultableBoolean ShowCalculatingText { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public DefaultableBoolean AutoSizeEdit { get; set; }
        public CellDisplayStyle CellDisplayStyle { get; set; }
        public DefaultableBoolean HiddenWhenGroupBy { get; set; }
        public SortIndicator SortIndicator { get; set; }
        public object Tag { get; set; }

        /// <summary>The DataColumn the column shows (null for unbound columns).</summary>
        internal System.Data.DataColumn BoundColumn { get; set; }
        internal bool IsUnbound { get; set; }
        internal bool IsBound { get { return BoundColumn != null; } }

        internal void Changed() { if (Band != null) Band.Changed(); }

        /// <summary>Copies the settings of a designer column onto this one.</summary>
        internal void CopySettingsFrom(UltraGridColumn d)
        {
            hidden = d.hidden; width = d.width; cellActivation = d.cellActivation; style = d.style; format = d.format;
            valueList = d.valueList; editorControl = d.editorControl; editorComponent = d.editorComponent;
            if (d.dataType != null) dataType = d.dataType;
            formula = d.formula;
            DefaultCellValue = d.DefaultCellValue; MaskInput = d.MaskInput; PromptChar = d.PromptChar;
            MaskDataMode = d.MaskDataMode; MaskDisplayMode = d.MaskDisplayMode; UseEditorMaskSettings = d.UseEditorMaskSettings;
            Nullable = d.Nullable; NullText = d.NullText; MaxLength = d.MaxLength; CharacterCasing = d.CharacterCasing;
            MinValue = d.MinValue; MaxValue = d.MaxValue; CellClickAction = d.CellClickAction; AutoCompleteMode = d.AutoCompleteMode;
            CellAppearance = d.CellAppearance; CellButtonAppearance = d.CellButtonAppearance; ButtonDisplayStyle = d.ButtonDisplayStyle;
            SortIndicator = d.SortIndicator; Tag = d.Tag;
            Header.Caption = d.Header.RawCaption; Header.VisiblePosition = d.Header.VisiblePosition;
            Header.Appearance = d.Header.Appearance; Header.ToolTipText = d.Header.ToolTipText; Header.Fixed = d.Header.Fixed;
        }

        public override string ToString() { return Key; }
    }

    public class ColumnHeader
    {
        private string caption;
        private int visiblePosition = -1;

        internal ColumnHeader(UltraGridColumn column) { Column = column; }

        public UltraGridColumn Column { get; private set; }
        public string Caption { get { return caption ?? Column.Key; } set { caption = value; Column.Changed(); } }
        internal string RawCaption { get { return caption; } }
        public int VisiblePosition { get { return visiblePosition < 0 ? Column.Index : visiblePosition; } set { visiblePosition = value; Column.Changed(); } }
        internal int RawVisiblePosition { get { return visiblePosition; } }
        public Appearance Appearance { get; set; } = new Appearance();
        public string ToolTipText { get; set; }
        public object Editor { get; set; }
        public bool Fixed { get; set; }
    }

    public class BandHeader
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public object Editor { get; set; }
        public string Caption { get; set; }
    }

    public class UltraGridOverride
    {
        private DefaultableBoolean allowUpdate, allowDelete, rowSelectors;
        private AllowAddNew allowAddNew;
        private SelectType selectTypeRow;
        private CellClickAction cellClickAction;
        /// <summary>Set by the owning layout/band: the settings the grid view uses are re-applied when they change.</summary>
        internal Action Changed;

        public DefaultableBoolean AllowUpdate { get { return allowUpdate; } set { allowUpdate = value; Changed?.Invoke(); } }
        public DefaultableBoolean AllowDelete { get { return allowDelete; } set { allowDelete = value; Changed?.Invoke(); } }
        public AllowAddNew AllowAddNew { get { return allowAddNew; } set { allowAddNew = value; Changed?.Invoke(); } }
        public SelectType SelectTypeRow { get { return selectTypeRow; } set { selectTypeRow = value; Changed?.Invoke(); } }
        public CellClickAction CellClickAction { get { return cellClickAction; } set { cellClickAction = value; Changed?.Invoke(); } }
        public DefaultableBoolean RowSelectors { get { return rowSelectors; } set { rowSelectors = value; Changed?.Invoke(); } }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }

        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public Appearance CardAreaAppearance { get; set; } = new Appearance();
        public Appearance RowSelectorAppearance { get; set; } = new Appearance();
        public Appearance SelectedRowAppearance { get; set; } = new Appearance();
        public Appearance RowAppearance { get; set; } = new Appearance();
        public Appearance GroupByRowAppearance { get; set; } = new Appearance();
        public Appearance RowAlternateAppearance { get; set; } = new Appearance();
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance ActiveRowAppearance { get; set; } = new Appearance();
        public Appearance ActiveCellAppearance { get; set; } = new Appearance();
        public Appearance SelectedCellAppearance { get; set; } = new Appearance();
        public Appearance TemplateAddRowAppearance { get; set; } = new Appearance();
        public Appearance SummaryValueAppearance { get; set; } = new Appearance();
        public Appearance EditCellAppearance { get; set; } = new Appearance();
        public Appearance FixedHeaderAppearance { get; set; } = new Appearance();
        public int RowSelectorWidth { get; set; }
        public int RowSpacingBefore { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public int CellPadding { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public RowFilterAction RowFilterAction { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public ColumnSizingArea ColumnSizingArea { get; set; }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public SupportDataErrorInfo SupportDataErrorInfo { get; set; }
        public RowFilterMode RowFilterMode { get; set; }
        public MergedCellContentArea MergedCellContentArea { get; set; }
        public FilterEvaluationTrigger FilterEvaluationTrigger { get; set; }
        public FilterClearButtonLocation FilterClearButtonLocation { get; set; }
        public FilterOperandStyle FilterOperandStyle { get; set; }
        public FilterOperatorDefaultValue FilterOperatorDefaultValue { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
    }

    public class GroupByBox
    {
        public bool Hidden { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance PromptAppearance { get; set; } = new Appearance();
        public Appearance BandLabelAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class ColScrollRegion
    {
        public ColScrollRegion(int extent) { Extent = extent; }
        public int Extent { get; set; }
    }

    public class ColScrollRegionsCollection : IEnumerable<ColScrollRegion>, IEnumerable
    {
        private readonly List<ColScrollRegion> list = new List<ColScrollRegion>();
        public int Count { get { return list.Count; } }
        public int Add(ColScrollRegion region) { list.Add(region); return list.Count - 1; }
        public IEnumerator<ColScrollRegion> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class EmptyRowSettings
    {
        public EmptyRowStyle Style { get; set; }
        public bool ShowEmptyRows { get; set; }
    }

    public class UltraGridCardSettings
    {
        public bool AllowLabelSizing { get; set; }
    }
}
