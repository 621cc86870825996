/*
 * Collects a date range, payer, check number, card number and receipt-status filters, and on print
 * passes them with the company and access method to a named query through the injected delegate.
 * The returned tables are renamed so the report can bind to them, and a preview is shown. The
 * two-argument constructor fills the payer list, and Load resets the filters. The parameterless
 * constructor only builds the controls.
 */
using System;
using System.Windows.Forms;
using Utilidad_Vo;
using Utilidad_Base;
using UserControls.Reportes.Rpt.CajaBanco;


namespace MdlCajaBanco.Reportes
{
    public partial class RPTListadoCobros : frm_Base
    {
        private readonly Acceso _acceso;
        /// <summary>
        /// Takes a query name and a parameter array and returns a DataSet; both data loads in this
        /// form go through it.
        /// </summary>
        private readonly Common.Traer_FiltradoHandler _traerFiltrado;    

        #region constructores
        public RPTListadoCobros()
        {
            InitializeComponent();
        }
        public RPTListadoCobros(Acceso acceso, Common.Traer_FiltradoHandler traerFiltrado)
        {
            try
            {
                InitializeComponent();
                _acceso = acceso;
                _traerFiltrado = traerFiltrado;
                // Runs after InitializeComponent because it binds ucePagador; any exception here
                // is shown in a message box and construction still completes.
                Inicializar();         
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source);
            }
        }
        #endregion

        #region metodos
        private void Inicializar()
        {
            // The combo keeps "codigo" as its Value and shows "razonSocial", so printing sends the
            // payer code, not the name.
            var ds = _traerFiltrado("CXC_LISTANOMBRES", new object[] { _acceso.Empresa });
            ucePagador.DataSource = ds.Tables[0];
            ucePagador.ValueMember = "codigo";
            ucePagador.DisplayMember = "razonSocial";
            ucePagador.DataBind();
        }
        #endregion

        #region Eventos Forma
        public override void metLimpiarFormaBase()
        {
            try
            {
                ucePagador.ResetText();
                uteNoCheque.ResetText();
                uteNoTarjCred.ResetText();
                uosEstadoReciboCaja.Value = "T";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        public override void metImprimirFormaBase()
        {
            MostrarSplash(this);
            try
            {
                // The query reads these by position: company, method, from and to dates as
                // yyyy-MM-dd, payer code, check text, card text, method again as text, status,
                // then two empty strings.
                var lstParametros = new object[] { _acceso.Empresa,    
                                                       _acceso.Metodo,
                                                       UCC_DESDE.DateTime.ToString("yyyy-MM-dd"),
                                                       UCC_HASTA.DateTime.ToString("yyyy-MM-dd"),  
                                                       ucePagador.Value,
                                                       uteNoCheque.Text,
                                                       uteNoTarjCred.Text,
                                                       _acceso.Metodo.ToString(),
                                                       uosEstadoReciboCaja.Value,
                                                       "",
                                                       ""
                                                  };
                var ds = _traerFiltrado("BCOCAJ_CAJA_REPORTEMOVIMIENTOS", lstParametros);
                // The report binds by these names; fewer than three returned tables makes the
                // indexing throw, which is caught below.
                ds.DataSetName = "DS_Caja";
                ds.Tables[0].TableName = "BCOCAJ_COBROS";
                ds.Tables[1].TableName = "BCOCAJ_COBROS_RESUMEN";
                ds.Tables[2].TableName = "IMAGEN";
                


                var rpt = new dxRptCajRec
                {
                    DataSource = ds,
                    lblDesde = { Text = DateTime.Parse(UCC_DESDE.Value.ToString()).ToString("dd/MM/yyyy") },
                    lblHasta = { Text = DateTime.Parse(UCC_HASTA.Value.ToString()).ToString("dd/MM/yyyy") },
                    lblUsuario = { Text = _acceso.Nombresuc.ToString() },
                };                

                // Pages are built before preview; the parameters panel is hidden because the
                // filters come from this form.
                rpt.CreateDocument();
                var printTool = new DevExpress.XtraReports.UI.ReportPrintTool(rpt);
                printTool.AutoShowParametersPanel = false;
                printTool.ShowPreview();

                OcultarSplash();

            }
            catch (Exception ex)
            {
                // Hidden here too so a failure does not leave the splash showing.
                OcultarSplash();
                MessageBox.Show("Ocurrio un error al generar reporte " + ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

        #region Eventos Controles
        private void RPTListadoCobros_Load(object sender, EventArgs e)
        {
            metLimpiarFormaBase();
            this.VerBtonNuevo = false;
            this.VerBtonGuardar = false;
            this.VerBtonModificar = false;
            this.VerBtonBuscar = false;
            this.VerBtonEliminar = false;
        }
        #endregion
    }
}
