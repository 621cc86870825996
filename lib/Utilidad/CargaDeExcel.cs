using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraSpreadsheet;

namespace Utilidad
{
    /// <summary>Guarda en un archivo xlsx, donde el usuario elija, una grilla o una hoja de cálculo.</summary>
    public static class CargaDeExcel
    {
        /// <summary>Las filas de la grilla, con los títulos de sus columnas.</summary>
        public static void ExportExcel(GridControl grilla, string nombreArchivo)
        {
            Guardar(nombreArchivo, ruta => grilla.ExportToXlsx(ruta));
        }

        /// <summary>El libro que muestra la hoja de cálculo.</summary>
        public static void ExportExcel(SpreadsheetControl hoja, string nombreArchivo)
        {
            Guardar(nombreArchivo, ruta => hoja.SaveDocument(ruta, DevExpress.Spreadsheet.DocumentFormat.Xlsx));
        }

        /// <summary>Pregunta dónde guardar (propone el nombre dado); un nombre con ruta completa se guarda ahí sin preguntar.</summary>
        private static void Guardar(string nombreArchivo, Action<string> escribir)
        {
            if (Path.IsPathRooted(nombreArchivo ?? ""))
            {
                escribir(nombreArchivo);
                return;
            }
            string ruta;
            using (var dialogo = new SaveFileDialog
            {
                Title = "Exportar a Excel",
                Filter = "Libro de Excel (*.xlsx)|*.xlsx",
                DefaultExt = "xlsx",
                AddExtension = true,
                FileName = nombreArchivo
            })
            {
                if (dialogo.ShowDialog() != DialogResult.OK) return;
                ruta = dialogo.FileName;
            }
            escribir(ruta);
            MessageBox.Show("Archivo generado: " + ruta, "Exportar a Excel", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
