namespace MdlCajaBanco.Movimientos.CAJAS
{
    partial class SOL_RELACION_CAJAS_USUARIOS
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODIGO_USU");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOMBRE_USU");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COD_CAJA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESC_CAJA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ACCION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("C_CAJA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SECUENCIAL");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.cbo_Cajas = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gridRelacion = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Cajas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRelacion)).BeginInit();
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
            this.stb_mensages.Size = new System.Drawing.Size(584, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 371);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(584, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 371);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(584, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 371);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(584, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(584, 371);
            // 
            // cbo_Cajas
            // 
            this.cbo_Cajas.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cbo_Cajas.DisplayLayout.Appearance = appearance1;
            this.cbo_Cajas.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cbo_Cajas.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.cbo_Cajas.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbo_Cajas.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.cbo_Cajas.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbo_Cajas.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.cbo_Cajas.DisplayLayout.MaxColScrollRegions = 1;
            this.cbo_Cajas.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbo_Cajas.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cbo_Cajas.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.cbo_Cajas.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cbo_Cajas.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.cbo_Cajas.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cbo_Cajas.DisplayLayout.Override.CellAppearance = appearance8;
            this.cbo_Cajas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cbo_Cajas.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.cbo_Cajas.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.cbo_Cajas.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.cbo_Cajas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cbo_Cajas.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.cbo_Cajas.DisplayLayout.Override.RowAppearance = appearance11;
            this.cbo_Cajas.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbo_Cajas.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.cbo_Cajas.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cbo_Cajas.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cbo_Cajas.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cbo_Cajas.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.cbo_Cajas.Location = new System.Drawing.Point(275, 247);
            this.cbo_Cajas.Name = "cbo_Cajas";
            this.cbo_Cajas.Size = new System.Drawing.Size(100, 23);
            this.cbo_Cajas.TabIndex = 487;
            this.cbo_Cajas.Visible = false;
            this.cbo_Cajas.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.cbo_Cajas_RowSelected);
            // 
            // ultraTabControl2
            // 
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(250)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance13.FontData.BoldAsString = "True";
            appearance13.ForeColor = System.Drawing.Color.White;
            this.ultraTabControl2.ActiveTabAppearance = appearance13;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ActiveBorder;
            appearance14.ForeColor = System.Drawing.Color.Black;
            this.ultraTabControl2.Appearance = appearance14;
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
            this.ultraGroupBox1.Controls.Add(this.cbo_Cajas);
            this.ultraGroupBox1.Controls.Add(this.gridRelacion);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(584, 371);
            this.ultraGroupBox1.TabIndex = 1;
            // 
            // gridRelacion
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.gridRelacion.DisplayLayout.Appearance = appearance15;
            this.gridRelacion.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn1.Header.Caption = "CODIGO USUARIO";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn1.Width = 103;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn2.Header.Caption = "NOMBRE USUARIO";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 186;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn3.AutoSizeEdit = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn3.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            ultraGridColumn3.EditorControl = this.cbo_Cajas;
            ultraGridColumn3.Header.Caption = "CODIGO CAJA";
            ultraGridColumn3.Header.Fixed = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn3.UseEditorMaskSettings = true;
            ultraGridColumn3.Width = 93;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn4.Header.Caption = "DESCRIPCION CAJA";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 182;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 58;
            ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 89;
            ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 105;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            this.gridRelacion.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridRelacion.DisplayLayout.InterBandSpacing = 10;
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.gridRelacion.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.ForeColor = System.Drawing.Color.White;
            appearance17.TextHAlignAsString = "Left";
            appearance17.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridRelacion.DisplayLayout.Override.HeaderAppearance = appearance17;
            appearance18.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.gridRelacion.DisplayLayout.Override.RowAppearance = appearance18;
            this.gridRelacion.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.gridRelacion.DisplayLayout.Override.RowSelectorAppearance = appearance19;
            this.gridRelacion.DisplayLayout.Override.RowSelectorWidth = 12;
            this.gridRelacion.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.ForeColor = System.Drawing.Color.Black;
            this.gridRelacion.DisplayLayout.Override.SelectedRowAppearance = appearance20;
            this.gridRelacion.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.gridRelacion.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.gridRelacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRelacion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridRelacion.Location = new System.Drawing.Point(3, 0);
            this.gridRelacion.Name = "gridRelacion";
            this.gridRelacion.Size = new System.Drawing.Size(578, 368);
            this.gridRelacion.TabIndex = 8;
            this.gridRelacion.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridRelacion_ClickCellButton);
            this.gridRelacion.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.gridRelacion_BeforeRowsDeleted);
            this.gridRelacion.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridRelacion_AfterCellUpdate);
            // 
            // SOL_RELACION_CAJAS_USUARIOS
            // 
            this.ClientSize = new System.Drawing.Size(584, 419);
            this.Name = "SOL_RELACION_CAJAS_USUARIOS";
            this.Text = "CAJAS";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Cajas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRelacion)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridRelacion;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbo_Cajas;
    }
}
