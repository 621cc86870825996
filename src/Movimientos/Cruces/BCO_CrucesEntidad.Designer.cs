namespace MdlCajaBanco.Movimientos.Cruces
{
    partial class BCO_CrucesEntidad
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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("btnEntidad");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Nota del Cruce", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Indica si el cruce esta Contabilizado", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Indica si el cruce esta Anulado", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Indica si el Cruce está totalmente Procesado", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCO_CrucesEntidad));
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_desEntidad = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.dtp_fecreg = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.txtNota = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_codigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uckeContabilizado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uckeAnulado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uckeAplicado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCCruce = new UserControls.UCBANCOS();
            this.uttmNotasdeControles = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tpCruce = new DevExpress.XtraTab.XtraTabPage();
            this.tpArchivos = new DevExpress.XtraTab.XtraTabPage();
            this.ucArchivos = new UserControls.ucArchivosDigitales();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_desEntidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_fecreg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uckeContabilizado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeAnulado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeAplicado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tpCruce.SuspendLayout();
            this.tpArchivos.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 464);
            this.stb_mensages.Size = new System.Drawing.Size(944, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 437);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(944, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 437);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(944, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 437);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(944, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.tabControl);
            this.frm_Base_Fill_Panel.Controls.Add(this.panel1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(944, 437);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.panel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.tabControl, 0);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(250, 441);
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraGroupBox1);
            this.panel1.Controls.Add(this.ultraGroupBox3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(944, 116);
            this.panel1.TabIndex = 1;
            // 
            // ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ActiveBorder;
            this.ultraGroupBox1.ContentAreaAppearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel25);
            this.ultraGroupBox1.Controls.Add(this.txt_desEntidad);
            this.ultraGroupBox1.Controls.Add(this.dtp_fecreg);
            this.ultraGroupBox1.Controls.Add(this.txtNota);
            this.ultraGroupBox1.Controls.Add(this.txt_codigo);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(250)))));
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance2;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(835, 116);
            this.ultraGroupBox1.TabIndex = 3;
            this.ultraGroupBox1.Text = "Datos generales";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel3.Location = new System.Drawing.Point(187, 24);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(43, 19);
            this.ultraLabel3.TabIndex = 440;
            this.ultraLabel3.Text = "Fecha";
            // 
            // ultraLabel2
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 74);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(61, 19);
            this.ultraLabel2.TabIndex = 439;
            this.ultraLabel2.Text = "Nota";
            // 
            // ultraLabel1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 49);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(61, 19);
            this.ultraLabel1.TabIndex = 438;
            this.ultraLabel1.Text = "Entidad";
            // 
            // ultraLabel25
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel25.Appearance = appearance6;
            this.ultraLabel25.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel25.Location = new System.Drawing.Point(12, 24);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(61, 19);
            this.ultraLabel25.TabIndex = 437;
            this.ultraLabel25.Text = "Codigo";
            // 
            // txt_desEntidad
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.White;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.txt_desEntidad.Appearance = appearance7;
            this.txt_desEntidad.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.txt_desEntidad.BackColor = System.Drawing.Color.White;
            editorButton1.Key = "btnEntidad";
            editorButton1.Text = "...";
            this.txt_desEntidad.ButtonsRight.Add(editorButton1);
            this.txt_desEntidad.CausesValidation = false;
            this.txt_desEntidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_desEntidad.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.txt_desEntidad.Location = new System.Drawing.Point(81, 46);
            this.txt_desEntidad.Name = "txt_desEntidad";
            this.txt_desEntidad.ReadOnly = true;
            this.txt_desEntidad.Size = new System.Drawing.Size(614, 22);
            this.txt_desEntidad.TabIndex = 435;
            this.txt_desEntidad.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txt_desEntidad_EditorButtonClick);
            // 
            // dtp_fecreg
            // 
            appearance8.BackColor = System.Drawing.Color.LightGray;
            appearance8.BackColor2 = System.Drawing.Color.White;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.dtp_fecreg.Appearance = appearance8;
            this.dtp_fecreg.BackColor = System.Drawing.Color.LightGray;
            this.dtp_fecreg.DateTime = new System.DateTime(2022, 2, 25, 0, 0, 0, 0);
            this.dtp_fecreg.Location = new System.Drawing.Point(236, 21);
            this.dtp_fecreg.Name = "dtp_fecreg";
            this.dtp_fecreg.Size = new System.Drawing.Size(93, 22);
            this.dtp_fecreg.TabIndex = 434;
            this.dtp_fecreg.Value = new System.DateTime(2022, 2, 25, 0, 0, 0, 0);
            // 
            // txtNota
            // 
            appearance9.BackColor = System.Drawing.Color.LightGray;
            appearance9.BackColor2 = System.Drawing.Color.White;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.FontData.Name = "Tahoma";
            appearance9.FontData.SizeInPoints = 8F;
            this.txtNota.Appearance = appearance9;
            this.txtNota.BackColor = System.Drawing.Color.LightGray;
            this.txtNota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNota.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNota.Location = new System.Drawing.Point(81, 71);
            this.txtNota.MaxLength = 100;
            this.txtNota.Name = "txtNota";
            this.txtNota.Size = new System.Drawing.Size(683, 22);
            this.txtNota.TabIndex = 2;
            ultraToolTipInfo1.ToolTipText = "Nota del Cruce";
            this.uttmNotasdeControles.SetUltraToolTip(this.txtNota, ultraToolTipInfo1);
            // 
            // txt_codigo
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance10.BackColor2 = System.Drawing.Color.White;
            appearance10.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance10.BackColorDisabled2 = System.Drawing.Color.White;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.FontData.Name = "Courier New";
            appearance10.FontData.SizeInPoints = 8F;
            appearance10.ForeColorDisabled = System.Drawing.Color.Black;
            this.txt_codigo.Appearance = appearance10;
            this.txt_codigo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt_codigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_codigo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_codigo.Location = new System.Drawing.Point(81, 22);
            this.txt_codigo.MaxLength = 12;
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.OverflowIndicatorImage = ((System.Drawing.Image)(resources.GetObject("txt_codigo.OverflowIndicatorImage")));
            this.txt_codigo.Size = new System.Drawing.Size(96, 21);
            this.txt_codigo.TabIndex = 368;
            this.txt_codigo.Text = "123456789012";
            // 
            // ultraGroupBox3
            // 
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ActiveBorder;
            this.ultraGroupBox3.ContentAreaAppearance = appearance11;
            this.ultraGroupBox3.Controls.Add(this.uckeContabilizado);
            this.ultraGroupBox3.Controls.Add(this.uckeAnulado);
            this.ultraGroupBox3.Controls.Add(this.uckeAplicado);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Right;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(250)))));
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance12.FontData.BoldAsString = "True";
            appearance12.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox3.HeaderAppearance = appearance12;
            this.ultraGroupBox3.Location = new System.Drawing.Point(835, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(109, 116);
            this.ultraGroupBox3.TabIndex = 2;
            this.ultraGroupBox3.Text = "Estado de Cruce";
            this.ultraGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // uckeContabilizado
            // 
            this.uckeContabilizado.BackColor = System.Drawing.Color.Transparent;
            this.uckeContabilizado.BackColorInternal = System.Drawing.Color.Transparent;
            this.uckeContabilizado.Location = new System.Drawing.Point(8, 35);
            this.uckeContabilizado.Name = "uckeContabilizado";
            this.uckeContabilizado.Size = new System.Drawing.Size(89, 20);
            this.uckeContabilizado.TabIndex = 2;
            this.uckeContabilizado.Text = "Contabilizado";
            ultraToolTipInfo2.ToolTipText = "Indica si el cruce esta Contabilizado";
            this.uttmNotasdeControles.SetUltraToolTip(this.uckeContabilizado, ultraToolTipInfo2);
            // 
            // uckeAnulado
            // 
            this.uckeAnulado.BackColor = System.Drawing.Color.Transparent;
            this.uckeAnulado.BackColorInternal = System.Drawing.Color.Transparent;
            this.uckeAnulado.Location = new System.Drawing.Point(8, 53);
            this.uckeAnulado.Name = "uckeAnulado";
            this.uckeAnulado.Size = new System.Drawing.Size(89, 20);
            this.uckeAnulado.TabIndex = 1;
            this.uckeAnulado.Text = "Reversado";
            ultraToolTipInfo3.ToolTipText = "Indica si el cruce esta Anulado";
            this.uttmNotasdeControles.SetUltraToolTip(this.uckeAnulado, ultraToolTipInfo3);
            // 
            // uckeAplicado
            // 
            this.uckeAplicado.BackColor = System.Drawing.Color.Transparent;
            this.uckeAplicado.BackColorInternal = System.Drawing.Color.Transparent;
            this.uckeAplicado.Location = new System.Drawing.Point(8, 17);
            this.uckeAplicado.Name = "uckeAplicado";
            this.uckeAplicado.Size = new System.Drawing.Size(89, 20);
            this.uckeAplicado.TabIndex = 0;
            this.uckeAplicado.Text = "Procesado";
            ultraToolTipInfo4.ToolTipText = "Indica si el Cruce está totalmente Procesado";
            this.uttmNotasdeControles.SetUltraToolTip(this.uckeAplicado, ultraToolTipInfo4);
            // 
            // UCCruce
            // 
            this.UCCruce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UCCruce.EsGrupoEconomico = false;
            this.UCCruce.Location = new System.Drawing.Point(0, 0);
            this.UCCruce.Name = "UCCruce";
            this.UCCruce.Size = new System.Drawing.Size(938, 293);
            this.UCCruce.TabIndex = 0;
            this.UCCruce.Todas = false;
            this.UCCruce.TraerFiltradoHandler = null;
            this.UCCruce.ValorSobranteUtilidad = 0D;
            this.UCCruce.Load += new System.EventHandler(this.UCCruce_Load);
            // 
            // uttmNotasdeControles
            // 
            this.uttmNotasdeControles.ContainingControl = this;
            // 
            // tabControl
            // 
            this.tabControl.Appearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.tabControl.Appearance.Options.UseBackColor = true;
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 116);
            this.tabControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tpCruce;
            this.tabControl.Size = new System.Drawing.Size(944, 321);
            this.tabControl.TabIndex = 2;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpCruce,
            this.tpArchivos});
            // 
            // tpCruce
            // 
            this.tpCruce.Appearance.PageClient.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.tpCruce.Appearance.PageClient.Options.UseBackColor = true;
            this.tpCruce.Controls.Add(this.UCCruce);
            this.tpCruce.Name = "tpCruce";
            this.tpCruce.Size = new System.Drawing.Size(938, 293);
            this.tpCruce.Text = "Detalle Cruce";
            // 
            // tpArchivos
            // 
            this.tpArchivos.Controls.Add(this.ucArchivos);
            this.tpArchivos.Name = "tpArchivos";
            this.tpArchivos.Size = new System.Drawing.Size(938, 293);
            this.tpArchivos.Text = "Archivos Adjuntos";
            // 
            // ucArchivos
            // 
            this.ucArchivos.Cia = null;
            this.ucArchivos.Cod = null;
            this.ucArchivos.Doc = null;
            this.ucArchivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArchivos.Location = new System.Drawing.Point(0, 0);
            this.ucArchivos.Name = "ucArchivos";
            this.ucArchivos.Size = new System.Drawing.Size(938, 293);
            this.ucArchivos.Suc = ((long)(0));
            this.ucArchivos.TabIndex = 0;
            // 
            // BCO_CrucesEntidad
            // 
            this.ClientSize = new System.Drawing.Size(944, 485);
            this.Name = "BCO_CrucesEntidad";
            this.Text = "Otras Aplicaciones de Pagos";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_desEntidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_fecreg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uckeContabilizado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeAnulado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeAplicado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tpCruce.ResumeLayout(false);
            this.tpArchivos.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNota;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_codigo;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uckeContabilizado;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uckeAnulado;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uckeAplicado;
        private UserControls.UCBANCOS UCCruce;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager uttmNotasdeControles;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtp_fecreg;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor txt_desEntidad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tpCruce;
        private DevExpress.XtraTab.XtraTabPage tpArchivos;
        private UserControls.ucArchivosDigitales ucArchivos;
    }
}
