/*
 * Builds an advances statement for a date range, an entity group and the entities checked in a
 * list, and either exports it to Excel or shows a print preview. On load the dates get their
 * defaults, and changing the group option reloads the entity list for that group. Export and print
 * both call Consultar. It checks the inputs, passes company, entity codes and dates to the
 * injected fetch delegate, then names and relates the four returned tables. Export sends only the
 * detail table to the grid, while print binds the whole DataSet to the report.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Utilidad;
using Utilidad_Base;
using Utilidad_Vo;
using UserControls.Reportes.Rpt.CajaBanco;

#endregion

namespace MdlCajaBanco.Reportes
{
    public partial class CXCEstadoCtaAnticipos : frm_Base
    {
        /// <summary>
        /// Gives the company for the query and the list, and the user shown on the printed report.
        /// </summary>
        private readonly Acceso _acceso;
        /// <summary>
        /// Fetch delegate that Consultar calls with a query name and a parameter array to get the
        /// DataSet.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;

        /// <summary>
        /// Only builds the controls, so _acceso and _traerFiltrado stay null and Consultar and
        /// printing need the other constructor.
        /// </summary>
        public CXCEstadoCtaAnticipos()
        {
            InitializeComponent();
        }

        public CXCEstadoCtaAnticipos(Acceso acceso, Traer_FiltradoHandler traerFiltrado, Common.TransactionHandler leer)
        {
            try
            {
                InitializeComponent();
                _acceso = acceso;
                _traerFiltrado = traerFiltrado;
                // The entity list needs the read handler, company and accounting branch before
                // CargarListaEntidad can load rows.
                ucListaProveedor.Leer = leer;
                ucListaProveedor.CiaID = acceso.Empresa.ToString();
                ucListaProveedor.SucursalContable = acceso.SucursalMatriz;
                // Export is the only base toolbar button left visible.
                VerBtonNuevo = false;
                VerBtonGuardar = false;
                VerBtonModificar = false;
                VerBtonEliminar = false;
                VerBtonBuscar = false;
                VerBtonAyuda = false;
                VerBtonSalir = false;
                VerBtonExportar = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source);
            }
        }
        /// <summary>
        /// Método para Limpiar la forma
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            try
            {
                dtpHasta.Value = DateTime.Now;
                // Starts at the first day of the current month, so a run on the 17th gives a range
                // from the 1st to the 17th.
                dtpDesde.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Método para exportar a excel
        /// </summary>
        public override void metExportarFormaBase()
        {
            try
            {
                MostrarSplash(this);
                var ds = Consultar();
                if (ds == null)
                {
                    OcultarSplash();
                    return;
                }
                var titulo = "Estado De Anticipos De ";
                // The option values are 105, 102 or the text "102,105", and the last one falls to
                // the default title.
                switch (uosGrupoEntidad.Value.ToString())
                {
                    case "102":
                        titulo += "Brokers";
                        break;
                    case "105":
                        titulo += "Proveedores";
                        break;
                    default:
                        titulo += "Brokers/Proveedores";
                        break;
                }
                // Only the detail table renamed in Consultar is exported, not the entity, address
                // or image tables.
                gridControl1.DataSource = ds.Tables[2];
                gridControl1.RefreshDataSource();
                // The file name is the title, an underscore, a 14-digit
                // day-month-year-hour-minute-second stamp and .xlsx.
                CargaDeExcel.ExportExcel(gridControl1, string.Format("{0}_{1:ddMMyyyyHHmmss}.xlsx", titulo, DateTime.Now));
                OcultarSplash();
                mensaje("Reporte procesado");
            }
            catch (Exception ex)
            {
                OcultarSplash();
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        
        /// <summary>
        /// Método para imprimir
        /// </summary>
        public override void metImprimirFormaBase()
        {
            try
            {
                MostrarSplash(this);
                var ds = Consultar();
                if (ds == null)
                {
                    OcultarSplash();
                    return;
                }
                var titulo = "Estado De Anticipos De ";
                // Same mapping as export, but the printed titles use the accented spelling.
                switch (uosGrupoEntidad.Value.ToString())
                {
                    case "102":
                        titulo += "Brókers";
                        break;
                    case "105":
                        titulo += "Proveedores";
                        break;
                    default:
                        titulo += "Brókers/Proveedores";
                        break;
                }
                // The report gets the whole DataSet, so it depends on the table names and
                // relations set in Consultar.
                var rpt = new rptEstadoCtaProveedor { DataSource = ds };
                rpt.lblTitulo.Text = titulo;
                rpt.lblUsuario.Text = _acceso.Usuario.ToString();
                rpt.lblFechaCorte.Text = string.Format("Fecha de Corte --> Desde : {0:dd/MM/yyyy} Hasta : {1:dd/MM/yyyy}", dtpDesde.DateTime, dtpHasta.DateTime);
                rpt.CreateDocument();
                var prt = new DevExpress.XtraReports.UI.ReportPrintTool(rpt) { AutoShowParametersPanel = false };
                prt.ShowPreview();
                OcultarSplash();
                mensaje("Reporte procesado");
            }
            catch (Exception ex)
            {
                OcultarSplash();
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Método para consultar los datos a mostrar en el reporte
        /// </summary>
        /// <returns>DataSet</returns>
        private DataSet Consultar()
        {
            // Only the date parts are compared, so the same day with different times passes.
            if (dtpDesde.DateTime.Date > dtpHasta.DateTime.Date)
            {
                OcultarSplash();
                MessageBox.Show("La fecha Desde no puede ser mayor a la fecha Hasta", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            // Each failed check hides the splash, warns and returns null, which both callers treat
            // as a signal to stop.
            if (uosGrupoEntidad.Value == null)
            {
                OcultarSplash();
                MessageBox.Show("Debe marcar la opción deseada", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

            var strCodigoEntidad = ucListaProveedor.ObtenerCodigosEntidad();
            // An empty string means no entity is checked in the list.
            if (strCodigoEntidad == "")
            {
                OcultarSplash();
                MessageBox.Show("No ha marcado los Proveedores/Brokers deseado", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            // Dates are sent as yyyy-MM-dd text, and a null code list is replaced by "-1".
            object[] objListaParametro = { _acceso.Empresa, strCodigoEntidad ?? "-1", dtpDesde.DateTime.ToString("yyyy-MM-dd"), dtpHasta.DateTime.ToString("yyyy-MM-dd") };
            var ds = _traerFiltrado("CXC_ESTADOCTAANTICIPOS", objListaParametro);
            // Names are set by position, so the query must return at least four tables in this
            // order: entities, addresses, detail rows, image.
            ds.Tables[0].TableName = "Clientes";
            ds.Tables[1].TableName = "Direcciones";
            ds.Tables[2].TableName = "CXP_ESTADOCTAPROVEEDOR";
            ds.Tables[3].TableName = "IMAGEN";
            // Both relations key on codigoEntidad in the first table. By default Relations.Add
            // also creates constraints, so a child code missing from that table throws, and the
            // caller's catch shows the message.
            ds.Relations.Add("Clientes_CXP_ESTADOCTAPROVEEDOR", ds.Tables[0].Columns["codigoEntidad"], ds.Tables[2].Columns["codigoEntidad"]);
            ds.Relations.Add("Clientes_Direcciones", ds.Tables[0].Columns["codigoEntidad"], ds.Tables[1].Columns["codigoEntidad"]);
            return ds;
        }
        /// <summary>
        /// Método para cargar la lista de proveedores
        /// </summary>
        private void uosGrupoEntidad_ValueChanged(object sender, EventArgs e)
        {
            // The wait cursor and status text are reset after the catch, so they come back even
            // when loading fails.
            Cursor = Cursors.WaitCursor;
            Mensaje("Listando " + uosGrupoEntidad.Text);
            try
            {
                // The list loads with the selected value as its entity type, for example "102,105"
                // when all groups are chosen.
                ucListaProveedor.TipoEntidad = uosGrupoEntidad.Value.ToString();
                ucListaProveedor.CargarListaEntidad();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Mensaje("Listo ");
            Cursor = Cursors.Default;
        }
        private void CXCEstadoCtaAnticipos_Load(object sender, EventArgs e)
        {
            // Opening the form resets the date range to the current month.
            metLimpiarFormaBase();
        }
    }
}
