/*
 * Lists CXP_ANTICIPOS rows as a table, with the value, applied and balance columns totalled at the
 * end, using the shared layout of DisenoReporte.Listado. The caller fills the user and date labels
 * and may change the title.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.CajaBanco
{
    /// <summary>
    /// Listado de anticipos de brókers o proveedores (RPTListadoAnticipos): filas de CXP_ANTICIPOS,
    /// membrete de IMAGEN.
    /// </summary>
    public class rptListadoAnticipos : XtraReport
    {
        /// <summary>Título: listado de anticipos de brókers o de proveedores.</summary>
        public XRLabel lblTitulo;
        /// <summary>Rango de fechas del listado.</summary>
        public XRLabel lblFechaCorte;
        /// <summary>Usuario que imprime.</summary>
        public XRLabel lblUsuario;

        /// <summary>
        /// The widths add up to 860. Valor, Aplicado and Saldo are summed in the footer. Código,
        /// the first column, is not summed, so it holds the "Total" caption.
        /// </summary>
        private static readonly DisenoReporte.Columna[] Columnas =
        {
            new DisenoReporte.Columna("Código", "CXP_ANTICIPOS.CODIGO", 60f),
            new DisenoReporte.Columna("Beneficiario", "CXP_ANTICIPOS.NOMBRE", 190f),
            new DisenoReporte.Columna("Documento", "CXP_ANTICIPOS.DOCUMENTO", 80f),
            new DisenoReporte.Columna("Fecha", "CXP_ANTICIPOS.FECHA", 90f, DisenoReporte.FormatoFecha),
            new DisenoReporte.Columna("Concepto", "CXP_ANTICIPOS.CONCEPTO", 170f),
            new DisenoReporte.Columna("Valor", "CXP_ANTICIPOS.VALOR", 90f, DisenoReporte.FormatoMonto, true),
            new DisenoReporte.Columna("Aplicado", "CXP_ANTICIPOS.APLICADO", 90f, DisenoReporte.FormatoMonto, true),
            new DisenoReporte.Columna("Saldo", "CXP_ANTICIPOS.SALDO", 90f, DisenoReporte.FormatoMonto, true)
        };

        public rptListadoAnticipos()
        {
            DataMember = "CXP_ANTICIPOS";

            lblUsuario = DisenoReporte.Etiqueta("lblUsuario", "", 560f, 0f, 290f, TextAlignment.TopRight);
            lblTitulo = DisenoReporte.Etiqueta("lblTitulo", "LISTADO DE ANTICIPOS", 110f, 20f, 600f);
            lblFechaCorte = DisenoReporte.Etiqueta("lblFechaCorte", "", 110f, 40f, 600f);
            // Passing a null footer makes Listado build the report-wide totals. Its column titles
            // go in the page header, so they repeat on every page.
            DisenoReporte.Listado(this, Columnas, null,
                lblUsuario, lblTitulo, lblFechaCorte);
        }
    }
}
