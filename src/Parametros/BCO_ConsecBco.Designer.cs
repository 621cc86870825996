using System;
using System.Windows.Forms;

namespace MdlCajaBanco.Parametros
{
    public class BCO_ConsecBco : Utilidad_Base.frm_Base
    {
        public BCO_ConsecBco() { InitializeComponent(); }
        private Common.TransactionHandler Grabar;
        private Common.Traer_FiltradoHandler Traer_Filtrado;
        private Common.TransactionHandler Transaction;
        private Utilidad_Vo.Acceso acceso = null;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEditor;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEdit1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource4;
        private Infragistics.Win.UltraWinGrid.UltraGrid uwg_Documentos;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinGrid.UltraCombo CboDoc;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private System.ComponentModel.IContainer components = null;

        public BCO_ConsecBco(Utilidad_Vo.Acceso acceso, Common.Traer_FiltradoHandler Traer_Filtrado, Common.TransactionHandler Transaction, Common.TransactionHandler Grabar)
        {

            InitializeComponent();
            this.SoloGrid = true;
            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            this.Grabar = Grabar;
            this.SoloGrid = true;
            this.VerBtonImprimir = false;
            this.VerBtonBuscar = false;
            metBuscarFormaBase();
        }


        public void bloquerControles(bool Value)
        {
            for (int i = 0; i <= uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count - 1; i++)
            {
                if (Value == true)
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                if (Value == false)
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                //bloquear columna documento
                uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[0].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;              
            }           
            uwg_Documentos.Enabled = true;
        }

        #region DS --> DATASET
        private System.Data.DataSet ds = null;
        public void crear_dataset()
        {
            ds = new System.Data.DataSet();
            System.Data.DataTable dt = ds.Tables.Add("BCO_CONSECUTIVOS_AME");
            dt.Columns.Add("CIA", typeof(object));
            dt.Columns.Add("SUC", typeof(object));
            dt.Columns.Add("COD", typeof(object));
            dt.Columns.Add("ACT", typeof(object));
            dt.Columns.Add("MAX", typeof(object));
            dt.Columns.Add("ACTI", typeof(object));
            dt.Columns.Add("DATO", typeof(object));

        }
        #endregion        

