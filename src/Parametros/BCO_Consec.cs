/*
 * Maintains the document consecutives stored for acceso.Empresa and acceso.Metodo. Each grid row
 * shows a document, its current and maximum consecutive, and an active flag; rows are loaded
 * through Traer_Filtrado and written back through Grabar. A row's Tag holds its pending action:
 * loaded rows start with null, added rows get NUEVO, the first edit of an untagged row sets
 * MODIFICAR, and a deletion sends ELIMINAR. Saving and deleting each rebuild ds with
 * crear_dataset, fill it from the grid and pass it to Grabar. A save then reloads the grid, so the
 * reloaded rows start untagged again.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Utilidad;
using Utilidad_Base;
using Infragistics.Win.UltraWinGrid;
using Utilidad_Vo;
using Common;
using Infragistics.Documents.Excel;
using System.Drawing;

#endregion

namespace MdlCajaBanco.Parametros
{
    public class BCO_Consec : frm_Base
    {
        #region Declaraciones

        /// <summary>
        /// Receives the dataset built by guardar or eliminar, and the dataset it returns replaces
        /// ds.
        /// </summary>
        private readonly TransactionHandler Grabar;
        private readonly Traer_FiltradoHandler Traer_Filtrado;
        private TransactionHandler Transaction;
        private readonly Acceso acceso;
        /// <summary>
        /// Shared by every operation: metBuscarFormaBase fills it with the loaded consecutives,
        /// while guardar and eliminar replace it with a fresh BCO_CONSECUTIVOS_AME table.
        /// </summary>
        private DataSet ds;
        #endregion
        
        #region Constructores
        public BCO_Consec()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The delegates are stored before metBuscarFormaBase runs, because that call fills the
        /// combo and the grid at once through Traer_Filtrado.
        /// </summary>
        public BCO_Consec(Acceso acceso, Traer_FiltradoHandler Traer_Filtrado, TransactionHandler Transaction, TransactionHandler Grabar)
        {
            InitializeComponent();
            SoloGrid = true;

            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            this.Grabar = Grabar;

            SoloGrid = true;
            VerBtonImprimir = false;
            VerBtonBuscar = false; 
            // Controles Iniciales
            metBuscarFormaBase();
        }
        #endregion

        /// <summary>
        /// When Value is true every row becomes read-only, otherwise editable; in both cases cell
        /// 0, the document, stays read-only.
        /// </summary>
        public void bloquerControles(bool Value) 
        {
            for (int i = 0; i <= uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count - 1; i++)
            {
                if (Value) uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                if (!Value) uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[0].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            }
            uwg_Documentos.Enabled = true;
        }

        /// <summary>
        /// The column order here matches the value arrays built in guardar and eliminar: company,
        /// Metodo, document, current, maximum, active, then the action (NUEVO, MODIFICAR or
        /// ELIMINAR).
        /// </summary>
        public void crear_dataset() 
        {
            ds = new DataSet();
            DataTable Master = ds.Tables.Add("BCO_CONSECUTIVOS_AME");

            Master.Columns.Add("CIA", typeof(object));
            Master.Columns.Add("SUC", typeof(object));
            Master.Columns.Add("COD", typeof(object));
            Master.Columns.Add("ACT", typeof(object));
            Master.Columns.Add("MAX", typeof(object));
            Master.Columns.Add("ACTI", typeof(object));
            Master.Columns.Add("DATO", typeof(object));
        }

        /// <summary>
        /// Only an untagged row is marked MODIFICAR, so a NUEVO row keeps its tag while it is
        /// edited. When there is no active row, the resulting exception is shown as a message.
        /// </summary>
        private void uwg_Documentos_CellChange(object sender, CellEventArgs e)
        {
            try
            {
                if (uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[uwg_Documentos.ActiveRow.Index].Tag == null) uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[uwg_Documentos.ActiveRow.Index].Tag = "MODIFICAR";
            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }
        }

        /// <summary>
        /// The grid's own delete prompt is turned off because metEliminarFormaBase already asks
        /// through validar_desicion.
        /// </summary>
        private void uwg_Documentos_BeforeRowsDelete(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                e.DisplayPromptMsg = false; 
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// A row is added only when ValidarUltraGrid accepts columns 0 and 1. The new row is taken
        /// to be the last one: with 3 rows, Count becomes 4 after AddNew, so row 3 gets Active =
        /// false and the NUEVO tag.
        /// </summary>
        public override void metNuevoFormaBase()
        {

            try
            {
                if ( Datos.ValidarUltraGrid(uwg_Documentos, 0, new int[] { 0, 1 }))
                {
                    AccionesBloqueo(Controls, AccionEnum.Incrementar);

                    if (!BotonHabilitado(AccionEnum.Editar)) Datos.BloquearUltraWinGrid(uwg_Documentos, 0, !BotonHabilitado(AccionEnum.Editar));

                    uwg_Documentos.DisplayLayout.Bands[0].AddNew();

                    int Linea = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;

                    if (Linea > 0) 
                    {
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[Linea - 1].Cells[3].Value = false;
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[Linea - 1].Tag = "NUEVO";
                    }
                    mensaje("Incremetando Fila");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Columns 0 and 2 are checked before saving. The reload afterwards rebuilds the grid from
        /// the database, which clears the NUEVO and MODIFICAR tags.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                if (Datos.ValidarUltraGrid(uwg_Documentos, 0, new int[] { 0, 2 }))
                {
                    guardar();
                    metBuscarFormaBase();
                    mensaje("Registros Guardados");

                }
            }
            catch (Exception e)
            {
                Mensaje(e.Message);
            }
        }

        public override void metModificarFormaBase()
        {

            Datos.BloquearUltraWinGrid(uwg_Documentos, 0, false);
            AccionesBloqueo(Controls, AccionEnum.Editar);
            mensaje("Listo para modificar");

        }

        /// <summary>
        /// Nothing happens without a selection or without the user's confirmation.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            try
            {
                if (uwg_Documentos.Selected.Rows.Count > 0)

                    if (validar_desicion("¿Esta seguro que desea Eliminar?"))
                    {
                        eliminar();
                        mensaje("Registros eliminados");
                    }
            }
            catch (Exception e)
            {
                mensaje( e.Message);
            }

        }

        /// <summary>
        /// Clearing the form is the same as reloading it, which discards any unsaved tags and
        /// edits.
        /// </summary>
        public override void metLimpiarFormaBase()
        {

            try
            {
                metBuscarFormaBase();
               
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        public override void metBuscarFormaBase()
        {

            try
            {
                AccionesBloqueo(Controls, AccionEnum.BusquedaGrid);
                LimpiarControlesEditables(Controls, true); 
                // Parametros1 filters the consecutives by company and Metodo; Parametros2 loads
                // the document list, which CboDoc shows by DESCRIPCION while it stores CODIGO.
                object[] Parametros1 = { acceso.Empresa, acceso.Metodo, "","TODOS" };
                object[] Parametros2 = { "",5,"TODOS" };

                Datos.CargarCombo(Traer_Filtrado, CboDoc, "BCO_DOC_T",Parametros2, 0, "DESCRIPCION", "CODIGO");
                
                ds = new DataSet();

                ds = Traer_Filtrado("BCO_CONSECUTIVOS_T", Parametros1);
                // The rows of the previous load go first, so a reload lists each consecutive once.
                Datos.LimpiarUltraGrid(uwg_Documentos);

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // The count taken before AddNew is the index of the row that AddNew appends.
                    int Row = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;

                    uwg_Documentos.DisplayLayout.Bands[0].AddNew();

                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[Row].Cells[0].Value = row["CON_CODDOC"].ToString();
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[Row].Cells[1].Value = row["CON_CONSE"].ToString();
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[Row].Cells[2].Value = row["CON_CONSEMAX"].ToString();
                    // Convert.ToBoolean accepts only "True" or "False" in any case. Any other
                    // text, including "" from a null column, throws; the catch then shows the
                    // message and the grid is left half filled.
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[Row].Cells[3].Value = Convert.ToBoolean(row["CON_ACTIVO"].ToString());
                }

                AccionesBloqueo(Controls, AccionEnum.Buscar); 
                mensaje("Resultado de la Busqueda");
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message);
            }
        }

        #region Basicos
        /// <summary>
        /// Rows with a null Tag are skipped. If the grid has rows but none is tagged, Grabar still
        /// receives an empty table; an empty grid skips Grabar.
        /// </summary>
        private void guardar()
        {
            crear_dataset();
            try
            {
                // Moving focus off the grid lets its OnCellChangeOrLostFocus update mode commit a
                // cell that is still being edited, before the values are read.
                stb_mensages.Focus();

                int Row = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;

                if (Row > 0)
                {
                    for (int i = 0; i < Row; i++)
                    {
                        if (uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Tag != null)
                            Datos.InsertarDataRow(ds, 0, new object[] 
                        {  
                            acceso.Empresa,
                            acceso.Metodo,
                            uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[0].Value,  //CODIGO
                            uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[1].Value,  //ACTUAL
                            uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[2].Value,  //MAXIMO
                            uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[3].Value,  //ACTIVO
                            uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Tag
                        });
                    }

                    ds = Grabar(ds);
                }
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// Each selected row is sent as ELIMINAR, whatever its Tag, including a NUEVO row that was
        /// never saved.
        /// </summary>
        private void eliminar()
        {
            crear_dataset();

            try
            {
                Infragistics.Win.UltraWinGrid.Selected PSEleccionados = uwg_Documentos.Selected;

                foreach (UltraGridRow Fila in PSEleccionados.Rows)
                   Datos.InsertarDataRow(ds, 0, new object[] 
                        {  
                            acceso.Empresa,
                            acceso.Metodo,
                            Fila.Cells[0].Value,  //CODIGO
                            Fila.Cells[1].Value,  //ACTUAL
                            Fila.Cells[2].Value,  //MAXIMO
                            Fila.Cells[3].Value,  //ACTIVO
                            "ELIMINAR"
                        });

                // Grabar runs before the rows leave the grid, so when it throws, the rows stay and
                // the exception reaches metEliminarFormaBase.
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

        #region Windows Form Designer generated code

        /// <summary>
        /// The grid is bound to ultraDataSource2, whose column order (DOCUMENTO, CONSEC. ACTUAL,
        /// CONSEC. MAXIMO, ACTIVO) gives the cell indexes 0 to 3 used in code. CboDoc edits
        /// DOCUMENTO, and both consecutive columns take up to 12 digits through their masks.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ETIQUETA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("POSICIÓN");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LONGITUD");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DOC", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DOCUMENTO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONSEC. ACTUAL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONSEC. MAXIMO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ACTIVO");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DOCUMENTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONSEC. ACTUAL");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONSEC. MAXIMO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ACTIVO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DOCUMENTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONSEC. ACTUAL");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONSEC. MAXIMO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ACTIVO");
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
            this.stb_mensages.Size = new System.Drawing.Size(562, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 262);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(562, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 262);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(562, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 262);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(562, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Controls.Add(this.CboDoc);
            this.frm_Base_Fill_Panel.Controls.Add(this.uwg_Documentos);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(562, 262);
            // 
            // CboDoc
            // 
            this.CboDoc.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.CboDoc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.CboDoc.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.CboDoc.DropDownWidth = 300;
            this.CboDoc.Location = new System.Drawing.Point(372, 149);
            this.CboDoc.Name = "CboDoc";
            this.CboDoc.Size = new System.Drawing.Size(100, 23);
            this.CboDoc.TabIndex = 404;
            this.CboDoc.Visible = false;
            // 
            // txtEditor
            // 
            this.txtEditor.Location = new System.Drawing.Point(381, 305);
            this.txtEditor.MaxLength = 300;
            this.txtEditor.Name = "txtEditor";
            this.txtEditor.Size = new System.Drawing.Size(102, 22);
            this.txtEditor.TabIndex = 4;
            this.txtEditor.Visible = false;
            // 
            // ultraMaskedEdit1
            // 
            this.ultraMaskedEdit1.Location = new System.Drawing.Point(315, 289);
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
            ultraGridColumn16.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn16.EditorControl = this.CboDoc;
            ultraGridColumn16.Header.VisiblePosition = 0;
            ultraGridColumn16.Width = 212;
            ultraGridColumn17.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn17.Header.VisiblePosition = 1;
            ultraGridColumn17.MaskInput = "############";
            ultraGridColumn17.NullText = "";
            ultraGridColumn17.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn17.UseEditorMaskSettings = true;
            ultraGridColumn18.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn18.Header.VisiblePosition = 2;
            ultraGridColumn18.MaskInput = "############";
            ultraGridColumn18.NullText = "";
            ultraGridColumn18.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn18.UseEditorMaskSettings = true;
            ultraGridColumn19.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn19.Header.VisiblePosition = 3;
            ultraGridColumn19.NullText = "False";
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19});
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
            this.uwg_Documentos.Size = new System.Drawing.Size(562, 262);
            this.uwg_Documentos.TabIndex = 46;
            this.uwg_Documentos.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.uwg_Documentos.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.uwg_Documentos_BeforeRowsDelete);
            this.uwg_Documentos.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uwg_Documentos_CellChange);
            // 
            // ultraDataSource2
            // 
            this.ultraDataSource2.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn23.DataType = typeof(bool);
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn20,
            ultraDataColumn21,
            ultraDataColumn22,
            ultraDataColumn23});
            this.ultraDataSource2.Band.Key = "DOC";
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn28.DataType = typeof(bool);
            ultraDataColumn28.DefaultValue = false;
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn24,
            ultraDataColumn25,
            ultraDataColumn26,
            ultraDataColumn27,
            ultraDataColumn28});
            this.ultraDataSource1.Band.Key = "DOC";
            // 
            // BCO_Consec
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(562, 310);
            this.Controls.Add(this.ultraMaskedEdit1);
            this.Controls.Add(this.txtEditor);
            this.Name = "BCO_Consec";
            this.Text = "Consecutivos";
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
            this.frm_Base_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CboDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_Documentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEditor;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEdit1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource4;
        /// <summary>
        /// All loading, tagging, saving and deleting run on band 0 of this grid.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid uwg_Documentos;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        /// <summary>
        /// Hidden on the form; used only as the editor of the DOCUMENTO column.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo CboDoc;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
    }
}
