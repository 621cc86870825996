using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.CajaBanco
{
    /// <summary>
    /// Listado de cheques emitidos (documento 110001) o de transferencias (110005) de las cuentas y movimientos
    /// elegidos (RPTListadoCheques): filas de CHEQUES_IMP, membrete de IMAGEN.
    /// </summary>
    public class rptListadoCheques : XtraReport
    {
        /// <summary>Usuario que imprime.</summary>
        public XRLabel lblUsuario;
        /// <summary>Título del listado (cheques, salvo que el llamador lo cambie).</summary>
        public XRLabel lblTitulo;
        /// <summary>Rango de fechas del listado.</summary>
        public XRLabel lblFechaCorte;

        private static readonly DisenoReporte.Columna[] Columnas =
        {
            new DisenoReporte.Columna("Cuenta", "CHEQUES_IMP.CUENTA", 90f),
            new DisenoReporte.Columna("Cheque", "CHEQUES_IMP.CODIGO", 70f),
            new DisenoReporte.Columna("Fecha", "CHEQUES_IMP.FECHA", 90f, DisenoReporte.FormatoFecha),
            new DisenoReporte.Columna("Beneficiario", "CHEQUES_IMP.BENEFICIARIO", 190f),
            new DisenoReporte.Columna("Cobrador", "CHEQUES_IMP.COBRADOR", 120f),
            new DisenoReporte.Columna("Movimiento", "CHEQUES_IMP.MOVIMIENTO", 100f),
            new DisenoReporte.Columna("Estado", "CHEQUES_IMP.ESTADO", 70f),
            new DisenoReporte.Columna("Monto", "CHEQUES_IMP.MONTO", 90f, DisenoReporte.FormatoMonto, true)
        };

        public rptListadoCheques()
        {
            DataMember = "CHEQUES_IMP";

            lblUsuario = DisenoReporte.Etiqueta("lblUsuario", "", 560f, 0f, 250f, TextAlignment.TopRight);
            lblTitulo = DisenoReporte.Etiqueta("lblTitulo", "LISTADO DE CHEQUES", 110f, 20f, 600f);
            lblFechaCorte = DisenoReporte.Etiqueta("lblFechaCorte", "", 110f, 40f, 600f);
            DisenoReporte.Listado(this, Columnas, null, lblUsuario, lblTitulo, lblFechaCorte);
        }
    }
}
