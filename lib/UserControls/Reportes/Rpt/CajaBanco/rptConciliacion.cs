/*
 * Prints a bank reconciliation. The header has the letterhead from IMAGEN, caller-filled user and
 * date labels, and the account, bank and book/bank balances read from the cabecera table. Then
 * come the PENCONCIL rows grouped by TIPO; each group opens with its type and the column titles
 * and closes with the sum of its amounts. The column layout is declared once in Columnas and
 * reused for titles, detail rows and totals, so the three tables line up.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.CajaBanco
{
    /// <summary>
    /// Conciliación bancaria de una cuenta (BCO_Concil, datos de InvokeConsil o InvokeSimulaConsil):
    /// la cuenta y sus saldos de la tabla cabecera, las partidas pendientes de PENCONCIL agrupadas por
    /// TIPO (COMPAÑIA / BANCO) con su total, membrete de IMAGEN.
    /// </summary>
    public class rptConciliacion : XtraReport
    {
        /// <summary>Fecha de la conciliación (o de la simulación).</summary>
        public XRLabel lblConciliado;
        /// <summary>Usuario que imprime.</summary>
        public XRLabel lblUsuario;

        /// <summary>
        /// The widths add up to 830, the width of every table built from this array. Only Monto has
        /// suma set, so it is the only summed cell, and the first cell (Documento) carries the
        /// total caption.
        /// </summary>
        private static readonly DisenoReporte.Columna[] Columnas =
        {
            new DisenoReporte.Columna("Documento", "PENCONCIL.DESCCORTA", 110f),
            new DisenoReporte.Columna("Número", "PENCONCIL.COD", 90f),
            new DisenoReporte.Columna("Fecha", "PENCONCIL.FEC", 90f, DisenoReporte.FormatoFecha),
            new DisenoReporte.Columna("Beneficiario", "PENCONCIL.BENEFICIARIO", 180f),
            new DisenoReporte.Columna("Cobrador", "PENCONCIL.COBRADOR", 120f),
            new DisenoReporte.Columna("Observación", "PENCONCIL.OBS", 150f),
            new DisenoReporte.Columna("Monto", "PENCONCIL.MONTO", 90f, DisenoReporte.FormatoMonto, true)
        };

        public rptConciliacion()
        {
            // Makes PENCONCIL the row source, so the detail band repeats once per pending item.
            DataMember = "PENCONCIL";

            var encabezado = new ReportHeaderBand { Name = "ReportHeader" };
            DisenoReporte.Membrete(encabezado, "IMAGEN");
            // Left empty for the caller to fill. It starts at x 560 to stay clear of the company
            // name, which the letterhead places from x 110 to 550.
            lblUsuario = DisenoReporte.Etiqueta("lblUsuario", "", 560f, 0f, 260f, TextAlignment.TopRight);
            lblConciliado = DisenoReporte.Etiqueta("lblConciliado", "", 110f, 40f, 600f);
            encabezado.Controls.AddRange(new XRControl[]
            {
                lblUsuario,
                DisenoReporte.Etiqueta("lblTitulo", "CONCILIACIÓN BANCARIA", 110f, 20f, 600f),
                lblConciliado,
                DisenoReporte.Etiqueta("lblTituloCuenta", "Cuenta:", 0f, 70f, 150f),
                DisenoReporte.Campo("lblCuenta", "cabecera.CTA", 150f, 70f, 150f),
                DisenoReporte.Etiqueta("lblTituloBanco", "Banco:", 310f, 70f, 60f),
                DisenoReporte.Campo("lblBanco", "cabecera.DESCBANC", 370f, 70f, 300f),
                DisenoReporte.Etiqueta("lblTituloLibros", "Saldo según libros:", 0f, 90f, 150f),
                DisenoReporte.Campo("lblSaldoLibros", "cabecera.TOTAL1", 150f, 90f, 120f, DisenoReporte.FormatoMonto),
                DisenoReporte.Etiqueta("lblTituloBancoSaldo", "Saldo según banco:", 310f, 90f, 150f),
                DisenoReporte.Campo("lblSaldoBanco", "cabecera.TOTAL2", 460f, 90f, 120f, DisenoReporte.FormatoMonto)
            });

            var grupo = new GroupHeaderBand { Name = "GroupHeader" };
            // Groups the rows by TIPO. This header prints each time the type changes, and the
            // group footer closes each type.
            grupo.GroupFields.Add(new GroupField("TIPO"));
            // The title table sits at y 20, one line below the "Pendientes de:" caption.
            grupo.Controls.AddRange(new XRControl[]
            {
                DisenoReporte.Etiqueta("lblTituloTipo", "Pendientes de:", 0f, 0f, 120f),
                DisenoReporte.Campo("lblTipo", "PENCONCIL.TIPO", 120f, 0f, 200f),
                DisenoReporte.Titulos("tblTitulos", DisenoReporte.AltoLinea, Columnas)
            });

            var detalle = new DetailBand { Name = "Detail" };
            detalle.Controls.Add(DisenoReporte.Fila("tblDetalle", 0f, Columnas));

            var pieGrupo = new GroupFooterBand { Name = "GroupFooter" };
            // SummaryRunning.Group resets the sum for each TIPO group. Each type shows its own
            // pending total rather than one running across the report.
            pieGrupo.Controls.Add(DisenoReporte.Totales("tblTotales", 0f, Columnas, SummaryRunning.Group, "Total pendientes"));

            Bands.AddRange(new Band[] { encabezado, grupo, detalle, pieGrupo });
        }
    }
}
