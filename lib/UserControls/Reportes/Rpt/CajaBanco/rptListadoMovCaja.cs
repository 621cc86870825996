using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.CajaBanco
{
    /// <summary>
    /// Listado de movimientos de caja en un rango de fechas (RPTListadoMovCaja): filas de MOV_CAJA con el
    /// total, membrete de IMAGEN.
    /// </summary>
    public class rptListadoMovCaja : XtraReport
    {
        /// <summary>Rango de fechas del listado.</summary>
        public XRLabel lblRango;
        /// <summary>Filtros elegidos (documento, tipo de movimiento, estado).</summary>
        public XRLabel lblFiltro;

        private static readonly DisenoReporte.Columna[] Columnas =
        {
            new DisenoReporte.Columna("Doc.", "MOV_CAJA.DOCUMENTO", 70f),
            new DisenoReporte.Columna("Número", "MOV_CAJA.CODIGO", 60f),
            new DisenoReporte.Columna("Fecha", "MOV_CAJA.FECHA", 80f, DisenoReporte.FormatoFecha),
            new DisenoReporte.Columna("Caja", "MOV_CAJA.CAJA", 50f),
            new DisenoReporte.Columna("Tipo", "MOV_CAJA.TIPO", 140f),
            new DisenoReporte.Columna("Cliente", "MOV_CAJA.CLIENTE", 170f),
            new DisenoReporte.Columna("Concepto", "MOV_CAJA.CONCEPTO", 170f),
            new DisenoReporte.Columna("Estado", "MOV_CAJA.ESTADO", 70f),
            new DisenoReporte.Columna("Valor", "MOV_CAJA.VALOR", 90f, DisenoReporte.FormatoMonto, true)
        };

        public rptListadoMovCaja()
        {
            DataMember = "MOV_CAJA";

            lblRango = DisenoReporte.Etiqueta("lblRango", "", 110f, 40f, 600f);
            lblFiltro = DisenoReporte.Etiqueta("lblFiltro", "", 110f, 60f, 600f);
            DisenoReporte.Listado(this, Columnas, null,
                DisenoReporte.Etiqueta("lblTitulo", "LISTADO DE MOVIMIENTOS DE CAJA", 110f, 20f, 600f), lblRango, lblFiltro);
        }
    }
}
