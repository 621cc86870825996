namespace MdlCajaBanco.Parametros
{
    partial class BCO_Doc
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DES. CORTA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESCRIPCION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONSECUTIVOS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MOVIMIENTOS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BCOS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CAJAS");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DES. CORTA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DESCRIPCION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONSECUTIVOS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MOVIMIENTOS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BCOS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CAJAS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DES. CORTA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DESCRIPCION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONSECUTIVOS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MOVIMIENTOS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BCOS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CAJAS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DES. CORTA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DESCRIPCION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONSECUTIVOS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MOVIMIENTOS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BCOS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CAJAS");
            this.txtEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uwg_Documentos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_Documentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).BeginInit();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 332);
            this.stb_mensages.Size = new System.Drawing.Size(632, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 305);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(632, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 305);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(632, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 305);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(632, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Controls.Add(this.uwg_Documentos);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(632, 305);
            // 
            // txtEditor
            // 
            this.txtEditor.Location = new System.Drawing.Point(404, 332);
            this.txtEditor.MaxLength = 300;
            this.txtEditor.Name = "txtEditor";
            this.txtEditor.Size = new System.Drawing.Size(102, 22);
            this.txtEditor.TabIndex = 4;
            this.txtEditor.Visible = false;
            // 
            // uwg_Documentos
            // 
            this.uwg_Documentos.DataSource = this.ultraDataSource1;
            appearance1.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.uwg_Documentos.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance2.BackColorDisabled = System.Drawing.SystemColors.Info;
            ultraGridColumn1.CellAppearance = appearance2;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.MaskInput = "######";
            ultraGridColumn1.MaxLength = 6;
            ultraGridColumn1.ShowCalculatingText = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn1.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn1.UseEditorMaskSettings = true;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MaxLength = 8;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.MaxLength = 300;
            ultraGridColumn3.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            this.uwg_Documentos.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.uwg_Documentos.DisplayLayout.InterBandSpacing = 10;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.uwg_Documentos.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance4.FontData.BoldAsString = "True";
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.uwg_Documentos.DisplayLayout.Override.HeaderAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.uwg_Documentos.DisplayLayout.Override.RowAlternateAppearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.uwg_Documentos.DisplayLayout.Override.RowAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance7.ForeColor = System.Drawing.Color.White;
            this.uwg_Documentos.DisplayLayout.Override.RowSelectorAppearance = appearance7;
            this.uwg_Documentos.DisplayLayout.Override.RowSelectorWidth = 12;
            this.uwg_Documentos.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance8.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.ForeColor = System.Drawing.Color.Black;
            this.uwg_Documentos.DisplayLayout.Override.SelectedRowAppearance = appearance8;
            this.uwg_Documentos.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.uwg_Documentos.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.uwg_Documentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uwg_Documentos.Location = new System.Drawing.Point(0, 0);
            this.uwg_Documentos.Name = "uwg_Documentos";
            this.uwg_Documentos.Size = new System.Drawing.Size(632, 305);
            this.uwg_Documentos.TabIndex = 3;
            this.uwg_Documentos.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.uwg_Documentos.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.uwg_Documentos_BeforeRowsDelete);
            this.uwg_Documentos.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uwg_Documentos_CellChange);
            this.uwg_Documentos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uwg_Documentos_KeyDown);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn4.DataType = typeof(bool);
            ultraDataColumn5.DataType = typeof(bool);
            ultraDataColumn6.DataType = typeof(bool);
            ultraDataColumn7.DataType = typeof(bool);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7});
            this.ultraDataSource1.Band.Key = "DOC";
            // 
            // ultraDataSource3
            // 
            this.ultraDataSource3.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn11.DataType = typeof(bool);
            ultraDataColumn12.DataType = typeof(bool);
            ultraDataColumn13.DataType = typeof(bool);
            ultraDataColumn14.DataType = typeof(bool);
            this.ultraDataSource3.Band.Columns.AddRange(new object[] {
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14});
            this.ultraDataSource3.Band.Key = "DOC";
            // 
            // ultraDataSource2
            // 
            ultraDataColumn15.DefaultValue = "";
            ultraDataColumn16.DefaultValue = "";
            ultraDataColumn17.DefaultValue = "";
            ultraDataColumn18.DataType = typeof(bool);
            ultraDataColumn18.DefaultValue = false;
            ultraDataColumn19.DataType = typeof(bool);
            ultraDataColumn19.DefaultValue = false;
            ultraDataColumn20.DataType = typeof(bool);
            ultraDataColumn20.DefaultValue = false;
            ultraDataColumn21.DataType = typeof(bool);
            ultraDataColumn21.DefaultValue = false;
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21});
            this.ultraDataSource2.Band.Key = "DOC";
            // 
            // ultraMaskedEdit1
            // 
            this.ultraMaskedEdit1.Location = new System.Drawing.Point(298, 333);
            this.ultraMaskedEdit1.Name = "ultraMaskedEdit1";
            this.ultraMaskedEdit1.Size = new System.Drawing.Size(100, 21);
            this.ultraMaskedEdit1.TabIndex = 5;
            this.ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            this.ultraMaskedEdit1.Visible = false;
            // 
            // BCO_Doc
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(632, 353);
            this.Controls.Add(this.ultraMaskedEdit1);
            this.Controls.Add(this.txtEditor);
            this.Name = "BCO_Doc";
            this.Text = "Tipos de documentos";
            this.Controls.SetChildIndex(this.stb_mensages, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.frm_Base_Fill_Panel, 0);
            this.Controls.SetChildIndex(this.txtEditor, 0);
            this.Controls.SetChildIndex(this.ultraMaskedEdit1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_Documentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid uwg_Documentos;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEditor;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEdit1;
    }
}
