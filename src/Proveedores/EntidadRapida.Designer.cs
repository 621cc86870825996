namespace MdlCajaBanco.Proveedores
{
    partial class EntidadRapida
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ute_ApeMaterno = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_Nombres = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_ApePaterno = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ute_RazonSocial = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ute_NumeroId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ucb_TipoId = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.utcDatosInform = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage7 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_ApeMaterno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_Nombres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_ApePaterno)).BeginInit();
            this.ultraTabPageControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_RazonSocial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_NumeroId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucb_TipoId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utcDatosInform)).BeginInit();
            this.utcDatosInform.SuspendLayout();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 104);
            this.stb_mensages.Size = new System.Drawing.Size(574, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 77);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(574, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 77);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(574, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 77);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(574, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.Color.Transparent;
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(574, 77);
            this.frm_Base_Fill_Panel.TabIndex = 0;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.ute_ApeMaterno);
            this.ultraTabPageControl6.Controls.Add(this.ute_Nombres);
            this.ultraTabPageControl6.Controls.Add(this.ute_ApePaterno);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel16);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel17);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel18);
            this.ultraTabPageControl6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraTabPageControl6.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(568, 40);
            // 
            // ute_ApeMaterno
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColorDisabled = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            this.ute_ApeMaterno.Appearance = appearance1;
            this.ute_ApeMaterno.BackColor = System.Drawing.Color.White;
            this.ute_ApeMaterno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ute_ApeMaterno.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.ute_ApeMaterno.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ute_ApeMaterno.Location = new System.Drawing.Point(379, -1);
            this.ute_ApeMaterno.MaximumSize = new System.Drawing.Size(300, 19);
            this.ute_ApeMaterno.Name = "ute_ApeMaterno";
            this.ute_ApeMaterno.Size = new System.Drawing.Size(175, 19);
            this.ute_ApeMaterno.TabIndex = 3;
            // 
            // ute_Nombres
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColorDisabled = System.Drawing.Color.White;
            appearance2.BorderColor = System.Drawing.Color.Black;
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            this.ute_Nombres.Appearance = appearance2;
            this.ute_Nombres.BackColor = System.Drawing.Color.White;
            this.ute_Nombres.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ute_Nombres.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ute_Nombres.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.ute_Nombres.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ute_Nombres.Location = new System.Drawing.Point(102, 19);
            this.ute_Nombres.MaximumSize = new System.Drawing.Size(500, 19);
            this.ute_Nombres.Name = "ute_Nombres";
            this.ute_Nombres.Size = new System.Drawing.Size(452, 19);
            this.ute_Nombres.TabIndex = 4;
            this.ute_Nombres.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ute_ApePaterno
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColorDisabled = System.Drawing.Color.White;
            appearance3.BorderColor = System.Drawing.Color.Black;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            this.ute_ApePaterno.Appearance = appearance3;
            this.ute_ApePaterno.BackColor = System.Drawing.Color.White;
            this.ute_ApePaterno.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ute_ApePaterno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ute_ApePaterno.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.ute_ApePaterno.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ute_ApePaterno.Location = new System.Drawing.Point(102, -1);
            this.ute_ApePaterno.MaximumSize = new System.Drawing.Size(300, 19);
            this.ute_ApePaterno.Name = "ute_ApePaterno";
            this.ute_ApePaterno.Size = new System.Drawing.Size(175, 19);
            this.ute_ApePaterno.TabIndex = 2;
            // 
            // ultraLabel16
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel16.Appearance = appearance4;
            this.ultraLabel16.Location = new System.Drawing.Point(1, 19);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel16.TabIndex = 70;
            this.ultraLabel16.Text = "Nombres";
            // 
            // ultraLabel17
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel17.Appearance = appearance5;
            this.ultraLabel17.Location = new System.Drawing.Point(289, -2);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(88, 20);
            this.ultraLabel17.TabIndex = 69;
            this.ultraLabel17.Text = "Apellido Materno";
            // 
            // ultraLabel18
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel18.Appearance = appearance6;
            this.ultraLabel18.Location = new System.Drawing.Point(1, -1);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel18.TabIndex = 68;
            this.ultraLabel18.Text = "Apellido Paterno";
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.ute_RazonSocial);
            this.ultraTabPageControl7.Controls.Add(this.ultraLabel32);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(568, 40);
            // 
            // ute_RazonSocial
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColorDisabled = System.Drawing.Color.White;
            appearance7.BorderColor = System.Drawing.Color.Black;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            this.ute_RazonSocial.Appearance = appearance7;
            this.ute_RazonSocial.BackColor = System.Drawing.Color.White;
            this.ute_RazonSocial.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ute_RazonSocial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ute_RazonSocial.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.ute_RazonSocial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ute_RazonSocial.Location = new System.Drawing.Point(102, 0);
            this.ute_RazonSocial.MaximumSize = new System.Drawing.Size(700, 19);
            this.ute_RazonSocial.Name = "ute_RazonSocial";
            this.ute_RazonSocial.Size = new System.Drawing.Size(451, 19);
            this.ute_RazonSocial.TabIndex = 2;
            this.ute_RazonSocial.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraLabel32
            // 
            appearance8.FontData.BoldAsString = "False";
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel32.Appearance = appearance8;
            this.ultraLabel32.Location = new System.Drawing.Point(4, 0);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(90, 19);
            this.ultraLabel32.TabIndex = 69;
            this.ultraLabel32.Text = "Razón Social";
            // 
            // ultraGroupBox1
            // 
            appearance9.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance9.BackColorDisabled2 = System.Drawing.Color.Transparent;
            appearance9.BorderColor = System.Drawing.Color.Black;
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            this.ultraGroupBox1.Appearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Black;
            appearance10.FontData.BoldAsString = "True";
            this.ultraGroupBox1.ContentAreaAppearance = appearance10;
            this.ultraGroupBox1.Controls.Add(this.ute_NumeroId);
            this.ultraGroupBox1.Controls.Add(this.ucb_TipoId);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.utcDatosInform);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.ForeColor = System.Drawing.Color.Black;
            appearance11.ForeColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.HeaderAppearance = appearance11;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(574, 77);
            this.ultraGroupBox1.TabIndex = 122;
            this.ultraGroupBox1.Text = "Datos Generales";
            // 
            // ute_NumeroId
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColorDisabled = System.Drawing.Color.White;
            appearance12.BackColorDisabled2 = System.Drawing.Color.White;
            appearance12.BorderColor = System.Drawing.Color.Black;
            appearance12.ForeColorDisabled = System.Drawing.Color.Black;
            this.ute_NumeroId.Appearance = appearance12;
            this.ute_NumeroId.BackColor = System.Drawing.Color.White;
            this.ute_NumeroId.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.ute_NumeroId.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ute_NumeroId.Location = new System.Drawing.Point(382, 13);
            this.ute_NumeroId.MaximumSize = new System.Drawing.Size(0, 19);
            this.ute_NumeroId.Name = "ute_NumeroId";
            this.ute_NumeroId.Size = new System.Drawing.Size(175, 19);
            this.ute_NumeroId.TabIndex = 1;
            this.ute_NumeroId.Leave += new System.EventHandler(this.ute_NumeroId_Leave);
            this.ute_NumeroId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_NumeroId_KeyPress);
            // 
            // ucb_TipoId
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColorDisabled = System.Drawing.Color.White;
            appearance13.BackColorDisabled2 = System.Drawing.Color.White;
            appearance13.BorderColor = System.Drawing.Color.Black;
            appearance13.ForeColorDisabled = System.Drawing.Color.Black;
            this.ucb_TipoId.Appearance = appearance13;
            this.ucb_TipoId.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            appearance14.BorderColor = System.Drawing.Color.Black;
            this.ucb_TipoId.ButtonAppearance = appearance14;
            this.ucb_TipoId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ucb_TipoId.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.ucb_TipoId.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucb_TipoId.Location = new System.Drawing.Point(105, 13);
            this.ucb_TipoId.MaximumSize = new System.Drawing.Size(0, 19);
            this.ucb_TipoId.Name = "ucb_TipoId";
            this.ucb_TipoId.Size = new System.Drawing.Size(175, 19);
            this.ucb_TipoId.TabIndex = 0;
            this.ucb_TipoId.ValueChanged += new System.EventHandler(this.ucb_TipoId_ValueChanged);
            // 
            // ultraLabel7
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.FontData.BoldAsString = "False";
            appearance15.ForeColorDisabled = System.Drawing.Color.Black;
            appearance15.TextHAlignAsString = "Left";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance15;
            this.ultraLabel7.Location = new System.Drawing.Point(4, 13);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel7.TabIndex = 97;
            this.ultraLabel7.Text = "Tipo Identificación";
            // 
            // utcDatosInform
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.FontData.BoldAsString = "False";
            appearance16.ForeColorDisabled = System.Drawing.Color.Black;
            this.utcDatosInform.Appearance = appearance16;
            appearance17.FontData.BoldAsString = "False";
            this.utcDatosInform.ClientAreaAppearance = appearance17;
            this.utcDatosInform.Controls.Add(this.ultraTabSharedControlsPage7);
            this.utcDatosInform.Controls.Add(this.ultraTabPageControl6);
            this.utcDatosInform.Controls.Add(this.ultraTabPageControl7);
            this.utcDatosInform.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.utcDatosInform.Location = new System.Drawing.Point(3, 34);
            this.utcDatosInform.Name = "utcDatosInform";
            this.utcDatosInform.SharedControlsPage = this.ultraTabSharedControlsPage7;
            this.utcDatosInform.Size = new System.Drawing.Size(568, 40);
            this.utcDatosInform.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
            this.utcDatosInform.TabIndex = 91;
            ultraTab1.TabPage = this.ultraTabPageControl6;
            ultraTab1.Text = "Naturales";
            ultraTab2.TabPage = this.ultraTabPageControl7;
            ultraTab2.Text = "Juridicas";
            this.utcDatosInform.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage7
            // 
            this.ultraTabSharedControlsPage7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage7.Name = "ultraTabSharedControlsPage7";
            this.ultraTabSharedControlsPage7.Size = new System.Drawing.Size(568, 40);
            // 
            // ultraLabel6
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.FontData.BoldAsString = "False";
            appearance18.ForeColorDisabled = System.Drawing.Color.Black;
            appearance18.TextHAlignAsString = "Left";
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance18;
            this.ultraLabel6.Location = new System.Drawing.Point(284, 13);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel6.TabIndex = 119;
            this.ultraLabel6.Text = "No Identificación";
            // 
            // EntidadRapida
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(574, 125);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EntidadRapida";
            this.Text = "Ingreso rapido de personas";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_ApeMaterno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_Nombres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_ApePaterno)).EndInit();
            this.ultraTabPageControl7.ResumeLayout(false);
            this.ultraTabPageControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_RazonSocial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_NumeroId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucb_TipoId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utcDatosInform)).EndInit();
            this.utcDatosInform.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_NumeroId;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucb_TipoId;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcDatosInform;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage7;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_ApeMaterno;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_Nombres;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_ApePaterno;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_RazonSocial;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
    }
}
