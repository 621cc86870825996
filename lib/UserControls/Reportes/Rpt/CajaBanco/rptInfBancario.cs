/*
 * Prints one block per INF row: account, bank code and name, report code, date, opening amount and
 * observation, on three lines. After each block come that report's documents, reached through the
 * INF_INFD relation, with column titles and a total amount. The letterhead comes from
 * SOL_FACTORING_IMAGE. The date range and user labels start blank for the caller to fill.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.CajaBanco
{
    /// <summary>
    /// Informes bancarios de un periodo (RPTInformesBancarios, datos DS_INFBCAR): un informe por fila
    /// de INF con sus documentos y su total por la relación INF_INFD, membrete de SOL_FACTORING_IMAGE.
    /// </summary>
    public class rptInfBancario : XtraReport
    {
        /// <summary>Rango de fechas del reporte.</summary>
        public XRLabel lblFechaCorte;
        /// <summary>Usuario que imprime.</summary>
        public XRLabel lblUsuario;

        /// <summary>
        /// Serves as both the documents band's DataMember and the prefix of each bound field, so
        /// the rows and the bindings follow the same relation.
        /// </summary>
        private const string Documentos = "INF.INF_INFD";

        /// <summary>
        /// The widths add up to 460. Only Monto is summed, so the "Total" caption goes in the
        /// Documento cell.
        /// </summary>
        private static readonly DisenoReporte.Columna[] Columnas =
        {
            new DisenoReporte.Columna("Documento", Documentos + ".DESDOC", 150f),
            new DisenoReporte.Columna("Número", Documentos + ".NUMDOCD", 110f),
            new DisenoReporte.Columna("Fecha", Documentos + ".FECHD", 90f, DisenoReporte.FormatoFecha),
            new DisenoReporte.Columna("Monto", Documentos + ".MONDOCD", 110f, DisenoReporte.FormatoMonto, true)
        };

        public rptInfBancario()
        {
            DataMember = "INF";

            var encabezado = new ReportHeaderBand { Name = "ReportHeader" };
            DisenoReporte.Membrete(encabezado, "SOL_FACTORING_IMAGE");
            lblUsuario = DisenoReporte.Etiqueta("lblUsuario", "", 560f, 0f, 200f, TextAlignment.TopRight);
            lblFechaCorte = DisenoReporte.Etiqueta("lblFechaCorte", "", 110f, 40f, 600f);
            encabezado.Controls.AddRange(new XRControl[]
            {
                lblUsuario,
                DisenoReporte.Etiqueta("lblTitulo", "INFORMES BANCARIOS", 110f, 20f, 600f),
                lblFechaCorte
            });

            // The Detail band repeats per INF row. Its fields sit on y 0, 20 and 40, one 20-unit
            // line each.
            var informe = new DetailBand { Name = "Detail" };
            informe.Controls.AddRange(new XRControl[]
            {
                DisenoReporte.Etiqueta("lblTituloCuenta", "Cuenta:", 0f, 0f, 80f),
                DisenoReporte.Campo("lblCuenta", "INF.CTA", 80f, 0f, 150f),
                DisenoReporte.Etiqueta("lblTituloBanco", "Banco:", 240f, 0f, 60f),
                DisenoReporte.Campo("lblBanco", "INF.BCO", 300f, 0f, 50f),
                DisenoReporte.Campo("lblNombreBanco", "INF.NOMBCO", 360f, 0f, 300f),
                DisenoReporte.Etiqueta("lblTituloInforme", "Informe:", 0f, 20f, 80f),
                DisenoReporte.Campo("lblInforme", "INF.COD", 80f, 20f, 150f),
                DisenoReporte.Etiqueta("lblTituloFecha", "Fecha:", 240f, 20f, 60f),
                DisenoReporte.Campo("lblFecha", "INF.FEC", 300f, 20f, 100f, DisenoReporte.FormatoFecha),
                DisenoReporte.Etiqueta("lblTituloSaldo", "Saldo:", 420f, 20f, 60f),
                DisenoReporte.Campo("lblSaldo", "INF.SALINI", 480f, 20f, 120f, DisenoReporte.FormatoMonto),
                DisenoReporte.Etiqueta("lblTituloObservacion", "Observación:", 0f, 40f, 100f),
                DisenoReporte.Campo("lblObservacion", "INF.OBS", 100f, 40f, 600f)
            });

            var titulos = new ReportHeaderBand { Name = "ReportHeaderDocumentos" };
            titulos.Controls.Add(DisenoReporte.Titulos("tblTitulos", 0f, Columnas));
            var documento = new DetailBand { Name = "DetailDocumento" };
            documento.Controls.Add(DisenoReporte.Fila("tblDetalle", 0f, Columnas));
            var totales = new ReportFooterBand { Name = "ReportFooterDocumentos" };
            // SummaryRunning.Report inside this detail report sums only the documents of the
            // current INF row, so each report gets its own total.
            totales.Controls.Add(DisenoReporte.Totales("tblTotales", 0f, Columnas, SummaryRunning.Report, "Total"));
            // Level 0 prints the documents right after each report's header lines.
            var bandaDocumentos = new DetailReportBand { Name = "DetailReportDocumentos", DataMember = Documentos, Level = 0 };
            bandaDocumentos.Bands.AddRange(new Band[] { titulos, documento, totales });

            Bands.AddRange(new Band[] { encabezado, informe, bandaDocumentos });
        }
    }
}
