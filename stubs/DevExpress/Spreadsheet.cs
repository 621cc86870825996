// Stand-in for the DevExpress spreadsheet (DevExpress.Spreadsheet, DevExpress.XtraSpreadsheet), written from
// MdlCajaBanco's callers only (BCO_Transferencias' bank template, CargaDeExcel.ExportExcel). The workbook is
// handed on to ClosedXML (XLWorkbook): load xlsx, write cells, formats, merges, bold, widths, save xlsx.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.Spreadsheet;

namespace DevExpress.Spreadsheet
{
    public enum DocumentFormat { Xlsx }

    /// <summary>The document of a SpreadsheetControl.</summary>
    public interface IWorkbook
    {
        WorksheetCollection Worksheets { get; }
        void LoadDocument(Stream stream, DocumentFormat format);
        void LoadDocument(string fileName);
        void SaveDocument(string fileName, DocumentFormat format);
        void SaveDocument(Stream stream, DocumentFormat format);
    }

    internal sealed class SpreadsheetDocument : IWorkbook
    {
        internal XLWorkbook Book;
        private MemoryStream _source;   // kept open: ClosedXML may read the original package again on save

        public SpreadsheetDocument() { Book = new XLWorkbook(); Book.AddWorksheet("Hoja1"); }

        public WorksheetCollection Worksheets => new WorksheetCollection(Book);

        public void LoadDocument(Stream stream, DocumentFormat format)
        {
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            copy.Position = 0;
            var book = new XLWorkbook(copy);
            Book?.Dispose();
            _source?.Dispose();
            Book = book;
            _source = copy;
        }

        public void LoadDocument(string fileName)
        {
            // Any file is read as xlsx here, unlike DevExpress, which chooses the format from the
            // file's extension.
            using (var f = File.OpenRead(fileName)) LoadDocument(f, DocumentFormat.Xlsx);
        }

        /// <summary>
        /// The format argument is ignored and ClosedXML always writes xlsx, whereas DevExpress
        /// saves in the format it is given.
        /// </summary>
        public void SaveDocument(string fileName, DocumentFormat format) => Book.SaveAs(fileName);
        public void SaveDocument(Stream stream, DocumentFormat format) => Book.SaveAs(stream);
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly XLWorkbook _book;
        internal WorksheetCollection(XLWorkbook book) { _book = book; }
        public int Count => _book.Worksheets.Count;
        public Worksheet this[int index] => new Worksheet(_book.Worksheet(index + 1));
        public Worksheet this[string name] => new Worksheet(_book.Worksheet(name));
        public IEnumerator<Worksheet> GetEnumerator() => _book.Worksheets.Select(w => new Worksheet(w)).GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A sheet: this["A1"] / this["A1:C3"], Cells["A1"] / Cells[row, column] (zero-based),
    /// Range["C3:G3"], Columns["B"] / Columns[index].</summary>
    public class Worksheet
    {
        internal readonly IXLWorksheet Sheet;
        internal Worksheet(IXLWorksheet sheet) { Sheet = sheet; }
        public string Name => Sheet.Name;
        public CellRange this[string reference] => new CellRange(Sheet.Range(reference));
        public CellCollection Cells => new CellCollection(Sheet);
        public RangeProvider Range => new RangeProvider(Sheet);
        public ColumnCollection Columns => new ColumnCollection(Sheet);
    }

    public class CellCollection
    {
        private readonly IXLWorksheet _sheet;
        internal CellCollection(IXLWorksheet sheet) { _sheet = sheet; }
        public Cell this[string reference] => new Cell(_sheet.Cell(reference));
        public Cell this[int rowIndex, int columnIndex] => new Cell(_sheet.Cell(rowIndex + 1, columnIndex + 1));
    }

    public class RangeProvider
    {
        private readonly IXLWorksheet _sheet;
        internal RangeProvider(IXLWorksheet sheet) { _sheet = sheet; }
        public CellRange this[string reference] => new CellRange(_sheet.Range(reference));
    }

    public class ColumnCollection
    {
        private readonly IXLWorksheet _sheet;
        internal ColumnCollection(IXLWorksheet sheet) { _sheet = sheet; }
        public Column this[string letter] => new Column(_sheet.Column(letter));
        public Column this[int index] => new Column(_sheet.Column(index + 1));
    }

    /// <summary>A block of cells. Setting Value writes every cell of the range; reading gives the first cell's.</summary>
    public class CellRange
    {
        internal readonly IXLRange XlRange;
        internal CellRange(IXLRange range) { XlRange = range; }

        public CellValue Value
        {
            get => CellValue.FromXL(XlRange.FirstCell().Value);
            set { var v = (value ?? CellValue.Empty).ToXL(); foreach (var c in XlRange.Cells()) c.Value = v; }
        }

