namespace MdlCajaBanco.Proveedores
{
    partial class Proveedor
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
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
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
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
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
            this.ute_Codigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ute_estado = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_NumeroId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ucb_TipoId = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage7 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ute_cnumero = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_csecundaria = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_cprincipal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_email = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_telefono = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ucb_ciudad = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ute_numCta = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ucb_banco = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucb_tipoCta = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_ApeMaterno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_Nombres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_ApePaterno)).BeginInit();
            this.ultraTabPageControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_RazonSocial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_Codigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_estado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_NumeroId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucb_TipoId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_cnumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_csecundaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_cprincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_telefono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucb_ciudad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_numCta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucb_banco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucb_tipoCta)).BeginInit();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 329);
            this.stb_mensages.Size = new System.Drawing.Size(616, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 302);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(616, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 302);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(616, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 302);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(616, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox4);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox2);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(616, 302);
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
            this.ultraTabPageControl6.Size = new System.Drawing.Size(561, 41);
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
            this.ute_ApeMaterno.Location = new System.Drawing.Point(376, 0);
            this.ute_ApeMaterno.MaximumSize = new System.Drawing.Size(300, 19);
            this.ute_ApeMaterno.Name = "ute_ApeMaterno";
            this.ute_ApeMaterno.Size = new System.Drawing.Size(175, 19);
            this.ute_ApeMaterno.TabIndex = 3;
            this.ute_ApeMaterno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_NumeroId_KeyPress);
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
            this.ute_Nombres.Location = new System.Drawing.Point(99, 21);
            this.ute_Nombres.MaximumSize = new System.Drawing.Size(500, 19);
            this.ute_Nombres.Name = "ute_Nombres";
            this.ute_Nombres.Size = new System.Drawing.Size(452, 19);
            this.ute_Nombres.TabIndex = 4;
            this.ute_Nombres.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ute_Nombres.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_NumeroId_KeyPress);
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
            this.ute_ApePaterno.Location = new System.Drawing.Point(99, 0);
            this.ute_ApePaterno.MaximumSize = new System.Drawing.Size(300, 19);
            this.ute_ApePaterno.Name = "ute_ApePaterno";
            this.ute_ApePaterno.Size = new System.Drawing.Size(175, 19);
            this.ute_ApePaterno.TabIndex = 2;
            this.ute_ApePaterno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_NumeroId_KeyPress);
            // 
            // ultraLabel16
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel16.Appearance = appearance4;
            this.ultraLabel16.Location = new System.Drawing.Point(4, 20);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(92, 19);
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
            this.ultraLabel17.Location = new System.Drawing.Point(289, 0);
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
            this.ultraLabel18.Location = new System.Drawing.Point(4, 0);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(90, 19);
            this.ultraLabel18.TabIndex = 68;
            this.ultraLabel18.Text = "Apellido Paterno";
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.ute_RazonSocial);
            this.ultraTabPageControl7.Controls.Add(this.ultraLabel32);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(561, 41);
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
            this.ute_RazonSocial.Location = new System.Drawing.Point(99, 0);
            this.ute_RazonSocial.MaximumSize = new System.Drawing.Size(700, 19);
            this.ute_RazonSocial.Name = "ute_RazonSocial";
            this.ute_RazonSocial.Size = new System.Drawing.Size(453, 19);
            this.ute_RazonSocial.TabIndex = 2;
            this.ute_RazonSocial.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ute_RazonSocial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_NumeroId_KeyPress);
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
            // ute_Codigo
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColorDisabled = System.Drawing.Color.White;
            appearance9.BackColorDisabled2 = System.Drawing.Color.White;
            appearance9.BorderColor = System.Drawing.Color.Black;
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            this.ute_Codigo.Appearance = appearance9;
            this.ute_Codigo.BackColor = System.Drawing.Color.White;
            this.ute_Codigo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.ute_Codigo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ute_Codigo.Location = new System.Drawing.Point(432, 39);
            this.ute_Codigo.MaximumSize = new System.Drawing.Size(147, 19);
            this.ute_Codigo.Name = "ute_Codigo";
            this.ute_Codigo.ReadOnly = true;
            this.ute_Codigo.Scrollbars = System.Windows.Forms.ScrollBars.Horizontal;
            this.ute_Codigo.Size = new System.Drawing.Size(125, 19);
            this.ute_Codigo.TabIndex = 118;
            // 
            // ultraTabControl2
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.FontData.BoldAsString = "False";
            appearance10.ForeColorDisabled = System.Drawing.Color.Black;
            this.ultraTabControl2.Appearance = appearance10;
            appearance11.FontData.BoldAsString = "False";
            this.ultraTabControl2.ClientAreaAppearance = appearance11;
            this.ultraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl2.Name = "ultraTabControl2";
            this.ultraTabControl2.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl2.Size = new System.Drawing.Size(200, 100);
            this.ultraTabControl2.TabIndex = 0;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(196, 77);
            // 
            // ultraGroupBox1
            // 
            appearance12.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance12.BackColorDisabled2 = System.Drawing.Color.Transparent;
            appearance12.BorderColor = System.Drawing.Color.Black;
            appearance12.ForeColorDisabled = System.Drawing.Color.Black;
            this.ultraGroupBox1.Appearance = appearance12;
            appearance13.BorderColor = System.Drawing.Color.Black;
            appearance13.FontData.BoldAsString = "True";
            this.ultraGroupBox1.ContentAreaAppearance = appearance13;
            this.ultraGroupBox1.Controls.Add(this.ute_estado);
            this.ultraGroupBox1.Controls.Add(this.ute_NumeroId);
            this.ultraGroupBox1.Controls.Add(this.ucb_TipoId);
            this.ultraGroupBox1.Controls.Add(this.ute_Codigo);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.ultraTabControl1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.Location = new System.Drawing.Point(21, 3);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(573, 105);
            this.ultraGroupBox1.TabIndex = 121;
            this.ultraGroupBox1.Text = "Datos Generales";
            // 
            // ute_estado
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColorDisabled = System.Drawing.Color.White;
            appearance14.BackColorDisabled2 = System.Drawing.Color.White;
            appearance14.BorderColor = System.Drawing.Color.Black;
            appearance14.ForeColorDisabled = System.Drawing.Color.Black;
            this.ute_estado.Appearance = appearance14;
            this.ute_estado.BackColor = System.Drawing.Color.White;
            this.ute_estado.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.ute_estado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ute_estado.Location = new System.Drawing.Point(432, 18);
            this.ute_estado.MaximumSize = new System.Drawing.Size(147, 19);
            this.ute_estado.Name = "ute_estado";
            this.ute_estado.ReadOnly = true;
            this.ute_estado.Size = new System.Drawing.Size(125, 19);
            this.ute_estado.TabIndex = 113;
            // 
            // ute_NumeroId
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BackColorDisabled = System.Drawing.Color.White;
            appearance15.BackColorDisabled2 = System.Drawing.Color.White;
            appearance15.BorderColor = System.Drawing.Color.Black;
            appearance15.ForeColorDisabled = System.Drawing.Color.Black;
            this.ute_NumeroId.Appearance = appearance15;
            this.ute_NumeroId.BackColor = System.Drawing.Color.White;
            this.ute_NumeroId.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.ute_NumeroId.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ute_NumeroId.Location = new System.Drawing.Point(105, 39);
            this.ute_NumeroId.MaximumSize = new System.Drawing.Size(147, 19);
            this.ute_NumeroId.Name = "ute_NumeroId";
            this.ute_NumeroId.Size = new System.Drawing.Size(122, 19);
            this.ute_NumeroId.TabIndex = 1;
            this.ute_NumeroId.Leave += new System.EventHandler(this.ute_NumeroId_Leave);
            this.ute_NumeroId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_NumeroId_KeyPress);
            // 
            // ucb_TipoId
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BackColorDisabled = System.Drawing.Color.White;
            appearance16.BackColorDisabled2 = System.Drawing.Color.White;
            appearance16.BorderColor = System.Drawing.Color.Black;
            appearance16.ForeColorDisabled = System.Drawing.Color.Black;
            this.ucb_TipoId.Appearance = appearance16;
            this.ucb_TipoId.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            appearance17.BorderColor = System.Drawing.Color.Black;
            this.ucb_TipoId.ButtonAppearance = appearance17;
            this.ucb_TipoId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ucb_TipoId.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.ucb_TipoId.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucb_TipoId.Location = new System.Drawing.Point(105, 18);
            this.ucb_TipoId.MaximumSize = new System.Drawing.Size(147, 19);
            this.ucb_TipoId.Name = "ucb_TipoId";
            this.ucb_TipoId.Size = new System.Drawing.Size(122, 19);
            this.ucb_TipoId.TabIndex = 0;
            this.ucb_TipoId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_NumeroId_KeyPress);
            this.ucb_TipoId.ValueChanged += new System.EventHandler(this.ucb_TipoId_ValueChanged);
            // 
            // ultraLabel7
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.FontData.BoldAsString = "False";
            appearance18.ForeColorDisabled = System.Drawing.Color.Black;
            appearance18.TextHAlignAsString = "Left";
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance18;
            this.ultraLabel7.Location = new System.Drawing.Point(10, 18);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel7.TabIndex = 97;
            this.ultraLabel7.Text = "Tipo Identificación";
            // 
            // ultraTabControl1
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.FontData.BoldAsString = "False";
            appearance19.ForeColorDisabled = System.Drawing.Color.Black;
            this.ultraTabControl1.Appearance = appearance19;
            appearance20.FontData.BoldAsString = "False";
            this.ultraTabControl1.ClientAreaAppearance = appearance20;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage7);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl6);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl7);
            this.ultraTabControl1.Location = new System.Drawing.Point(6, 61);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage7;
            this.ultraTabControl1.Size = new System.Drawing.Size(561, 41);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.ultraTabControl1.TabIndex = 91;
            ultraTab1.TabPage = this.ultraTabPageControl6;
            ultraTab1.Text = "Naturales";
            ultraTab2.TabPage = this.ultraTabPageControl7;
            ultraTab2.Text = "Juridicas";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage7
            // 
            this.ultraTabSharedControlsPage7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage7.Name = "ultraTabSharedControlsPage7";
            this.ultraTabSharedControlsPage7.Size = new System.Drawing.Size(561, 41);
            // 
            // ultraLabel6
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.FontData.BoldAsString = "False";
            appearance21.ForeColorDisabled = System.Drawing.Color.Black;
            appearance21.TextHAlignAsString = "Left";
            appearance21.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance21;
            this.ultraLabel6.Location = new System.Drawing.Point(10, 38);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel6.TabIndex = 119;
            this.ultraLabel6.Text = "No Identificación";
            // 
            // ultraLabel5
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.FontData.BoldAsString = "False";
            appearance22.ForeColorDisabled = System.Drawing.Color.Black;
            appearance22.TextHAlignAsString = "Left";
            appearance22.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance22;
            this.ultraLabel5.Location = new System.Drawing.Point(382, 39);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(51, 20);
            this.ultraLabel5.TabIndex = 98;
            this.ultraLabel5.Text = "Codigo";
            // 
            // ultraLabel12
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.FontData.BoldAsString = "False";
            appearance23.ForeColorDisabled = System.Drawing.Color.Black;
            appearance23.TextHAlignAsString = "Left";
            appearance23.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance23;
            this.ultraLabel12.Location = new System.Drawing.Point(382, 18);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(51, 20);
            this.ultraLabel12.TabIndex = 120;
            this.ultraLabel12.Text = "Estado";
            // 
            // ultraGroupBox2
            // 
            appearance24.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance24.BackColorDisabled2 = System.Drawing.Color.Transparent;
            appearance24.BorderColor = System.Drawing.Color.Black;
            appearance24.ForeColorDisabled = System.Drawing.Color.Black;
            this.ultraGroupBox2.Appearance = appearance24;
            appearance25.BorderColor = System.Drawing.Color.Black;
            appearance25.FontData.BoldAsString = "True";
            this.ultraGroupBox2.ContentAreaAppearance = appearance25;
            this.ultraGroupBox2.Controls.Add(this.ute_cnumero);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox2.Controls.Add(this.ute_csecundaria);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox2.Controls.Add(this.ute_cprincipal);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox2.Controls.Add(this.ute_email);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.ute_telefono);
            this.ultraGroupBox2.Controls.Add(this.ucb_ciudad);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox2.ForeColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.Location = new System.Drawing.Point(21, 108);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(573, 115);
            this.ultraGroupBox2.TabIndex = 122;
            this.ultraGroupBox2.Text = "Información de Dirección";
            // 
            // ute_cnumero
            // 
            appearance26.BackColor = System.Drawing.Color.White;
            appearance26.BackColorDisabled = System.Drawing.Color.White;
            appearance26.BackColorDisabled2 = System.Drawing.Color.White;
            appearance26.BorderColor = System.Drawing.Color.Black;
            appearance26.ForeColorDisabled = System.Drawing.Color.Black;
            this.ute_cnumero.Appearance = appearance26;
            this.ute_cnumero.BackColor = System.Drawing.Color.White;
            this.ute_cnumero.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.ute_cnumero.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ute_cnumero.Location = new System.Drawing.Point(432, 43);
            this.ute_cnumero.MaximumSize = new System.Drawing.Size(147, 19);
            this.ute_cnumero.Name = "ute_cnumero";
            this.ute_cnumero.Size = new System.Drawing.Size(125, 19);
            this.ute_cnumero.TabIndex = 8;
            this.ute_cnumero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_NumeroId_KeyPress);
            // 
            // ultraLabel15
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.FontData.BoldAsString = "False";
            appearance27.ForeColorDisabled = System.Drawing.Color.Black;
            appearance27.TextHAlignAsString = "Left";
            appearance27.TextVAlignAsString = "Middle";
            this.ultraLabel15.Appearance = appearance27;
            this.ultraLabel15.Location = new System.Drawing.Point(388, 42);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(44, 23);
            this.ultraLabel15.TabIndex = 121;
            this.ultraLabel15.Text = "Número";
            // 
            // ute_csecundaria
            // 
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.BackColorDisabled = System.Drawing.Color.White;
            appearance28.BackColorDisabled2 = System.Drawing.Color.White;
            appearance28.BorderColor = System.Drawing.Color.Black;
            appearance28.ForeColorDisabled = System.Drawing.Color.Black;
            this.ute_csecundaria.Appearance = appearance28;
            this.ute_csecundaria.BackColor = System.Drawing.Color.White;
            this.ute_csecundaria.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ute_csecundaria.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.ute_csecundaria.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ute_csecundaria.Location = new System.Drawing.Point(105, 66);
            this.ute_csecundaria.MaximumSize = new System.Drawing.Size(600, 19);
            this.ute_csecundaria.Name = "ute_csecundaria";
            this.ute_csecundaria.Size = new System.Drawing.Size(265, 19);
            this.ute_csecundaria.TabIndex = 9;
            this.ute_csecundaria.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_NumeroId_KeyPress);
            // 
            // ultraLabel14
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.FontData.BoldAsString = "False";
            appearance29.ForeColorDisabled = System.Drawing.Color.Black;
            appearance29.TextHAlignAsString = "Left";
            appearance29.TextVAlignAsString = "Middle";
            this.ultraLabel14.Appearance = appearance29;
            this.ultraLabel14.Location = new System.Drawing.Point(10, 64);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(87, 23);
            this.ultraLabel14.TabIndex = 124;
            this.ultraLabel14.Text = "Calle Secundaria";
            // 
            // ute_cprincipal
            // 
            appearance30.BackColor = System.Drawing.Color.White;
            appearance30.BackColorDisabled = System.Drawing.Color.White;
            appearance30.BackColorDisabled2 = System.Drawing.Color.White;
            appearance30.BorderColor = System.Drawing.Color.Black;
            appearance30.ForeColorDisabled = System.Drawing.Color.Black;
            this.ute_cprincipal.Appearance = appearance30;
            this.ute_cprincipal.BackColor = System.Drawing.Color.White;
            this.ute_cprincipal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ute_cprincipal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.ute_cprincipal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ute_cprincipal.Location = new System.Drawing.Point(105, 44);
            this.ute_cprincipal.MaximumSize = new System.Drawing.Size(600, 19);
            this.ute_cprincipal.Name = "ute_cprincipal";
            this.ute_cprincipal.Size = new System.Drawing.Size(265, 19);
            this.ute_cprincipal.TabIndex = 7;
            this.ute_cprincipal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_NumeroId_KeyPress);
            // 
            // ultraLabel13
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.FontData.BoldAsString = "False";
            appearance31.ForeColorDisabled = System.Drawing.Color.Black;
            appearance31.TextHAlignAsString = "Left";
            appearance31.TextVAlignAsString = "Middle";
            this.ultraLabel13.Appearance = appearance31;
            this.ultraLabel13.Location = new System.Drawing.Point(10, 42);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(81, 23);
            this.ultraLabel13.TabIndex = 122;
            this.ultraLabel13.Text = "Calle Principal";
            // 
            // ultraLabel8
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.FontData.BoldAsString = "False";
            appearance32.ForeColorDisabled = System.Drawing.Color.Black;
            appearance32.TextHAlignAsString = "Left";
            appearance32.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance32;
            this.ultraLabel8.Location = new System.Drawing.Point(10, 23);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(74, 20);
            this.ultraLabel8.TabIndex = 112;
            this.ultraLabel8.Text = "Ciudad";
            // 
            // ute_email
            // 
            appearance33.BackColor = System.Drawing.Color.White;
            appearance33.BackColorDisabled = System.Drawing.Color.White;
            appearance33.BorderColor = System.Drawing.Color.Black;
            appearance33.ForeColorDisabled = System.Drawing.Color.Black;
            this.ute_email.Appearance = appearance33;
            this.ute_email.BackColor = System.Drawing.Color.White;
            this.ute_email.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ute_email.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.ute_email.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.ute_email.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ute_email.Location = new System.Drawing.Point(105, 88);
            this.ute_email.MaximumSize = new System.Drawing.Size(645, 19);
            this.ute_email.Name = "ute_email";
            this.ute_email.Size = new System.Drawing.Size(265, 19);
            this.ute_email.TabIndex = 10;
            this.ute_email.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ute_email.Leave += new System.EventHandler(this.ute_email_Leave);
            this.ute_email.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_NumeroId_KeyPress);
            // 
            // ultraLabel3
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.FontData.BoldAsString = "False";
            appearance34.ForeColorDisabled = System.Drawing.Color.Black;
            appearance34.TextHAlignAsString = "Left";
            appearance34.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance34;
            this.ultraLabel3.Location = new System.Drawing.Point(10, 86);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(52, 20);
            this.ultraLabel3.TabIndex = 98;
            this.ultraLabel3.Text = "Email";
            // 
            // ute_telefono
            // 
            appearance35.BackColor = System.Drawing.Color.White;
            appearance35.BackColorDisabled = System.Drawing.Color.White;
            appearance35.BackColorDisabled2 = System.Drawing.Color.White;
            appearance35.BorderColor = System.Drawing.Color.Black;
            appearance35.ForeColorDisabled = System.Drawing.Color.Black;
            this.ute_telefono.Appearance = appearance35;
            this.ute_telefono.BackColor = System.Drawing.Color.White;
            this.ute_telefono.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.ute_telefono.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ute_telefono.Location = new System.Drawing.Point(432, 22);
            this.ute_telefono.MaximumSize = new System.Drawing.Size(147, 19);
            this.ute_telefono.Name = "ute_telefono";
            this.ute_telefono.Size = new System.Drawing.Size(125, 19);
            this.ute_telefono.TabIndex = 6;
            this.ute_telefono.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_NumeroId_KeyPress);
            // 
            // ucb_ciudad
            // 
            appearance36.BackColor = System.Drawing.Color.White;
            appearance36.BackColorDisabled = System.Drawing.Color.White;
            appearance36.BackColorDisabled2 = System.Drawing.Color.White;
            appearance36.BorderColor = System.Drawing.Color.Black;
            appearance36.ForeColorDisabled = System.Drawing.Color.Black;
            this.ucb_ciudad.Appearance = appearance36;
            this.ucb_ciudad.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            appearance37.BorderColor = System.Drawing.Color.Black;
            this.ucb_ciudad.ButtonAppearance = appearance37;
            this.ucb_ciudad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ucb_ciudad.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.ucb_ciudad.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucb_ciudad.Location = new System.Drawing.Point(105, 22);
            this.ucb_ciudad.MaximumSize = new System.Drawing.Size(147, 19);
            this.ucb_ciudad.Name = "ucb_ciudad";
            this.ucb_ciudad.Size = new System.Drawing.Size(122, 19);
            this.ucb_ciudad.TabIndex = 5;
            this.ucb_ciudad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_NumeroId_KeyPress);
            this.ucb_ciudad.ValueChanged += new System.EventHandler(this.ucb_ciudad_ValueChanged);
            // 
            // ultraLabel9
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.FontData.BoldAsString = "False";
            appearance38.ForeColorDisabled = System.Drawing.Color.Black;
            appearance38.TextHAlignAsString = "Left";
            appearance38.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance38;
            this.ultraLabel9.Location = new System.Drawing.Point(382, 23);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(58, 20);
            this.ultraLabel9.TabIndex = 113;
            this.ultraLabel9.Text = "Teléfono";
            // 
            // ultraGroupBox4
            // 
            appearance39.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox4.ContentAreaAppearance = appearance39;
            this.ultraGroupBox4.Controls.Add(this.ute_numCta);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.ucb_banco);
            this.ultraGroupBox4.Controls.Add(this.ucb_tipoCta);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel10);
            appearance40.FontData.BoldAsString = "True";
            this.ultraGroupBox4.HeaderAppearance = appearance40;
            this.ultraGroupBox4.Location = new System.Drawing.Point(21, 225);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(573, 70);
            this.ultraGroupBox4.TabIndex = 272;
            this.ultraGroupBox4.Text = "Cuenta Bancaria";
            // 
            // ute_numCta
            // 
            appearance41.BackColor = System.Drawing.Color.White;
            appearance41.BackColorDisabled = System.Drawing.Color.White;
            appearance41.BackColorDisabled2 = System.Drawing.Color.White;
            appearance41.BorderColor = System.Drawing.Color.Black;
            appearance41.ForeColorDisabled = System.Drawing.Color.Black;
            this.ute_numCta.Appearance = appearance41;
            this.ute_numCta.BackColor = System.Drawing.Color.White;
            this.ute_numCta.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.ute_numCta.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ute_numCta.Location = new System.Drawing.Point(105, 45);
            this.ute_numCta.MaximumSize = new System.Drawing.Size(147, 19);
            this.ute_numCta.Name = "ute_numCta";
            this.ute_numCta.Size = new System.Drawing.Size(122, 19);
            this.ute_numCta.TabIndex = 125;
            this.ute_numCta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_NumeroId_KeyPress);
            // 
            // ultraLabel4
            // 
            appearance42.BackColor = System.Drawing.Color.Transparent;
            appearance42.FontData.BoldAsString = "False";
            appearance42.ForeColorDisabled = System.Drawing.Color.Black;
            appearance42.TextHAlignAsString = "Left";
            appearance42.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance42;
            this.ultraLabel4.Location = new System.Drawing.Point(20, 21);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(74, 20);
            this.ultraLabel4.TabIndex = 126;
            this.ultraLabel4.Text = "Tipo Cuenta";
            // 
            // ucb_banco
            // 
            appearance43.BackColor = System.Drawing.Color.White;
            appearance43.BackColorDisabled = System.Drawing.Color.White;
            appearance43.BackColorDisabled2 = System.Drawing.Color.White;
            appearance43.BorderColor = System.Drawing.Color.Black;
            appearance43.ForeColorDisabled = System.Drawing.Color.Black;
            this.ucb_banco.Appearance = appearance43;
            appearance44.BorderColor = System.Drawing.Color.Black;
            this.ucb_banco.ButtonAppearance = appearance44;
            this.ucb_banco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ucb_banco.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.ucb_banco.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ucb_banco.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucb_banco.Location = new System.Drawing.Point(295, 23);
            this.ucb_banco.MaximumSize = new System.Drawing.Size(300, 19);
            this.ucb_banco.Name = "ucb_banco";
            this.ucb_banco.Size = new System.Drawing.Size(261, 19);
            this.ucb_banco.TabIndex = 12;
            this.ucb_banco.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_NumeroId_KeyPress);
            // 
            // ucb_tipoCta
            // 
            appearance45.BackColor = System.Drawing.Color.White;
            appearance45.BackColorDisabled = System.Drawing.Color.White;
            appearance45.BackColorDisabled2 = System.Drawing.Color.White;
            appearance45.BorderColor = System.Drawing.Color.Black;
            appearance45.ForeColorDisabled = System.Drawing.Color.Black;
            this.ucb_tipoCta.Appearance = appearance45;
            this.ucb_tipoCta.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            appearance46.BorderColor = System.Drawing.Color.Black;
            this.ucb_tipoCta.ButtonAppearance = appearance46;
            this.ucb_tipoCta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ucb_tipoCta.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.ucb_tipoCta.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucb_tipoCta.Location = new System.Drawing.Point(105, 23);
            this.ucb_tipoCta.MaximumSize = new System.Drawing.Size(147, 19);
            this.ucb_tipoCta.Name = "ucb_tipoCta";
            this.ucb_tipoCta.Size = new System.Drawing.Size(122, 19);
            this.ucb_tipoCta.TabIndex = 13;
            this.ucb_tipoCta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_NumeroId_KeyPress);
            // 
            // ultraLabel11
            // 
            appearance47.BackColor = System.Drawing.Color.Transparent;
            appearance47.ForeColorDisabled = System.Drawing.Color.Black;
            appearance47.TextHAlignAsString = "Left";
            appearance47.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance47;
            this.ultraLabel11.Location = new System.Drawing.Point(253, 20);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(36, 20);
            this.ultraLabel11.TabIndex = 72;
            this.ultraLabel11.Text = "Banco";
            // 
            // ultraLabel10
            // 
            appearance48.BackColor = System.Drawing.Color.Transparent;
            appearance48.FontData.BoldAsString = "False";
            appearance48.ForeColorDisabled = System.Drawing.Color.Black;
            appearance48.TextHAlignAsString = "Left";
            appearance48.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance48;
            this.ultraLabel10.Location = new System.Drawing.Point(21, 40);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(79, 23);
            this.ultraLabel10.TabIndex = 271;
            this.ultraLabel10.Text = "Núm.  Cuenta";
            // 
            // Proveedor
            // 
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(616, 350);
            this.MaximizeBox = false;
            this.Name = "Proveedor";
            this.Text = "Proveedor";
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
            ((System.ComponentModel.ISupportInitialize)(this.ute_Codigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_estado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_NumeroId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucb_TipoId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_cnumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_csecundaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_cprincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_email)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_telefono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucb_ciudad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_numCta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucb_banco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucb_tipoCta)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_Codigo;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_NumeroId;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucb_TipoId;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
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
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_email;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_telefono;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucb_ciudad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_estado;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucb_banco;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_cnumero;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_csecundaria;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_cprincipal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucb_tipoCta;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_numCta;
    }
}
