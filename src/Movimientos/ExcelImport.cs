/*
 * Loads an Excel workbook from a file path or stream and turns the used range of its first
 * worksheet into a DataTable. DataSource reads the workbook loaded by a constructor, scans every
 * non-null cell to find the bounding rectangle, takes the top row of that rectangle as column
 * names and copies each row below it into the table.
 */
using Infragistics.Documents.Excel;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MdlCajaBanco.Movimientos
{
    /// <summary>
    /// Clase para el manejo de los datos de un archivo de excel y agregarlos a un datatable 
    /// </summary>
    class ExcelImport
    {
        #region Custom Variables
        /// <summary>
        /// Set only in a constructor; a FileNotFoundException during loading is shown in a message
        /// box rather than thrown, and the field then stays null.
        /// </summary>
        private readonly Workbook _internalWorkBook;
        #endregion

        #region Custom Constructors

        public ExcelImport(string fileLoc)
        {
            try
            {
                _internalWorkBook = Workbook.Load(fileLoc);
            }
            catch (FileNotFoundException e)
            {
                MessageBox.Show(e.Message);
            }
        }
        public ExcelImport(Stream fileStream)
        {
            try
            {
                _internalWorkBook = Workbook.Load(fileStream);
            }
            catch (FileNotFoundException e)
            {
                MessageBox.Show(e.Message);
            }
        }

        #endregion
        #region Custom Method
        public DataTable DataSource()
        {
            var table = new DataTable();
            // The bounds start at the opposite extremes so the first non-null cell replaces them;
            // values only in B3:D7 give rows 2..6 and columns 1..3, zero-based.
            var first_row_number = Int32.MaxValue;
            var last_row_number = Int32.MinValue;
            var first_column_number = Int32.MaxValue;
            var last_column_number = Int32.MinValue;

            // checking from workbook worksheets
            foreach (var row in _internalWorkBook.Worksheets[0].Rows)
            {
                // checking from worksheet cell to get the last row and last cell data
                foreach (var cell in row.Cells)
                {
                    // Cells without a value do not widen the range.
                    if (cell.Value == null)
                        continue;

                    first_row_number = Math.Min(first_row_number, cell.RowIndex);
                    last_row_number = Math.Max(last_row_number, cell.RowIndex);
                    first_column_number = Math.Min(first_column_number, cell.ColumnIndex);
                    last_column_number = Math.Max(last_column_number, cell.ColumnIndex);
                }
            }

            // checking for empty worksheet
            if (last_row_number < 0 && last_column_number < 0) return null;

            // adding columns based on the first row from worksheet
            for (var i = first_column_number; i <= last_column_number; i++)
            {
                // Header text comes from the first used row, within the bounding columns only.
                var column = new DataColumn(
                    Convert.ToString(_internalWorkBook.Worksheets[0].Rows[first_row_number].Cells[i].Value));

                // The column is created without a type, which DataColumn treats as string.
                table.Columns.Add(column);
            }

            // adding worksheet rows to data table
            for (var i = first_row_number + 1; i <= last_row_number; i++)
            {
                // Data rows start one below the header row, so in the B3:D7 example rows 3..6
                // become four DataRows.
                var item = table.NewRow();
                // Each sheet column j maps to table column j - first_column_number, so sheet
                // column 1 (B) lands at index 0.
                for (var j = first_column_number; j <= last_column_number; j++)
                    item[j - first_column_number] = _internalWorkBook.Worksheets[0].Rows[i].Cells[j].Value;
                table.Rows.Add(item);
            }

            return table;
        }
        #endregion
    }
}
