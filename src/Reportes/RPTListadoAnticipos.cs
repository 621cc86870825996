/*
 * Collects a date range and an entity group, then previews a report or exports an Excel workbook
 * built from the CXP_ANTICIPOS_IMP query. Switching the option set between 105 and 102 reloads the
 * entity list control with that type. The selected entity codes, the company, the access Metodo
 * and both dates become the query parameters. Print and export both call Consultar, which shows a
 * message and returns null when input is rejected; both callers then hide the splash and stop.
 */
using System;
using Utilidad;
using Utilidad_Vo;
using UserControls;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraReports.UI;
using UserControls.Reportes.Rpt.CajaBanco;


namespace MdlCajaBanco.Reportes
{
    public partial class RPTListadoAnticipos : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Set only by the three-argument constructor; Consultar reads _acceso, so the
        /// parameterless constructor is not enough to run a query.
        /// </summary>
        private readonly Acceso _acceso;
        private readonly Common.Traer_FiltradoHandler _traerFiltrado;
        private readonly Common.TransactionHandler _leer;

        public RPTListadoAnticipos()
        {
            this.InitializeComponent();
        }

        public RPTListadoAnticipos(Acceso acceso, Common.Traer_FiltradoHandler traerFiltrado, Common.TransactionHandler leer)
        {
            try
            {
                this.InitializeComponent();
                this._acceso = acceso;
                this._traerFiltrado = traerFiltrado;
                this._leer = leer;
                // Reader, company and branch are set before ValueChange runs below, so the first
                // list load has them in place.
                this.ucListaProveedor.Leer = leer;
                this.ucListaProveedor.CiaID = acceso.Empresa.ToString();
                this.ucListaProveedor.SucursalContable = acceso.SucursalMatriz;
                this.ValueChange();
                // Of the toolbar buttons set here, only Exportar stays visible.
                this.VerBtonNuevo = false;
                this.VerBtonGuardar = false;
                this.VerBtonModificar = false;
                this.VerBtonEliminar = false;
                this.VerBtonBuscar = false;
                this.VerBtonAyuda = false;
                this.VerBtonSalir = false;
                this.VerBtonExportar = true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private DataSet Consultar()
        {
            // The check compares full DateTime values, so equal dates pass.
            if (this.UCC_DESDE.DateTime > this.UCC_HASTA.DateTime)
            {
                MessageBox.Show("La fecha Desde no puede ser mayor a la fecha Hasta", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return null;
            }
            // A null code list is sent to the query as "-1".
            string vientidadcode = this.ucListaProveedor.ObtenerCodigosEntidad();
            string metodo = this._acceso.Metodo.ToString();
            // A blank or whitespace-only Metodo stops the query before any database call.
            if (metodo.Trim() == "")
            {
                MessageBox.Show("Debe seleccionar el Cliente", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return null;
            }
            // Parameter order is company, Metodo, entity codes, from date, to date.
            var parametros = new object[] { this._acceso.Empresa, this._acceso.Metodo, (vientidadcode ?? "-1"), UCC_DESDE.Value, UCC_HASTA.Value };
            var ds = _traerFiltrado("CXP_ANTICIPOS_IMP", parametros);
            // The result must hold at least two tables; otherwise the exception reaches the
            // caller's catch, which hides the splash and shows the message.
            ds.Tables[0].TableName = "CXP_ANTICIPOS";
            ds.Tables[1].TableName = "IMAGEN";
            return ds;
        }

        public override void metLimpiarFormaBase()
        {
            try
            {
                // Resets the range to the current month so far, e.g. day 17 gives day 1 through
                // day 17.
                UCC_HASTA.Value = DateTime.Now;
                UCC_DESDE.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        public override void metImprimirFormaBase()
        {
            try
            {
                MostrarSplash(this);

                var vientidad = "Listado de Anticipos de ";
                // The option value is parsed as an int; 102 gives "Brokers" and any other value
                // gives "Proveedores".
                if (int.Parse(uosGrupoEntidad.Value.ToString()) == 102) vientidad += "Brokers";
                else vientidad += "Proveedores";

                var ds = Consultar();
                if (ds == null)
                {
                    OcultarSplash();
                    return;
                }
                // Title, range and user labels are filled before CreateDocument so the generated
                // pages include them.
                var reporte = new rptListadoAnticipos { DataSource = ds };                
                reporte.lblTitulo.Text = vientidad;
                reporte.lblFechaCorte.Text = string.Format("Fecha de Corte --> Desde : {0:dd/MM/yyyy} Hasta : {1:dd/MM/yyyy}", UCC_DESDE.DateTime, UCC_HASTA.DateTime);
                reporte.lblUsuario.Text = this._acceso.Usuario.ToString();
                reporte.CreateDocument();
                // The parameters panel is hidden, so the preview opens straight to the document.
                var printTool = new ReportPrintTool(reporte) { AutoShowParametersPanel = false };
                printTool.ShowPreview();
                OcultarSplash();
                mensaje("Reporte procesado");
            }
            catch (Exception exception)
            {
                OcultarSplash();
                MessageBox.Show(exception.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        public override void metExportarFormaBase()
        {
            try
            {
                MostrarSplash(this);

                // Only the group word goes into the file name, e.g. ListadoAnticiposBrokers_
                // followed by the day, month, year, hour, minute and second digits.
                var vientidad = "";
                if (int.Parse(uosGrupoEntidad.Value.ToString()) == 102) vientidad += "Brokers";
                else vientidad += "Proveedores";
                var ds = Consultar();
                if (ds == null)
                {
                    OcultarSplash();
                    return;
                }
                // Only the first table is exported; the second table is dropped here.
                gridControl1.DataSource = ds.Tables[0];
                gridControl1.RefreshDataSource();
                CargaDeExcel.ExportExcel(gridControl1, string.Format("ListadoAnticipos{0}_{1:ddMMyyyyHHmmss}.xlsx", vientidad, DateTime.Now));
                OcultarSplash();
                mensaje("Reporte procesado");
            }
            catch (Exception exception)
            {
                OcultarSplash();
                MessageBox.Show(exception.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        private void uosGrupoEntidad_ValueChanged(object sender, EventArgs e)
        {
            this.ValueChange();
        }

        private void ValueChange()
        {
            // Errors are caught inside, so the status text and cursor are always restored
            // afterwards.
            this.Cursor = Cursors.WaitCursor;
            this.Mensaje("Listando " + uosGrupoEntidad.Text);
            try
            {
                this.ucListaProveedor.TipoEntidad = uosGrupoEntidad.Value.ToString();
                this.ucListaProveedor.CargarListaEntidad();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            this.Mensaje("Listo ");
            this.Cursor = Cursors.Default;
        }

        private void RPTListadoAnticipos_Load(object sender, EventArgs e)
        {
            // Loading the form fills the date editors with the default range.
            this.metLimpiarFormaBase();
        }
    }
}
