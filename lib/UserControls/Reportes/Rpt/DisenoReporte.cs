using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt
{
    /// <summary>
    /// Piezas comunes del diseño de los reportes: membrete, etiquetas, campos enlazados y las filas
    /// de títulos, detalle y totales de una lista de columnas. Medidas en centésimas de pulgada.
    /// </summary>
    internal static class DisenoReporte
    {
        internal const string FormatoMonto = "{0:n2}";
        internal const string FormatoFecha = "{0:dd/MM/yyyy}";
        internal const float AltoLinea = 20f;

        /// <summary>Una columna: título, campo enlazado ("TABLA.COLUMNA"), ancho, formato y si se suma.</summary>
        internal sealed class Columna
        {
            internal Columna(string titulo, string campo, float ancho, string formato = null, bool suma = false)
            {
                Titulo = titulo;
                Campo = campo;
                Ancho = ancho;
                Formato = formato;
                Suma = suma;
            }

            internal string Titulo { get; }
            internal string Campo { get; }
            internal float Ancho { get; }
            internal string Formato { get; }
            internal bool Suma { get; }
            internal TextAlignment Alineacion => Formato == FormatoMonto ? TextAlignment.TopRight : TextAlignment.TopLeft;
        }

        /// <summary>Etiqueta de texto fijo (o que pone el llamador).</summary>
        internal static XRLabel Etiqueta(string nombre, string texto, float x, float y, float ancho,
            TextAlignment alineacion = TextAlignment.TopLeft)
        {
            return new XRLabel
            {
                Name = nombre,
                Text = texto,
                LocationF = new System.Drawing.PointF(x, y),
                SizeF = new System.Drawing.SizeF(ancho, AltoLinea),
                TextAlignment = alineacion
            };
        }

        /// <summary>Etiqueta enlazada a un campo ("TABLA.COLUMNA").</summary>
        internal static XRLabel Campo(string nombre, string campo, float x, float y, float ancho, string formato = null)
        {
            var etiqueta = Etiqueta(nombre, "", x, y, ancho, formato == FormatoMonto ? TextAlignment.TopRight : TextAlignment.TopLeft);
            etiqueta.DataBindings.Add("Text", null, campo, formato);
            return etiqueta;
        }

        /// <summary>Etiqueta con la suma de un campo en el alcance dado (grupo o reporte/banda de detalle).</summary>
        internal static XRLabel Suma(string nombre, string campo, float x, float y, float ancho, SummaryRunning alcance)
        {
            var etiqueta = Campo(nombre, campo, x, y, ancho, FormatoMonto);
            etiqueta.Summary = new XRSummary(alcance, SummaryFunc.Sum, FormatoMonto);
            return etiqueta;
        }

        /// <summary>Membrete: el logo (columna imagen) y el nombre de la empresa (columna descripcion) de la tabla dada.</summary>
        internal static void Membrete(Band banda, string tabla)
        {
            var logo = new XRPictureBox
            {
                Name = "picLogo",
                LocationF = new System.Drawing.PointF(0f, 0f),
                SizeF = new System.Drawing.SizeF(100f, 60f)
            };
            logo.DataBindings.Add("Image", null, tabla + ".imagen");
            banda.Controls.Add(logo);
            banda.Controls.Add(Campo("lblEmpresa", tabla + ".descripcion", 110f, 0f, 440f));
        }

        /// <summary>Fila de títulos de las columnas.</summary>
        internal static XRTable Titulos(string nombre, float y, Columna[] columnas)
        {
            var fila = new XRTableRow { Name = nombre + "Fila", HeightF = AltoLinea };
            foreach (var c in columnas)
                fila.Cells.Add(new XRTableCell { Text = c.Titulo, WidthF = c.Ancho, TextAlignment = c.Alineacion });
            return Tabla(nombre, y, fila);
        }

        /// <summary>Fila de detalle: una celda enlazada por columna (sin campo, el título como texto fijo).</summary>
        internal static XRTable Fila(string nombre, float y, Columna[] columnas)
        {
            var fila = new XRTableRow { Name = nombre + "Fila", HeightF = AltoLinea };
            foreach (var c in columnas)
            {
                var celda = new XRTableCell { WidthF = c.Ancho, TextAlignment = c.Alineacion };
                if (c.Campo == null) celda.Text = c.Titulo;
                else celda.DataBindings.Add("Text", null, c.Campo, c.Formato);
                fila.Cells.Add(celda);
            }
            return Tabla(nombre, y, fila);
        }

        /// <summary>Fila de totales: la suma bajo cada columna que se suma y el texto en la primera celda.</summary>
        internal static XRTable Totales(string nombre, float y, Columna[] columnas, SummaryRunning alcance, string texto)
        {
            var fila = new XRTableRow { Name = nombre + "Fila", HeightF = AltoLinea };
            for (int i = 0; i < columnas.Length; i++)
            {
                var c = columnas[i];
                var celda = new XRTableCell { WidthF = c.Ancho, TextAlignment = c.Alineacion };
                if (c.Suma)
                {
                    celda.DataBindings.Add("Text", null, c.Campo, FormatoMonto);
                    celda.Summary = new XRSummary(alcance, SummaryFunc.Sum, FormatoMonto);
                }
                else if (i == 0)
                    celda.Text = texto;
                fila.Cells.Add(celda);
            }
            return Tabla(nombre, y, fila);
        }

        /// <summary>Las bandas de un listado: el membrete de IMAGEN con las etiquetas dadas, los títulos de las
        /// columnas en cada página, una fila por registro y el pie dado (null: los totales de las columnas).</summary>
        internal static void Listado(XtraReport reporte, Columna[] columnas, XRControl pie, params XRControl[] etiquetas)
        {
            var encabezado = new ReportHeaderBand { Name = "ReportHeader" };
            Membrete(encabezado, "IMAGEN");
            encabezado.Controls.AddRange(etiquetas);

            var titulos = new PageHeaderBand { Name = "PageHeader" };
            titulos.Controls.Add(Titulos("tblTitulos", 0f, columnas));

            var detalle = new DetailBand { Name = "Detail" };
            detalle.Controls.Add(Fila("tblDetalle", 0f, columnas));

            var final = new ReportFooterBand { Name = "ReportFooter" };
            final.Controls.Add(pie ?? Totales("tblTotales", 0f, columnas, SummaryRunning.Report, "Total"));

            reporte.Bands.AddRange(new Band[] { encabezado, titulos, detalle, final });
        }

        private static XRTable Tabla(string nombre, float y, XRTableRow fila)
        {
            float ancho = 0f;
            foreach (var celda in fila.Cells) ancho += celda.WidthF;
            var tabla = new XRTable
            {
                Name = nombre,
                LocationF = new System.Drawing.PointF(0f, y),
                SizeF = new System.Drawing.SizeF(ancho, AltoLinea)
            };
            tabla.Rows.Add(fila);
            return tabla;
        }
    }
}
