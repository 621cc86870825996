namespace MdlCajaBanco.Movimientos.PagosCXP
{
    partial class BCO_ChequesCxp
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("BCO_ENTIDADES");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCO_ChequesCxp));
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("BCO_ENTIDADES_TMOV");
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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Descripción/Nota  del Recibo", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Fecha del Recibo", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Fecha del Recibo", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ilBotones = new System.Windows.Forms.ImageList(this.components);
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.unePNeto = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uteBeneficiario = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteCobrador = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cbo_mov = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.txt_codigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.CboCtaBanc = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.uteNota = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uckeChImpreso = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uckeConcil = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uckeContabilizado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uckeReverzado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uckeAplicado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbancosCheque = new UserControls.UCBANCOS();
            this.uttmVisualzadorComentarios = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pdConfiguracion = new System.Windows.Forms.PrintDialog();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tpUcBanco = new DevExpress.XtraTab.XtraTabPage();
            this.tpArchivo = new DevExpress.XtraTab.XtraTabPage();
            this.ucArchivos = new UserControls.ucArchivosDigitales();
            this.dtp_fecreg = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udte_desde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblNo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unePNeto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteBeneficiario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCobrador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_mov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCtaBanc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteNota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uckeChImpreso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeConcil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeContabilizado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeReverzado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeAplicado)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tpUcBanco.SuspendLayout();
            this.tpArchivo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_fecreg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udte_desde)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 506);
            this.stb_mensages.Size = new System.Drawing.Size(919, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 479);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(919, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 479);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(919, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 479);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(919, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.tabControl);
            this.frm_Base_Fill_Panel.Controls.Add(this.panel1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(919, 479);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.panel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.tabControl, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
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
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // ilBotones
            // 
            this.ilBotones.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBotones.ImageStream")));
            this.ilBotones.TransparentColor = System.Drawing.Color.Transparent;
            this.ilBotones.Images.SetKeyName(0, "addd.png");
            this.ilBotones.Images.SetKeyName(1, "remove.png");
            // 
            // ultraGroupBox1
            // 
            appearance1.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.lblNo);
            this.ultraGroupBox1.Controls.Add(this.dtp_fecreg);
            this.ultraGroupBox1.Controls.Add(this.unePNeto);
            this.ultraGroupBox1.Controls.Add(this.uteBeneficiario);
            this.ultraGroupBox1.Controls.Add(this.uteCobrador);
            this.ultraGroupBox1.Controls.Add(this.cbo_mov);
            this.ultraGroupBox1.Controls.Add(this.txt_codigo);
            this.ultraGroupBox1.Controls.Add(this.CboCtaBanc);
            this.ultraGroupBox1.Controls.Add(this.uteNota);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance2.BorderColor = System.Drawing.Color.Black;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance2;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(810, 118);
            this.ultraGroupBox1.TabIndex = 1;
            this.ultraGroupBox1.Text = "Datos generales";
            // 
            // unePNeto
            // 
            appearance3.BackColor = System.Drawing.Color.LightGray;
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.unePNeto.Appearance = appearance3;
            this.unePNeto.BackColor = System.Drawing.Color.LightGray;
            this.unePNeto.Location = new System.Drawing.Point(625, 67);
            this.unePNeto.MinValue = 0;
            this.unePNeto.Name = "unePNeto";
            this.unePNeto.NullText = "0.00";
            this.unePNeto.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.unePNeto.PromptChar = ' ';
            this.unePNeto.Size = new System.Drawing.Size(177, 22);
            this.unePNeto.TabIndex = 455;
            this.unePNeto.ValueChanged += new System.EventHandler(this.unePNeto_ValueChanged);
            // 
            // uteBeneficiario
            // 
            appearance4.BackColor = System.Drawing.Color.LightGray;
            appearance4.BackColor2 = System.Drawing.Color.White;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.uteBeneficiario.Appearance = appearance4;
            this.uteBeneficiario.BackColor = System.Drawing.Color.LightGray;
            appearance5.Image = resources.GetObject("appearance12.Image");
            editorButton1.Appearance = appearance5;
            editorButton1.Key = "BCO_ENTIDADES";
            editorButton1.Visible = false;
            editorButton2.Key = "BCO_ENTIDADES_TMOV";
            this.uteBeneficiario.ButtonsRight.Add(editorButton1);
            this.uteBeneficiario.ButtonsRight.Add(editorButton2);
            this.uteBeneficiario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uteBeneficiario.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uteBeneficiario.Location = new System.Drawing.Point(100, 41);
            this.uteBeneficiario.Name = "uteBeneficiario";
            this.uteBeneficiario.ReadOnly = true;
            this.uteBeneficiario.Size = new System.Drawing.Size(702, 22);
            this.uteBeneficiario.TabIndex = 447;
            this.uteBeneficiario.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uteBeneficiario_EditorButtonClick);
            this.uteBeneficiario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uteBeneficiario_KeyDown);
            // 
            // uteCobrador
            // 
            appearance6.BackColor = System.Drawing.Color.LightGray;
            appearance6.BackColor2 = System.Drawing.Color.White;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.uteCobrador.Appearance = appearance6;
            this.uteCobrador.BackColor = System.Drawing.Color.LightGray;
            this.uteCobrador.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uteCobrador.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uteCobrador.Location = new System.Drawing.Point(100, 67);
            this.uteCobrador.Name = "uteCobrador";
            this.uteCobrador.ReadOnly = true;
            this.uteCobrador.Size = new System.Drawing.Size(455, 22);
            this.uteCobrador.TabIndex = 448;
            // 
            // cbo_mov
            // 
            appearance7.BackColor = System.Drawing.Color.LightGray;
            appearance7.BackColor2 = System.Drawing.Color.White;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.FontData.Name = "Tahoma";
            appearance7.FontData.SizeInPoints = 8F;
            this.cbo_mov.Appearance = appearance7;
            this.cbo_mov.CalcManager = this.ultraCalcManager1;
            this.cbo_mov.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance8.BackColor = System.Drawing.Color.White;
            this.cbo_mov.DisplayLayout.Appearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.cbo_mov.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.LightCyan;
            appearance10.FontData.Name = "Courier New";
            appearance10.FontData.SizeInPoints = 8F;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance10.TextHAlignAsString = "Left";
            appearance10.TextVAlignAsString = "Middle";
            this.cbo_mov.DisplayLayout.Override.CellAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.FontData.Name = "Lucida Console";
            appearance11.FontData.SizeInPoints = 8F;
            appearance11.ForeColor = System.Drawing.Color.White;
            appearance11.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.cbo_mov.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.cbo_mov.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_mov.DisplayLayout.Override.RowSelectorAppearance = appearance12;
            appearance13.FontData.Name = "Times New Roman";
            appearance13.FontData.SizeInPoints = 8F;
            appearance13.ForeColor = System.Drawing.Color.Black;
            appearance13.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance20.ImageBackground")));
            this.cbo_mov.DisplayLayout.Override.SelectedCellAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_mov.DisplayLayout.Override.SelectedRowAppearance = appearance14;
            this.cbo_mov.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_mov.DropDownWidth = 300;
            this.cbo_mov.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_mov.Location = new System.Drawing.Point(625, 13);
            this.cbo_mov.MaxDropDownItems = 10;
            this.cbo_mov.Name = "cbo_mov";
            this.cbo_mov.Size = new System.Drawing.Size(177, 23);
            this.cbo_mov.TabIndex = 444;
            this.cbo_mov.Tag = "2";
            this.cbo_mov.ValueChanged += new System.EventHandler(this.cbo_mov_ValueChanged);
            // 
            // txt_codigo
            // 
            appearance15.BackColor = System.Drawing.Color.LightGray;
            appearance15.BackColor2 = System.Drawing.Color.White;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.txt_codigo.Appearance = appearance15;
            this.txt_codigo.BackColor = System.Drawing.Color.LightGray;
            this.txt_codigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_codigo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_codigo.Location = new System.Drawing.Point(311, 13);
            this.txt_codigo.MaxLength = 10;
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.OverflowIndicatorImage = ((System.Drawing.Image)(resources.GetObject("txt_codigo.OverflowIndicatorImage")));
            this.txt_codigo.Size = new System.Drawing.Size(94, 22);
            this.txt_codigo.TabIndex = 441;
            this.txt_codigo.Text = "1234567890123";
            this.txt_codigo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_codigo_KeyPress);
            // 
            // CboCtaBanc
            // 
            this.CboCtaBanc.CalcManager = this.ultraCalcManager1;
            this.CboCtaBanc.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.CboCtaBanc.Location = new System.Drawing.Point(100, 13);
            this.CboCtaBanc.Name = "CboCtaBanc";
            this.CboCtaBanc.Size = new System.Drawing.Size(127, 23);
            this.CboCtaBanc.TabIndex = 440;
            this.CboCtaBanc.AfterCloseUp += new System.EventHandler(this.CboCtaBanc_AfterCloseUp);
            // 
            // uteNota
            // 
            appearance16.BackColor = System.Drawing.Color.LightGray;
            appearance16.BackColor2 = System.Drawing.Color.White;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.FontData.Name = "Tahoma";
            appearance16.FontData.SizeInPoints = 8F;
            this.uteNota.Appearance = appearance16;
            this.uteNota.BackColor = System.Drawing.Color.LightGray;
            this.uteNota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uteNota.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uteNota.Location = new System.Drawing.Point(100, 91);
            this.uteNota.MaxLength = 100;
            this.uteNota.Name = "uteNota";
            this.uteNota.Size = new System.Drawing.Size(702, 22);
            this.uteNota.TabIndex = 2;
            ultraToolTipInfo1.ToolTipText = "Descripción/Nota  del Recibo";
            this.uttmVisualzadorComentarios.SetUltraToolTip(this.uteNota, ultraToolTipInfo1);
            // 
            // ultraGroupBox3
            // 
            appearance17.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance17;
            this.ultraGroupBox3.Controls.Add(this.uckeChImpreso);
            this.ultraGroupBox3.Controls.Add(this.uckeConcil);
            this.ultraGroupBox3.Controls.Add(this.uckeContabilizado);
            this.ultraGroupBox3.Controls.Add(this.uckeReverzado);
            this.ultraGroupBox3.Controls.Add(this.uckeAplicado);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Right;
            appearance18.FontData.BoldAsString = "True";
            this.ultraGroupBox3.HeaderAppearance = appearance18;
            this.ultraGroupBox3.Location = new System.Drawing.Point(810, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(109, 118);
            this.ultraGroupBox3.TabIndex = 1;
            this.ultraGroupBox3.Text = "Estado del CHQ";
            // 
            // uckeChImpreso
            // 
            this.uckeChImpreso.BackColor = System.Drawing.Color.Transparent;
            this.uckeChImpreso.BackColorInternal = System.Drawing.Color.Transparent;
            this.uckeChImpreso.Location = new System.Drawing.Point(8, 92);
            this.uckeChImpreso.Name = "uckeChImpreso";
            this.uckeChImpreso.Size = new System.Drawing.Size(89, 20);
            this.uckeChImpreso.TabIndex = 4;
            this.uckeChImpreso.Text = "Ch. Impreso";
            // 
            // uckeConcil
            // 
            this.uckeConcil.BackColor = System.Drawing.Color.Transparent;
            this.uckeConcil.BackColorInternal = System.Drawing.Color.Transparent;
            this.uckeConcil.Location = new System.Drawing.Point(8, 35);
            this.uckeConcil.Name = "uckeConcil";
            this.uckeConcil.Size = new System.Drawing.Size(89, 20);
            this.uckeConcil.TabIndex = 3;
            this.uckeConcil.Text = "Conciliado";
            // 
            // uckeContabilizado
            // 
            this.uckeContabilizado.BackColor = System.Drawing.Color.Transparent;
            this.uckeContabilizado.BackColorInternal = System.Drawing.Color.Transparent;
            this.uckeContabilizado.Location = new System.Drawing.Point(8, 53);
            this.uckeContabilizado.Name = "uckeContabilizado";
            this.uckeContabilizado.Size = new System.Drawing.Size(89, 20);
            this.uckeContabilizado.TabIndex = 2;
            this.uckeContabilizado.Text = "Contabilizado";
            // 
            // uckeReverzado
            // 
            this.uckeReverzado.BackColor = System.Drawing.Color.Transparent;
            this.uckeReverzado.BackColorInternal = System.Drawing.Color.Transparent;
            this.uckeReverzado.Location = new System.Drawing.Point(8, 70);
            this.uckeReverzado.Name = "uckeReverzado";
            this.uckeReverzado.Size = new System.Drawing.Size(89, 20);
            this.uckeReverzado.TabIndex = 1;
            this.uckeReverzado.Text = "Reversado";
            // 
            // uckeAplicado
            // 
            this.uckeAplicado.BackColor = System.Drawing.Color.Transparent;
            this.uckeAplicado.BackColorInternal = System.Drawing.Color.Transparent;
            this.uckeAplicado.Location = new System.Drawing.Point(8, 17);
            this.uckeAplicado.Name = "uckeAplicado";
            this.uckeAplicado.Size = new System.Drawing.Size(89, 20);
            this.uckeAplicado.TabIndex = 0;
            this.uckeAplicado.Text = "Afecto Saldo";
            // 
            // ucbancosCheque
            // 
            this.ucbancosCheque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucbancosCheque.Location = new System.Drawing.Point(0, 0);
            this.ucbancosCheque.Name = "ucbancosCheque";
            this.ucbancosCheque.Size = new System.Drawing.Size(913, 333);
            this.ucbancosCheque.TabIndex = 0;
            this.ucbancosCheque.Todas = false;
            this.ucbancosCheque.ValorSobranteUtilidad = 0D;
            // 
            // uttmVisualzadorComentarios
            // 
            this.uttmVisualzadorComentarios.ContainingControl = this;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraGroupBox1);
            this.panel1.Controls.Add(this.ultraGroupBox3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(919, 118);
            this.panel1.TabIndex = 454;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "print-preview.ico");
            // 
            // pdConfiguracion
            // 
            this.pdConfiguracion.UseEXDialog = true;
            // 
            // tabControl
            // 
            this.tabControl.Appearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.tabControl.Appearance.Options.UseBackColor = true;
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 118);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tpUcBanco;
            this.tabControl.Size = new System.Drawing.Size(919, 361);
            this.tabControl.TabIndex = 455;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpUcBanco,
            this.tpArchivo});
            // 
            // tpUcBanco
            // 
            this.tpUcBanco.Appearance.PageClient.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.tpUcBanco.Appearance.PageClient.Options.UseBackColor = true;
            this.tpUcBanco.Controls.Add(this.ucbancosCheque);
            this.tpUcBanco.Name = "tpUcBanco";
            this.tpUcBanco.Size = new System.Drawing.Size(913, 333);
            this.tpUcBanco.Text = "Movimientos";
            // 
            // tpArchivo
            // 
            this.tpArchivo.Controls.Add(this.ucArchivos);
            this.tpArchivo.Name = "tpArchivo";
            this.tpArchivo.Size = new System.Drawing.Size(913, 333);
            this.tpArchivo.Text = "Archivos";
            // 
            // ucArchivos
            // 
            this.ucArchivos.Cia = null;
            this.ucArchivos.Cod = null;
            this.ucArchivos.Doc = null;
            this.ucArchivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArchivos.Location = new System.Drawing.Point(0, 0);
            this.ucArchivos.Name = "ucArchivos";
            this.ucArchivos.Size = new System.Drawing.Size(913, 333);
            this.ucArchivos.Suc = ((long)(0));
            this.ucArchivos.TabIndex = 0;
            // 
            // dtp_fecreg
            // 
            this.dtp_fecreg.Location = new System.Drawing.Point(461, 14);
            this.dtp_fecreg.Name = "dtp_fecreg";
            this.dtp_fecreg.Size = new System.Drawing.Size(94, 22);
            this.dtp_fecreg.TabIndex = 38;
            ultraToolTipInfo2.ToolTipText = "Fecha del Recibo";
            this.uttmVisualzadorComentarios.SetUltraToolTip(this.dtp_fecreg, ultraToolTipInfo2);
            // 
            // udte_desde
            // 
            this.udte_desde.Location = new System.Drawing.Point(220, 5);
            this.udte_desde.Name = "udte_desde";
            this.udte_desde.Size = new System.Drawing.Size(116, 21);
            this.udte_desde.TabIndex = 38;
            ultraToolTipInfo3.ToolTipText = "Fecha del Recibo";
            this.uttmVisualzadorComentarios.SetUltraToolTip(this.udte_desde, ultraToolTipInfo3);
            // 
            // lblNo
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance19.ForeColorDisabled = System.Drawing.Color.Black;
            appearance19.TextVAlignAsString = "Middle";
            this.lblNo.Appearance = appearance19;
            this.lblNo.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblNo.Location = new System.Drawing.Point(5, 15);
            this.lblNo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(94, 19);
            this.lblNo.TabIndex = 128;
            this.lblNo.Text = "Cuenta Bancaria";
            // 
            // ultraLabel2
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance20.ForeColorDisabled = System.Drawing.Color.Black;
            appearance20.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance20;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel2.Location = new System.Drawing.Point(5, 43);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(94, 19);
            this.ultraLabel2.TabIndex = 129;
            this.ultraLabel2.Text = "Acreedor";
            // 
            // ultraLabel4
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance21.ForeColorDisabled = System.Drawing.Color.Black;
            appearance21.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance21;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel4.Location = new System.Drawing.Point(5, 69);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(94, 19);
            this.ultraLabel4.TabIndex = 456;
            this.ultraLabel4.Text = "Cobrador";
            // 
            // ultraLabel5
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance22.ForeColorDisabled = System.Drawing.Color.Black;
            appearance22.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance22;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel5.Location = new System.Drawing.Point(5, 93);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(94, 19);
            this.ultraLabel5.TabIndex = 457;
            this.ultraLabel5.Text = "Nota";
            // 
            // ultraLabel1
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance23.ForeColorDisabled = System.Drawing.Color.Black;
            appearance23.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance23;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel1.Location = new System.Drawing.Point(232, 15);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(74, 19);
            this.ultraLabel1.TabIndex = 458;
            this.ultraLabel1.Text = "Cheque No.";
            // 
            // ultraLabel6
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance24.ForeColorDisabled = System.Drawing.Color.Black;
            appearance24.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance24;
            this.ultraLabel6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel6.Location = new System.Drawing.Point(409, 15);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(47, 19);
            this.ultraLabel6.TabIndex = 459;
            this.ultraLabel6.Text = "Fecha";
            // 
            // ultraLabel3
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance25.ForeColorDisabled = System.Drawing.Color.Black;
            appearance25.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance25;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel3.Location = new System.Drawing.Point(557, 15);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(67, 19);
            this.ultraLabel3.TabIndex = 460;
            this.ultraLabel3.Text = "Tipo Mov.";
            // 
            // ultraLabel7
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance26.ForeColorDisabled = System.Drawing.Color.Black;
            appearance26.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance26;
            this.ultraLabel7.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel7.Location = new System.Drawing.Point(557, 69);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(67, 19);
            this.ultraLabel7.TabIndex = 461;
            this.ultraLabel7.Text = "Monto";
            // 
            // BCO_ChequesCxp
            // 
            this.ClientSize = new System.Drawing.Size(919, 527);
            this.Name = "BCO_ChequesCxp";
            this.Text = "Cheques  Valores por Pagar /  Anticipos";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unePNeto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteBeneficiario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCobrador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_mov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCtaBanc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteNota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uckeChImpreso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeConcil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeContabilizado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeReverzado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeAplicado)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tpUcBanco.ResumeLayout(false);
            this.tpArchivo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtp_fecreg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udte_desde)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteNota;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uckeContabilizado;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uckeReverzado;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uckeAplicado;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager uttmVisualzadorComentarios;
        private System.Windows.Forms.ImageList ilBotones;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private Infragistics.Win.UltraWinGrid.UltraCombo CboCtaBanc;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_codigo;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbo_mov;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteBeneficiario;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteCobrador;
        private UserControls.UCBANCOS ucbancosCheque;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uckeConcil;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uckeChImpreso;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.PrintDialog pdConfiguracion;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unePNeto;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tpUcBanco;
        private DevExpress.XtraTab.XtraTabPage tpArchivo;
        private UserControls.ucArchivosDigitales ucArchivos;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtp_fecreg;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udte_desde;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel lblNo;
    }
}
