/*
 * A Windows Forms screen where the user picks a client, then one of that client's operations, sees
 * its late-payment amount, edits it and saves it through a stored procedure. The base form's
 * search action opens a first search window. Its selection goes to cargarEntidad, which keeps the
 * client name and opens a second search filtered by that client's code. That selection goes to
 * cargarCXC, which fills the fields. Modificar makes the amount editable, and Guardar sends the
 * operation number and amount through Traer_Filtrado, then clears the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Utilidad_Vo;

namespace MdlCajaBanco.Movimientos {

    public class Exoneracion_mora : Utilidad_Base.frm_Base {
    
        /// <summary>
        /// Session data: Empresa goes into every search and into the save call, and Metodo goes
        /// into the save call only.
        /// </summary>
        private readonly Acceso Acceso;
        /// <summary>
        /// Runs a named stored procedure with a parameter array; the save step uses it.
        /// </summary>
        private readonly Common.Traer_FiltradoHandler Traer_Filtrado;
        /// <summary>
        /// Attached to the Buscar event of both search windows, so both searches run their queries
        /// through it.
        /// </summary>
        private readonly Common.TransactionHandler Transaccion;
        private Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private TextBox txtdeudor;
        private TextBox txtoperacion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultra_mora;
        /// <summary>
        /// Client name kept by cargarEntidad between the two searches and shown by cargarCXC once
        /// an operation is picked.
        /// </summary>
        private string nombre = "";
        private System.ComponentModel.IContainer components = null;
        #region Constructor

        /// <summary>
        /// The three fields start disabled, so their values come only from the searches;
        /// metModificarFormaBase later enables the amount alone.
        /// </summary>
        public Exoneracion_mora(Acceso acceso, Common.Traer_FiltradoHandler traer_Filtrado, Common.TransactionHandler transaction) {
            InitializeComponent();
     
            Acceso = acceso;
            Traer_Filtrado = traer_Filtrado;
            Transaccion = transaction;
            BloquearBotones(true, true, true, false, true, true, true, false);
            txtdeudor.Enabled = false;
            txtoperacion.Enabled = false;
            ultra_mora.Enabled = false;
        }
        #endregion
        public override void metLimpiarFormaBase() {
            txtdeudor.Text = "";
            txtoperacion.Text = "";
            ultra_mora.Value = 0;
            BloquearBotones(true, true, true, false, true, true, true, false);
        }
        
        public override void metGuardarFormaBase() {
         
           
                // The operation text must contain the letters O, P and E before the number so that
                // index 3 holds it, e.g. "OPE123" splits into "", "", "" and "123", giving 123.
                string CODIGO= txtoperacion.Text;
                string[] numero = CODIGO.Split('O', 'P', 'E');
                object[] param = new object[] { Acceso.Empresa, Acceso.Metodo, Convert.ToInt32(numero[3]), Convert.ToString(ultra_mora.Value), "MORA", "" };
                // The returned DataSet is not examined, so the success message follows whenever
                // this call returns without throwing.
                DataSet dts = Traer_Filtrado("SOL_FACTORING_RPT_PAGARE", param);
                MessageBox.Show("Exoneracion de mora Modificado con exito");
                mensaje("Registro Modificado");
                metLimpiarFormaBase();
                BloquearBotones(true, true, true, false, true, true, true, false);
            
        }
        
        public override void metBuscarFormaBase() {
            // A new search window is built on each call, so each one gets its own set of handlers.
            Common_UI.Busqueda.SegurosBusqueda busqueda = new Common_UI.Busqueda.SegurosBusqueda(this);
            if (WindowState == FormWindowState.Maximized) {
                WindowState = FormWindowState.Normal;
            }
            busqueda.MdiParent = MdiParent;
            busqueda.Dock = DockStyle.Bottom;
            busqueda.Buscar += Transaccion;
            // Picking a client row passes that selection to cargarEntidad, which opens the second,
            // operation-level search.
            busqueda.Exportar += cargarEntidad;
            busqueda.sp_bus.InitializeLayout += sp_busEntidad_InitializeLayout;
           busqueda.Procedimiento = "SP_FACTORING_CXC_EXONERACION_MORA";
            busqueda.NumeroColumnaCampoConsulta = 0;
            busqueda.NumeroColumnaValorConsulta = 1;
            busqueda.DatosBusqueda = new object[] { "2", null, "True", 9999, "" + Acceso.Empresa, " " };
            busqueda.Show();
        }
   
        public override void metModificarFormaBase() {
            ultra_mora.Enabled = true;
            BloquearBotones(true, false, false, true, true, true, true, false);
        
        }
        #region Metodos
        /// <summary>
        /// Reads only the first row of the selection, so it needs at least one: column 0 becomes
        /// the operation text that metGuardarFormaBase later splits, and column 5, parsed as a
        /// decimal, becomes the amount.
        /// </summary>
        public void cargarCXC(DataSet DATOS)
        {
            txtoperacion.Text = DATOS.Tables[0].Rows[0][0].ToString();
            ultra_mora.Value = Convert.ToDecimal(DATOS.Tables[0].Rows[0][5].ToString());
           
            // Relies on cargarEntidad having run first; otherwise nombre still holds its earlier
            // value.
            txtdeudor.Text = nombre;
            BloquearBotones(true, true, false, false, false, true, true, true);
        }
        /// <summary>
        /// Stores the client name from column 2 of the first selected row, then chains straight
        /// into the operation search for that client.
        /// </summary>
        public void cargarEntidad(DataSet datos) {
            nombre = datos.Tables[0].Rows[0][2].ToString();
            Common_UI.Busqueda.SegurosBusqueda busqueda = new Common_UI.Busqueda.SegurosBusqueda(this);
            if (WindowState == FormWindowState.Maximized) {
                WindowState = FormWindowState.Normal;
            }
            busqueda.MdiParent = MdiParent;
            busqueda.Dock = DockStyle.Bottom;
            busqueda.Buscar += Transaccion;
            // Picking an operation row ends the chain in cargarCXC.
            busqueda.Exportar += cargarCXC;
            busqueda.sp_bus.InitializeLayout += sp_busOperaciones_InitializeLayout;
            busqueda.Procedimiento = "SOL_FACTORING_CONSULTA_OPERACI_EXONERACION_MORA";
            busqueda.NumeroColumnaCampoConsulta = 0;
            busqueda.NumeroColumnaValorConsulta = 1;
            // The last element is the client code from column 0 of the selected row; the value
            // must be numeric or Convert.ToInt32 throws before the window opens.
            busqueda.DatosBusqueda = new object[] { "10", null, "True", 9999, "" + Acceso.Empresa, Convert.ToInt32(datos.Tables[0].Rows[0][0].ToString()) };
            busqueda.Show();
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Lays out the operation grid by column name; any failure, such as a column missing from
        /// the result, is caught and the grid keeps its default layout.
        /// </summary>
        private void sp_busOperaciones_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinGrid.UltraGridBase)sender).DisplayLayout.Bands[0].ResetSortedColumns();
                Infragistics.Win.UltraWinGrid.ColumnsCollection cs = ((Infragistics.Win.UltraWinGrid.UltraGridBase)sender).DisplayLayout.Bands[0].Columns;
                ((Infragistics.Win.UltraWinGrid.UltraGridBase)sender).DisplayLayout.Bands[0].ResetSortedColumns();
                cs["numero"].Hidden = true;
                cs["Operaciones"].Width = 100;
                cs["FechaTransaccion"].Width = 100;
                cs["FechaValidez"].Width = 100;
                cs["PlazoTransaccion"].Width = 50;
                cs["Operaciones"].Header.Caption = "N° Operacion";
                cs["FechaTransaccion"].Header.Caption = "F. Recepcion";
                cs["FechaValidez"].Header.Caption = "F. Validez";
                cs["PlazoTransaccion"].Header.Caption = "Plazo";
            }

            catch
            {

            }
        }


        /// <summary>
        /// Lays out the client grid the same way, hiding the code column and setting widths and
        /// captions; errors are swallowed here as well.
        /// </summary>
        private void sp_busEntidad_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinGrid.UltraGridBase)sender).DisplayLayout.Bands[0].ResetSortedColumns();
                Infragistics.Win.UltraWinGrid.ColumnsCollection cs = ((Infragistics.Win.UltraWinGrid.UltraGridBase)sender).DisplayLayout.Bands[0].Columns;
                ((Infragistics.Win.UltraWinGrid.UltraGridBase)sender).DisplayLayout.Bands[0].ResetSortedColumns();
                cs["CodigoCliente"].Hidden = true;
                cs["Identificacion"].Width = 100;
                cs["RazonSocial"].Width = 350;
                cs["Identificacion"].Header.Caption = "IDENTIFICACION / RUC";
                cs["RazonSocial"].Header.Caption = "NOMRES / RAZON SOCIAL";
            }

            catch
            {

            }
        }
        #endregion

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>Limpiar los recursos que se estén utilizando.</summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            // components is disposed only on an explicit dispose, and the base form then releases
            // its own resources.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultra_mora = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtdeudor = new System.Windows.Forms.TextBox();
            this.txtoperacion = new System.Windows.Forms.TextBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MdiMergeable = false;
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 124);
            this.stb_mensages.Size = new System.Drawing.Size(476, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 97);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(476, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 97);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(476, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 97);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(476, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Controls.Add(this.panel1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(476, 97);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraGroupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(476, 97);
            this.panel1.TabIndex = 0;
            // 
            // ultraGroupBox1
            // 
            appearance20.BackColor = System.Drawing.Color.Black;
            appearance20.FontData.BoldAsString = "True";
            appearance20.FontData.Name = "Tahoma";
            appearance20.FontData.SizeInPoints = 9F;
            this.ultraGroupBox1.Appearance = appearance20;
            this.ultraGroupBox1.Controls.Add(this.ultra_mora);
            this.ultraGroupBox1.Controls.Add(this.txtdeudor);
            this.ultraGroupBox1.Controls.Add(this.txtoperacion);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(476, 97);
            this.ultraGroupBox1.TabIndex = 7;
            this.ultraGroupBox1.Text = "Exoneracion de mora";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultra_mora
            // 
            appearance13.TextHAlignAsString = "Right";
            this.ultra_mora.Appearance = appearance13;
            this.ultra_mora.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultra_mora.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.ultra_mora.Enabled = false;
            this.ultra_mora.FormatString = "0.00";
            this.ultra_mora.InputMask = "nnnnnnn.nn";
            this.ultra_mora.Location = new System.Drawing.Point(321, 51);
            this.ultra_mora.Name = "ultra_mora";
            this.ultra_mora.PromptChar = ' ';
            this.ultra_mora.Size = new System.Drawing.Size(100, 21);
            this.ultra_mora.TabIndex = 13;
            this.ultra_mora.Text = "0,00";
            // 
            // txtdeudor
            // 
            this.txtdeudor.Location = new System.Drawing.Point(56, 23);
            this.txtdeudor.Name = "txtdeudor";
            this.txtdeudor.Size = new System.Drawing.Size(379, 21);
            this.txtdeudor.TabIndex = 12;
            // 
            // txtoperacion
            // 
            this.txtoperacion.Location = new System.Drawing.Point(72, 50);
            this.txtoperacion.Name = "txtoperacion";
            this.txtoperacion.Size = new System.Drawing.Size(131, 21);
            this.txtoperacion.TabIndex = 11;
            // 
            // ultraLabel4
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.Location = new System.Drawing.Point(8, 27);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(53, 19);
            this.ultraLabel4.TabIndex = 9;
            this.ultraLabel4.Text = "Cliente:";
            // 
            // ultraLabel5
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance5;
            this.ultraLabel5.Location = new System.Drawing.Point(5, 52);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(66, 19);
            this.ultraLabel5.TabIndex = 8;
            this.ultraLabel5.Text = "Operacion:";
            // 
            // ultraLabel6
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance7;
            this.ultraLabel6.Location = new System.Drawing.Point(268, 53);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(81, 19);
            this.ultraLabel6.TabIndex = 7;
            this.ultraLabel6.Text = "Mora:";
            // 
            // Exoneracion_mora
            // 
            this.ClientSize = new System.Drawing.Size(476, 145);
            this.Name = "Exoneracion_mora";
            this.Text = "Exoneracion de mora";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
