// Stand-in for the DevExpress XtraGrid (DevExpress.XtraGrid and its imported sub-namespaces), written from
// MdlCajaBanco's callers only: GridControl shows its DataSource in a DataGridView and exports the rows to
// xlsx through ClosedXML (for CargaDeExcel.ExportExcel).
using System;
using System.Data;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace DevExpress.XtraGrid
{
    /// <summary>DataSource: a DataTable, DataView or DataSet (its first table).</summary>
    public class GridControl : Control
    {
        private readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false
        };
        private object _dataSource;

        public GridControl() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); Controls.Add(_grid); }

        public object DataSource
        {
            get => _dataSource;
            set { _dataSource = value; Bind(); }
        }

        public void RefreshDataSource() => Bind();

        private void Bind()
        {
            _grid.DataSource = null;
            _grid.DataSource = _dataSource is DataSet ? Table() : _dataSource;
        }

        private DataTable Table()
        {
            switch (_dataSource)
            {
                case DataTable t: return t;
                case DataView v: return v.ToTable();
                case DataSet ds: return ds.Tables.Count > 0 ? ds.Tables[0] : null;
                default: return null;
            }
        }

        /// <summary>Writes the bound rows to an xlsx file: a bold header row of column captions, then one row
        /// per data row (numbers, dates and booleans keep their type; nulls stay blank).</summary>
        public void ExportToXlsx(string filePath)
        {
            var table = Table() ?? new DataTable();
            using (var book = new XLWorkbook())
            {
                var sheet = book.AddWorksheet(string.IsNullOrEmpty(table.TableName) ? "Hoja1" : SheetName(table.TableName));
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    sheet.Cell(1, c + 1).Value = table.Columns[c].Caption;
                    sheet.Cell(1, c + 1).Style.Font.Bold = true;
                }
                int r = 2;
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    for (int c = 0; c < table.Columns.Count; c++)
                        sheet.Cell(r, c + 1).Value = ToXL(row[c]);
                    r++;
                }
                book.SaveAs(filePath);
            }
        }

        private static string SheetName(string name)
        {
            foreach (var ch in new[] { ':', '\\', '/', '?', '*', '[', ']' }) name = name.Replace(ch, '_');
            return name.Length > 31 ? name.Substring(0, 31) : name;
        }

        private static XLCellValue ToXL(object v)
        {
            switch (v)
            {
                case null: case DBNull _: return Blank.Value;
                case string s: return s;
                case DateTime t: return t;
                case bool b: return b;
                case byte _: case short _: case int _: case long _: case float _: case double _: case decimal _:
                    return Convert.ToDouble(v);
                default: return Convert.ToString(v);
            }
        }
    }
}

// Namespaces imported by the screens with nothing in them used.
namespace DevExpress.XtraGrid.Views.Base { public static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Grid { public static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { public static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Columns { public static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Blending { public static class NamespaceAnchor { } }
