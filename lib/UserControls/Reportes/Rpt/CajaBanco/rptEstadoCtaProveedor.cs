/*
 * Prints one statement block per Clientes row: the entity code, name and identification, then its
 * addresses and its movements. Addresses and movements are each pulled through a relation, so only
 * the child rows of that entity appear. Both sections are DetailReportBands under the main Detail
 * band, and their Level values (0 and 1) print addresses before movements for each entity. The
 * movement titles, rows and debit/credit totals live inside the movements band, so the totals
 * restart for every entity.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.CajaBanco
{
    /// <summary>
    /// Estado de cuenta por entidad (CXPEstadoCtaProveedor, CXCEstadoCtaAnticipos): una entidad por
    /// fila de Clientes, su dirección por la relación Clientes_Direcciones y sus movimientos con los
    /// totales por la relación Clientes_CXP_ESTADOCTAPROVEEDOR (tablas unidas por codigoEntidad),
    /// membrete de IMAGEN.
    /// </summary>
    public class rptEstadoCtaProveedor : XtraReport
    {
        /// <summary>Título del estado de cuenta.</summary>
        public XRLabel lblTitulo;
        /// <summary>Usuario que imprime.</summary>
        public XRLabel lblUsuario;
        /// <summary>Rango de fechas del estado de cuenta.</summary>
        public XRLabel lblFechaCorte;

        /// <summary>
        /// Each path is used both as a DetailReportBand DataMember and as the prefix of every field
        /// bound inside that band. The two must match for the bindings to read the related child
        /// rows.
        /// </summary>
        private const string Movimientos = "Clientes.Clientes_CXP_ESTADOCTAPROVEEDOR";
        private const string Direcciones = "Clientes.Clientes_Direcciones";

        /// <summary>
        /// The widths add up to 770. Débito and Crédito are summed. Saldo is formatted as an amount
        /// but not summed, so its total cell stays blank, and "Total" lands in the unsummed Fecha
        /// cell.
        /// </summary>
        private static readonly DisenoReporte.Columna[] Columnas =
        {
            new DisenoReporte.Columna("Fecha", Movimientos + ".fecha", 90f, DisenoReporte.FormatoFecha),
            new DisenoReporte.Columna("Documento", Movimientos + ".documento", 100f),
            new DisenoReporte.Columna("Número", Movimientos + ".numero", 90f),
            new DisenoReporte.Columna("Concepto", Movimientos + ".concepto", 220f),
            new DisenoReporte.Columna("Débito", Movimientos + ".debito", 90f, DisenoReporte.FormatoMonto, true),
            new DisenoReporte.Columna("Crédito", Movimientos + ".credito", 90f, DisenoReporte.FormatoMonto, true),
            new DisenoReporte.Columna("Saldo", Movimientos + ".saldo", 90f, DisenoReporte.FormatoMonto)
        };

        public rptEstadoCtaProveedor()
        {
            // Each Clientes row produces one pass of the Detail band and of both nested detail
            // reports.
            DataMember = "Clientes";

            var encabezado = new ReportHeaderBand { Name = "ReportHeader" };
            DisenoReporte.Membrete(encabezado, "IMAGEN");
            lblUsuario = DisenoReporte.Etiqueta("lblUsuario", "", 560f, 0f, 200f, TextAlignment.TopRight);
            lblTitulo = DisenoReporte.Etiqueta("lblTitulo", "ESTADO DE CUENTA", 110f, 20f, 600f);
            lblFechaCorte = DisenoReporte.Etiqueta("lblFechaCorte", "", 110f, 40f, 600f);
            encabezado.Controls.AddRange(new XRControl[] { lblUsuario, lblTitulo, lblFechaCorte });

            var entidad = new DetailBand { Name = "Detail" };
            entidad.Controls.AddRange(new XRControl[]
            {
                DisenoReporte.Etiqueta("lblTituloEntidad", "Entidad:", 0f, 0f, 80f),
                DisenoReporte.Campo("lblCodigoEntidad", "Clientes.codigoEntidad", 80f, 0f, 80f),
                DisenoReporte.Campo("lblRazonSocial", "Clientes.razonSocial", 170f, 0f, 350f),
                DisenoReporte.Etiqueta("lblTituloIdentificacion", "Identificación:", 530f, 0f, 120f),
                DisenoReporte.Campo("lblIdentificacion", "Clientes.num_Id", 650f, 0f, 120f)
            });

            var direccion = new DetailBand { Name = "DetailDireccion" };
            direccion.Controls.AddRange(new XRControl[]
            {
                DisenoReporte.Etiqueta("lblTituloDireccion", "Dirección:", 0f, 0f, 80f),
                DisenoReporte.Campo("lblCallePrincipal", Direcciones + ".callePrincipal", 80f, 0f, 200f),
                DisenoReporte.Campo("lblNumero", Direcciones + ".numero", 290f, 0f, 60f),
                DisenoReporte.Campo("lblCalleSecundaria", Direcciones + ".calleSecundaria", 360f, 0f, 200f),
                DisenoReporte.Campo("lblCiudad", Direcciones + ".ciudad", 570f, 0f, 100f),
                DisenoReporte.Campo("lblTelefono", Direcciones + ".telefono", 680f, 0f, 100f)
            });
            // Level 0 prints the address section right after the entity line, ahead of the
            // movements at Level 1.
            var bandaDirecciones = new DetailReportBand { Name = "DetailReportDirecciones", DataMember = Direcciones, Level = 0 };
            bandaDirecciones.Bands.Add(direccion);

            // Because this ReportHeaderBand sits inside the detail report, the column titles print
            // once per entity above its movements, not once per page.
            var titulos = new ReportHeaderBand { Name = "ReportHeaderMovimientos" };
            titulos.Controls.Add(DisenoReporte.Titulos("tblTitulos", 0f, Columnas));
            var movimiento = new DetailBand { Name = "DetailMovimiento" };
            movimiento.Controls.Add(DisenoReporte.Fila("tblDetalle", 0f, Columnas));
            var totales = new ReportFooterBand { Name = "ReportFooterMovimientos" };
            // Inside a DetailReportBand, SummaryRunning.Report covers only that band's rows for
            // the current entity. Each entity therefore gets its own debit and credit totals.
            totales.Controls.Add(DisenoReporte.Totales("tblTotales", 0f, Columnas, SummaryRunning.Report, "Total"));
            var bandaMovimientos = new DetailReportBand { Name = "DetailReportMovimientos", DataMember = Movimientos, Level = 1 };
            bandaMovimientos.Bands.AddRange(new Band[] { titulos, movimiento, totales });

            Bands.AddRange(new Band[] { encabezado, entidad, bandaDirecciones, bandaMovimientos });
        }
    }
}
