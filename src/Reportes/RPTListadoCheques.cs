/*
 * A Windows Forms report form that lists either cheques or bank transfers, depending on the report
 * type passed to its constructor: 2 means transfers, and any other value means cheques. The
 * constructor stores the access data and the fetch delegate. Inicializar then sets the title and
 * layout, and fills the account and movement-type grids through that delegate, with every row
 * pre-ticked by AgregaCheck. When the base form's print action calls metImprimirFormaBase, it
 * checks the dates and selections, sends the filters to a stored query and opens a DevExpress
 * print preview.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using UserControls;
using Utilidad_Vo;

namespace MdlCajaBanco.Reportes
{
    public class RPTListadoCheques : Utilidad_Base.frm_Base
    {
        private readonly Acceso _acceso;
        private readonly Common.Traer_FiltradoHandler _traerFiltrado;

        private readonly int _tipoReport;

        private ListadoChkTrans ucListado;

        private IContainer components = null;

        /// <summary>
        /// Leaves the access data and fetch delegate unset and does not call Inicializar, so the
        /// grids stay unloaded.
        /// </summary>
        public RPTListadoCheques()
        {
            InitializeComponent();
        }

        public RPTListadoCheques(Acceso acceso, Common.Traer_FiltradoHandler traerFiltrado, int tipoReport)
        {
            // InitializeComponent has to run first because Inicializar reads ucListado, which is
            // created there.
            InitializeComponent();
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            _tipoReport = tipoReport;
            Inicializar();
        }

        private void Inicializar()
        {
            Text = "Listado de Cheques";
            if (_tipoReport == 2)
            {
                Text = "Listado de Transferencias Bancarias";
            }
            else
            {
                // For cheques, the account and account-type fields are hidden. The two group boxes
                // below them move up 21 pixels and the form shrinks by the same 21, so no gap is
                // left; for example, a box at Y=100 moves to 79.
                ucListado.ultraGroupBox5.Size = new Size(497, 83);
                ucListado.lblCta.Visible = false;
                ucListado.lblTipoCuenta.Visible = false;
                ucListado.txt_cuenta.Visible = false;
                ucListado.txt_tipoCta.Visible = false;
                ucListado.ultraGroupBox1.Location = new Point(ucListado.ultraGroupBox1.Location.X,
                    ucListado.ultraGroupBox1.Location.Y - 21);
                ucListado.ultraGroupBox2.Location = new Point(ucListado.ultraGroupBox2.Location.X,
                    ucListado.ultraGroupBox2.Location.Y - 21);
                Size = new Size(Size.Width, Size.Height - 21);
            }

            CargaCuentaBancaria();
            CargaTipoMovimiento();
        }

        private void CargaTipoMovimiento()
        {
            // The movement-type filter code depends on the report type and matches the code
            // metImprimirFormaBase sends with the print query.
            var filtro = "110001";
            if (_tipoReport == 2) filtro = "110005";
            var parametros = new object[] {_acceso.Empresa, _acceso.Metodo, filtro, 2};
            var ds = _traerFiltrado("BCO_TMOV_T", parametros);
            // The fetch returns a DataSet, and only its first table is bound.
            ucListado.ug_tipoMov.DataSource = AgregaCheck(ds.Tables[0]);
        }

        private void CargaCuentaBancaria()
        {
            var parametros = new object[] {_acceso.Empresa, _acceso.Metodo, '0', '%', 1};
            var ds = _traerFiltrado("BCO_CTAS_CS", parametros);
            ucListado.ug_cuenta.DataSource = AgregaCheck(ds.Tables[0]);
        }

        /// <summary>
        /// Adds a boolean CHECK column to the passed table in place and sets it true on every row,
        /// so all entries start selected. DataTable throws if a CHECK column already exists.
        /// </summary>
        public DataTable AgregaCheck(DataTable dt)
        {
            dt.Columns.Add("CHECK", typeof(bool));
            foreach (DataRow dr in dt.Rows) dr["CHECK"] = true;
            return dt;
        }


        public override void metImprimirFormaBase()
        {
            try
            {
                MostrarSplash(this);
                // CompareTo returns a positive value only when desde is later than hasta, so equal
                // dates pass.
                if (ucListado.dtp_desde.DateTime.CompareTo(ucListado.dtp_hasta.DateTime) > 0)
                {
                    MessageBox.Show("La fecha desde debe ser menor que la fecha hasta", "Mensaje del Sistema",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ucListado.dtp_desde.Focus();
                    OcultarSplash();
                    return;
                }

                // An empty string from the control means no account is ticked.
                var cuentas = ucListado.asignaValoresCuenta();
                if (cuentas == "")
                {
                    MessageBox.Show("Escoja una o varias Cuentas", "Mensaje Sistema", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    ucListado.ug_cuenta.Focus();
                    OcultarSplash();
                    return;
                }

                var tipoMovimiento = ucListado.asignaValoresMov();
                if (tipoMovimiento == "")
                {
                    MessageBox.Show("Escoja uno o varios Tipos de Movimientos", "Mensaje Sistema",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ucListado.ug_tipoMov.Focus();
                    OcultarSplash();
                    return;
                }

                var filtro = "110001";
                object[] parametros;
                // The transfer parameter list has 13 positions against 11 for cheques. The account
                // and account-type texts are inserted between the cobrador text and the estado
                // value, and the order must match what the query reads.
                if (_tipoReport == 2)
                {
                    filtro = "110005";

                    parametros = new object[]    {    _acceso.Empresa,                               _acceso.Metodo,                       
                                                      ucListado.dtp_desde.Value,                     ucListado.dtp_hasta.Value,
                                                      filtro,                                     cuentas,
                                                      tipoMovimiento,                                ucListado.uos_grupo.Value.ToString(),
                                                      ucListado.txt_beneficiario.Text,               ucListado.txt_Cobrador.Text,
                                                      ucListado.txt_cuenta.Text,                     ucListado.txt_tipoCta.Text,
                                                      ucListado.uos_estado.Value.ToString()                    };
                }
                else parametros = new object[]    {    _acceso.Empresa,                               _acceso.Metodo,                       
                                                      ucListado.dtp_desde.Value,                     ucListado.dtp_hasta.Value,
                                                      filtro,                                     cuentas,
                                                      tipoMovimiento,                                ucListado.uos_grupo.Value.ToString(),
                                                      ucListado.txt_beneficiario.Text,               ucListado.txt_Cobrador.Text,
                                                      ucListado.uos_estado.Value.ToString() };
                var ds = _traerFiltrado(_tipoReport == 2 ? "SOL_BCO_TRANSFERENCIAS_IMP" : "SOL_BCO_CHEQUES_IMP", parametros);
                // The report binds to tables named CHEQUES_IMP and IMAGEN, so the query result
                // needs at least two tables, and they are renamed before binding.
                ds.Tables[0].TableName = "CHEQUES_IMP";
                ds.Tables[1].TableName = "IMAGEN";
                var rpt = new UserControls.Reportes.Rpt.CajaBanco.rptListadoCheques();
                rpt.DataSource = ds;
                rpt.lblUsuario.Text = _acceso.Usuario.ToString();
                // Only transfers replace the title; cheques keep the report's own title.
                if (_tipoReport == 2) rpt.lblTitulo.Text = "LISTADO DE TRANSFERENCIAS BANCARIAS";
                // Both dates print as day/month/year, so 5 March 2024 appears as 05/03/2024.
                rpt.lblFechaCorte.Text = $"Fecha de Corte --> Desde : {ucListado.dtp_desde.DateTime:dd/MM/yyyy} Hasta : {ucListado.dtp_hasta.DateTime:dd/MM/yyyy}";
                // The document is built before the preview tool wraps it, and the parameters panel
                // is turned off.
                rpt.CreateDocument();
                var vwPre = new DevExpress.XtraReports.UI.ReportPrintTool(rpt);
                vwPre.AutoShowParametersPanel = false;
                vwPre.ShowPreview();
                OcultarSplash();
            }
            catch (Exception ex)
            {
                // The splash is hidden here too, so it does not stay on screen when the fetch or
                // the report build throws.
                OcultarSplash();
                MessageBox.Show("No se pudo Generar el listado " + ex.Message, "Mensaje del Sistema",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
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
        /// Creates the ListadoChkTrans control and docks it to fill the base panel. The form's
        /// 553-pixel client height set here is the size that Inicializar reduces for cheques.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RPTListadoCheques));
            this.ucListado = new ListadoChkTrans();
            ((ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            base.SuspendLayout();

            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            this.stb_mensages.Location = new Point(0, 532);
            this.stb_mensages.Size = new Size(438, 21);
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new Size(0, 505);
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new Point(438, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new Size(0, 505);
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new Size(438, 0);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new Point(0, 505);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new Size(438, 27);


            this.frm_Base_Fill_Panel.BackColor = SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add( ucListado);
            this.frm_Base_Fill_Panel.Size = new Size(438, 505);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(ucListado, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(progressPanel1, 0);

            this.progressBar.Properties.LookAndFeel.SkinMaskColor = Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressPanel1.Appearance.BackColor = Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.ucListado.Dock = DockStyle.Fill;
            this.ucListado.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ucListado.Location = new Point(0, 0);
            this.ucListado.Name = "ucListado";
            this.ucListado.Size = new Size(438, 505);

            this.ucListado.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveBorder;
            base.ClientSize = new Size(438, 553);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "RPTListadoCheques";
            ((ISupportInitialize)(this.utbm_menu)).EndInit();
            ((ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((ISupportInitialize)(this.progressBar.Properties)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
