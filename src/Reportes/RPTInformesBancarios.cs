/*
 * A Windows Forms report screen takes a date range and an optional bank account, reads bank report
 * headers and their document lines through an injected filtered-read delegate, and shows them in a
 * DevExpress print preview. metImprimirFormaBase builds the query parameters and calls Consultar.
 * Consultar fills a typed dataset with header rows, per-header detail rows and a second table of
 * image and footer data, then relates headers to details by account and code. The account is
 * picked in a search form opened by bton_buscta_Click, which hands its result back to
 * CargarCtabanco, and bton_limp1_Click clears it so the next query covers every account.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using UserControls.Reportes.Datos.CajaBanco;
using UserControls.Reportes.Rpt.CajaBanco;
using Utilidad_Base;
using Utilidad_Vo;


namespace MdlCajaBanco.Reportes
{
    public class RPTInformesBancarios : frm_Base
    { 
        /// <summary>
        /// Supplies Empresa and Metodo as the first two query parameters everywhere, and Usuario
        /// for the report label.
        /// </summary>
        private readonly Acceso _acceso;
        /// <summary>
        /// Called with a stored procedure name and a parameter array, and returns the resulting
        /// DataSet; Consultar uses it for both the header and the detail queries.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado = null;
        /// <summary>
        /// Attached to the search form's Buscar event, so that form runs its lookups through it.
        /// </summary>
        private readonly TransactionHandler _leer = null;
        private Infragistics.Win.Misc.UltraButton bton_limp1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_codcta;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_codbanco;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_descbanco;
        private Infragistics.Win.Misc.UltraButton bton_buscta;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtp_hasta;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtp_desde;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Leaves the access object and both delegates unset, so only the layout and the default
        /// dates are prepared.
        /// </summary>
        public RPTInformesBancarios()
        {
            InitializeComponent();
            Inicializar();
        }

        /// <summary>
        /// Dependencies are stored before the base toolbar flags are cleared, and the buttons named
        /// here are hidden for this screen.
        /// </summary>
        public RPTInformesBancarios(Acceso acceso, Traer_FiltradoHandler traerFiltrado, TransactionHandler leer)
        {
            InitializeComponent();
            this._acceso = acceso;
            this._traerFiltrado = traerFiltrado;
            this._leer = leer;
            Inicializar();

            base.VerBtonNuevo = false;
            base.VerBtonGuardar = false;
            base.VerBtonModificar = false;
            base.VerBtonEliminar = false;
            base.VerBtonBuscar = false;
            base.VerBtonAyuda = false;
            base.VerBtonSalir = false;
        }

        /// <summary>
        /// Both pickers start at today with the time stripped, so a default run covers a single
        /// day.
        /// </summary>
        void Inicializar()
        {
            dtp_desde.Value = DateTime.Now.Date;
            dtp_hasta.Value = DateTime.Now.Date;
        }

        /// <summary>
        /// obj is expected as [empresa, metodo, desde, hasta, account or "%"]. Field values are
        /// copied with ToString, so DBNull becomes an empty string.
        /// </summary>
        private DataSet Consultar(object[] obj)
        {
            DS_INFBCAR DSReporte = new DS_INFBCAR();
            DataSet resultado = this._traerFiltrado("BCO_INF_I", obj);

            // Each new row is added to its table before its fields are set, so these columns must
            // accept null or Rows.Add would raise a constraint error.
            DSReporte.INF.Columns[0].AllowDBNull = true;
            DSReporte.INF.Columns[1].AllowDBNull = true; 
            foreach (DataRow rowConsulta in resultado.Tables[0].Rows)
            {  
                //Informes Bancarios
                DataRow row = DSReporte.INF.NewRow();
                DSReporte.INF.Rows.Add(row);

                row["CTA"] = rowConsulta["INF_CTA"].ToString();
                row["COD"] = rowConsulta["INF_COD"].ToString();
                row["BCO"] = rowConsulta["CTA_BCO"].ToString();
                row["NOMBCO"] = rowConsulta["descripcion"].ToString();
                row["FEC"] = rowConsulta["INF_FEC"].ToString();
                row["SALINI"] = rowConsulta["INF_SALINI"].ToString();
                row["OBS"] = rowConsulta["INF_OBS"].ToString();

                //INFORMES BANCARIOS POR DOCUMENTOS
                object[] parametros = new object[] { obj.GetValue(0), obj.GetValue(1), rowConsulta["INF_CTA"].ToString(), 
                    rowConsulta["INF_COD"].ToString(), "TODOS" };
                // One detail query runs per header row. For example, three headers mean four
                // procedure calls in total, each reusing the caller's empresa and metodo with that
                // header's account and code.
                DataSet consultaD = this._traerFiltrado("BCO_INFD_T", parametros);

                DSReporte.INFD.Columns[0].AllowDBNull = true;
                DSReporte.INFD.Columns[1].AllowDBNull = true; 
                DSReporte.INFD.Columns[2].AllowDBNull = true; 
                DSReporte.INFD.Columns[3].AllowDBNull = true; 
                DSReporte.INFD.Columns[4].AllowDBNull = true;
                DSReporte.INFD.Columns[5].AllowDBNull = true; 
                DSReporte.INFD.Columns[6].AllowDBNull = true;
                 
                foreach (DataRow rowConsultaD in consultaD.Tables[0].Rows)
                {
                    row = DSReporte.INFD.NewRow();
                    DSReporte.INFD.Rows.Add(row);

                    row["CTAD"] = rowConsultaD["INFD_CTA"].ToString();  
                    row["CODD"] = rowConsultaD["INFD_COD"].ToString(); 
                    row["DOCD"] = rowConsultaD["INFD_DOC"].ToString();
                    row["NUMDOCD"] = rowConsultaD["INFD_NUMDOC"].ToString();
                    row["DESDOC"] = rowConsultaD["DOC_DESCCORTA"].ToString();

                    row["FECHD"] = rowConsultaD["INFD_FECH"].ToString();
                    row["MONDOCD"] = rowConsultaD["INFD_MONDOC"].ToString();
                }
            }
            // The second result table is copied without ToString, so the image column keeps its
            // original object rather than a string.
            DSReporte.SOL_FACTORING_IMAGE.Columns[0].AllowDBNull = true;
            DSReporte.SOL_FACTORING_IMAGE.Columns[1].AllowDBNull = true;
            DSReporte.SOL_FACTORING_IMAGE.Columns[2].AllowDBNull = true;
            DSReporte.SOL_FACTORING_IMAGE.Columns[3].AllowDBNull = true;
            DSReporte.SOL_FACTORING_IMAGE.Columns[4].AllowDBNull = true;
            foreach (DataRow rowConsulta in resultado.Tables[1].Rows)
            { 
                DataRow row = DSReporte.SOL_FACTORING_IMAGE.NewRow();
                DSReporte.SOL_FACTORING_IMAGE.Rows.Add(row);

                row["descripcion"] = rowConsulta["descripcion"];
                row["objetivo"] = rowConsulta["objetivo"];
                row["telefono"] = rowConsulta["telefono"];
                row["imagen"] = rowConsulta["imagen"];
                row["pie"] = rowConsulta["pie"]; 
            }
            // The relation is added after filling, and it creates constraints by default. Header
            // CTA/COD pairs must therefore be unique, and each detail pair must match a header, or
            // Add throws into the caller's catch.
            DSReporte.Relations.Add("INF_INFD", new System.Data.DataColumn[] { DSReporte.Tables["INF"].Columns["CTA"], DSReporte.Tables["INF"].Columns["COD"] }, new System.Data.DataColumn[] { DSReporte.Tables["INFD"].Columns["CTAD"], DSReporte.Tables["INFD"].Columns["CODD"] });

            return DSReporte;
        }

        public override void metImprimirFormaBase()
        {
            try
            {
                // The splash shows while the data is read.
                MostrarSplash(this);

                // An empty account box sends "%" in place of a specific account code.
                string codAux = txt_codcta.Text != "" ? txt_codcta.Text : "%";
                object[] parametros = new object[] { this._acceso.Empresa, this._acceso.Metodo, dtp_desde.Value, dtp_hasta.Value, codAux };
                DataSet resultado = Consultar(parametros);
                // The splash is hidden before any message box appears. The catch hides it too,
                // because an exception skips this line.
                OcultarSplash();

                // Only header rows decide whether there is data; detail or image rows alone do not
                // produce a report.
                if (resultado == null || resultado.Tables["INF"].Rows.Count == 0)
                {
                    MessageBox.Show("No hay datos para mostrar", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                rptInfBancario rep = new rptInfBancario();
                rep.DataSource = resultado;
                // Dates come from the pickers and are printed as day/month/year.
                rep.lblFechaCorte.Text = string.Format("Fecha de Corte --> Desde : {0:dd/MM/yyyy} Hasta : {1:dd/MM/yyyy}", dtp_desde.DateTime, dtp_hasta.DateTime);
                rep.lblUsuario.Text = _acceso.Usuario.ToString();

                // Pages are built before the preview opens, and the parameter panel is suppressed
                // because the values are already bound.
                rep.CreateDocument();
                DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(rep) { AutoShowParametersPanel = false };
                printTool.ShowPreview();
            }
            catch (Exception ex)
            {
                OcultarSplash();
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The search form is docked at the bottom of the same MDI parent, and this form is
        /// un-maximized first so both stay visible. Its chosen row comes back through Exportar into
        /// CargarCtabanco.
        /// </summary>
        private void bton_buscta_Click(object sender, EventArgs e)
        {
            try
            {
                Common_UI.Busqueda.SegurosBusqueda f = new Common_UI.Busqueda.SegurosBusqueda(this);
                if (WindowState == FormWindowState.Maximized) this.WindowState = FormWindowState.Normal;
                f.MdiParent = MdiParent;
                f.Dock = DockStyle.Bottom;
                f.Buscar += this._leer;
                f.Exportar += new Common.ExportarHandler(this.CargarCtabanco);
                f.Procedimiento = "BCO_CTAS_CS";
                f.NumeroColumnaCampoConsulta = 2;
                f.NumeroColumnaValorConsulta = 3;
                // These are the fixed filter values for the account lookup procedure, sent
                // alongside the same empresa and metodo.
                object[] param = new object[] { this._acceso.Empresa, this._acceso.Metodo, "0", "%", "True" };
                f.DatosBusqueda = param;
                f.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Only the first row is used, with column 0 as the account, 1 as the bank code and 2 as
        /// the bank description. A null set, a set with no tables or an empty first table leaves
        /// the fields unchanged.
        /// </summary>
        public void CargarCtabanco(DataSet ds)
        {
            try
            {
                if (ds == null) return;
                if (!(ds.Tables.Count > 0)) return;
                if (!(ds.Tables[0].Rows.Count > 0)) return;

                txt_codbanco.Text = Convert.ToString(ds.Tables[0].Rows[0][1]);
                txt_descbanco.Text = Convert.ToString(ds.Tables[0].Rows[0][2]);
                txt_codcta.Text = Convert.ToString(ds.Tables[0].Rows[0][0]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// After clearing, the next print sends "%" because the account box is empty.
        /// </summary>
        private void bton_limp1_Click(object sender, EventArgs e)
        {
            txt_codcta.Text = "";
            txt_codbanco.Text = "";
            txt_descbanco.Text = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The account and bank boxes are read-only, so an account can only be set through the
        /// search button and removed through the clear button.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RPTInformesBancarios));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            bton_limp1 = new Infragistics.Win.Misc.UltraButton();
            txt_codcta = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txt_codbanco = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txt_descbanco = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            bton_buscta = new Infragistics.Win.Misc.UltraButton();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            dtp_hasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            dtp_desde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stb_mensages)).BeginInit();
            frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_codcta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_codbanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_descbanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox2)).BeginInit();
            ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dtp_hasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtp_desde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox1)).BeginInit();
            ultraGroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // utbm_menu
            // 
            utbm_menu.MenuSettings.ForceSerialization = true;
            utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            stb_mensages.Location = new System.Drawing.Point(0, 196);
            stb_mensages.Size = new System.Drawing.Size(451, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            _frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 169);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            _frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(451, 0);
            _frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 169);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            _frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(451, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            _frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 169);
            _frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(451, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            frm_Base_Fill_Panel.Controls.Add(ultraGroupBox1);
            frm_Base_Fill_Panel.Controls.Add(ultraGroupBox2);
            frm_Base_Fill_Panel.Size = new System.Drawing.Size(451, 169);
            frm_Base_Fill_Panel.Controls.SetChildIndex(progressPanel1, 0);
            frm_Base_Fill_Panel.Controls.SetChildIndex(ultraGroupBox2, 0);
            frm_Base_Fill_Panel.Controls.SetChildIndex(ultraGroupBox1, 0);
            // 
            // progressBar
            // 
            progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // bton_limp1
            // 
            appearance3.Image = (System.Drawing.Image)resources.GetObject("appearance3.Image");
            bton_limp1.Appearance = appearance3;
            bton_limp1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            bton_limp1.Location = new System.Drawing.Point(363, 21);
            bton_limp1.Name = "bton_limp1";
            bton_limp1.Size = new System.Drawing.Size(24, 20);
            bton_limp1.TabIndex = 334;
            bton_limp1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            bton_limp1.Click += bton_limp1_Click;
            // 
            // txt_codcta
            // 
            txt_codcta.Location = new System.Drawing.Point(90, 20);
            txt_codcta.Name = "txt_codcta";
            txt_codcta.ReadOnly = true;
            txt_codcta.Size = new System.Drawing.Size(249, 22);
            txt_codcta.TabIndex = 333;
            // 
            // txt_codbanco
            // 
            txt_codbanco.Location = new System.Drawing.Point(90, 47);
            txt_codbanco.Name = "txt_codbanco";
            txt_codbanco.ReadOnly = true;
            txt_codbanco.Size = new System.Drawing.Size(87, 22);
            txt_codbanco.TabIndex = 329;
            // 
            // txt_descbanco
            // 
            txt_descbanco.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txt_descbanco.Location = new System.Drawing.Point(177, 47);
            txt_descbanco.Name = "txt_descbanco";
            txt_descbanco.ReadOnly = true;
            txt_descbanco.Size = new System.Drawing.Size(228, 22);
            txt_descbanco.TabIndex = 330;
            // 
            // bton_buscta
            // 
            appearance5.Image = (System.Drawing.Image)resources.GetObject("appearance5.Image");
            bton_buscta.Appearance = appearance5;
            bton_buscta.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            bton_buscta.Location = new System.Drawing.Point(339, 21);
            bton_buscta.Name = "bton_buscta";
            appearance6.Image = (System.Drawing.Image)resources.GetObject("appearance6.Image");
            bton_buscta.PressedAppearance = appearance6;
            bton_buscta.Size = new System.Drawing.Size(24, 20);
            bton_buscta.TabIndex = 327;
            bton_buscta.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            bton_buscta.Click += bton_buscta_Click;
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.TextVAlignAsString = "Middle";
            ultraLabel1.Appearance = appearance1;
            ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            ultraLabel1.Location = new System.Drawing.Point(21, 22);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(67, 19);
            ultraLabel1.TabIndex = 454;
            ultraLabel1.Text = "Num. Cta.";
            // 
            // ultraGroupBox2
            // 
            appearance7.BorderColor = System.Drawing.Color.Black;
            ultraGroupBox2.ContentAreaAppearance = appearance7;
            ultraGroupBox2.Controls.Add(dtp_hasta);
            ultraGroupBox2.Controls.Add(ultraLabel2);
            ultraGroupBox2.Controls.Add(dtp_desde);
            ultraGroupBox2.Controls.Add(ultraLabel3);
            appearance8.FontData.BoldAsString = "True";
            ultraGroupBox2.HeaderAppearance = appearance8;
            ultraGroupBox2.Location = new System.Drawing.Point(12, 12);
            ultraGroupBox2.Name = "ultraGroupBox2";
            ultraGroupBox2.Size = new System.Drawing.Size(426, 56);
            ultraGroupBox2.TabIndex = 455;
            ultraGroupBox2.Text = "Rango de Fechas";
            // 
            // dtp_hasta
            // 
            dtp_hasta.Location = new System.Drawing.Point(248, 21);
            dtp_hasta.Name = "dtp_hasta";
            dtp_hasta.Size = new System.Drawing.Size(97, 22);
            dtp_hasta.TabIndex = 456;
            // 
            // ultraLabel2
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance16.ForeColorDisabled = System.Drawing.Color.Black;
            appearance16.TextVAlignAsString = "Middle";
            ultraLabel2.Appearance = appearance16;
            ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            ultraLabel2.Location = new System.Drawing.Point(21, 23);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(49, 19);
            ultraLabel2.TabIndex = 453;
            ultraLabel2.Text = "Desde";
            // 
            // dtp_desde
            // 
            dtp_desde.Location = new System.Drawing.Point(90, 21);
            dtp_desde.Name = "dtp_desde";
            dtp_desde.Size = new System.Drawing.Size(97, 22);
            dtp_desde.TabIndex = 455;
            // 
            // ultraLabel3
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            appearance2.TextVAlignAsString = "Middle";
            ultraLabel3.Appearance = appearance2;
            ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            ultraLabel3.Location = new System.Drawing.Point(193, 23);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new System.Drawing.Size(49, 19);
            ultraLabel3.TabIndex = 454;
            ultraLabel3.Text = "Hasta";
            // 
            // ultraGroupBox1
            // 
            appearance17.BorderColor = System.Drawing.Color.Black;
            ultraGroupBox1.ContentAreaAppearance = appearance17;
            ultraGroupBox1.Controls.Add(ultraLabel4);
            ultraGroupBox1.Controls.Add(bton_limp1);
            ultraGroupBox1.Controls.Add(txt_codcta);
            ultraGroupBox1.Controls.Add(ultraLabel1);
            ultraGroupBox1.Controls.Add(bton_buscta);
            ultraGroupBox1.Controls.Add(txt_descbanco);
            ultraGroupBox1.Controls.Add(txt_codbanco);
            appearance18.FontData.BoldAsString = "True";
            ultraGroupBox1.HeaderAppearance = appearance18;
            ultraGroupBox1.Location = new System.Drawing.Point(12, 74);
            ultraGroupBox1.Name = "ultraGroupBox1";
            ultraGroupBox1.Size = new System.Drawing.Size(426, 83);
            ultraGroupBox1.TabIndex = 456;
            ultraGroupBox1.Text = "Datos de la Cuenta";
            // 
            // ultraLabel4
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            appearance9.TextVAlignAsString = "Middle";
            ultraLabel4.Appearance = appearance9;
            ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            ultraLabel4.Location = new System.Drawing.Point(21, 49);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new System.Drawing.Size(67, 19);
            ultraLabel4.TabIndex = 457;
            ultraLabel4.Text = "Banco";
            // 
            // RPTInformesBancarios
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(451, 217);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "RptInformesBancarios";
            Text = "Informes de Conciliación";
            ((System.ComponentModel.ISupportInitialize)(utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stb_mensages)).EndInit();
            frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_codcta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_codbanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_descbanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox2)).EndInit();
            ultraGroupBox2.ResumeLayout(false);
            ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dtp_hasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtp_desde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox1)).EndInit();
            ultraGroupBox1.ResumeLayout(false);
            ultraGroupBox1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