        #region GRID --> Eventos,Acciones,Controles
        private void uwg_Documentos_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                if (uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[uwg_Documentos.ActiveRow.Index].Tag == null)
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[uwg_Documentos.ActiveRow.Index].Tag = "MODIFICAR";
            }
            catch (Exception ex) { Mensaje(ex.Message); }
        }

        private void uwg_Documentos_BeforeRowsDelete(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                e.DisplayPromptMsg = false;
            }
            catch (Exception ex) { mensaje(ex.Message); }
        }

        private void uwg_Documentos_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == Convert.ToChar(Keys.Delete))
                {
                    e.Handled = uwg_Documentos.Selected.Rows.Count > 0;
                    metEliminarFormaBase();
                }
            }
            catch (Exception ex) { mensaje(ex.Message); }

        }
        #endregion

        #region Metodos base
        public override void metNuevoFormaBase()
        {
            try
            {
                if (Utilidad.Datos.ValidarUltraGrid(this.uwg_Documentos, 0, new int[] { 0, 1 }) == true)
                {
                    AccionesBloqueo(Controls, AccionEnum.Nuevo);


                    if (BotonHabilitado(AccionEnum.Modificar) == false)
                        Utilidad.Datos.BloquearUltraWinGrid(uwg_Documentos, 0, BotonHabilitado(AccionEnum.Modificar) == false);


                    uwg_Documentos.DisplayLayout.Bands[0].AddNew();
                    int row = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;
                    if (row > 0)
                    {
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[row - 1].Cells[3].Value = false;
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[row - 1].Tag = "NUEVO";
                    }

                    mensaje("Incremetando Fila");
                }
            }
            catch (Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message); }
        }

        public override void metGuardarFormaBase()
        {
            try
            {
                if (Utilidad.Datos.ValidarUltraGrid(this.uwg_Documentos, 0, new int[] { 0, 2 }) == true)
                {
                    guardar();
                    metBuscarFormaBase();
                    mensaje("Registros Guardados");
                }
            }
            catch (Exception ex) { Mensaje(ex.Message); }
        }

        public override void metModificarFormaBase()
        {
            Utilidad.Datos.BloquearUltraWinGrid(uwg_Documentos, 0, false);
            AccionesBloqueo(Controls, AccionEnum.Modificar);
            mensaje("Listo para modificar");
        }

        public override void metEliminarFormaBase()
        {
            try
            {
                if (uwg_Documentos.Selected.Rows.Count > 0)
                    if (validar_desicion("¿Esta seguro que desea Eliminar?") == true)
                    {
                        eliminar();
                        mensaje("Registros eliminados");
                    }
            }
            catch (Exception ex) { mensaje(ex.Message); }
        }

        public override void metLimpiarFormaBase()
        {
            try
            {
                metBuscarFormaBase();
            }
            catch (Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message); }
        }

        public override void metBuscarFormaBase()
        {
            try
            {
                AccionesBloqueo(Controls, AccionEnum.Inicio);
                LimpiarControlesEditables(Controls, true);

                object[] parametros = new object[3] { "", 8, "TODOS" };
                Utilidad.Datos.CargarCombo(Traer_Filtrado, CboDoc, "BCO_DOC_T", parametros, 0, "DESCRIPCION", "CODIGO");

                object[] param = new object[4] { acceso.Empresa, acceso.Metodo, "", "TODOS" };
                ds = new System.Data.DataSet();

                ds = Traer_Filtrado("BCO_CONSECUTIVOSDOC_T", param);
                Utilidad.Datos.LimpiarUltraGrid(uwg_Documentos);

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    int j = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;
                    uwg_Documentos.DisplayLayout.Bands[0].AddNew();

                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[j].Cells[0].Value = dr["CON_CODDOC"].ToString();
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[j].Cells[1].Value = dr["CON_CONSE"].ToString();
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[j].Cells[2].Value = dr["CON_CONSEMAX"].ToString();
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[j].Cells[3].Value = Convert.ToBoolean(dr["CON_ACTIVO"].ToString());
                }

                AccionesBloqueo(Controls, AccionEnum.Busqueda);
                mensaje("Resultado de la Busqueda");
            }
            catch (Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message); }
        }
        #endregion Metodos base

        #region Metodos personalizados
        private void guardar()
        {
            crear_dataset();
            try
            {
                this.stb_mensages.Focus();

                int nrows = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;
                if (nrows > 0)
                {
                    for (int r = 0; r < nrows; r++)
                    {
                        if (uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[r].Tag != null)
                            Utilidad.Datos.InsertarDataRow(ds, 0, new object[] {
										acceso.Empresa,
                                        acceso.Metodo,                                       
										uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[r].Cells[0].Value,
										uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[r].Cells[1].Value,
                                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[r].Cells[2].Value,
                                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[r].Cells[3].Value,
                                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[r].Tag
                            });

                    }
                    ds = Grabar(ds);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void eliminar()
        {
            crear_dataset();
            try
            {
                Infragistics.Win.UltraWinGrid.Selected rowSel = uwg_Documentos.Selected;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in rowSel.Rows)
                {
                    Utilidad.Datos.InsertarDataRow(ds, 0, new object[] {
										this.acceso.Empresa,
                                        this.acceso.Metodo,
										row.Cells[0].Value,
										row.Cells[1].Value,
										row.Cells[2].Value,
										row.Cells[3].Value,
										"ELIMINAR"
                    });
                }

                ds = Grabar(ds);

                uwg_Documentos.DeleteSelectedRows();

            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ETIQUETA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("POSICIÓN");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LONGITUD");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DOC", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DOCUMENTO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONSEC. ACTUAL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONSEC. MAXIMO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ACTIVO");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DOCUMENTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONSEC. ACTUAL");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONSEC. MAXIMO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ACTIVO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DOCUMENTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONSEC. ACTUAL");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONSEC. MAXIMO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ACTIVO");
            this.CboDoc = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.txtEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraDataSource4 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.uwg_Documentos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CboDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_Documentos)).BeginInit();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 289);
            this.stb_mensages.Size = new System.Drawing.Size(526, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 262);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(526, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 262);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(526, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 262);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(526, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(this.uwg_Documentos);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(526, 262);
            // 
            // CboDoc
            // 
            this.CboDoc.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.CboDoc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.CboDoc.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.CboDoc.DropDownWidth = 300;
            this.CboDoc.Location = new System.Drawing.Point(302, 289);
            this.CboDoc.Name = "CboDoc";
            this.CboDoc.Size = new System.Drawing.Size(96, 23);
            this.CboDoc.TabIndex = 404;
            this.CboDoc.Visible = false;
            // 
            // txtEditor
            // 
            this.txtEditor.Location = new System.Drawing.Point(377, 289);
            this.txtEditor.MaxLength = 300;
            this.txtEditor.Name = "txtEditor";
            this.txtEditor.Size = new System.Drawing.Size(102, 22);
            this.txtEditor.TabIndex = 4;
            this.txtEditor.Visible = false;
            // 
            // ultraMaskedEdit1
            // 
            this.ultraMaskedEdit1.Location = new System.Drawing.Point(233, 289);
            this.ultraMaskedEdit1.Name = "ultraMaskedEdit1";
            this.ultraMaskedEdit1.Size = new System.Drawing.Size(100, 21);
            this.ultraMaskedEdit1.TabIndex = 5;
            this.ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            this.ultraMaskedEdit1.Visible = false;
            // 
            // ultraDataSource4
            // 
            ultraDataColumn1.DataType = typeof(uint);
            ultraDataColumn3.DataType = typeof(short);
            ultraDataColumn4.DataType = typeof(short);
            this.ultraDataSource4.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4});
            this.ultraDataSource4.Band.Key = "DOC";
            // 
            // uwg_Documentos
            // 
            this.uwg_Documentos.DataSource = this.ultraDataSource2;
            appearance1.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.uwg_Documentos.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn1.EditorControl = this.CboDoc;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 212;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MaskInput = "############";
            ultraGridColumn2.NullText = "";
            ultraGridColumn2.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn2.UseEditorMaskSettings = true;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.MaskInput = "############";
            ultraGridColumn3.NullText = "";
            ultraGridColumn3.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn3.UseEditorMaskSettings = true;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.NullText = "False";
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.uwg_Documentos.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.uwg_Documentos.DisplayLayout.InterBandSpacing = 10;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.uwg_Documentos.DisplayLayout.Override.CardAreaAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.uwg_Documentos.DisplayLayout.Override.HeaderAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.uwg_Documentos.DisplayLayout.Override.RowAlternateAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_Documentos.DisplayLayout.Override.RowAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance6.ForeColor = System.Drawing.Color.White;
            this.uwg_Documentos.DisplayLayout.Override.RowSelectorAppearance = appearance6;
            this.uwg_Documentos.DisplayLayout.Override.RowSelectorWidth = 12;
            this.uwg_Documentos.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.uwg_Documentos.DisplayLayout.Override.SelectedRowAppearance = appearance7;
            this.uwg_Documentos.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_Documentos.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.uwg_Documentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uwg_Documentos.Location = new System.Drawing.Point(0, 0);
            this.uwg_Documentos.Name = "uwg_Documentos";
            this.uwg_Documentos.Size = new System.Drawing.Size(526, 262);
            this.uwg_Documentos.TabIndex = 46;
            this.uwg_Documentos.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.uwg_Documentos.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.uwg_Documentos_BeforeRowsDelete);
            this.uwg_Documentos.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uwg_Documentos_CellChange);
            this.uwg_Documentos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uwg_Documentos_KeyDown);
            // 
            // ultraDataSource2
            // 
            this.ultraDataSource2.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn8.DataType = typeof(bool);
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
            this.ultraDataSource2.Band.Key = "DOC";
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn13.DataType = typeof(bool);
            ultraDataColumn13.DefaultValue = false;
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13});
            this.ultraDataSource1.Band.Key = "DOC";
            // 
            // BCO_ConsecBco
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(526, 310);
            this.Controls.Add(this.ultraMaskedEdit1);
            this.Controls.Add(this.CboDoc);
            this.Controls.Add(this.txtEditor);
            this.Name = "BCO_ConsecBco";
            this.Text = "Consecutivos";
            this.Controls.SetChildIndex(this.stb_mensages, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.frm_Base_Fill_Panel, 0);
            this.Controls.SetChildIndex(this.txtEditor, 0);
            this.Controls.SetChildIndex(this.CboDoc, 0);
            this.Controls.SetChildIndex(this.ultraMaskedEdit1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CboDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_Documentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
