namespace MdlCajaBanco.Movimientos
{
    partial class BCO_NotaDebito_Cxp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("BCO_ENTIDADES");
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCO_NotaDebito_Cxp));
            this.dSASIENTO = new DSASIENTO();
            this.txt_obs = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dtp_fecreg = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.CboCtaBanc = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.txt_codigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cbo_mov = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.uckeContabilizado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chk_anul = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chk_afectsald = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chk_consil = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txt_revisado = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_depos = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_hecho = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_total = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.tab = new DevExpress.XtraTab.XtraTabControl();
            this.tpMovimientos = new DevExpress.XtraTab.XtraTabPage();
            this.uwgCXPFacturas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.usbCXPFacturas = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.tpAsiento = new DevExpress.XtraTab.XtraTabPage();
            this.ucAsiento = new UserControls.UCASIENTODETALLE();
            this.tpDocAdjuntos = new DevExpress.XtraTab.XtraTabPage();
            this.ucArchivos = new UserControls.ucArchivosDigitales();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSASIENTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_obs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_fecreg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCtaBanc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_mov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeContabilizado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_anul)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_afectsald)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_consil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_revisado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_depos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hecho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProveedor)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).BeginInit();
            this.tab.SuspendLayout();
            this.tpMovimientos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgCXPFacturas)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.usbCXPFacturas)).BeginInit();
            this.tpAsiento.SuspendLayout();
            this.tpDocAdjuntos.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 542);
            this.stb_mensages.Size = new System.Drawing.Size(853, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 515);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(853, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 515);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(853, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 515);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(853, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.tab);
            this.frm_Base_Fill_Panel.Controls.Add(this.panel3);
            this.frm_Base_Fill_Panel.Controls.Add(this.panel1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(853, 515);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.panel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.panel3, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.tab, 0);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(252, 518);
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(278, 237);
            // 
            // dSASIENTO
            // 
            this.dSASIENTO.DataSetName = "DSASIENTO";
            this.dSASIENTO.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txt_obs
            // 
            this.txt_obs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.FontData.Name = "Courier New";
            appearance1.FontData.SizeInPoints = 8F;
            this.txt_obs.Appearance = appearance1;
            this.txt_obs.BackColor = System.Drawing.Color.White;
            this.txt_obs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_obs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_obs.Location = new System.Drawing.Point(117, 97);
            this.txt_obs.Multiline = true;
            this.txt_obs.Name = "txt_obs";
            this.txt_obs.Size = new System.Drawing.Size(725, 42);
            this.txt_obs.TabIndex = 3;
            // 
            // dtp_fecreg
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.dtp_fecreg.Appearance = appearance2;
            this.dtp_fecreg.BackColor = System.Drawing.Color.White;
            this.dtp_fecreg.DateTime = new System.DateTime(2022, 6, 8, 0, 0, 0, 0);
            this.dtp_fecreg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtp_fecreg.Location = new System.Drawing.Point(512, 18);
            this.dtp_fecreg.Name = "dtp_fecreg";
            this.dtp_fecreg.Size = new System.Drawing.Size(100, 22);
            this.dtp_fecreg.TabIndex = 454;
            this.dtp_fecreg.Value = new System.DateTime(2022, 6, 8, 0, 0, 0, 0);
            // 
            // CboCtaBanc
            // 
            this.CboCtaBanc.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.CboCtaBanc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CboCtaBanc.Location = new System.Drawing.Point(117, 18);
            this.CboCtaBanc.Name = "CboCtaBanc";
            this.CboCtaBanc.Size = new System.Drawing.Size(130, 23);
            this.CboCtaBanc.TabIndex = 442;
            this.CboCtaBanc.AfterCloseUp += new System.EventHandler(this.CboCtaBanc_AfterCloseUp);
            // 
            // txt_codigo
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.FontData.Name = "Courier New";
            appearance3.FontData.SizeInPoints = 8F;
            this.txt_codigo.Appearance = appearance3;
            this.txt_codigo.BackColor = System.Drawing.Color.White;
            this.txt_codigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_codigo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_codigo.Location = new System.Drawing.Point(314, 18);
            this.txt_codigo.MaxLength = 10;
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.Size = new System.Drawing.Size(138, 21);
            this.txt_codigo.TabIndex = 1;
            // 
            // cbo_mov
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.White;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.FontData.Name = "Courier New";
            appearance4.FontData.SizeInPoints = 8F;
            this.cbo_mov.Appearance = appearance4;
            this.cbo_mov.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance5.BackColor = System.Drawing.Color.Azure;
            this.cbo_mov.DisplayLayout.Appearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.cbo_mov.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.LightCyan;
            appearance7.FontData.Name = "Courier New";
            appearance7.FontData.SizeInPoints = 8F;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance7.TextHAlignAsString = "Left";
            appearance7.TextVAlignAsString = "Middle";
            this.cbo_mov.DisplayLayout.Override.CellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.FontData.Name = "Lucida Console";
            appearance8.FontData.SizeInPoints = 8F;
            appearance8.ForeColor = System.Drawing.Color.White;
            appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.cbo_mov.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.cbo_mov.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_mov.DisplayLayout.Override.RowSelectorAppearance = appearance9;
            appearance10.FontData.Name = "Times New Roman";
            appearance10.FontData.SizeInPoints = 8F;
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.cbo_mov.DisplayLayout.Override.SelectedCellAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_mov.DisplayLayout.Override.SelectedRowAppearance = appearance11;
            this.cbo_mov.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_mov.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_mov.Location = new System.Drawing.Point(694, 18);
            this.cbo_mov.Name = "cbo_mov";
            this.cbo_mov.Size = new System.Drawing.Size(148, 22);
            this.cbo_mov.TabIndex = 2;
            this.cbo_mov.Tag = "2";
            this.cbo_mov.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbo_mov_InitializeLayout);
            // 
            // uckeContabilizado
            // 
            appearance12.FontData.Name = "Tahoma";
            this.uckeContabilizado.Appearance = appearance12;
            this.uckeContabilizado.BackColor = System.Drawing.Color.Transparent;
            this.uckeContabilizado.BackColorInternal = System.Drawing.Color.Transparent;
            this.uckeContabilizado.Location = new System.Drawing.Point(441, 47);
            this.uckeContabilizado.Name = "uckeContabilizado";
            this.uckeContabilizado.Size = new System.Drawing.Size(102, 20);
            this.uckeContabilizado.TabIndex = 450;
            this.uckeContabilizado.Text = "Contabilizado";
            // 
            // chk_anul
            // 
            appearance13.FontData.Name = "Tahoma";
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_anul.Appearance = appearance13;
            this.chk_anul.BackColor = System.Drawing.Color.Transparent;
            this.chk_anul.BackColorInternal = System.Drawing.Color.Transparent;
            this.chk_anul.Enabled = false;
            this.chk_anul.Location = new System.Drawing.Point(333, 48);
            this.chk_anul.Name = "chk_anul";
            this.chk_anul.Size = new System.Drawing.Size(102, 18);
            this.chk_anul.TabIndex = 343;
            this.chk_anul.Tag = "7";
            this.chk_anul.Text = "Anulado";
            // 
            // chk_afectsald
            // 
            appearance14.FontData.Name = "Tahoma";
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_afectsald.Appearance = appearance14;
            this.chk_afectsald.BackColor = System.Drawing.Color.Transparent;
            this.chk_afectsald.BackColorInternal = System.Drawing.Color.Transparent;
            this.chk_afectsald.Enabled = false;
            this.chk_afectsald.Location = new System.Drawing.Point(117, 47);
            this.chk_afectsald.Name = "chk_afectsald";
            this.chk_afectsald.Size = new System.Drawing.Size(102, 20);
            this.chk_afectsald.TabIndex = 342;
            this.chk_afectsald.Tag = "7";
            this.chk_afectsald.Text = "Afecta Saldo";
            // 
            // chk_consil
            // 
            appearance15.FontData.Name = "Tahoma";
            appearance15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_consil.Appearance = appearance15;
            this.chk_consil.BackColor = System.Drawing.Color.Transparent;
            this.chk_consil.BackColorInternal = System.Drawing.Color.Transparent;
            this.chk_consil.Enabled = false;
            this.chk_consil.Location = new System.Drawing.Point(225, 47);
            this.chk_consil.Name = "chk_consil";
            this.chk_consil.Size = new System.Drawing.Size(102, 20);
            this.chk_consil.TabIndex = 368;
            this.chk_consil.Tag = "7";
            this.chk_consil.Text = "Conciliado";
            // 
            // txt_revisado
            // 
            this.txt_revisado.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BackColor2 = System.Drawing.Color.White;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.TextHAlignAsString = "Center";
            this.txt_revisado.Appearance = appearance16;
            this.txt_revisado.BackColor = System.Drawing.Color.White;
            this.txt_revisado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_revisado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_revisado.Location = new System.Drawing.Point(277, 31);
            this.txt_revisado.MaxLength = 10;
            this.txt_revisado.Name = "txt_revisado";
            this.txt_revisado.Size = new System.Drawing.Size(207, 22);
            this.txt_revisado.TabIndex = 9;
            // 
            // txt_depos
            // 
            this.txt_depos.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.White;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.TextHAlignAsString = "Center";
            this.txt_depos.Appearance = appearance17;
            this.txt_depos.BackColor = System.Drawing.Color.White;
            this.txt_depos.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_depos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_depos.Location = new System.Drawing.Point(497, 31);
            this.txt_depos.MaxLength = 10;
            this.txt_depos.Name = "txt_depos";
            this.txt_depos.Size = new System.Drawing.Size(207, 22);
            this.txt_depos.TabIndex = 10;
            // 
            // txt_hecho
            // 
            this.txt_hecho.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BackColor2 = System.Drawing.Color.White;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.TextHAlignAsString = "Center";
            this.txt_hecho.Appearance = appearance18;
            this.txt_hecho.BackColor = System.Drawing.Color.White;
            this.txt_hecho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_hecho.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_hecho.Location = new System.Drawing.Point(50, 32);
            this.txt_hecho.MaxLength = 10;
            this.txt_hecho.Name = "txt_hecho";
            this.txt_hecho.Size = new System.Drawing.Size(201, 22);
            this.txt_hecho.TabIndex = 8;
            this.txt_hecho.TabStop = false;
            // 
            // txt_total
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColor2 = System.Drawing.Color.White;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.FontData.BoldAsString = "True";
            appearance19.FontData.Name = "Courier New";
            appearance19.FontData.SizeInPoints = 8F;
            this.txt_total.Appearance = appearance19;
            this.txt_total.BackColor = System.Drawing.Color.White;
            this.txt_total.FormatString = "";
            this.txt_total.Location = new System.Drawing.Point(117, 145);
            this.txt_total.MinValue = 0;
            this.txt_total.Name = "txt_total";
            this.txt_total.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txt_total.PromptChar = ' ';
            this.txt_total.Size = new System.Drawing.Size(100, 21);
            this.txt_total.TabIndex = 7;
            this.txt_total.Tag = "6";
            this.txt_total.ValueChanged += new System.EventHandler(this.txt_total_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ultraGroupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(853, 178);
            this.panel1.TabIndex = 343;
            // 
            // ultraGroupBox2
            // 
            appearance20.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance20;
            this.ultraGroupBox2.Controls.Add(this.txtProveedor);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel25);
            this.ultraGroupBox2.Controls.Add(this.uckeContabilizado);
            this.ultraGroupBox2.Controls.Add(this.txt_obs);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Controls.Add(this.txt_total);
            this.ultraGroupBox2.Controls.Add(this.chk_anul);
            this.ultraGroupBox2.Controls.Add(this.cbo_mov);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.txt_codigo);
            this.ultraGroupBox2.Controls.Add(this.chk_consil);
            this.ultraGroupBox2.Controls.Add(this.CboCtaBanc);
            this.ultraGroupBox2.Controls.Add(this.chk_afectsald);
            this.ultraGroupBox2.Controls.Add(this.dtp_fecreg);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance21.FontData.BoldAsString = "True";
            this.ultraGroupBox2.HeaderAppearance = appearance21;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(851, 176);
            this.ultraGroupBox2.TabIndex = 451;
            this.ultraGroupBox2.Text = "Datos Generales";
            // 
            // txtProveedor
            // 
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.BackColor2 = System.Drawing.Color.White;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.FontData.Name = "Courier New";
            appearance22.FontData.SizeInPoints = 8F;
            this.txtProveedor.Appearance = appearance22;
            this.txtProveedor.BackColor = System.Drawing.Color.White;
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            editorButton1.Key = "BCO_ENTIDADES";
            this.txtProveedor.ButtonsRight.Add(editorButton1);
            this.txtProveedor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProveedor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProveedor.Location = new System.Drawing.Point(117, 70);
            this.txtProveedor.MaxLength = 10;
            this.txtProveedor.Name = "txtProveedor";
            this.txtProveedor.Size = new System.Drawing.Size(620, 21);
            this.txtProveedor.TabIndex = 462;
            this.txtProveedor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtProveedor_EditorButtonClick);
            // 
            // ultraLabel9
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance23.ForeColorDisabled = System.Drawing.Color.Black;
            appearance23.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance23;
            this.ultraLabel9.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel9.Location = new System.Drawing.Point(20, 72);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(93, 19);
            this.ultraLabel9.TabIndex = 461;
            this.ultraLabel9.Text = "Proveedor";
            // 
            // ultraLabel5
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance24.ForeColorDisabled = System.Drawing.Color.Black;
            appearance24.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance24;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel5.Location = new System.Drawing.Point(20, 147);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(93, 19);
            this.ultraLabel5.TabIndex = 460;
            this.ultraLabel5.Text = "Monto";
            // 
            // ultraLabel4
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance25.ForeColorDisabled = System.Drawing.Color.Black;
            appearance25.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance25;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel4.Location = new System.Drawing.Point(20, 98);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(93, 19);
            this.ultraLabel4.TabIndex = 459;
            this.ultraLabel4.Text = "Observaciones";
            // 
            // ultraLabel3
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance26.ForeColorDisabled = System.Drawing.Color.Black;
            appearance26.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance26;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel3.Location = new System.Drawing.Point(618, 20);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel3.TabIndex = 458;
            this.ultraLabel3.Text = "Tipo Mov.";
            // 
            // ultraLabel25
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance27.ForeColorDisabled = System.Drawing.Color.Black;
            appearance27.TextVAlignAsString = "Middle";
            this.ultraLabel25.Appearance = appearance27;
            this.ultraLabel25.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel25.Location = new System.Drawing.Point(20, 20);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(93, 19);
            this.ultraLabel25.TabIndex = 455;
            this.ultraLabel25.Text = "Cuenta Bancaria";
            // 
            // ultraLabel2
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance28.ForeColorDisabled = System.Drawing.Color.Black;
            appearance28.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance28;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel2.Location = new System.Drawing.Point(458, 20);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(48, 19);
            this.ultraLabel2.TabIndex = 457;
            this.ultraLabel2.Text = "Fecha";
            // 
            // ultraLabel1
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance29.ForeColorDisabled = System.Drawing.Color.Black;
            appearance29.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance29;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel1.Location = new System.Drawing.Point(253, 20);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(54, 19);
            this.ultraLabel1.TabIndex = 456;
            this.ultraLabel1.Text = "Código";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.ultraLabel8);
            this.panel3.Controls.Add(this.ultraLabel7);
            this.panel3.Controls.Add(this.ultraLabel6);
            this.panel3.Controls.Add(this.txt_hecho);
            this.panel3.Controls.Add(this.txt_revisado);
            this.panel3.Controls.Add(this.txt_depos);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 455);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(853, 60);
            this.panel3.TabIndex = 345;
            // 
            // ultraLabel8
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance30.ForeColorDisabled = System.Drawing.Color.Black;
            appearance30.TextHAlignAsString = "Center";
            appearance30.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance30;
            this.ultraLabel8.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel8.Location = new System.Drawing.Point(497, 10);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(207, 19);
            this.ultraLabel8.TabIndex = 463;
            this.ultraLabel8.Text = "Depositado Por";
            // 
            // ultraLabel7
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance31.ForeColorDisabled = System.Drawing.Color.Black;
            appearance31.TextHAlignAsString = "Center";
            appearance31.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance31;
            this.ultraLabel7.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel7.Location = new System.Drawing.Point(276, 10);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(208, 19);
            this.ultraLabel7.TabIndex = 462;
            this.ultraLabel7.Text = "Revisado Por";
            // 
            // ultraLabel6
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance32.ForeColorDisabled = System.Drawing.Color.Black;
            appearance32.TextHAlignAsString = "Center";
            appearance32.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance32;
            this.ultraLabel6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel6.Location = new System.Drawing.Point(50, 10);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(201, 19);
            this.ultraLabel6.TabIndex = 461;
            this.ultraLabel6.Text = "Hecho Por";
            // 
            // tab
            // 
            this.tab.Appearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.tab.Appearance.Options.UseBackColor = true;
            this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab.Location = new System.Drawing.Point(0, 178);
            this.tab.Name = "tab";
            this.tab.SelectedTabPage = this.tpMovimientos;
            this.tab.Size = new System.Drawing.Size(853, 277);
            this.tab.TabIndex = 346;
            this.tab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpMovimientos,
            this.tpAsiento,
            this.tpDocAdjuntos});
            // 
            // tpMovimientos
            // 
            this.tpMovimientos.Appearance.PageClient.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.tpMovimientos.Appearance.PageClient.Options.UseBackColor = true;
            this.tpMovimientos.Controls.Add(this.uwgCXPFacturas);
            this.tpMovimientos.Controls.Add(this.panel2);
            this.tpMovimientos.Name = "tpMovimientos";
            this.tpMovimientos.Size = new System.Drawing.Size(847, 249);
            this.tpMovimientos.Text = "Detalle";
            // 
            // uwgCXPFacturas
            // 
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.uwgCXPFacturas.DisplayLayout.Appearance = appearance33;
            ultraGridBand1.ColHeaderLines = 2;
            this.uwgCXPFacturas.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.uwgCXPFacturas.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uwgCXPFacturas.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance34.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance34.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgCXPFacturas.DisplayLayout.GroupByBox.Appearance = appearance34;
            appearance35.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgCXPFacturas.DisplayLayout.GroupByBox.BandLabelAppearance = appearance35;
            this.uwgCXPFacturas.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance36.BackColor2 = System.Drawing.SystemColors.Control;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance36.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgCXPFacturas.DisplayLayout.GroupByBox.PromptAppearance = appearance36;
            this.uwgCXPFacturas.DisplayLayout.MaxColScrollRegions = 1;
            this.uwgCXPFacturas.DisplayLayout.MaxRowScrollRegions = 1;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uwgCXPFacturas.DisplayLayout.Override.ActiveCellAppearance = appearance37;
            appearance38.BackColor = System.Drawing.SystemColors.Highlight;
            appearance38.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.uwgCXPFacturas.DisplayLayout.Override.ActiveRowAppearance = appearance38;
            this.uwgCXPFacturas.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.uwgCXPFacturas.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            this.uwgCXPFacturas.DisplayLayout.Override.CardAreaAppearance = appearance39;
            appearance40.BorderColor = System.Drawing.Color.Silver;
            appearance40.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.uwgCXPFacturas.DisplayLayout.Override.CellAppearance = appearance40;
            this.uwgCXPFacturas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.uwgCXPFacturas.DisplayLayout.Override.CellPadding = 0;
            appearance41.BackColor = System.Drawing.SystemColors.Control;
            appearance41.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance41.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance41.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgCXPFacturas.DisplayLayout.Override.GroupByRowAppearance = appearance41;
            appearance42.TextHAlignAsString = "Left";
            this.uwgCXPFacturas.DisplayLayout.Override.HeaderAppearance = appearance42;
            this.uwgCXPFacturas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.uwgCXPFacturas.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.uwgCXPFacturas.DisplayLayout.Override.RowAlternateAppearance = appearance43;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.BorderColor = System.Drawing.Color.Silver;
            this.uwgCXPFacturas.DisplayLayout.Override.RowAppearance = appearance44;
            this.uwgCXPFacturas.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance45.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uwgCXPFacturas.DisplayLayout.Override.TemplateAddRowAppearance = appearance45;
            this.uwgCXPFacturas.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uwgCXPFacturas.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uwgCXPFacturas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uwgCXPFacturas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uwgCXPFacturas.Location = new System.Drawing.Point(0, 29);
            this.uwgCXPFacturas.Name = "uwgCXPFacturas";
            this.uwgCXPFacturas.Size = new System.Drawing.Size(847, 220);
            this.uwgCXPFacturas.TabIndex = 462;
            this.uwgCXPFacturas.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.uwgCXPFacturas.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.uwgCXPFacturas_InitializeLayout);
            this.uwgCXPFacturas.SummaryValueChanged += new Infragistics.Win.UltraWinGrid.SummaryValueChangedEventHandler(this.uwgCXPFacturas_SummaryValueChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.usbCXPFacturas);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(847, 29);
            this.panel2.TabIndex = 461;
            // 
            // usbCXPFacturas
            // 
            this.usbCXPFacturas.Dock = System.Windows.Forms.DockStyle.Left;
            this.usbCXPFacturas.Location = new System.Drawing.Point(0, 0);
            this.usbCXPFacturas.Name = "usbCXPFacturas";
            appearance46.Image = global::MdlCajaBanco.Properties.Resources.addd;
            appearance46.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance46.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraStatusPanel1.Appearance = appearance46;
            ultraStatusPanel1.Key = "btonMas";
            ultraStatusPanel1.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            ultraStatusPanel1.ToolTipText = "Agregar Documentos";
            ultraStatusPanel1.Width = 30;
            appearance47.Image = global::MdlCajaBanco.Properties.Resources.remove;
            appearance47.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance47.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraStatusPanel2.Appearance = appearance47;
            ultraStatusPanel2.Key = "btonMenos";
            ultraStatusPanel2.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            ultraStatusPanel2.ToolTipText = "Quitar Documento";
            ultraStatusPanel2.Width = 30;
            this.usbCXPFacturas.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2});
            this.usbCXPFacturas.Size = new System.Drawing.Size(62, 29);
            this.usbCXPFacturas.TabIndex = 0;
            this.usbCXPFacturas.Text = "Agregar o quitar registro";
            this.usbCXPFacturas.ButtonClick += new Infragistics.Win.UltraWinStatusBar.PanelEventHandler(this.usbCXPFacturas_ButtonClick);
            // 
            // tpAsiento
            // 
            this.tpAsiento.Controls.Add(this.ucAsiento);
            this.tpAsiento.Name = "tpAsiento";
            this.tpAsiento.Size = new System.Drawing.Size(847, 249);
            this.tpAsiento.Text = "Asiento Contable";
            // 
            // ucAsiento
            // 
            this.ucAsiento.BackColor = System.Drawing.Color.Transparent;
            this.ucAsiento.CiaId = null;
            this.ucAsiento.CtaContSobrantesDev = "";
            this.ucAsiento.CtaContSobrantesUtilidad = "";
            this.ucAsiento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAsiento.Forma = null;
            this.ucAsiento.Leer = null;
            this.ucAsiento.Location = new System.Drawing.Point(0, 0);
            this.ucAsiento.Name = "ucAsiento";
            this.ucAsiento.NumeroAsiento = "";
            this.ucAsiento.Size = new System.Drawing.Size(847, 249);
            this.ucAsiento.SucursalContable = 0;
            this.ucAsiento.TabIndex = 0;
            // 
            // tpDocAdjuntos
            // 
            this.tpDocAdjuntos.Controls.Add(this.ucArchivos);
            this.tpDocAdjuntos.Name = "tpDocAdjuntos";
            this.tpDocAdjuntos.Size = new System.Drawing.Size(847, 249);
            this.tpDocAdjuntos.Text = "Documentos Adjuntos";
            // 
            // ucArchivos
            // 
            this.ucArchivos.Cia = null;
            this.ucArchivos.Cod = null;
            this.ucArchivos.Doc = null;
            this.ucArchivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArchivos.Location = new System.Drawing.Point(0, 0);
            this.ucArchivos.Name = "ucArchivos";
            this.ucArchivos.Size = new System.Drawing.Size(847, 249);
            this.ucArchivos.Suc = ((long)(0));
            this.ucArchivos.TabIndex = 0;
            // 
            // BCO_NotaDebito_Cxp
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(853, 563);
            this.Name = "BCO_NotaDebito_Cxp";
            this.Text = "Registros de Notas de Débitos";
            this.Load += new System.EventHandler(this.BCO_NotaDebito_Cxp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSASIENTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_obs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_fecreg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCtaBanc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_mov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeContabilizado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_anul)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_afectsald)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_consil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_revisado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_depos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hecho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProveedor)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).EndInit();
            this.tab.ResumeLayout(false);
            this.tpMovimientos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uwgCXPFacturas)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.usbCXPFacturas)).EndInit();
            this.tpAsiento.ResumeLayout(false);
            this.tpDocAdjuntos.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_revisado;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_depos;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_hecho;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chk_consil;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txt_total;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_obs;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_codigo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chk_anul;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chk_afectsald;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbo_mov;
        private DSASIENTO dSASIENTO;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtp_fecreg;
        private Infragistics.Win.UltraWinGrid.UltraCombo CboCtaBanc;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uckeContabilizado;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtProveedor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private DevExpress.XtraTab.XtraTabControl tab;
        private DevExpress.XtraTab.XtraTabPage tpMovimientos;
        private DevExpress.XtraTab.XtraTabPage tpDocAdjuntos;
        private UserControls.ucArchivosDigitales ucArchivos;
        private DevExpress.XtraTab.XtraTabPage tpAsiento;
        private UserControls.UCASIENTODETALLE ucAsiento;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar usbCXPFacturas;
        private Infragistics.Win.UltraWinGrid.UltraGrid uwgCXPFacturas;
    }
}
