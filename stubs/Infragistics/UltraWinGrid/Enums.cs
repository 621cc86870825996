// Stand-in for the Infragistics grid (Infragistics.Win.UltraWinGrid enums), written from this project's callers only.
namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum AllowAddNew { Default, No, Yes, TemplateOnBottom, TemplateOnTop, TemplateOnTopWithTabRepeat, FixedAddRowOnTop, FixedAddRowOnBottom }
    public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowColSizing { Default, None, Free, Synchronized }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum ButtonDisplayStyle { OnMouseEnter, Always, OnCellActivate, OnRowActivate }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
    public enum CellDisplayStyle { Default, FullEditorDisplay, FormattedText, PlainText }
    public enum ColumnSizingArea { Default, HeadersOnly, CellsOnly, EntireColumn }
    public enum ColumnStyle
    {
        Default, Edit, EditButton, CheckBox, TriStateCheckBox, DropDown, DropDownList, DropDownValidate, Button,
        DropDownCalendar, Date, DateTime, Time, Double, DoubleNonNegative, DoublePositive, Integer, IntegerNonNegative,
        IntegerPositive, Currency, CurrencyNonNegative, FormattedText, Image, URL
    }
    public enum EmptyRowStyle { AlignWithDataRows, ExtendFirstCell, ExtendRowSelector, HideRowSelector, PrefixWithEmptyCell }
    public enum FilterClearButtonLocation { Default, Row, Cell, RowAndCell, Hidden }
    public enum FilterEvaluationTrigger { Default, OnCellValueChange, OnLeaveCell, OnEnterKey, OnEnterKeyOrLeaveCell, OnEnterKeyOrLeaveRow, OnLeaveRow }
    public enum FilterOperandStyle { Default, None, Edit, Combo, DropDownList, UseColumnEditor, FilterUIProvider }
    public enum FilterOperatorDefaultValue { Default, Equals, NotEquals, LessThan, LessThanOrEqualTo, GreaterThan, GreaterThanOrEqualTo, Like, NotLike, Match, DoesNotMatch, StartsWith, DoesNotStartWith, EndsWith, DoesNotEndWith, Contains, DoesNotContain }
    public enum FilterUIType { Default, HeaderIcons, FilterRow }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }
    public enum MergedCellContentArea { Default, VirtualRect, VisibleRect }
    public enum Nullable { Automatic, Null, EmptyString, Nothing, Disallow }
    public enum RowConnectorStyle { Default, None, Dotted, Dashed, Solid, Inset, Raised }
    public enum RowFilterAction { Default, AppearancesOnly, DisableFilteredOutRows, HideFilteredOutRows }
    public enum RowFilterMode { Default, AllRowsInBand, SiblingRowsOnly }
    public enum RowSelectorHeaderStyle { Default, None, ExtendFirstColumn, SeparateElement, ColumnChooserButton, ColumnChooserButtonFixedSize }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Default, Immediate, Deferred }
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum SortIndicator { Default, None, Ascending, Descending, Disabled }
    [System.Flags]
    public enum SummaryDisplayAreas { None = 0, Default = 1, Top = 2, TopFixed = 4, Bottom = 8, BottomFixed = 16, InGroupByRows = 32, GroupByRowsFooter = 64, RootRowsFootersOnly = 128, HideDataRowFooters = 256 }
    public enum SummaryPosition { Left, Center, Right, UseSummaryPositionColumn }
    public enum SummaryType { Sum, Average, Minimum, Maximum, Count, Formula, Custom }
    public enum SupportDataErrorInfo { Default, None, RowsOnly, CellsOnly, RowsAndCells }
    public enum UltraComboStyle { Default, DropDown, DropDownList }
    public enum UpdateMode { OnRowChangeOrLostFocus, OnCellChangeOrLostFocus, OnRowChange, OnCellChange, OnUpdate }
    public enum ViewStyleBand { Default, Horizontal, Vertical, OutlookGroupBy, Card }
}
