#pragma warning disable 1591

namespace MdlCajaBanco.Reportes
{
    partial class RPTListadoAnticipos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.UCC_HASTA = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UCC_DESDE = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ucListaProveedor = new UserControls.UCLISTAENTIDAD();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uosGrupoEntidad = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ugbProveedores = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCC_HASTA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCC_DESDE)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosGrupoEntidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbProveedores)).BeginInit();
            this.ugbProveedores.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 397);
            this.stb_mensages.Size = new System.Drawing.Size(394, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 370);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(394, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 370);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(394, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 370);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(394, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.panel2);
            this.frm_Base_Fill_Panel.Controls.Add(this.panel1);
            this.frm_Base_Fill_Panel.Padding = new System.Windows.Forms.Padding(10);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(394, 370);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.panel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.panel2, 0);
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
            // UCC_HASTA
            // 
            this.UCC_HASTA.Location = new System.Drawing.Point(239, 18);
            this.UCC_HASTA.MinDate = new System.DateTime(2005, 1, 1, 0, 0, 0, 0);
            this.UCC_HASTA.Name = "UCC_HASTA";
            this.UCC_HASTA.Size = new System.Drawing.Size(100, 22);
            this.UCC_HASTA.TabIndex = 15;
            // 
            // UCC_DESDE
            // 
            this.UCC_DESDE.Location = new System.Drawing.Point(79, 18);
            this.UCC_DESDE.MinDate = new System.DateTime(2005, 1, 1, 0, 0, 0, 0);
            this.UCC_DESDE.Name = "UCC_DESDE";
            this.UCC_DESDE.Size = new System.Drawing.Size(98, 22);
            this.UCC_DESDE.TabIndex = 14;
            // 
            // ucListaProveedor
            // 
            this.ucListaProveedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucListaProveedor.ListaEntidad = null;
            this.ucListaProveedor.Location = new System.Drawing.Point(3, 3);
            this.ucListaProveedor.Name = "ucListaProveedor";
            this.ucListaProveedor.Size = new System.Drawing.Size(368, 243);
            this.ucListaProveedor.TabIndex = 369;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel1.Controls.Add(this.ultraGroupBox2);
            this.panel1.Controls.Add(this.ultraGroupBox3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(10, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(374, 101);
            this.panel1.TabIndex = 16;
            // 
            // ultraGroupBox2
            // 
            appearance5.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance5;
            this.ultraGroupBox2.Controls.Add(this.uosGrupoEntidad);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance3.FontData.BoldAsString = "True";
            this.ultraGroupBox2.HeaderAppearance = appearance3;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 51);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(374, 50);
            this.ultraGroupBox2.TabIndex = 370;
            this.ultraGroupBox2.Text = "Opciones";
            // 
            // uosGrupoEntidad
            // 
            this.uosGrupoEntidad.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosGrupoEntidad.CheckedIndex = 0;
            valueListItem1.DataValue = 105;
            valueListItem1.DisplayText = "Proveedores";
            valueListItem2.DataValue = 102;
            valueListItem2.DisplayText = "Brokers";
            this.uosGrupoEntidad.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uosGrupoEntidad.ItemSpacingHorizontal = 100;
            this.uosGrupoEntidad.Location = new System.Drawing.Point(24, 23);
            this.uosGrupoEntidad.Name = "uosGrupoEntidad";
            this.uosGrupoEntidad.Size = new System.Drawing.Size(339, 21);
            this.uosGrupoEntidad.TabIndex = 24;
            this.uosGrupoEntidad.Text = "Proveedores";
            this.uosGrupoEntidad.ValueChanged += new System.EventHandler(this.uosGrupoEntidad_ValueChanged);
            // 
            // ultraGroupBox3
            // 
            appearance1.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance1;
            this.ultraGroupBox3.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox3.Controls.Add(this.UCC_HASTA);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox3.Controls.Add(this.UCC_DESDE);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox3.HeaderAppearance = appearance2;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(374, 51);
            this.ultraGroupBox3.TabIndex = 370;
            this.ultraGroupBox3.Text = "Fecha";
            // 
            // ultraLabel3
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel3.Location = new System.Drawing.Point(24, 20);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(49, 19);
            this.ultraLabel3.TabIndex = 455;
            this.ultraLabel3.Text = "Desde";
            // 
            // ultraLabel4
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance8;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel4.Location = new System.Drawing.Point(184, 20);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(49, 19);
            this.ultraLabel4.TabIndex = 456;
            this.ultraLabel4.Text = "Hasta";
            // 
            // ugbProveedores
            // 
            this.ugbProveedores.Controls.Add(this.ucListaProveedor);
            this.ugbProveedores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbProveedores.Location = new System.Drawing.Point(0, 0);
            this.ugbProveedores.Name = "ugbProveedores";
            this.ugbProveedores.Size = new System.Drawing.Size(374, 249);
            this.ugbProveedores.TabIndex = 370;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ugbProveedores);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(10, 111);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(374, 249);
            this.panel2.TabIndex = 0;
            // 
            // RPTListadoAnticipos
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(394, 418);
            this.Name = "RPTListadoAnticipos";
            this.Text = "Reporte de Anticipos";
            this.Load += new System.EventHandler(this.RPTListadoAnticipos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCC_HASTA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCC_DESDE)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uosGrupoEntidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbProveedores)).EndInit();
            this.ugbProveedores.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UCC_DESDE;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UCC_HASTA;
        private UserControls.UCLISTAENTIDAD ucListaProveedor;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraGroupBox ugbProveedores;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosGrupoEntidad;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    }
}
