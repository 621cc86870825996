namespace MdlCajaBanco.Reportes
{
    partial class CXCEstadoCtaAnticipos
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpHasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpDesde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ucListaProveedor = new UserControls.UCLISTAENTIDAD();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uosGrupoEntidad = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ucePaginar = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosGrupoEntidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePaginar)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 558);
            this.stb_mensages.Size = new System.Drawing.Size(467, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 531);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(467, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 531);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(467, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 531);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(467, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ucListaProveedor);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox2);
            this.frm_Base_Fill_Panel.Padding = new System.Windows.Forms.Padding(10);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(467, 531);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox2, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ucListaProveedor, 0);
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
            // ultraGroupBox2
            // 
            appearance1.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.dtpHasta);
            this.ultraGroupBox2.Controls.Add(this.dtpDesde);
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox2.HeaderAppearance = appearance2;
            this.ultraGroupBox2.Location = new System.Drawing.Point(13, 13);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(440, 57);
            this.ultraGroupBox2.TabIndex = 21;
            this.ultraGroupBox2.Text = "Fecha";
            // 
            // ultraLabel2
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RoundedSolid;
            this.ultraLabel2.Location = new System.Drawing.Point(8, 20);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(50, 19);
            this.ultraLabel2.TabIndex = 149;
            this.ultraLabel2.Text = "Desde";
            // 
            // ultraLabel3
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RoundedSolid;
            this.ultraLabel3.Location = new System.Drawing.Point(179, 19);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(50, 19);
            this.ultraLabel3.TabIndex = 148;
            this.ultraLabel3.Text = "Hasta";
            // 
            // dtpHasta
            // 
            this.dtpHasta.Location = new System.Drawing.Point(235, 17);
            this.dtpHasta.MinDate = new System.DateTime(2005, 1, 1, 0, 0, 0, 0);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(100, 22);
            this.dtpHasta.TabIndex = 15;
            // 
            // dtpDesde
            // 
            this.dtpDesde.Location = new System.Drawing.Point(64, 18);
            this.dtpDesde.MinDate = new System.DateTime(2005, 1, 1, 0, 0, 0, 0);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(98, 22);
            this.dtpDesde.TabIndex = 14;
            // 
            // ucListaProveedor
            // 
            this.ucListaProveedor.ListaEntidad = null;
            this.ucListaProveedor.Location = new System.Drawing.Point(13, 123);
            this.ucListaProveedor.Name = "ucListaProveedor";
            this.ucListaProveedor.Size = new System.Drawing.Size(440, 395);
            this.ucListaProveedor.TabIndex = 369;
            // 
            // ultraGroupBox1
            // 
            appearance19.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance19;
            this.ultraGroupBox1.Controls.Add(this.uosGrupoEntidad);
            this.ultraGroupBox1.Controls.Add(this.ucePaginar);
            appearance5.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance5;
            this.ultraGroupBox1.Location = new System.Drawing.Point(13, 76);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(440, 44);
            this.ultraGroupBox1.TabIndex = 23;
            this.ultraGroupBox1.Text = "Opciones";
            // 
            // uosGrupoEntidad
            // 
            this.uosGrupoEntidad.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            valueListItem1.DataValue = 105;
            valueListItem1.DisplayText = "Proveedores";
            valueListItem2.DataValue = 102;
            valueListItem2.DisplayText = "Brokers";
            valueListItem3.DataValue = "102,105";
            valueListItem3.DisplayText = "Todos";
            this.uosGrupoEntidad.Items.Add(valueListItem1);
            this.uosGrupoEntidad.Items.Add(valueListItem2);
            this.uosGrupoEntidad.Items.Add(valueListItem3);
            this.uosGrupoEntidad.Location = new System.Drawing.Point(6, 20);
            this.uosGrupoEntidad.Name = "uosGrupoEntidad";
            this.uosGrupoEntidad.Size = new System.Drawing.Size(203, 21);
            this.uosGrupoEntidad.TabIndex = 24;
            this.uosGrupoEntidad.ValueChanged += new System.EventHandler(this.uosGrupoEntidad_ValueChanged);
            // 
            // ucePaginar
            // 
            this.ucePaginar.Location = new System.Drawing.Point(231, 18);
            this.ucePaginar.Name = "ucePaginar";
            this.ucePaginar.Size = new System.Drawing.Size(203, 20);
            this.ucePaginar.TabIndex = 22;
            this.ucePaginar.Text = "Separar Razón Social por páginas";
            // 
            // CXCEstadoCtaAnticipos
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(467, 579);
            this.Name = "CXCEstadoCtaAnticipos";
            this.Text = "Reporte de Anticipos";
            this.Load += new System.EventHandler(this.CXCEstadoCtaAnticipos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uosGrupoEntidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePaginar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpDesde;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpHasta;
        private UserControls.UCLISTAENTIDAD ucListaProveedor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePaginar;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosGrupoEntidad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;

    }
}
