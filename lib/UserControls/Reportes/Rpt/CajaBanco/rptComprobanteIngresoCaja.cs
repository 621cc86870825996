/*
 * Builds a cash-receipt voucher whose values are all fixed text passed to the constructor. The
 * report therefore has no DataMember and no bindings, and prints the same content whatever data
 * source is set. The header holds the title, the company and branch, and a grid of caption/value
 * label pairs. The footer holds two signature lines. Labels come from DisenoReporte.Etiqueta, each
 * 20 units tall, which is why the rows step by 20 on y.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.CajaBanco
{
    /// <summary>
    /// Comprobante de un ingreso de caja (SOL_INGRESOSCAJA, documento 350004) con los valores que la
    /// pantalla tiene a la vista.
    /// </summary>
    public class rptComprobanteIngresoCaja : XtraReport
    {
        /// <param name="documento">Empresa, sucursal, número del comprobante y documento.</param>
        /// <param name="valores">Tipo de movimiento, factura, concepto, valor, caja, usuario, cliente, fecha y estado.</param>
        public rptComprobanteIngresoCaja(object[] documento, string[] valores)
        {
            // documento needs at least four elements and valores at least nine (indices 0 to 8),
            // or the array reads throw IndexOutOfRangeException. The number is documento[3], a
            // dash, then documento[2], so 350004 and 57 give "350004-57". A null element
            // concatenates as empty text. Captions sit at x 0 or 420 and values at x 130 or 500,
            // which forms two columns.
            var encabezado = new ReportHeaderBand { Name = "ReportHeader" };
            encabezado.Controls.AddRange(new XRControl[]
            {
                DisenoReporte.Etiqueta("lblTitulo", "COMPROBANTE DE INGRESO DE CAJA", 0f, 0f, 400f),
                DisenoReporte.Etiqueta("lblEmpresa", "Empresa " + documento[0] + " / Sucursal " + documento[1], 420f, 0f, 300f, TextAlignment.TopRight),
                DisenoReporte.Etiqueta("lblTituloNumero", "Número:", 0f, 40f, 130f),
                DisenoReporte.Etiqueta("lblNumero", documento[3] + "-" + documento[2], 130f, 40f, 200f),
                DisenoReporte.Etiqueta("lblTituloFecha", "Fecha:", 420f, 40f, 80f),
                DisenoReporte.Etiqueta("lblFecha", valores[7], 500f, 40f, 220f),
                DisenoReporte.Etiqueta("lblTituloCliente", "Recibido de:", 0f, 60f, 130f),
                DisenoReporte.Etiqueta("lblCliente", valores[6], 130f, 60f, 590f),
                DisenoReporte.Etiqueta("lblTituloTipo", "Tipo de movimiento:", 0f, 80f, 150f),
                DisenoReporte.Etiqueta("lblTipo", valores[0], 150f, 80f, 260f),
                DisenoReporte.Etiqueta("lblTituloFactura", "Factura:", 420f, 80f, 80f),
                DisenoReporte.Etiqueta("lblFactura", valores[1], 500f, 80f, 220f),
                DisenoReporte.Etiqueta("lblTituloConcepto", "Concepto:", 0f, 100f, 130f),
                DisenoReporte.Etiqueta("lblConcepto", valores[2], 130f, 100f, 590f),
                DisenoReporte.Etiqueta("lblTituloValor", "Valor:", 0f, 120f, 130f),
                DisenoReporte.Etiqueta("lblValor", valores[3], 130f, 120f, 120f, TextAlignment.TopRight),
                DisenoReporte.Etiqueta("lblTituloEstado", "Estado:", 420f, 120f, 80f),
                DisenoReporte.Etiqueta("lblEstado", valores[8], 500f, 120f, 220f),
                DisenoReporte.Etiqueta("lblTituloCaja", "Caja:", 0f, 140f, 130f),
                DisenoReporte.Etiqueta("lblCaja", valores[4], 130f, 140f, 260f),
                DisenoReporte.Etiqueta("lblTituloUsuario", "Usuario:", 420f, 140f, 80f),
                DisenoReporte.Etiqueta("lblUsuario", valores[5], 500f, 140f, 220f)
            });

            // The signature lines go in the report footer, printed once after the header. They sit
            // at y 20, leaving one blank line at the top of the band.
            var pie = new ReportFooterBand { Name = "ReportFooter" };
            pie.Controls.AddRange(new XRControl[]
            {
                DisenoReporte.Etiqueta("lblEntregado", "Entregado por: ______________________", 0f, 20f, 350f),
                DisenoReporte.Etiqueta("lblRecibido", "Recibido por: ______________________", 420f, 20f, 350f)
            });

            // No detail band is added, because nothing here repeats per data row.
            Bands.AddRange(new Band[] { encabezado, pie });
        }
    }
}
