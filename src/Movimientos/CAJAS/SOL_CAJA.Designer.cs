namespace MdlCajaBanco.Movimientos.CAJAS
{
    partial class SOL_CAJA
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn COD_MOD = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COD_MOD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn CODIGO = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODIGO");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn DESCRIPCION = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESCRIPCION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn F_CIERRE = new Infragistics.Win.UltraWinGrid.UltraGridColumn("F_CIERRE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ESTADO = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ESTADO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ACCION = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ACCION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn CTA_CONT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CTA_CONT");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("COD_MOD");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DESCRIPCION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("F_CIERRE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ESTADO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ACCION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CTA_CONT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("COD_MOD");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DESCRIPCION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("F_CIERRE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ESTADO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ACCION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CTA_ CONT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("COD_MOD");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DESCRIPCION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("F_CIERRE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ESTADO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ACCION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CTA_ CONT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("COD_MOD");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DESCRIPCION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("F_CIERRE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ESTADO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ACCION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CTA. CONT.");
            this.ultraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gridCajas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource4 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCajas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 398);
            this.stb_mensages.Size = new System.Drawing.Size(673, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 371);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(673, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 371);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(673, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 371);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(673, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(673, 371);
            // 
            // ultraTabControl2
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(250)))));
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = System.Drawing.Color.White;
            this.ultraTabControl2.ActiveTabAppearance = appearance1;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ActiveBorder;
            appearance2.ForeColor = System.Drawing.Color.Black;
            this.ultraTabControl2.Appearance = appearance2;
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
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.gridCajas);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(673, 371);
            this.ultraGroupBox1.TabIndex = 1;
            // 
            // gridCajas
            // 
            this.gridCajas.DataSource = this.ultraDataSource4;
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.gridCajas.DisplayLayout.Appearance = appearance3;
            this.gridCajas.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            COD_MOD.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            COD_MOD.Header.VisiblePosition = 0;
            COD_MOD.Hidden = true;
            CODIGO.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            CODIGO.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance4.ForeColor = System.Drawing.Color.White;
            CODIGO.Header.Appearance = appearance4;
            CODIGO.Header.VisiblePosition = 1;
            CODIGO.Width = 71;
            DESCRIPCION.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            DESCRIPCION.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            DESCRIPCION.Header.VisiblePosition = 2;
            DESCRIPCION.Width = 299;
            F_CIERRE.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            F_CIERRE.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            F_CIERRE.Header.Caption = "FECHA DE CIERRE";
            F_CIERRE.Header.VisiblePosition = 3;
            F_CIERRE.Width = 108;
            ESTADO.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ESTADO.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ESTADO.Header.VisiblePosition = 4;
            ESTADO.Width = 74;
            ACCION.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ACCION.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ACCION.Header.VisiblePosition = 5;
            ACCION.Hidden = true;
            CTA_CONT.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            CTA_CONT.Header.Caption = "CTA. CONTABLE";
            CTA_CONT.Header.VisiblePosition = 6;
            CTA_CONT.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            CTA_CONT.Width = 101;
            ultraGridBand1.Columns.AddRange(new object[] {
            COD_MOD,
            CODIGO,
            DESCRIPCION,
            F_CIERRE,
            ESTADO,
            ACCION,
            CTA_CONT});
            this.gridCajas.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridCajas.DisplayLayout.InterBandSpacing = 10;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.gridCajas.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.TextHAlign = Infragistics.Win.HAlign.Left;
            appearance6.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridCajas.DisplayLayout.Override.HeaderAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.gridCajas.DisplayLayout.Override.RowAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.gridCajas.DisplayLayout.Override.RowSelectorAppearance = appearance8;
            this.gridCajas.DisplayLayout.Override.RowSelectorWidth = 12;
            this.gridCajas.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.ForeColor = System.Drawing.Color.Black;
            this.gridCajas.DisplayLayout.Override.SelectedRowAppearance = appearance9;
            this.gridCajas.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.gridCajas.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.gridCajas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCajas.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridCajas.Location = new System.Drawing.Point(3, 0);
            this.gridCajas.Name = "gridCajas";
            this.gridCajas.Size = new System.Drawing.Size(667, 368);
            this.gridCajas.TabIndex = 8;
            this.gridCajas.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridCajas_ClickCellButton);
            this.gridCajas.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.gridCajas_BeforeRowsDeleted);
            this.gridCajas.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridCajas_AfterCellUpdate);
            // 
            // ultraDataSource4
            // 
            this.ultraDataSource4.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7});
            // 
            // ultraDataSource3
            // 
            this.ultraDataSource3.Band.Columns.AddRange(new object[] {
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14});
            // 
            // ultraDataSource2
            // 
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21});
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn22,
            ultraDataColumn23,
            ultraDataColumn24,
            ultraDataColumn25,
            ultraDataColumn26,
            ultraDataColumn27,
            ultraDataColumn28});
            // 
            // SOL_CAJA
            // 
            this.ClientSize = new System.Drawing.Size(673, 419);
            this.Name = "SOL_CAJA";
            this.Text = "CAJAS";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCajas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
