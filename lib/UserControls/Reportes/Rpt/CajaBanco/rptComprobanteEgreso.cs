/*
 * Builds the egress voucher for a bank payment. A report header shows the letterhead, branch and
 * title. A detail band prints each CHEQUE row's movement data. A nested detail report lists the
 * DETASI accounting lines with a title row and a totals row. A footer names who prepared it and
 * leaves a line for the recipient's signature. One shared column array drives the entry's title,
 * line and totals tables so that they stay aligned. The bands are only built here and reach the
 * report in a single call at the end.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.CajaBanco
{
    /// <summary>
    /// Comprobante de egreso de un pago bancario (InvokeChkAsi.GetComprobante): el movimiento de la
    /// tabla CHEQUE y las líneas de su asiento de DETASI con sus totales, membrete de IMAGEN.
    /// </summary>
    internal class rptComprobanteEgreso : XtraReport
    {
        /// <summary>
        /// Shared by the title row, each entry line and the totals row. Their widths (110 + 220 +
        /// 180 + 90 + 90 = 690) line up across all three tables.
        /// </summary>
        private static readonly DisenoReporte.Columna[] Columnas =
        {
            new DisenoReporte.Columna("Cuenta", "DETASI.DECO_CTA", 110f),
            new DisenoReporte.Columna("Descripción", "DETASI.DESCRIPCION", 220f),
            new DisenoReporte.Columna("Detalle", "DETASI.DECO_DES", 180f),
            new DisenoReporte.Columna("Debe", "DETASI.DECO_DEBE", 90f, DisenoReporte.FormatoMonto, true),
            new DisenoReporte.Columna("Haber", "DETASI.DECO_HABER", 90f, DisenoReporte.FormatoMonto, true)
        };

        /// <param name="titulo">Título del comprobante.</param>
        /// <param name="sucursal">Nombre de la sucursal.</param>
        /// <param name="usuario">Usuario que imprime (elaborado por).</param>
        internal rptComprobanteEgreso(string titulo, string sucursal, string usuario)
        {
            // Master rows come from CHEQUE. The entry lines hang below it through the nested
            // DETASI band.
            DataMember = "CHEQUE";

            var encabezado = new ReportHeaderBand { Name = "ReportHeader" };
            // Letterhead is bound to the IMAGEN table, which holds the company data and logo.
            DisenoReporte.Membrete(encabezado, "IMAGEN");
            encabezado.Controls.AddRange(new XRControl[]
            {
                DisenoReporte.Etiqueta("lblSucursal", sucursal, 560f, 0f, 200f, TextAlignment.TopRight),
                DisenoReporte.Etiqueta("lblTitulo", titulo, 110f, 20f, 600f)
            });

            var pago = new DetailBand { Name = "Detail" };
            // Movement fields of the current CHEQUE row, laid out as label and value pairs in four
            // rows spaced 20 units apart.
            pago.Controls.AddRange(new XRControl[]
            {
                DisenoReporte.Etiqueta("lblTituloCuenta", "Cuenta:", 0f, 0f, 110f),
                DisenoReporte.Campo("lblCuenta", "CHEQUE.MOV_CTA", 110f, 0f, 150f),
                DisenoReporte.Etiqueta("lblTituloBanco", "Banco:", 300f, 0f, 60f),
                DisenoReporte.Campo("lblBanco", "CHEQUE.BANCO", 360f, 0f, 300f),
                DisenoReporte.Etiqueta("lblTituloNumero", "Número:", 0f, 20f, 110f),
                DisenoReporte.Campo("lblNumero", "CHEQUE.MOV_COD", 110f, 20f, 150f),
                DisenoReporte.Etiqueta("lblTituloFecha", "Fecha:", 300f, 20f, 60f),
                DisenoReporte.Campo("lblFecha", "CHEQUE.MOV_FEC", 360f, 20f, 100f, DisenoReporte.FormatoFecha),
                DisenoReporte.Etiqueta("lblTituloBeneficiario", "Beneficiario:", 0f, 40f, 110f),
                DisenoReporte.Campo("lblBeneficiario", "CHEQUE.BENEFICIARIO", 110f, 40f, 500f),
                DisenoReporte.Etiqueta("lblTituloValor", "Valor:", 0f, 60f, 110f),
                DisenoReporte.Campo("lblValor", "CHEQUE.MOV_MONTOT", 110f, 60f, 120f, DisenoReporte.FormatoMonto),
                DisenoReporte.Etiqueta("lblTituloConcepto", "Concepto:", 0f, 80f, 110f),
                DisenoReporte.Campo("lblConcepto", "CHEQUE.MOV_OBS", 110f, 80f, 600f)
            });

            // Heading of the entry section. It sits inside the nested report, so it prints with
            // the lines it heads and not at the very top.
            var titulos = new ReportHeaderBand { Name = "ReportHeaderAsiento" };
            titulos.Controls.AddRange(new XRControl[]
            {
                DisenoReporte.Etiqueta("lblAsiento", "Asiento contable", 0f, 0f, 300f),
                DisenoReporte.Titulos("tblTitulos", DisenoReporte.AltoLinea, Columnas)
            });
            var linea = new DetailBand { Name = "DetailAsiento" };
            // One table row per DETASI line, built from the same columns as the titles.
            linea.Controls.Add(DisenoReporte.Fila("tblDetalle", 0f, Columnas));
            var totales = new ReportFooterBand { Name = "ReportFooterAsiento" };
            // Totals run over the whole nested report instead of per group, labelled "Totales".
            totales.Controls.Add(DisenoReporte.Totales("tblTotales", 0f, Columnas, SummaryRunning.Report, "Totales"));
            // Level 0 makes this the first nested report. Its bands draw their data from DETASI
            // rather than CHEQUE.
            var bandaAsiento = new DetailReportBand { Name = "DetailReportAsiento", DataMember = "DETASI", Level = 0 };
            bandaAsiento.Bands.AddRange(new Band[] { titulos, linea, totales });

            var pie = new ReportFooterBand { Name = "ReportFooter" };
            pie.Controls.AddRange(new XRControl[]
            {
                DisenoReporte.Etiqueta("lblTituloElaborado", "Elaborado por:", 0f, 20f, 110f),
                DisenoReporte.Etiqueta("lblElaborado", usuario, 110f, 20f, 200f),
                DisenoReporte.Etiqueta("lblRecibido", "Recibí conforme: ______________________", 360f, 20f, 400f)
            });

            // A band left out of this array never prints, even if it has been built above.
            Bands.AddRange(new Band[] { encabezado, pago, bandaAsiento, pie });
        }
    }
}
