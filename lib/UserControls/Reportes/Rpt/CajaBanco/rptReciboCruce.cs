/*
 * Prints one receipt per BCOCAJ_CRUCES_IMPRIMIR row: the crossing number, date, client, amount and
 * concept. Two nested sections follow, reached through relations on MOV_COD: the applied documents
 * with a value total, and the accounting entry with debit and credit totals. The letterhead comes
 * from the empresa table, and only the user label is left for the caller. Each section owns its
 * caption, titles, rows and footer, so its totals cover only the current crossing.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.CajaBanco
{
    /// <summary>
    /// Recibo de un cruce (BCO_CrucesC, BCO_CrucesEntidad, BCO_CrucesGrupo; DataSet DS_RECIBO_CRUCES):
    /// la cabecera BCOCAJ_CRUCES_IMPRIMIR, sus documentos aplicados y su asiento contable por las
    /// relaciones sobre MOV_COD, membrete de la tabla empresa.
    /// </summary>
    public class rptReciboCruce : XtraReport
    {
        /// <summary>Usuario que imprime.</summary>
        public XRLabel lblUsuario;

        /// <summary>
        /// Relation paths from the header table. Each is the DataMember of its detail report and
        /// the prefix of the fields bound inside it, so both must change together.
        /// </summary>
        private const string Documentos = "BCOCAJ_CRUCES_IMPRIMIR.BCOCAJ_CRUCES_IMPRIMIR_BCOCAJ_CRUCES_IMPRIMIR_DET";
        private const string Asiento = "BCOCAJ_CRUCES_IMPRIMIR.BCOCAJ_CRUCES_IMPRIMIR_CHEQCOMP_DETASI";

        /// <summary>
        /// The widths add up to 460. Only Valor is summed, which leaves "Total" in the Documento
        /// cell.
        /// </summary>
        private static readonly DisenoReporte.Columna[] ColumnasDocumentos =
        {
            new DisenoReporte.Columna("Documento", Documentos + ".DOCUMENTO", 150f),
            new DisenoReporte.Columna("Número", Documentos + ".NUMERO", 110f),
            new DisenoReporte.Columna("Fecha", Documentos + ".FECHA", 90f, DisenoReporte.FormatoFecha),
            new DisenoReporte.Columna("Valor", Documentos + ".VALOR", 110f, DisenoReporte.FormatoMonto, true)
        };

        /// <summary>
        /// The widths add up to 580. Débito and Crédito each get a sum, and "Total" goes in the
        /// Cuenta cell.
        /// </summary>
        private static readonly DisenoReporte.Columna[] ColumnasAsiento =
        {
            new DisenoReporte.Columna("Cuenta", Asiento + ".MOV_CTA", 120f),
            new DisenoReporte.Columna("Descripción", Asiento + ".DESCRIPCION", 260f),
            new DisenoReporte.Columna("Débito", Asiento + ".MOV_DEBITO", 100f, DisenoReporte.FormatoMonto, true),
            new DisenoReporte.Columna("Crédito", Asiento + ".MOV_CREDITO", 100f, DisenoReporte.FormatoMonto, true)
        };

        public rptReciboCruce()
        {
            // Each header row drives one pass of the Detail band and of both nested sections.
            DataMember = "BCOCAJ_CRUCES_IMPRIMIR";

            var encabezado = new ReportHeaderBand { Name = "ReportHeader" };
            // Here the letterhead reads the imagen and descripcion columns from the empresa table,
            // where the other cash and bank reports use IMAGEN or SOL_FACTORING_IMAGE.
            DisenoReporte.Membrete(encabezado, "empresa");
            lblUsuario = DisenoReporte.Etiqueta("lblUsuario", "", 560f, 0f, 200f, TextAlignment.TopRight);
            encabezado.Controls.AddRange(new XRControl[]
            {
                lblUsuario,
                DisenoReporte.Etiqueta("lblTitulo", "RECIBO DE CRUCE", 110f, 20f, 600f)
            });

            var cruce = new DetailBand { Name = "Detail" };
            cruce.Controls.AddRange(new XRControl[]
            {
                DisenoReporte.Etiqueta("lblTituloCodigo", "Cruce No.:", 0f, 0f, 100f),
                DisenoReporte.Campo("lblCodigo", "BCOCAJ_CRUCES_IMPRIMIR.MOV_COD", 100f, 0f, 150f),
                DisenoReporte.Etiqueta("lblTituloFecha", "Fecha:", 300f, 0f, 60f),
                DisenoReporte.Campo("lblFecha", "BCOCAJ_CRUCES_IMPRIMIR.MOV_FECHA", 360f, 0f, 100f, DisenoReporte.FormatoFecha),
                DisenoReporte.Etiqueta("lblTituloCliente", "Cliente:", 0f, 20f, 100f),
                DisenoReporte.Campo("lblCodigoCliente", "BCOCAJ_CRUCES_IMPRIMIR.MOV_CODCLI", 100f, 20f, 80f),
                DisenoReporte.Campo("lblCliente", "BCOCAJ_CRUCES_IMPRIMIR.Cliente", 190f, 20f, 400f),
                DisenoReporte.Etiqueta("lblTituloValor", "Valor:", 0f, 40f, 100f),
                DisenoReporte.Campo("lblValor", "BCOCAJ_CRUCES_IMPRIMIR.MOV_MONTO", 100f, 40f, 120f, DisenoReporte.FormatoMonto),
                DisenoReporte.Etiqueta("lblTituloConcepto", "Concepto:", 0f, 60f, 100f),
                DisenoReporte.Campo("lblConcepto", "BCOCAJ_CRUCES_IMPRIMIR.MOV_OBS", 100f, 60f, 600f)
            });

            var titulosDocumentos = new ReportHeaderBand { Name = "ReportHeaderDocumentos" };
            // The caption sits at y 0 and the title table at y 20, so they stack as two lines.
            titulosDocumentos.Controls.AddRange(new XRControl[]
            {
                DisenoReporte.Etiqueta("lblDocumentos", "Documentos aplicados", 0f, 0f, 300f),
                DisenoReporte.Titulos("tblTitulosDocumentos", DisenoReporte.AltoLinea, ColumnasDocumentos)
            });
            var documento = new DetailBand { Name = "DetailDocumento" };
            documento.Controls.Add(DisenoReporte.Fila("tblDocumento", 0f, ColumnasDocumentos));
            var totalDocumentos = new ReportFooterBand { Name = "ReportFooterDocumentos" };
            // Report scope inside a DetailReportBand sums only the documents related to the
            // current crossing, so the total restarts for each receipt.
            totalDocumentos.Controls.Add(DisenoReporte.Totales("tblTotalDocumentos", 0f, ColumnasDocumentos, SummaryRunning.Report, "Total"));
            // Level 0 prints the documents before the accounting entry at Level 1.
            var bandaDocumentos = new DetailReportBand { Name = "DetailReportDocumentos", DataMember = Documentos, Level = 0 };
            bandaDocumentos.Bands.AddRange(new Band[] { titulosDocumentos, documento, totalDocumentos });

            var titulosAsiento = new ReportHeaderBand { Name = "ReportHeaderAsiento" };
            titulosAsiento.Controls.AddRange(new XRControl[]
            {
                DisenoReporte.Etiqueta("lblAsiento", "Asiento contable", 0f, 0f, 300f),
                DisenoReporte.Titulos("tblTitulosAsiento", DisenoReporte.AltoLinea, ColumnasAsiento)
            });
            var linea = new DetailBand { Name = "DetailAsiento" };
            linea.Controls.Add(DisenoReporte.Fila("tblAsiento", 0f, ColumnasAsiento));
            var totalAsiento = new ReportFooterBand { Name = "ReportFooterAsiento" };
            // Uses the same per-crossing scope as the documents: debit and credit are summed
            // separately over this crossing's entry lines.
            totalAsiento.Controls.Add(DisenoReporte.Totales("tblTotalAsiento", 0f, ColumnasAsiento, SummaryRunning.Report, "Total"));
            var bandaAsiento = new DetailReportBand { Name = "DetailReportAsiento", DataMember = Asiento, Level = 1 };
            bandaAsiento.Bands.AddRange(new Band[] { titulosAsiento, linea, totalAsiento });

            Bands.AddRange(new Band[] { encabezado, cruce, bandaDocumentos, bandaAsiento });
        }
    }
}
