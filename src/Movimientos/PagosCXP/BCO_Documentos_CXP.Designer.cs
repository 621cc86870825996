namespace MdlCajaBanco.Movimientos.PagosCXP
{
    partial class BCO_Documentos_CXP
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nothing");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nothing", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nothing");
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.uteBeneficiario = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.unePNeto = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.uneMonto = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.chkDistribuir = new System.Windows.Forms.CheckBox();
            this.chkTodos = new System.Windows.Forms.CheckBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btn_AceptarPagos = new Infragistics.Win.Misc.UltraButton();
            this.btn_Distribuir = new Infragistics.Win.Misc.UltraButton();
            this.ugDocumentos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteBeneficiario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePNeto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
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
            this.stb_mensages.Size = new System.Drawing.Size(1212, 21);
            this.stb_mensages.Visible = false;
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 252);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1212, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 252);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1212, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 252);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1212, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(this.ugDocumentos);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(1212, 252);
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1});
            this.ultraDataSource1.Band.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            // 
            // uteBeneficiario
            // 
            appearance1.BackColor = System.Drawing.Color.LightGray;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.uteBeneficiario.Appearance = appearance1;
            this.uteBeneficiario.BackColor = System.Drawing.Color.LightGray;
            this.uteBeneficiario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uteBeneficiario.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uteBeneficiario.Location = new System.Drawing.Point(119, 36);
            this.uteBeneficiario.Name = "uteBeneficiario";
            this.uteBeneficiario.ReadOnly = true;
            this.uteBeneficiario.Size = new System.Drawing.Size(251, 21);
            this.uteBeneficiario.TabIndex = 1;
            // 
            // unePNeto
            // 
            appearance2.BackColor = System.Drawing.Color.LightGray;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.Name = "Tahoma";
            appearance2.FontData.SizeInPoints = 9F;
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            this.unePNeto.Appearance = appearance2;
            this.unePNeto.BackColor = System.Drawing.Color.LightGray;
            this.unePNeto.Font = new System.Drawing.Font("Tahoma", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unePNeto.Location = new System.Drawing.Point(483, 35);
            this.unePNeto.MinValue = 0;
            this.unePNeto.Name = "unePNeto";
            this.unePNeto.NullText = "0.00";
            this.unePNeto.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.unePNeto.PromptChar = ' ';
            this.unePNeto.Size = new System.Drawing.Size(101, 23);
            this.unePNeto.TabIndex = 2;
            this.unePNeto.Tag = "5";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(12, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 23);
            this.label1.TabIndex = 431;
            this.label1.Text = "BENEFICIARIO";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label18.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label18.Location = new System.Drawing.Point(376, 36);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(101, 23);
            this.label18.TabIndex = 428;
            this.label18.Text = "TOTAL A PAGAR";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uneMonto
            // 
            appearance3.BackColor = System.Drawing.Color.LightGray;
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.uneMonto.Appearance = appearance3;
            this.uneMonto.BackColor = System.Drawing.Color.LightGray;
            this.uneMonto.Location = new System.Drawing.Point(188, 21);
            this.uneMonto.MinValue = 0;
            this.uneMonto.Name = "uneMonto";
            this.uneMonto.NullText = "0.00";
            this.uneMonto.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneMonto.PromptChar = ' ';
            this.uneMonto.Size = new System.Drawing.Size(85, 22);
            this.uneMonto.TabIndex = 5;
            this.uneMonto.Tag = "5";
            // 
            // chkDistribuir
            // 
            this.chkDistribuir.AutoSize = true;
            this.chkDistribuir.BackColor = System.Drawing.Color.Transparent;
            this.chkDistribuir.Location = new System.Drawing.Point(75, 24);
            this.chkDistribuir.Name = "chkDistribuir";
            this.chkDistribuir.Size = new System.Drawing.Size(100, 17);
            this.chkDistribuir.TabIndex = 4;
            this.chkDistribuir.Text = "Distribuir Pagos";
            this.chkDistribuir.UseVisualStyleBackColor = false;
            this.chkDistribuir.CheckedChanged += new System.EventHandler(this.chkDistribuir_CheckedChanged);
            // 
            // chkTodos
            // 
            this.chkTodos.AutoSize = true;
            this.chkTodos.BackColor = System.Drawing.Color.Transparent;
            this.chkTodos.Checked = true;
            this.chkTodos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTodos.Location = new System.Drawing.Point(19, 24);
            this.chkTodos.Name = "chkTodos";
            this.chkTodos.Size = new System.Drawing.Size(50, 17);
            this.chkTodos.TabIndex = 3;
            this.chkTodos.Text = "Todo";
            this.chkTodos.UseVisualStyleBackColor = false;
            this.chkTodos.CheckedChanged += new System.EventHandler(this.chkTodos_CheckedChanged);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBox2);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Controls.Add(this.uteBeneficiario);
            this.ultraGroupBox1.Controls.Add(this.unePNeto);
            this.ultraGroupBox1.Controls.Add(this.label18);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(1212, 77);
            this.ultraGroupBox1.TabIndex = 465;
            this.ultraGroupBox1.Text = "Datos Generales";
            // 
            // ultraGroupBox2
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.ultraGroupBox2.Appearance = appearance4;
            this.ultraGroupBox2.Controls.Add(this.btn_AceptarPagos);
            this.ultraGroupBox2.Controls.Add(this.btn_Distribuir);
            this.ultraGroupBox2.Controls.Add(this.chkTodos);
            this.ultraGroupBox2.Controls.Add(this.uneMonto);
            this.ultraGroupBox2.Controls.Add(this.chkDistribuir);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraGroupBox2.Location = new System.Drawing.Point(590, 17);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(619, 57);
            this.ultraGroupBox2.TabIndex = 432;
            this.ultraGroupBox2.Text = "Aplicación de pagos";
            // 
            // btn_AceptarPagos
            // 
            this.btn_AceptarPagos.Location = new System.Drawing.Point(483, 15);
            this.btn_AceptarPagos.Name = "btn_AceptarPagos";
            this.btn_AceptarPagos.Size = new System.Drawing.Size(127, 35);
            this.btn_AceptarPagos.TabIndex = 7;
            this.btn_AceptarPagos.Text = "Aplicar Pagos";
            this.btn_AceptarPagos.Click += new System.EventHandler(this.btn_AceptarPagos_Click);
            // 
            // btn_Distribuir
            // 
            this.btn_Distribuir.Location = new System.Drawing.Point(279, 16);
            this.btn_Distribuir.Name = "btn_Distribuir";
            this.btn_Distribuir.Size = new System.Drawing.Size(157, 33);
            this.btn_Distribuir.TabIndex = 6;
            this.btn_Distribuir.Text = "Distribuir Automáticamente";
            this.btn_Distribuir.Click += new System.EventHandler(this.btn_Distribuir_Click);
            // 
            // ugDocumentos
            // 
            this.ugDocumentos.DataSource = this.ultraDataSource2;
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ugDocumentos.DisplayLayout.Appearance = appearance5;
            this.ugDocumentos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Middle";
            ultraGridColumn1.Header.Appearance = appearance6;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 1198;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            this.ugDocumentos.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugDocumentos.DisplayLayout.InterBandSpacing = 10;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ugDocumentos.DisplayLayout.Override.CardAreaAppearance = appearance7;
            this.ugDocumentos.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.ugDocumentos.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Combo;
            this.ugDocumentos.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.ugDocumentos.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.ForeColor = System.Drawing.Color.White;
            appearance8.TextHAlignAsString = "Left";
            appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ugDocumentos.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.ugDocumentos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ugDocumentos.DisplayLayout.Override.RowAppearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ugDocumentos.DisplayLayout.Override.RowSelectorAppearance = appearance10;
            this.ugDocumentos.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ugDocumentos.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.ForeColor = System.Drawing.Color.Black;
            this.ugDocumentos.DisplayLayout.Override.SelectedRowAppearance = appearance11;
            this.ugDocumentos.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ugDocumentos.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ugDocumentos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugDocumentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugDocumentos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugDocumentos.Location = new System.Drawing.Point(0, 77);
            this.ugDocumentos.Name = "ugDocumentos";
            this.ugDocumentos.Size = new System.Drawing.Size(1212, 175);
            this.ugDocumentos.TabIndex = 8;
            this.ugDocumentos.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.ugDocumentos_BeforeRowUpdate);
            this.ugDocumentos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugDocumentos_InitializeLayout);
            this.ugDocumentos.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugDocumentos_AfterCellUpdate);
            this.ugDocumentos.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugDocumentos_CellChange);
            // 
            // ultraDataSource2
            // 
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn2});
            // 
            // BCO_Documentos_CXP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1212, 300);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MinimizeBox = false;
            this.Name = "BCO_Documentos_CXP";
            this.SoloGrid = true;
            this.Text = "BCO_Documentos_CXP";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BCO_Documentos_CXP_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteBeneficiario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePNeto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.CheckBox chkDistribuir;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unePNeto;
        private System.Windows.Forms.Label label18;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteBeneficiario;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneMonto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkTodos;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Infragistics.Win.Misc.UltraButton btn_AceptarPagos;
        public Infragistics.Win.UltraWinGrid.UltraGrid ugDocumentos;
        private Infragistics.Win.Misc.UltraButton btn_Distribuir;
    }
}