        public void SetValue(object value) => Value = CellValue.FromObject(value);

        public string NumberFormat
        {
            get => XlRange.Style.NumberFormat.Format;
            set => XlRange.Style.NumberFormat.Format = value;
        }

        public SpreadsheetFont Font => new SpreadsheetFont(XlRange);

        public void Merge() => XlRange.Merge();
    }

    public class Cell : CellRange
    {
        internal Cell(IXLCell cell) : base(cell.AsRange()) { }
    }

    /// <summary>Width in document units (1/300 inch), turned into ClosedXML character widths (7 px at 96 dpi).</summary>
    public class Column : CellRange
    {
        private readonly IXLColumn _column;
        internal Column(IXLColumn column) : base(column.AsRange()) { _column = column; }
        public double Width
        {
            get => _column.Width * 7.0 / 96.0 * 300.0;
            set => _column.Width = value / 300.0 * 96.0 / 7.0;
        }
    }

    public class SpreadsheetFont
    {
        private readonly IXLRange _range;
        internal SpreadsheetFont(IXLRange range) { _range = range; }
        public bool Bold
        {
            get => _range.Style.Font.Bold;
            set => _range.Style.Font.Bold = value;
        }
    }

    /// <summary>A cell's value: text, number, date/time, boolean or empty. Assign a string, number,
    /// DateTime or bool directly.</summary>
    public class CellValue
    {
        private readonly object _value;   // null, string, double, DateTime or bool
        private CellValue(object value) { _value = value; }

        public static readonly CellValue Empty = new CellValue(null);
        public bool IsEmpty => _value == null;
        public string TextValue => _value as string;
        public double NumericValue => _value is double d ? d : 0d;
        public DateTime DateTimeValue => _value is DateTime t ? t : DateTime.MinValue;
        public bool BooleanValue => _value is bool b && b;
        public override string ToString() => Convert.ToString(_value, CultureInfo.CurrentCulture) ?? "";

        public static implicit operator CellValue(string value) => value == null ? Empty : new CellValue(value);
        public static implicit operator CellValue(double value) => new CellValue(value);
        public static implicit operator CellValue(decimal value) => new CellValue((double)value);
        public static implicit operator CellValue(int value) => new CellValue((double)value);
        public static implicit operator CellValue(long value) => new CellValue((double)value);
        public static implicit operator CellValue(DateTime value) => new CellValue(value);
        public static implicit operator CellValue(bool value) => new CellValue(value);

        public static CellValue FromObject(object value)
        {
            switch (value)
            {
                case null: case DBNull _: return Empty;
                case CellValue c: return c;
                case string s: return s;
                case DateTime t: return t;
                case bool b: return b;
                case byte _: case short _: case int _: case long _: case float _: case double _: case decimal _:
                    return Convert.ToDouble(value, CultureInfo.InvariantCulture);
                default: return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }

        internal XLCellValue ToXL()
        {
            switch (_value)
            {
                case string s: return s;
                case double d: return d;
                case DateTime t: return t;
                case bool b: return b;
                default: return Blank.Value;
            }
        }

        internal static CellValue FromXL(XLCellValue v)
        {
            switch (v.Type)
            {
                case XLDataType.Blank: return Empty;
                case XLDataType.Text: return v.GetText();
                case XLDataType.Number: return v.GetNumber();
                case XLDataType.Boolean: return v.GetBoolean();
                case XLDataType.DateTime: return v.GetDateTime();
                case XLDataType.TimeSpan: return v.GetTimeSpan().TotalDays;
                default: return v.ToString();
            }
        }
    }
}

namespace DevExpress.XtraSpreadsheet
{
    /// <summary>Holds an IWorkbook (Document; a new one has one empty sheet "Hoja1"); nothing is drawn.</summary>
    public class SpreadsheetControl : Control
    {
        public SpreadsheetControl() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }

        private readonly SpreadsheetDocument _document = new SpreadsheetDocument();
        public IWorkbook Document => _document;
        public void LoadDocument(Stream stream, DevExpress.Spreadsheet.DocumentFormat format) => _document.LoadDocument(stream, format);
        public void LoadDocument(string fileName) => _document.LoadDocument(fileName);
        public void SaveDocument(string fileName, DevExpress.Spreadsheet.DocumentFormat format) => _document.SaveDocument(fileName, format);
        public void SaveDocument(Stream stream, DevExpress.Spreadsheet.DocumentFormat format) => _document.SaveDocument(stream, format);
    }
}

namespace DevExpress.XtraSpreadsheet.Utils
{
    /// <summary>Placeholder: the namespace is imported (BCO_Recibos.cs) but nothing in it is used.</summary>
    public static class NamespaceAnchor { }
}
