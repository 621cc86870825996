namespace MdlCajaBanco.Parametros
{
    partial class BCO_Bancos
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DOC", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODIGO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOMBRE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REGISTRO DEL BCO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COD. ASIG. BANCO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FORMATO CTA.");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ACTIVO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GRUPO");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCO_Bancos));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CUENTA_CONTABLE");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("NOMBRE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("REGISTRO DEL BCO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("COD. ASIG. BANCO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FORMATO CTA.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ACTIVO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GRUPO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CUENTA_CONTABLE");
            this.uwg_gen = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtFormatoCta = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtFormatoCta.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton("FORMATOCTA"));
            this.txtFormatoCta.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtFormatoCta_EditorButtonClick);
            this.ultraDataSource7 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_gen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource7)).BeginInit();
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
            this.stb_mensages.Size = new System.Drawing.Size(846, 22);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 370);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(846, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 370);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(846, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 370);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(846, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Controls.Add(this.uwg_gen);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(846, 370);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.uwg_gen, 0);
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
            // uwg_gen
            // 
            this.uwg_gen.DataSource = this.ultraDataSource7;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance1.BackColorDisabled = System.Drawing.Color.White;
            appearance1.BackColorDisabled2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.uwg_gen.DisplayLayout.Appearance = appearance1;
            this.uwg_gen.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn1.Header.Editor = null;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.MaskInput = "nnnnnnnnn";
            ultraGridColumn1.MaxLength = 6;
            ultraGridColumn1.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn1.UseEditorMaskSettings = true;
            ultraGridColumn1.Width = 63;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn2.DefaultCellValue = "";
            ultraGridColumn2.Header.Editor = null;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MaxLength = 255;
            ultraGridColumn2.Width = 174;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn3.DefaultCellValue = "";
            ultraGridColumn3.Header.Editor = null;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.MaxLength = 255;
            ultraGridColumn3.Width = 108;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn4.DefaultCellValue = "";
            ultraGridColumn4.Header.Editor = null;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.MaxLength = 255;
            ultraGridColumn4.Width = 110;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn5.DefaultCellValue = "";
            ultraGridColumn5.EditorComponent = this.txtFormatoCta;
            ultraGridColumn5.Header.Editor = null;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.MaxLength = 50;
            ultraGridColumn5.Width = 105;
            ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn6.Header.Editor = null;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn6.Width = 83;
            ultraGridColumn7.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance2.Image = resources.GetObject("appearance2.Image");
            ultraGridColumn7.CellButtonAppearance = appearance2;
            ultraGridColumn7.Header.Caption = "GRUPO CONTABLE";
            ultraGridColumn7.Header.Editor = null;
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn7.Width = 189;
            ultraGridColumn8.Header.Editor = null;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 89;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            appearance3.BackColor = System.Drawing.Color.DeepSkyBlue;
            appearance3.BackColor2 = System.Drawing.Color.AliceBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridBand1.Header.Appearance = appearance3;
            ultraGridBand1.Header.Editor = null;
            appearance4.BackColor = System.Drawing.Color.White;
            ultraGridBand1.Override.EditCellAppearance = appearance4;
            this.uwg_gen.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.uwg_gen.DisplayLayout.InterBandSpacing = 10;
            this.uwg_gen.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.uwg_gen.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.TextHAlignAsString = "Left";
            appearance6.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.uwg_gen.DisplayLayout.Override.HeaderAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_gen.DisplayLayout.Override.RowAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.uwg_gen.DisplayLayout.Override.RowSelectorAppearance = appearance8;
            this.uwg_gen.DisplayLayout.Override.RowSelectorWidth = 12;
            this.uwg_gen.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.ForeColor = System.Drawing.Color.Black;
            this.uwg_gen.DisplayLayout.Override.SelectedRowAppearance = appearance9;
            this.uwg_gen.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_gen.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.uwg_gen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uwg_gen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uwg_gen.Location = new System.Drawing.Point(0, 0);
            this.uwg_gen.Name = "uwg_gen";
            this.uwg_gen.Size = new System.Drawing.Size(846, 370);
            this.uwg_gen.TabIndex = 45;
            this.uwg_gen.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.uwg_gen.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uwg_Documentos_AfterCellUpdate);
            this.uwg_gen.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.uwg_Documentos_BeforeRowUpdate);
            this.uwg_gen.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uwg_Documentos_ClickCellButton);
            this.uwg_gen.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.uwg_Documentos_BeforeExitEditMode);
            this.uwg_gen.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.uwg_Documentos_BeforeRowsDelete);
            // 
            // ultraDataSource7
            // 
            ultraDataColumn1.DataType = typeof(short);
            ultraDataColumn6.DataType = typeof(bool);
            this.ultraDataSource7.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
            this.ultraDataSource7.Band.Key = "DOC";
            // 
            // BCO_Bancos
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(846, 419);
            this.Name = "BCO_Bancos";
            this.Text = " Apertura de bancos";
            this.Load += new System.EventHandler(this.BCO_Bancos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_gen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource7)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid uwg_gen;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFormatoCta;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource7;
    }
}
