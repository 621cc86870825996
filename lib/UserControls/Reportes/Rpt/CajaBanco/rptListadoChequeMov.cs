/*
 * Lists CHEQ_MOV rows through DisenoReporte.Listado, with a fixed title, caller-filled date range
 * and filter labels, and a report total of the Monto column.
 */
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.CajaBanco
{
    /// <summary>
    /// Listado de cheques recibidos (documento 210002), depositados o pendientes
    /// (frmListadoChequesCobro): filas de CHEQ_MOV, membrete de IMAGEN.
    /// </summary>
    public class rptListadoChequeMov : XtraReport
    {
        /// <summary>Rango de fechas del listado.</summary>
        public XRLabel lblFechaCorte;
        /// <summary>Filtro elegido: todos, solo pendientes o solo depositados.</summary>
        public XRLabel lblFiltro;

        /// <summary>
        /// The widths add up to 810. Only Monto is summed, and "Total" goes in the Recibo cell.
        /// </summary>
        private static readonly DisenoReporte.Columna[] Columnas =
        {
            new DisenoReporte.Columna("Recibo", "CHEQ_MOV.RECIBO", 70f),
            new DisenoReporte.Columna("Fecha", "CHEQ_MOV.FECHA", 90f, DisenoReporte.FormatoFecha),
            new DisenoReporte.Columna("Cliente", "CHEQ_MOV.CLIENTE", 190f),
            new DisenoReporte.Columna("Banco", "CHEQ_MOV.BANCO", 120f),
            new DisenoReporte.Columna("Cuenta", "CHEQ_MOV.CUENTA", 90f),
            new DisenoReporte.Columna("Cheque", "CHEQ_MOV.CHEQUE", 70f),
            new DisenoReporte.Columna("Estado", "CHEQ_MOV.ESTADO", 90f),
            new DisenoReporte.Columna("Monto", "CHEQ_MOV.MONTO", 90f, DisenoReporte.FormatoMonto, true)
        };

        public rptListadoChequeMov()
        {
            DataMember = "CHEQ_MOV";

            lblFechaCorte = DisenoReporte.Etiqueta("lblFechaCorte", "", 110f, 40f, 600f);
            // The filter label takes a third header line at y 60, beneath the date range.
            lblFiltro = DisenoReporte.Etiqueta("lblFiltro", "", 110f, 60f, 600f);
            // The title is created inline and not kept in a field, so callers cannot change its
            // text. This header also has no user label.
            DisenoReporte.Listado(this, Columnas, null,
                DisenoReporte.Etiqueta("lblTitulo", "LISTADO DE CHEQUES RECIBIDOS", 110f, 20f, 600f), lblFechaCorte, lblFiltro);
        }
    }
}
