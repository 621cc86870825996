namespace MdlCajaBanco.Movimientos.CAJAS
{
    partial class SOL_INGRESOSCAJA
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOL_INGRESOSCAJA));
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txt_DescCaja = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_NomUsu = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_caja = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_Usuario = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_codigoIngreso = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtEstado = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_CedRucCli = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.btnBuscarCliente = new System.Windows.Forms.Button();
            this.btnNuevoCliente = new System.Windows.Forms.Button();
            this.o_CodCliente = new System.Windows.Forms.TextBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_ValorIngreso = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cbo_TipoMov = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_Comentario = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtEntidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucAsientos = new UserControls.UCASIENTODETALLEFAC();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.ultraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.date_Fecha = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DescCaja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NomUsu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Usuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigoIngreso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstado)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CedRucCli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_TipoMov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Comentario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntidad)).BeginInit();
            this.ultraTabPageControl7.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl3)).BeginInit();
            this.ultraTabControl3.SuspendLayout();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 384);
            this.stb_mensages.Size = new System.Drawing.Size(660, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 357);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(660, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 357);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(660, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 357);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(660, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(660, 357);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.date_Fecha);
            this.ultraTabPageControl6.Controls.Add(this.txt_DescCaja);
            this.ultraTabPageControl6.Controls.Add(this.txt_NomUsu);
            this.ultraTabPageControl6.Controls.Add(this.txt_caja);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel9);
            this.ultraTabPageControl6.Controls.Add(this.txt_Usuario);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel8);
            this.ultraTabPageControl6.Controls.Add(this.txt_codigoIngreso);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel5);
            this.ultraTabPageControl6.Controls.Add(this.txtEstado);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel6);
            this.ultraTabPageControl6.Controls.Add(this.groupBox1);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(2, 21);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(656, 334);
            // 
            // txt_DescCaja
            // 
            appearance1.BackColor = System.Drawing.Color.LightGray;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.txt_DescCaja.Appearance = appearance1;
            this.txt_DescCaja.BackColor = System.Drawing.Color.LightGray;
            this.txt_DescCaja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_DescCaja.Location = new System.Drawing.Point(287, 74);
            this.txt_DescCaja.Name = "txt_DescCaja";
            this.txt_DescCaja.ReadOnly = true;
            this.txt_DescCaja.Size = new System.Drawing.Size(319, 22);
            this.txt_DescCaja.TabIndex = 162;
            // 
            // txt_NomUsu
            // 
            appearance2.BackColor = System.Drawing.Color.LightGray;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.txt_NomUsu.Appearance = appearance2;
            this.txt_NomUsu.BackColor = System.Drawing.Color.LightGray;
            this.txt_NomUsu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_NomUsu.Location = new System.Drawing.Point(287, 46);
            this.txt_NomUsu.Name = "txt_NomUsu";
            this.txt_NomUsu.ReadOnly = true;
            this.txt_NomUsu.Size = new System.Drawing.Size(319, 22);
            this.txt_NomUsu.TabIndex = 99;
            // 
            // txt_caja
            // 
            appearance3.BackColor = System.Drawing.Color.LightGray;
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.txt_caja.Appearance = appearance3;
            this.txt_caja.BackColor = System.Drawing.Color.LightGray;
            this.txt_caja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_caja.Location = new System.Drawing.Point(160, 73);
            this.txt_caja.Name = "txt_caja";
            this.txt_caja.ReadOnly = true;
            this.txt_caja.Size = new System.Drawing.Size(121, 22);
            this.txt_caja.TabIndex = 161;
            // 
            // ultraLabel9
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance4.FontData.Name = "Tahoma";
            appearance4.FontData.SizeInPoints = 8F;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance4;
            this.ultraLabel9.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel9.Location = new System.Drawing.Point(56, 73);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(90, 23);
            this.ultraLabel9.TabIndex = 100;
            this.ultraLabel9.Text = "Caja N°";
            // 
            // txt_Usuario
            // 
            appearance5.BackColor = System.Drawing.Color.LightGray;
            appearance5.BackColor2 = System.Drawing.Color.White;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.Color.White;
            this.txt_Usuario.Appearance = appearance5;
            this.txt_Usuario.BackColor = System.Drawing.Color.LightGray;
            this.txt_Usuario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Usuario.Location = new System.Drawing.Point(160, 45);
            this.txt_Usuario.Name = "txt_Usuario";
            this.txt_Usuario.ReadOnly = true;
            this.txt_Usuario.Size = new System.Drawing.Size(121, 22);
            this.txt_Usuario.TabIndex = 98;
            // 
            // ultraLabel8
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance6.FontData.Name = "Tahoma";
            appearance6.FontData.SizeInPoints = 8F;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance6;
            this.ultraLabel8.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel8.Location = new System.Drawing.Point(56, 44);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(90, 23);
            this.ultraLabel8.TabIndex = 97;
            this.ultraLabel8.Text = "Usuario";
            // 
            // txt_codigoIngreso
            // 
            appearance7.BackColor = System.Drawing.Color.LightGray;
            appearance7.BackColor2 = System.Drawing.Color.White;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.Color.White;
            this.txt_codigoIngreso.Appearance = appearance7;
            this.txt_codigoIngreso.BackColor = System.Drawing.Color.LightGray;
            this.txt_codigoIngreso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_codigoIngreso.Location = new System.Drawing.Point(160, 15);
            this.txt_codigoIngreso.Name = "txt_codigoIngreso";
            this.txt_codigoIngreso.ReadOnly = true;
            this.txt_codigoIngreso.Size = new System.Drawing.Size(121, 22);
            this.txt_codigoIngreso.TabIndex = 92;
            // 
            // ultraLabel7
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance8.FontData.Name = "Tahoma";
            appearance8.FontData.SizeInPoints = 8F;
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance8;
            this.ultraLabel7.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel7.Location = new System.Drawing.Point(56, 15);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(90, 23);
            this.ultraLabel7.TabIndex = 91;
            this.ultraLabel7.Text = "N° Ingreso";
            // 
            // ultraLabel5
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance9.FontData.Name = "Tahoma";
            appearance9.FontData.SizeInPoints = 8F;
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance9;
            this.ultraLabel5.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel5.Location = new System.Drawing.Point(287, 15);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(51, 23);
            this.ultraLabel5.TabIndex = 93;
            this.ultraLabel5.Text = "Fecha";
            // 
            // txtEstado
            // 
            appearance10.BackColor = System.Drawing.Color.LightGray;
            appearance10.BackColor2 = System.Drawing.Color.White;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.Color.White;
            this.txtEstado.Appearance = appearance10;
            this.txtEstado.BackColor = System.Drawing.Color.LightGray;
            this.txtEstado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEstado.Location = new System.Drawing.Point(506, 16);
            this.txtEstado.Name = "txtEstado";
            this.txtEstado.ReadOnly = true;
            this.txtEstado.Size = new System.Drawing.Size(100, 22);
            this.txtEstado.TabIndex = 96;
            // 
            // ultraLabel6
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance11.FontData.Name = "Tahoma";
            appearance11.FontData.SizeInPoints = 8F;
            appearance11.ForeColorDisabled = System.Drawing.Color.Black;
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance11;
            this.ultraLabel6.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel6.Location = new System.Drawing.Point(449, 15);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(51, 23);
            this.ultraLabel6.TabIndex = 95;
            this.ultraLabel6.Text = "Estado";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ultraLabel10);
            this.groupBox1.Controls.Add(this.txt_CedRucCli);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.btnBuscarCliente);
            this.groupBox1.Controls.Add(this.btnNuevoCliente);
            this.groupBox1.Controls.Add(this.o_CodCliente);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.txt_ValorIngreso);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.cbo_TipoMov);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.txt_Comentario);
            this.groupBox1.Controls.Add(this.txtEntidad);
            this.groupBox1.Location = new System.Drawing.Point(37, 102);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(584, 228);
            this.groupBox1.TabIndex = 201;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "DATOS DE TRANSACCION";
            // 
            // ultraLabel10
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance12.FontData.Name = "Tahoma";
            appearance12.FontData.SizeInPoints = 8F;
            appearance12.ForeColorDisabled = System.Drawing.Color.Black;
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance12;
            this.ultraLabel10.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel10.Location = new System.Drawing.Point(19, 50);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(90, 23);
            this.ultraLabel10.TabIndex = 167;
            this.ultraLabel10.Text = "Nombre Pagador";
            // 
            // txt_CedRucCli
            // 
            appearance13.BackColor = System.Drawing.Color.LightGray;
            appearance13.BackColor2 = System.Drawing.Color.White;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.Color.White;
            this.txt_CedRucCli.Appearance = appearance13;
            this.txt_CedRucCli.BackColor = System.Drawing.Color.LightGray;
            this.txt_CedRucCli.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_CedRucCli.Location = new System.Drawing.Point(124, 22);
            this.txt_CedRucCli.Name = "txt_CedRucCli";
            this.txt_CedRucCli.ReadOnly = true;
            this.txt_CedRucCli.Size = new System.Drawing.Size(120, 22);
            this.txt_CedRucCli.TabIndex = 164;
            // 
            // ultraLabel2
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance14.FontData.Name = "Tahoma";
            appearance14.FontData.SizeInPoints = 8F;
            appearance14.ForeColorDisabled = System.Drawing.Color.Black;
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance14;
            this.ultraLabel2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel2.Location = new System.Drawing.Point(19, 21);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(90, 23);
            this.ultraLabel2.TabIndex = 163;
            this.ultraLabel2.Text = "I.D.  Pagador";
            // 
            // btnBuscarCliente
            // 
            this.btnBuscarCliente.Enabled = false;
            this.btnBuscarCliente.Location = new System.Drawing.Point(264, 20);
            this.btnBuscarCliente.Name = "btnBuscarCliente";
            this.btnBuscarCliente.Size = new System.Drawing.Size(74, 23);
            this.btnBuscarCliente.TabIndex = 165;
            this.btnBuscarCliente.Text = "Buscar";
            this.btnBuscarCliente.UseVisualStyleBackColor = true;
            this.btnBuscarCliente.Click += new System.EventHandler(this.btnBuscarCliente_Click);
            // 
            // btnNuevoCliente
            // 
            this.btnNuevoCliente.Enabled = false;
            this.btnNuevoCliente.Location = new System.Drawing.Point(355, 20);
            this.btnNuevoCliente.Name = "btnNuevoCliente";
            this.btnNuevoCliente.Size = new System.Drawing.Size(74, 23);
            this.btnNuevoCliente.TabIndex = 166;
            this.btnNuevoCliente.Text = "Nuevo";
            this.btnNuevoCliente.UseVisualStyleBackColor = true;
            this.btnNuevoCliente.Click += new System.EventHandler(this.btnNuevoCliente_Click);
            // 
            // o_CodCliente
            // 
            this.o_CodCliente.Location = new System.Drawing.Point(522, 83);
            this.o_CodCliente.Name = "o_CodCliente";
            this.o_CodCliente.Size = new System.Drawing.Size(10, 21);
            this.o_CodCliente.TabIndex = 200;
            this.o_CodCliente.Visible = false;
            // 
            // ultraLabel4
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance15.FontData.Name = "Tahoma";
            appearance15.FontData.SizeInPoints = 8F;
            appearance15.ForeColorDisabled = System.Drawing.Color.Black;
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance15;
            this.ultraLabel4.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel4.Location = new System.Drawing.Point(19, 181);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(90, 23);
            this.ultraLabel4.TabIndex = 173;
            this.ultraLabel4.Text = "Valor";
            // 
            // txt_ValorIngreso
            // 
            appearance16.TextHAlignAsString = "Right";
            this.txt_ValorIngreso.Appearance = appearance16;
            this.txt_ValorIngreso.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.txt_ValorIngreso.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.txt_ValorIngreso.FormatString = "###,###,###,##0.00";
            this.txt_ValorIngreso.InputMask = "{LOC}nnnnnnn.nn";
            this.txt_ValorIngreso.Location = new System.Drawing.Point(124, 183);
            this.txt_ValorIngreso.Name = "txt_ValorIngreso";
            this.txt_ValorIngreso.PromptChar = ' ';
            this.txt_ValorIngreso.ReadOnly = true;
            this.txt_ValorIngreso.Size = new System.Drawing.Size(92, 21);
            this.txt_ValorIngreso.TabIndex = 174;
            this.txt_ValorIngreso.TabStop = false;
            // 
            // ultraLabel3
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance17.FontData.Name = "Tahoma";
            appearance17.FontData.SizeInPoints = 8F;
            appearance17.ForeColorDisabled = System.Drawing.Color.Black;
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance17;
            this.ultraLabel3.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel3.Location = new System.Drawing.Point(19, 135);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(90, 23);
            this.ultraLabel3.TabIndex = 171;
            this.ultraLabel3.Text = "Observación";
            // 
            // cbo_TipoMov
            // 
            appearance18.BackColor = System.Drawing.Color.LightGray;
            appearance18.BackColor2 = System.Drawing.Color.White;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.BorderColor = System.Drawing.Color.White;
            this.cbo_TipoMov.Appearance = appearance18;
            this.cbo_TipoMov.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.cbo_TipoMov.DisplayLayout.Appearance = appearance19;
            this.cbo_TipoMov.DisplayLayout.InterBandSpacing = 10;
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.cbo_TipoMov.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.ForeColor = System.Drawing.Color.White;
            appearance21.TextHAlignAsString = "Left";
            appearance21.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.cbo_TipoMov.DisplayLayout.Override.HeaderAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.cbo_TipoMov.DisplayLayout.Override.RowAppearance = appearance22;
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_TipoMov.DisplayLayout.Override.RowSelectorAppearance = appearance23;
            this.cbo_TipoMov.DisplayLayout.Override.RowSelectorWidth = 12;
            this.cbo_TipoMov.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.ForeColor = System.Drawing.Color.Black;
            this.cbo_TipoMov.DisplayLayout.Override.SelectedRowAppearance = appearance24;
            this.cbo_TipoMov.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.cbo_TipoMov.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.cbo_TipoMov.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cbo_TipoMov.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_TipoMov.Location = new System.Drawing.Point(124, 81);
            this.cbo_TipoMov.Name = "cbo_TipoMov";
            this.cbo_TipoMov.ReadOnly = true;
            this.cbo_TipoMov.Size = new System.Drawing.Size(305, 23);
            this.cbo_TipoMov.TabIndex = 170;
            // 
            // ultraLabel1
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance25.FontData.Name = "Tahoma";
            appearance25.FontData.SizeInPoints = 8F;
            appearance25.ForeColorDisabled = System.Drawing.Color.Black;
            appearance25.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance25;
            this.ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel1.Location = new System.Drawing.Point(19, 78);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(90, 33);
            this.ultraLabel1.TabIndex = 169;
            this.ultraLabel1.Text = "Tipo de Movimiento";
            // 
            // txt_Comentario
            // 
            appearance26.BackColor = System.Drawing.Color.LightGray;
            appearance26.BackColor2 = System.Drawing.Color.White;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.Color.White;
            this.txt_Comentario.Appearance = appearance26;
            this.txt_Comentario.BackColor = System.Drawing.Color.LightGray;
            this.txt_Comentario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Comentario.Location = new System.Drawing.Point(123, 113);
            this.txt_Comentario.MaxLength = 100;
            this.txt_Comentario.Multiline = true;
            this.txt_Comentario.Name = "txt_Comentario";
            this.txt_Comentario.ReadOnly = true;
            this.txt_Comentario.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.txt_Comentario.Size = new System.Drawing.Size(446, 64);
            this.txt_Comentario.TabIndex = 172;
            // 
            // txtEntidad
            // 
            appearance27.BackColor = System.Drawing.Color.LightGray;
            appearance27.BackColor2 = System.Drawing.Color.White;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.BorderColor = System.Drawing.Color.White;
            this.txtEntidad.Appearance = appearance27;
            this.txtEntidad.BackColor = System.Drawing.Color.LightGray;
            this.txtEntidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEntidad.Location = new System.Drawing.Point(123, 49);
            this.txtEntidad.Name = "txtEntidad";
            this.txtEntidad.ReadOnly = true;
            this.txtEntidad.Size = new System.Drawing.Size(306, 22);
            this.txtEntidad.TabIndex = 168;
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.ucAsientos);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(656, 334);
            // 
            // ucAsientos
            // 
            this.ucAsientos.BackColor = System.Drawing.Color.Transparent;
            this.ucAsientos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAsientos.Location = new System.Drawing.Point(0, 0);
            this.ucAsientos.Name = "ucAsientos";
            this.ucAsientos.NumeroAsiento = "";
            this.ucAsientos.Periodo = 0;
            this.ucAsientos.Size = new System.Drawing.Size(656, 334);
            this.ucAsientos.TabIndex = 3;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(660, 295);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ultraGrid2);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 29);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(660, 266);
            this.ultraGroupBox2.TabIndex = 1;
            // 
            // ultraGrid2
            // 
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraGrid2.DisplayLayout.Appearance = appearance28;
            this.ultraGrid2.DisplayLayout.InterBandSpacing = 10;
            appearance29.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid2.DisplayLayout.Override.CardAreaAppearance = appearance29;
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance30.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.ForeColor = System.Drawing.Color.White;
            appearance30.TextHAlignAsString = "Left";
            appearance30.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid2.DisplayLayout.Override.HeaderAppearance = appearance30;
            appearance31.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid2.DisplayLayout.Override.RowAppearance = appearance31;
            appearance32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance32.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid2.DisplayLayout.Override.RowSelectorAppearance = appearance32;
            this.ultraGrid2.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid2.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance33.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid2.DisplayLayout.Override.SelectedRowAppearance = appearance33;
            this.ultraGrid2.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid2.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid2.Location = new System.Drawing.Point(3, 0);
            this.ultraGrid2.Name = "ultraGrid2";
            this.ultraGrid2.Size = new System.Drawing.Size(654, 263);
            this.ultraGrid2.TabIndex = 1;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.toolStrip1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(660, 29);
            this.ultraGroupBox1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(654, 26);
            this.toolStrip1.TabIndex = 485;
            this.toolStrip1.Text = "toolSib";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 23);
            this.toolStripButton1.Text = "Agregar Fila";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 23);
            this.toolStripButton2.Text = "Remover Fila";
            // 
            // ultraTabControl2
            // 
            appearance34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(250)))));
            appearance34.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance34.FontData.BoldAsString = "True";
            appearance34.ForeColor = System.Drawing.Color.White;
            this.ultraTabControl2.ActiveTabAppearance = appearance34;
            appearance35.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance35.BackColor2 = System.Drawing.SystemColors.ActiveBorder;
            appearance35.ForeColor = System.Drawing.Color.Black;
            this.ultraTabControl2.Appearance = appearance35;
            this.ultraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl2.Name = "ultraTabControl2";
            this.ultraTabControl2.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.ultraTabControl2.Size = new System.Drawing.Size(200, 100);
            this.ultraTabControl2.TabIndex = 0;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(196, 77);
            // 
            // ultraTabControl3
            // 
            appearance36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(250)))));
            appearance36.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance36.FontData.BoldAsString = "True";
            appearance36.ForeColor = System.Drawing.Color.White;
            this.ultraTabControl3.ActiveTabAppearance = appearance36;
            appearance37.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance37.BackColor2 = System.Drawing.SystemColors.ActiveBorder;
            appearance37.ForeColor = System.Drawing.Color.Black;
            this.ultraTabControl3.Appearance = appearance37;
            this.ultraTabControl3.Controls.Add(this.ultraTabSharedControlsPage3);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl6);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl7);
            this.ultraTabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl3.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl3.Name = "ultraTabControl3";
            this.ultraTabControl3.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.ultraTabControl3.Size = new System.Drawing.Size(660, 357);
            this.ultraTabControl3.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Excel;
            this.ultraTabControl3.TabIndex = 41;
            ultraTab1.TabPage = this.ultraTabPageControl6;
            ultraTab1.Text = "General";
            ultraTab2.TabPage = this.ultraTabPageControl7;
            ultraTab2.Text = "Asiento Contable";
            this.ultraTabControl3.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabControl3.ActiveTabChanged += new Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventHandler(this.ultraTabControl3_ActiveTabChanged);
            // 
            // ultraTabSharedControlsPage3
            // 
            this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(656, 334);
            // 
            // date_Fecha
            // 
            this.date_Fecha.Enabled = false;
            this.date_Fecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.date_Fecha.Location = new System.Drawing.Point(346, 16);
            this.date_Fecha.MaxDate = new System.DateTime(9998, 10, 18, 0, 0, 0, 0);
            this.date_Fecha.Name = "date_Fecha";
            this.date_Fecha.Size = new System.Drawing.Size(93, 21);
            this.date_Fecha.TabIndex = 455;
            this.date_Fecha.Value = new System.DateTime(2017, 10, 18, 0, 0, 0, 0);
            // 
            // SOL_INGRESOSCAJA
            // 
            this.ClientSize = new System.Drawing.Size(660, 405);
            this.Controls.Add(this.ultraTabControl3);
            this.Name = "SOL_INGRESOSCAJA";
            this.Text = "INGRESO DE CAJA";
            this.Controls.SetChildIndex(this.stb_mensages, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.frm_Base_Fill_Panel, 0);
            this.Controls.SetChildIndex(this.ultraTabControl3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DescCaja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NomUsu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Usuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigoIngreso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstado)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CedRucCli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_TipoMov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Comentario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntidad)).EndInit();
            this.ultraTabPageControl7.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl3)).EndInit();
            this.ultraTabControl3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private System.Windows.Forms.Button btnBuscarCliente;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txt_ValorIngreso;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbo_TipoMov;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Comentario;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEntidad;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_codigoIngreso;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEstado;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.Button btnNuevoCliente;
        private System.Windows.Forms.TextBox o_CodCliente;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_caja;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Usuario;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private UserControls.UCASIENTODETALLEFAC ucAsientos;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_NomUsu;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_CedRucCli;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_DescCaja;
        private System.Windows.Forms.DateTimePicker date_Fecha;
    }
}
