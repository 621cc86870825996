/*
 * Builds an account statement report for one entity type over a date range, shown as a print
 * preview or exported to Excel. The radio group chooses an entity type code, and choosing one
 * reloads the entity checklist. Consultar checks the inputs, passes the checked codes, the dates
 * and values from the Acceso object to the injected filter handler, then names and relates the
 * tables it returns. The print and export overrides both call Consultar first and stop when it
 * returns null. The splash is hidden on every exit path, including exceptions.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Infragistics.Win.UltraWinGrid;
using UserControls.Reportes.Rpt.CajaBanco;
using Utilidad;
using Common;
using Common_UI;
using Utilidad_Vo;

#endregion

namespace MdlCajaBanco.Reportes
{
    public class CXPEstadoCtaProveedor : Utilidad_Base.frm_Base
    {
        #region Constructores

        public CXPEstadoCtaProveedor( )
        {
            InitializeComponent( );
        }

        /// <summary>
        /// Loads the checklist with type "000101", the value of the first radio item, and sets the
        /// header to "BROKERS", that item's description in upper case, so the list matches the
        /// radio group's initial EditValue. Any exception here is only shown in a message box, so
        /// the form can still open partly set up.
        /// </summary>
        public CXPEstadoCtaProveedor( Acceso acceso, Traer_FiltradoHandler traerFiltrado, TransactionHandler leer )
        {
            try
            {
                InitializeComponent( );
                _acceso            = acceso;
                _traerFiltrado     = traerFiltrado;
                _leer              = leer;
                ucListaProveedor.Leer           = leer;
                ucListaProveedor.CiaID          = acceso.Empresa.ToString();
                ucListaProveedor.SucursalContable = acceso.SucursalMatriz;
                ucListaProveedor.TipoEntidad    = "000101";
                ucListaProveedor.CargarListaProveedores();

                ugbProveedores.Text                  = "BROKERS" ;
                VerBtonNuevo = false;
            	VerBtonGuardar = false;
            	VerBtonModificar = false;
            	VerBtonEliminar = false;
            	VerBtonBuscar = false;
            	VerBtonAyuda = false;
            	VerBtonSalir = false;
                VerBtonExportar = true ;
            }
            catch ( Exception exception )
            {
                MessageBox.Show( exception.Message, exception.Source );
            }
        }

        #endregion

        #region Variables privadas

        /// <summary>
        /// Kept so the radio handler can reload the checklist and Consultar can build the query
        /// parameters after construction.
        /// </summary>
        readonly Acceso           _acceso;
        readonly Traer_FiltradoHandler _traerFiltrado;
        readonly TransactionHandler _leer;

        #endregion

        #region Eventos

        /// <summary>
        /// Sets the default date range through the overridden reset method.
        /// </summary>
        void CXPEstadoCtaProveedor_Load( object sender, EventArgs e )
        {
            metLimpiarFormaBase( );
        }

        #endregion

        #region Metodos
        /// <summary>
        /// Returns null after a warning when Desde is later than Hasta (for example Desde on the
        /// 15th and Hasta on the 10th) or when no entity is checked. Callers treat null as "stop
        /// quietly".
        /// </summary>
        private DataSet Consultar( )
        {
            if ( dtpDesde.DateTime > dtpHasta.DateTime )
            {
                MessageBox.Show( "La fecha Desde no puede ser mayor a la fecha Hasta"
                    , "Administrador"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Warning );
                return null;
            }
            string codigos = ucListaProveedor.ObtenerCodigosEntidad();
            // An empty string means nothing is checked. A null list passes this check and is sent
            // as "-1" in the parameters below.
            if (codigos == "")
            {
                MessageBox.Show( "No ha marcado los Proveedores/Brokers deseado"
                    , "Administrador"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Warning );
                return null;
            }
            var indice= rdTiposFacturas.SelectedIndex;
            var tipo = rdTiposFacturas.Properties.Items[indice].Value.ToString();

            var tipoMoneda = _acceso.Metodo.ToString();
            // Parameter order is company, method, Desde and Hasta as yyyy-MM-dd text, the method
            // again as text, entity codes, "NO", then the selected type code.
            var param = new object[] { _acceso.Empresa, _acceso.Metodo, dtpDesde.DateTime.ToString( "yyyy-MM-dd" ), dtpHasta.DateTime.ToString( "yyyy-MM-dd" ), tipoMoneda, codigos ?? "-1", "NO", tipo };
            var dataSet = _traerFiltrado( "CXP_ESTADOCTAPROVEEDOR", param );
            // Tables are renamed by position, so the result must have at least four tables in this
            // order. The report and the second relation depend on these names.
            dataSet.Tables[3].TableName = "IMAGEN";
            dataSet.Tables[2].TableName = "CXP_ESTADOCTAPROVEEDOR";
            dataSet.Tables[1].TableName = "Direcciones";
            dataSet.Tables[0].TableName = "Clientes";
            // Each relation links Clientes to its statement rows and to its addresses by
            // codigoEntidad. By default this overload also creates constraints, so duplicate
            // client codes, or child codes missing from Clientes, make Add throw into the caller's
            // catch.
            dataSet.Relations.Add( "Clientes_CXP_ESTADOCTAPROVEEDOR", dataSet.Tables[0].Columns["codigoEntidad"], dataSet.Tables[2].Columns["codigoEntidad"] );
            dataSet.Relations.Add( "Clientes_Direcciones", dataSet.Tables["Clientes"].Columns["codigoEntidad"], dataSet.Tables["Direcciones"].Columns["codigoEntidad"] );
            return dataSet;
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Defaults the range to the first day of the current month through now. For example, on
        /// the 20th Desde becomes the 1st.
        /// </summary>
        public override void metLimpiarFormaBase( )
        {
            try
            {
                dtpHasta.Value = DateTime.Now;
                dtpDesde.Value = new DateTime( DateTime.Now.Year, DateTime.Now.Month, 1 );
            }
            catch ( Exception exception )
            {
                MessageBox.Show( exception.Message, "Administrador" , MessageBoxButtons.OK, MessageBoxIcon.Warning );
            }
        }

        public override void metImprimirFormaBase( )
        {
            try
            {
                MostrarSplash(this);
                var dataSet = Consultar();
                if ( dataSet == null )
                {
                    OcultarSplash();
                    return;
                }

                // The title comes from the selected item's description. Choosing the second item
                // gives "ESTADO DE CUENTA DE PROVEEDORES".
                var titulo = "ESTADO DE CUENTA DE " + rdTiposFacturas.Properties.Items[rdTiposFacturas.SelectedIndex].Description.ToUpper();
                var reporte = new rptEstadoCtaProveedor
                    {
                        DataSource = dataSet,
                        lblTitulo =
                            {
                                Text = titulo
                            },
                        lblUsuario = { Text  = _acceso.Usuario.ToString() },
                        lblFechaCorte = { Text = string.Format( @"Fecha de Corte --> Desde : {0:dd/MM/yyyy} Hasta : {1:dd/MM/yyyy}", dtpDesde.DateTime, dtpHasta.DateTime ) }
                    };

                // The document is generated before the preview tool is created, so the preview
                // opens with its pages already built and no parameters panel.
                reporte.CreateDocument( );
                var printTool = new ReportPrintTool( reporte ) { AutoShowParametersPanel = false };
                printTool.ShowPreview();
                OcultarSplash();
                mensaje( "Reporte procesado" );
            }
            catch ( Exception exception )
            {
                OcultarSplash();
                MessageBox.Show( exception.Message
                    , "Atención"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Asterisk );
            }
        }

        /// <summary>
        /// Exports only the statement table (index 2), not the related client and address tables.
        /// </summary>
        public override void metExportarFormaBase()
        {
            try
            {
                MostrarSplash(this);
                var dataSet = Consultar();
                if ( dataSet == null )
                {
                    OcultarSplash();
                    return;
                }
                var titulo = "ESTADO DE CUENTA DE " + rdTiposFacturas.Properties.Items[rdTiposFacturas.SelectedIndex].Description.ToUpper();

                // The grid is rebound to the new table and refreshed so the Excel export reflects
                // this query.
                gridControl1.DataSource = dataSet.Tables[2];
                gridControl1.RefreshDataSource();
                // The file name is the title followed by the current date and time as day, month,
                // year, hour, minute and second digits.
                CargaDeExcel.ExportExcel(gridControl1, string.Format( "{0}_{1:ddMMyyyyHHmmss}.xlsx", titulo, DateTime.Now ));
                OcultarSplash();
                mensaje("Reporte procesado");
            }
            catch (Exception exception)
            {
                OcultarSplash();
                MessageBox.Show(exception.Message
                    , "Atención"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Asterisk);
            }
        }
       
        #endregion

        /// <summary>
        /// Reloads the checklist for the chosen type code, using the same settings the constructor
        /// applied, and relabels the list header with the type's description in upper case.
        /// </summary>
        private void rdTiposFacturas_SelectedIndexChanged(object sender, EventArgs e)
        {
             var indice = rdTiposFacturas.SelectedIndex;
             var tipo = rdTiposFacturas.Properties.Items[indice].Value.ToString();
            ucListaProveedor.Leer = _leer;
            ucListaProveedor.CiaID = _acceso.Empresa.ToString();
            ucListaProveedor.SucursalContable = _acceso.SucursalMatriz;
            ucListaProveedor.TipoEntidad = tipo ;
            ucListaProveedor.CargarListaProveedores();

            ugbProveedores.Text = rdTiposFacturas.Properties.Items[indice].Description.ToUpper();
        }

        #region Diseñador

        /// <summary>
        /// Designer-created controls. The date pickers, checklist and radio group are the inputs
        /// read by Consultar.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpDesde;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpHasta;
        private UserControls.UCLISTAENTIDAD ucListaProveedor;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraGroupBox ugbProveedores;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private DevExpress.XtraEditors.RadioGroup rdTiposFacturas;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases designer components before the base form disposes itself.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Creates and lays out the controls. It must run before the constructor touches
        /// ucListaProveedor or ugbProveedores.
        /// </summary>
        private void InitializeComponent( )
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.dtpHasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpDesde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ucListaProveedor = new UserControls.UCLISTAENTIDAD();
            this.ugbProveedores = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdTiposFacturas = new DevExpress.XtraEditors.RadioGroup();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbProveedores)).BeginInit();
            this.ugbProveedores.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdTiposFacturas.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 460);
            this.stb_mensages.Size = new System.Drawing.Size(681, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 433);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(681, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 433);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(681, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 433);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(681, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox2);
            this.frm_Base_Fill_Panel.Controls.Add(this.panel2);
            this.frm_Base_Fill_Panel.Padding = new System.Windows.Forms.Padding(10);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(681, 433);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.panel2, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox2, 0);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // ultraGroupBox2
            // 
            appearance1.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.dtpHasta);
            this.ultraGroupBox2.Controls.Add(this.dtpDesde);
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox2.HeaderAppearance = appearance2;
            this.ultraGroupBox2.Location = new System.Drawing.Point(10, 12);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(664, 48);
            this.ultraGroupBox2.TabIndex = 21;
            this.ultraGroupBox2.Text = "Fecha";
            // 
            // dtpHasta
            // 
            this.dtpHasta.Location = new System.Drawing.Point(258, 16);
            this.dtpHasta.MinDate = new System.DateTime(2005, 1, 1, 0, 0, 0, 0);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(100, 22);
            this.dtpHasta.TabIndex = 15;
            // 
            // dtpDesde
            // 
            this.dtpDesde.Location = new System.Drawing.Point(87, 16);
            this.dtpDesde.MinDate = new System.DateTime(2005, 1, 1, 0, 0, 0, 0);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(98, 22);
            this.dtpDesde.TabIndex = 14;
            // 
            // ucListaProveedor
            // 
            this.ucListaProveedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucListaProveedor.ListaEntidad = null;
            this.ucListaProveedor.Location = new System.Drawing.Point(3, 17);
            this.ucListaProveedor.Name = "ucListaProveedor";
            this.ucListaProveedor.Size = new System.Drawing.Size(484, 337);
            this.ucListaProveedor.TabIndex = 369;
            // 
            // ugbProveedores
            // 
            appearance3.BorderColor = System.Drawing.Color.Black;
            this.ugbProveedores.ContentAreaAppearance = appearance3;
            this.ugbProveedores.Controls.Add(this.ucListaProveedor);
            this.ugbProveedores.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance4.FontData.BoldAsString = "True";
            this.ugbProveedores.HeaderAppearance = appearance4;
            this.ugbProveedores.Location = new System.Drawing.Point(174, 0);
            this.ugbProveedores.Name = "ugbProveedores";
            this.ugbProveedores.Size = new System.Drawing.Size(490, 357);
            this.ugbProveedores.TabIndex = 370;
            this.ugbProveedores.Text = "Proveedor";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ugbProveedores);
            this.panel2.Controls.Add(this.ultraGroupBox1);
            this.panel2.Location = new System.Drawing.Point(10, 66);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(664, 357);
            this.panel2.TabIndex = 0;
            // 
            // ultraGroupBox1
            // 
            appearance5.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance5;
            this.ultraGroupBox1.Controls.Add(this.rdTiposFacturas);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            appearance6.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance6;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(174, 357);
            this.ultraGroupBox1.TabIndex = 371;
            this.ultraGroupBox1.Text = "Tipo de Facturas";
            // 
            // rdTiposFacturas
            // 
            this.rdTiposFacturas.EditValue = "000101";
            this.rdTiposFacturas.Location = new System.Drawing.Point(6, 89);
            this.rdTiposFacturas.Name = "rdTiposFacturas";
            this.rdTiposFacturas.Properties.Appearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.rdTiposFacturas.Properties.Appearance.Options.UseBackColor = true;
            this.rdTiposFacturas.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdTiposFacturas.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("000101", "Brokers"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("000102", "Proveedores"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("000103", "Inspectores/Ajustadores"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("000104", "Reaseguradoras"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("000105", "Siniestros")});
            this.rdTiposFacturas.Size = new System.Drawing.Size(150, 131);
            this.rdTiposFacturas.TabIndex = 1;
            this.rdTiposFacturas.SelectedIndexChanged += new System.EventHandler(this.rdTiposFacturas_SelectedIndexChanged);
            // 
            // ultraLabel3
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance7;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel3.Location = new System.Drawing.Point(202, 18);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(50, 19);
            this.ultraLabel3.TabIndex = 149;
            this.ultraLabel3.Text = "Hasta";
            // 
            // ultraLabel1
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance8;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(31, 18);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(50, 19);
            this.ultraLabel1.TabIndex = 150;
            this.ultraLabel1.Text = "Desde";
            // 
            // CXPEstadoCtaProveedor
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(681, 481);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CXPEstadoCtaProveedor";
            this.Text = "Estado de Cuenta de Proveedores ";
            this.Load += new System.EventHandler(this.CXPEstadoCtaProveedor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbProveedores)).EndInit();
            this.ugbProveedores.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdTiposFacturas.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
