/*
 * A Windows form for maintaining the values that belong to one classification. A combo is filled
 * from the "BCO_TCLA_T" query, and choosing an entry loads that classification's values from
 * "BCO_VCLA_T" into a two-column grid. Each grid row records its pending action in its Tag:
 * "NUEVO" from the add button, or "MODIFICAR" from the first cell edit. Saving and deleting copy
 * rows into a fresh six-column table and pass it to the Grabar delegate. All data access goes
 * through the delegates and the Acceso object given to the constructor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using UserControls;
using Utilidad_Vo;
using Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Utilidad;
using Utilidad_Base;
using System.ComponentModel;

namespace MdlCajaBanco.Clasificaciones
{
    public class BCO_ValClasif : frm_Base
    {
        #region Delegados
        /// <summary>
        /// Receives the table built by guardar or eliminar and returns a DataSet, which replaces
        /// ds.
        /// </summary>
        readonly TransactionHandler Grabar;
        /// <summary>
        /// Runs a named query with a parameter array and returns its result as a DataSet.
        /// </summary>
        readonly Traer_FiltradoHandler Traer_Filtrado;
        TransactionHandler Transaction;
        #endregion

        #region "Variables"
        readonly Acceso acceso;
        /// <summary>
        /// Shared by the load, crear_dataset, InsertarDataRow and the Grabar result; each of these
        /// replaces it, so it holds whatever the last of them produced.
        /// </summary>
        DataSet ds;
        #endregion

        #region Inicializar la forma
        public BCO_ValClasif()
        {
            InitializeComponent();
            inicializar();
        }
        /// <summary>
        /// Sets grid-only mode and hides printing before inicializar builds the initial state.
        /// </summary>
        public BCO_ValClasif(Acceso acceso, Traer_FiltradoHandler Traer_Filtrado, TransactionHandler Transaction, TransactionHandler Grabar)
        {
            InitializeComponent();
            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            this.Grabar = Grabar;
            SoloGrid = true;
            VerBtonImprimir = false;
            inicializar();
        }
        /// <summary>
        /// Resets the form: unlocks and clears the combo, reloads it with [Empresa, Metodo, 1]
        /// showing DESCRIPCION and keyed by CODIGO, and empties the grid. Used after a save and by
        /// the clear button.
        /// </summary>
        private void inicializar()
        {
            cbo_clas.ReadOnly = false;
            AccionesBloqueo(Controls, frm_Base.AccionEnum.INICIAL);
            cbo_clas.Enabled = true;
            // If this raises ValueChanged, the empty text makes cbo_gen_ValueChanged skip its
            // load.
            cbo_clas.Text = "";
            object[] obj ={acceso.Empresa,acceso.Metodo, 1};
            Datos.CargarCombo(Traer_Filtrado, cbo_clas, "BCO_TCLA_T",obj, 0, "DESCRIPCION", "CODIGO");
            Datos.LimpiarUltraGrid(uwg_gen);
        }

    
        #endregion


    
        #region Eventos Click

        public void cbo_gen_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbo_clas.Text != "")
                {
                    object[] obj2 = { acceso.Empresa,acceso.Metodo, cbo_clas.Value, "", "TODOS"};
                    ds = new DataSet();
                    ds = Traer_Filtrado("BCO_VCLA_T", obj2);
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Columns.Count > 0)
                        {
                            ds.Tables[0].Columns[0].ColumnName = "CODIGO";
                            ds.Tables[0].Columns[1].ColumnName = "DESCRIPCION";
                        }
                    }
                    uwg_gen.DataSource = ds;
                    uwg_gen.DataBind();
                    uwg_gen.DisplayLayout.Bands[0].Columns[0].Width = 100;
                    uwg_gen.DisplayLayout.Bands[0].Columns[1].Width = 350;

                    BloquearBotones(false, true, false, true, false, false, true, true);
                    mensaje("Resultado de la Busqueda");
                    // The combo stays locked until Buscar or inicializar unlock it, so guardar and
                    // eliminar send the same classification the grid shows.
                    cbo_clas.ReadOnly = true;
                }
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }
        }

        private void cbo_gen_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns[0].Header.Column.Width = 70;
            e.Layout.Bands[0].Columns[1].Header.Column.Width = 200;
        }

        /// <summary>
        /// Returns true only when the user answers Yes; any other result gives false.
        /// </summary>
        public bool validar_desicion(string cadenamensaje)
        {
            bool confirmado = false;
            const string Titulo_msg = "Mensaje del Sistema";
            MessageBoxButtons botones = MessageBoxButtons.YesNo;
            MessageBoxIcon iconos = MessageBoxIcon.Asterisk;
            var respuesta = MessageBox.Show(this, cadenamensaje, Titulo_msg, botones, iconos);
            if (respuesta == DialogResult.Yes)
            {
                confirmado = true;
            }
            return confirmado;
        }

        #endregion

        #region Grilla


        /// <summary>
        /// Tags a row only if it has no tag yet. A row added with "NUEVO" and then edited therefore
        /// stays "NUEVO", and guardar sends it as a new row.
        /// </summary>
        private void uwg_Documentos_CellChange(object sender, CellEventArgs e)
        {
            try
            {
                if (uwg_gen.DisplayLayout.Bands[0].Layout.Rows[uwg_gen.ActiveRow.Index].Tag == null)
                {
                    uwg_gen.DisplayLayout.Bands[0].Layout.Rows[uwg_gen.ActiveRow.Index].Tag = "MODIFICAR";
                    mensaje("Modificando Informacion");
                }
            }
            catch (Exception es)
            {
                base.Mensaje(es.Message);
            }
        }

     

        /// <summary>
        /// Turns off the grid's own delete prompt, because metEliminarFormaBase already asks
        /// through validar_desicion.
        /// </summary>
        private void uwg_Documentos_BeforeRowsDelete(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                e.DisplayPromptMsg = false;
            }
            catch (Exception es)
            {
                mensaje(es.Message);
            }
        }
        #endregion

        #region Agregar_Editar_Eliminar
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid band's CODIGO and DESCRIPCION column keys must match the names given to the
        /// query columns in cbo_gen_ValueChanged, or the bound data will not land in these designed
        /// columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance = new global::Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new global::Infragistics.Win.UltraWinGrid.UltraGridBand("DOC", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new global::Infragistics.Win.UltraWinGrid.UltraGridColumn("CODIGO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new global::Infragistics.Win.UltraWinGrid.UltraGridColumn("DESCRIPCION");
            Infragistics.Win.Appearance appearance2 = new global::Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new global::Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new global::Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new global::Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new global::Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new global::Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new global::Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new global::Infragistics.Win.UltraWinDataSource.UltraDataColumn("DESCRIPCION");
            Infragistics.Win.Appearance appearance8 = new global::Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new global::Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new global::Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new global::Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCO_ValClasif));
            Infragistics.Win.Appearance appearance12 = new global::Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new global::Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new global::Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new global::Infragistics.Win.Appearance();
            this.group_1 = new System.Windows.Forms.GroupBox();
            this.uwg_gen = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbo_clas = new Infragistics.Win.UltraWinGrid.UltraCombo();
          
          
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.group_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_gen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_clas)).BeginInit();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 293);
            this.stb_mensages.Size = new System.Drawing.Size(557, 24);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 266);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(557, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 266);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(557, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 266);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(557, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(557, 266);
            // 
            // group_1
            // 
            this.group_1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.group_1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.group_1.Controls.Add(this.uwg_gen);
            this.group_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.group_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.group_1.Location = new System.Drawing.Point(5, 61);
            this.group_1.Name = "group_1";
            this.group_1.Size = new System.Drawing.Size(540, 199);
            this.group_1.TabIndex = 153;
            this.group_1.TabStop = false;
            this.group_1.Text = "Valores";
            // 
            // uwg_gen
            // 
            this.uwg_gen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uwg_gen.DataSource = this.ultraDataSource1;
            appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.uwg_gen.DisplayLayout.Appearance = appearance;
            this.uwg_gen.DisplayLayout.AutoFitStyle = global::Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.MaskInput = "######";
            ultraGridColumn1.Nullable = global::Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            ultraGridColumn1.ShowCalculatingText = global::Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn1.SupportDataErrorInfo = global::Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn1.Width = 114;
            ultraGridColumn2.AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn2.DefaultCellValue = "";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 398;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.uwg_gen.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.uwg_gen.DisplayLayout.InterBandSpacing = 10;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.uwg_gen.DisplayLayout.Override.CardAreaAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance3.BackGradientStyle = global::Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.ThemedElementAlpha = global::Infragistics.Win.Alpha.Transparent;
            this.uwg_gen.DisplayLayout.Override.HeaderAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.uwg_gen.DisplayLayout.Override.RowAlternateAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_gen.DisplayLayout.Override.RowAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance6.BackGradientStyle = global::Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.Color.White;
            this.uwg_gen.DisplayLayout.Override.RowSelectorAppearance = appearance6;
            this.uwg_gen.DisplayLayout.Override.RowSelectorWidth = 12;
            this.uwg_gen.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance7.BackGradientStyle = global::Infragistics.Win.GradientStyle.Vertical;
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.uwg_gen.DisplayLayout.Override.SelectedRowAppearance = appearance7;
            this.uwg_gen.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_gen.DisplayLayout.RowConnectorStyle = global::Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.uwg_gen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uwg_gen.Location = new System.Drawing.Point(6, 14);
            this.uwg_gen.Name = "uwg_gen";
            this.uwg_gen.Size = new System.Drawing.Size(526, 179);
            this.uwg_gen.TabIndex = 44;
            this.uwg_gen.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.uwg_gen.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uwg_Documentos_CellChange);
            this.uwg_gen.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.uwg_Documentos_BeforeRowsDelete);
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DefaultValue = "";
            ultraDataColumn2.DefaultValue = "";
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            this.ultraDataSource1.Band.Key = "DOC";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.groupBox1.Controls.Add(this.cbo_clas);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(5, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(540, 52);
            this.groupBox1.TabIndex = 154;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Clasificación";
            // 
            // cbo_clas
            // 
            appearance8.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance8.BackColor2 = System.Drawing.SystemColors.HighlightText;
            appearance8.BackGradientStyle = global::Infragistics.Win.GradientStyle.Vertical;
            appearance8.FontData.Name = "Courier New";
            appearance8.FontData.SizeInPoints = 8F;
            this.cbo_clas.Appearance = appearance8;
            this.cbo_clas.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance9.BackColor = System.Drawing.Color.White;
            this.cbo_clas.DisplayLayout.Appearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.cbo_clas.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.FontData.Name = "Times New Roman";
            appearance11.FontData.SizeInPoints = 8F;
            appearance11.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance10.ImageBackground")));
            appearance11.TextHAlignAsString = "Left";
            appearance11.TextVAlignAsString = "Middle";
            this.cbo_clas.DisplayLayout.Override.CellAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance12.BackGradientStyle = global::Infragistics.Win.GradientStyle.Vertical;
            appearance12.FontData.BoldAsString = "True";
            appearance12.FontData.Name = "Arial";
            appearance12.FontData.SizeInPoints = 8F;
            appearance12.ForeColor = System.Drawing.Color.White;
            appearance12.ThemedElementAlpha = global::Infragistics.Win.Alpha.Transparent;
            this.cbo_clas.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.cbo_clas.DisplayLayout.Override.HeaderClickAction = global::Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance13.BackGradientStyle = global::Infragistics.Win.GradientStyle.Vertical;
            this.cbo_clas.DisplayLayout.Override.RowSelectorAppearance = appearance13;
            appearance14.FontData.Name = "Times New Roman";
            appearance14.FontData.SizeInPoints = 8F;
            appearance14.ForeColor = System.Drawing.Color.Black;
            appearance14.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance13.ImageBackground")));
            this.cbo_clas.DisplayLayout.Override.SelectedCellAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance15.BackGradientStyle = global::Infragistics.Win.GradientStyle.Vertical;
            this.cbo_clas.DisplayLayout.Override.SelectedRowAppearance = appearance15;
            this.cbo_clas.DisplayStyle = global::Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cbo_clas.DropDownStyle = global::Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_clas.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_clas.Location = new System.Drawing.Point(6, 19);
            this.cbo_clas.Name = "cbo_clas";
            this.cbo_clas.Size = new System.Drawing.Size(527, 22);
            this.cbo_clas.TabIndex = 271;
            this.cbo_clas.ValueChanged += new System.EventHandler(this.cbo_gen_ValueChanged);
            this.cbo_clas.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbo_gen_InitializeLayout);
            // 
            // BCO_ValClasif
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(557, 317);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.group_1);
            this.Name = "BCO_ValClasif";
            this.Text = "Valores de clasificación";
            this.Controls.SetChildIndex(this.stb_mensages, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.frm_Base_Fill_Panel, 0);
            this.Controls.SetChildIndex(this.group_1, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.group_1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uwg_gen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_clas)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Must run before InsertarDataRow, which writes into ds.Tables[0]. The table named
        /// "BCO_VCLA_AME" is what Grabar receives.
        /// </summary>
        public void crear_dataset()
        {
            ds = new DataSet();
            DataTable dt = ds.Tables.Add();
            dt.TableName = "BCO_VCLA_AME";
            dt.Columns.Add("CIA", typeof(object));
            dt.Columns.Add("SUC", typeof(object));
            dt.Columns.Add("DOC", typeof(object));
            dt.Columns.Add("COD", typeof(object));
            dt.Columns.Add("DES", typeof(object));
            dt.Columns.Add("DATO", typeof(object));
        }
        /// <summary>
        /// Fills CIA, SUC, DOC, COD, DES and DATO in that order. Callers pass Empresa, Metodo, the
        /// classification value, the code, the description and the action.
        /// </summary>
        private void InsertarDataRow(object d1, object d2, object d3, object d4, object d5, object d6 )
        {
            DataRow dr_new = ds.Tables[0].NewRow();
            dr_new["CIA"] = d1;
            dr_new["SUC"] = d2;
            dr_new["DOC"] = d3;
            dr_new["COD"] = d4;
            dr_new["DES"] = d5;
            dr_new["DATO"] = d6;
            ds.Tables[0].Rows.Add(dr_new);
        }
        #endregion
        #region Botones Barra de Herramientas
        /// <summary>
        /// Adds a row only when a classification is chosen and ValidarUltraGrid accepts columns 0
        /// and 1 of band 0.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            try
            {
                if (cbo_clas.Text.Trim() != "")

                    if (Datos.ValidarUltraGrid(uwg_gen, 0, new int[] { 0, 1 }))
                    {
                        AccionesBloqueo(Controls, frm_Base.AccionEnum.NUEVO);
                        if (!BotonHabilitado(AccionEnum.MODIFICAR))
                            Datos.BloquearUltraWinGrid(uwg_gen, 0, !BotonHabilitado(AccionEnum.MODIFICAR));
                        uwg_gen.DisplayLayout.Bands[0].AddNew();
                        // The new row is taken to be the last one. With 3 loaded rows the count
                        // becomes 4, and Rows[3] gets empty cells and the "NUEVO" tag.
                        int row = uwg_gen.DisplayLayout.Bands[0].Layout.Rows.Count;
                        if (row > 0)
                        {
                            uwg_gen.DisplayLayout.Bands[0].Layout.Rows[row - 1].Cells[0].Value = "";
                            uwg_gen.DisplayLayout.Bands[0].Layout.Rows[row - 1].Cells[1].Value = "";
                            uwg_gen.DisplayLayout.Bands[0].Layout.Rows[row - 1].Tag = "NUEVO";
                        }
                        mensaje("Incremetando Fila");

                    }
                // This runs even when the combo is empty or the grid check fails, so the grid lock
                // always follows the current state of the modify button.
                Datos.BloquearUltraWinGrid(uwg_gen, 0, BotonHabilitado(AccionEnum.MODIFICAR));
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }

        }
        /// <summary>
        /// If guardar throws, inicializar is skipped, so the row tags and grid contents remain and
        /// the save can be retried.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                guardar();
                mensaje("Registros Guardados");
                inicializar();
            }
            catch (Exception es)
            {
                mensaje(es.Message);
            }
        }
        public override void metModificarFormaBase()
        {
            AccionesBloqueo(Controls, frm_Base.AccionEnum.MODIFICAR);
            // Unlocks the grid cells so that edits can set the "MODIFICAR" tag.
            Datos.BloquearUltraWinGrid(uwg_gen, 0, false);
            mensaje("Listo para modificar");

        }
        public override void metEliminarFormaBase()
        {
            try
            {
                // Nothing happens unless at least one row is selected and the user confirms.
                if (uwg_gen.Selected.Rows.Count > 0)
                    if (validar_desicion("¿Esta seguro que desea Eliminar?"))
                    {
                        eliminar();
                        mensaje("Registros eliminados");
                    }
            }
            catch (Exception es)
            {
                mensaje(es.Message);
            }
        }

        public override void metLimpiarFormaBase()
        {

            inicializar();
        }
        /// <summary>
        /// Unlocks the combo so another classification can be chosen and loaded.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            AccionesBloqueo(Controls, AccionEnum.BUSCAR);
            cbo_clas.Enabled = true;
            cbo_clas.ReadOnly = false;
            mensaje("Listo para Consultar");
        }
        /// <summary>
        /// Sends one "ELIMINAR" row per selected grid row, built from its code and description
        /// text.
        /// </summary>
        private void eliminar()
        {
            try
            {
                crear_dataset();
                Selected sel = this.uwg_gen.Selected;
                foreach (UltraGridRow SelectedRow in sel.Rows)
                {
                   
                    InsertarDataRow(acceso.Empresa,acceso.Metodo, cbo_clas.Value, SelectedRow.Cells[0].Text,
                        SelectedRow.Cells[1].Text, "ELIMINAR");
                }
                ds = Grabar(ds);
                // The rows leave the grid only after Grabar returns without an exception.
                uwg_gen.DeleteSelectedRows();
            }
            catch (Exception es)
            {
                mensaje(es.Message);
                // Passed on, so the caller does not report the rows as deleted.
                throw;
            }
        }
        private void guardar()
        {
            // Moving focus off the grid lets a cell still in edit mode leave it before its text is
            // read below.
            stb_mensages.Focus();
            crear_dataset();
            int n = this.uwg_gen.DisplayLayout.Bands[0].Layout.Rows.Count;
            // An empty grid returns without calling Grabar.
            if (n <= 0)
                return;
            for (int i = 0; i < n; i++)
            {
                // Untagged rows, loaded and never changed, are skipped. With 5 rows where one was
                // edited and one added, two rows are sent, marked "MODIFICAR" and "NUEVO".
                if (uwg_gen.DisplayLayout.Bands[0].Layout.Rows[i].Tag != null)
                {
                    InsertarDataRow(acceso.Empresa,acceso.Metodo, cbo_clas.Value,
                       uwg_gen.DisplayLayout.Bands[0].Layout.Rows[i].Cells[0].Text,
                       uwg_gen.DisplayLayout.Bands[0].Layout.Rows[i].Cells[1].Text,
                       uwg_gen.DisplayLayout.Bands[0].Layout.Rows[i].Tag.ToString());
                   
                }
            }
            ds = Grabar(ds);
        }

      
        #endregion

        #region Declaracion de Controles
        private System.Windows.Forms.GroupBox group_1;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Holds the selected classification; its Value is sent as DOC with every saved or deleted
        /// row.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo cbo_clas;
        private Infragistics.Win.UltraWinGrid.UltraGrid uwg_gen;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.ComponentModel.IContainer components;
        #endregion
    }

}
