// Stand-in for Infragistics (Infragistics.Documents.Excel, reading only), written from this project's callers only.
// Workbook.Load hands the file (.xls or .xlsx) to ExcelDataReader and keeps every filled cell by absolute 0-based position.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;

namespace Infragistics.Documents.Excel
{
    /// <summary>
    /// Only reading is offered in this stub: there is no Save and cell values have no setter, while
    /// the Infragistics Workbook can also write files and change cell values.
    /// </summary>
    public class Workbook
    {
        public Workbook() { Worksheets = new WorksheetCollection(); }

        public WorksheetCollection Worksheets { get; private set; }

        /// <summary>Reads an .xls or .xlsx file; a missing file throws FileNotFoundException.</summary>
        public static Workbook Load(string fileName)
        {
            if (!File.Exists(fileName)) throw new FileNotFoundException("No se encontró el archivo '" + fileName + "'.", fileName);
            using (var stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return Load(stream);
        }

        public static Workbook Load(Stream stream)
        {
            var book = new Workbook();
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    var sheet = new Worksheet(reader.Name);
                    int rowIndex = 0;
                    while (reader.Read())
                    {
                        for (int col = 0; col < reader.FieldCount; col++)
                        {
                            var value = reader.GetValue(col);
                            if (value == null || value is DBNull || (value is string s && s.Length == 0)) continue;
                            sheet.Rows.GetOrCreate(rowIndex).Cells.Set(col, value);
                        }
                        rowIndex++;
                    }
                    book.Worksheets.Add(sheet);
                } while (reader.NextResult());
            }
            return book;
        }
    }

    public class WorksheetCollection : IEnumerable<Worksheet>, IEnumerable
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();
        public int Count { get { return sheets.Count; } }
        public Worksheet this[int index] { get { return sheets[index]; } }
        public Worksheet this[string name] { get { return sheets.Find(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)); } }
        internal void Add(Worksheet sheet) { sheets.Add(sheet); }
        public IEnumerator<Worksheet> GetEnumerator() { return sheets.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return sheets.GetEnumerator(); }
    }

    public class Worksheet
    {
        internal Worksheet(string name) { Name = name; Rows = new WorksheetRowCollection(); }
        public string Name { get; private set; }
        public WorksheetRowCollection Rows { get; private set; }
    }

    /// <summary>Enumerates only rows holding a value, in order; the indexer never throws (empty row).</summary>
    public class WorksheetRowCollection : IEnumerable<WorksheetRow>, IEnumerable
    {
        private readonly SortedDictionary<int, WorksheetRow> rows = new SortedDictionary<int, WorksheetRow>();

        public WorksheetRow this[int index]
        {
            // A row that holds nothing comes back as a new row that is not kept, so it never
            // appears when enumerating; Infragistics instead creates the row on access and keeps
            // it.
            get { WorksheetRow r; return rows.TryGetValue(index, out r) ? r : new WorksheetRow(index); }
        }

        internal WorksheetRow GetOrCreate(int index)
        {
            WorksheetRow r;
            if (!rows.TryGetValue(index, out r)) rows[index] = r = new WorksheetRow(index);
            return r;
        }

        public IEnumerator<WorksheetRow> GetEnumerator() { return rows.Values.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class WorksheetRow
    {
        internal WorksheetRow(int index) { Index = index; Cells = new WorksheetCellCollection(index); }
        public int Index { get; private set; }
        public WorksheetCellCollection Cells { get; private set; }
    }

    /// <summary>Enumerates only filled cells, in column order; the indexer gives an empty cell (Value null) when missing.</summary>
    public class WorksheetCellCollection : IEnumerable<WorksheetCell>, IEnumerable
    {
        private readonly SortedDictionary<int, WorksheetCell> cells = new SortedDictionary<int, WorksheetCell>();
        private readonly int rowIndex;
        internal WorksheetCellCollection(int rowIndex) { this.rowIndex = rowIndex; }

        public WorksheetCell this[int columnIndex]
        {
            // A missing cell likewise gives a detached empty cell here rather than one added to
            // the row.
            get { WorksheetCell c; return cells.TryGetValue(columnIndex, out c) ? c : new WorksheetCell(rowIndex, columnIndex, null); }
        }

        internal void Set(int columnIndex, object value) { cells[columnIndex] = new WorksheetCell(rowIndex, columnIndex, value); }

        public IEnumerator<WorksheetCell> GetEnumerator() { return cells.Values.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class WorksheetCell
    {
        internal WorksheetCell(int row, int column, object value) { RowIndex = row; ColumnIndex = column; Value = value; }
        /// <summary>null when empty; otherwise string, double, bool or DateTime as stored in the file.</summary>
        public object Value { get; private set; }
        public int RowIndex { get; private set; }
        public int ColumnIndex { get; private set; }
        public override string ToString() { return Value == null ? "" : Value.ToString(); }
    }
}
