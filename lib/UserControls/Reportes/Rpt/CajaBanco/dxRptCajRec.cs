using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.CajaBanco
{
    /// <summary>
    /// Listado de cobros de caja (RPTListadoCobros, DataSet DS_Caja): un recibo por fila de
    /// BCOCAJ_COBROS, al pie el resumen por forma de pago de la primera fila de BCOCAJ_COBROS_RESUMEN,
    /// membrete de IMAGEN.
    /// </summary>
    public class dxRptCajRec : XtraReport
    {
        /// <summary>Fecha inicial del listado.</summary>
        public XRLabel lblDesde;
        /// <summary>Fecha final del listado.</summary>
        public XRLabel lblHasta;
        /// <summary>Quien imprime (el llamador pone la sucursal).</summary>
        public XRLabel lblUsuario;

        private static readonly DisenoReporte.Columna[] Columnas =
        {
            new DisenoReporte.Columna("Recibo", "BCOCAJ_COBROS.RECIBO", 70f),
            new DisenoReporte.Columna("Fecha", "BCOCAJ_COBROS.FECHA", 90f, DisenoReporte.FormatoFecha),
            new DisenoReporte.Columna("Cliente", "BCOCAJ_COBROS.CLIENTE", 180f),
            new DisenoReporte.Columna("Efectivo", "BCOCAJ_COBROS.EFECTIVO", 80f, DisenoReporte.FormatoMonto),
            new DisenoReporte.Columna("Cheque", "BCOCAJ_COBROS.CHEQUE", 80f, DisenoReporte.FormatoMonto),
            new DisenoReporte.Columna("Tarjeta", "BCOCAJ_COBROS.TARJETA", 80f, DisenoReporte.FormatoMonto),
            new DisenoReporte.Columna("Otros", "BCOCAJ_COBROS.OTROS", 80f, DisenoReporte.FormatoMonto),
            new DisenoReporte.Columna("Total", "BCOCAJ_COBROS.TOTAL", 90f, DisenoReporte.FormatoMonto),
            new DisenoReporte.Columna("Estado", "BCOCAJ_COBROS.ESTADO", 70f)
        };

        /// <summary>El resumen bajo las columnas de montos: cantidad de recibos y total por forma de pago.</summary>
        private static readonly DisenoReporte.Columna[] Resumen =
        {
            new DisenoReporte.Columna("Resumen:", null, 160f),
            new DisenoReporte.Columna("", "BCOCAJ_COBROS_RESUMEN.CANTIDAD", 180f, "{0} recibos"),
            new DisenoReporte.Columna("", "BCOCAJ_COBROS_RESUMEN.EFECTIVO", 80f, DisenoReporte.FormatoMonto),
            new DisenoReporte.Columna("", "BCOCAJ_COBROS_RESUMEN.CHEQUE", 80f, DisenoReporte.FormatoMonto),
            new DisenoReporte.Columna("", "BCOCAJ_COBROS_RESUMEN.TARJETA", 80f, DisenoReporte.FormatoMonto),
            new DisenoReporte.Columna("", "BCOCAJ_COBROS_RESUMEN.OTROS", 80f, DisenoReporte.FormatoMonto),
            new DisenoReporte.Columna("", "BCOCAJ_COBROS_RESUMEN.TOTAL", 90f, DisenoReporte.FormatoMonto)
        };

        public dxRptCajRec()
        {
            DataMember = "BCOCAJ_COBROS";

            lblUsuario = DisenoReporte.Etiqueta("lblUsuario", "", 560f, 0f, 290f, TextAlignment.TopRight);
            lblDesde = DisenoReporte.Etiqueta("lblDesde", "", 170f, 40f, 100f);
            lblHasta = DisenoReporte.Etiqueta("lblHasta", "", 340f, 40f, 100f);
            DisenoReporte.Listado(this, Columnas, DisenoReporte.Fila("tblResumen", 0f, Resumen),
                lblUsuario,
                DisenoReporte.Etiqueta("lblTitulo", "LISTADO DE COBROS", 110f, 20f, 600f),
                DisenoReporte.Etiqueta("lblTituloDesde", "Desde:", 110f, 40f, 60f),
                lblDesde,
                DisenoReporte.Etiqueta("lblTituloHasta", "Hasta:", 280f, 40f, 60f),
                lblHasta);
        }
    }
}
