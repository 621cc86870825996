/*
 * Maintains a grid of classifications (code, description, order, required flag) for the company
 * and Metodo held in acceso. Loading goes through Traer_Filtrado, whose DataSet is bound straight
 * to the grid. Saving and deleting both rebuild the shared ds field as a flat seven-column batch
 * and hand it to Grabar. A save sends every non-deleted grid row tagged with an action derived
 * from its row state. A delete sends only the selected rows tagged ELIMINAR before removing them
 * from the grid. After a save the grid is reloaded, so row states start fresh.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinGrid;
using Utilidad;
using Infragistics.Win;
using Utilidad_Vo;
using frm_Base = Utilidad_Base.frm_Base;

#endregion

namespace MdlCajaBanco.Clasificaciones
{
    public class BCO_Clasif : frm_Base
    {
        private readonly TransactionHandler Grabar;
        private readonly Traer_FiltradoHandler Traer_Filtrado;
        private TransactionHandler Transaction;
        /// <summary>
        /// Supplies Empresa and Metodo, used as the search parameters and written into the CIA and
        /// SUC columns of every batch row.
        /// </summary>
        private readonly Acceso acceso;
        /// <summary>
        /// Holds the loaded data after a search, but crear_dataset and the Grabar calls replace it
        /// with outgoing batches; the grid keeps its own reference to the loaded DataSet.
        /// </summary>
        private DataSet ds;
        private UltraGrid uwg_gen;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;

        /// <summary>
        /// Builds only the layout; acceso and the delegates stay null, so the data methods need the
        /// other constructor.
        /// </summary>
        public BCO_Clasif()
        {
            InitializeComponent();
        }


        public BCO_Clasif(Acceso acceso, Traer_FiltradoHandler Traer_Filtrado, TransactionHandler Transaction,
            TransactionHandler Grabar)
        {
            InitializeComponent();
            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            this.Grabar = Grabar;
            // Grid-only mode with print and search hidden; the grid is filled at once so the form
            // opens with data.
            SoloGrid = true;
            VerBtonImprimir = false;
            VerBtonBuscar = false;

            metBuscarFormaBase();
        }

        /// <summary>
        /// Replaces ds with an empty batch table whose column order CIA, SUC, COD, DES, ORD, REQ,
        /// DATO is what InsertarDataRow's positional fill relies on.
        /// </summary>
        public void crear_dataset()
        {
            ds = new DataSet();
            var tabla = ds.Tables.Add("BCO_TCLA_AME");
            tabla.Columns.Add("CIA", typeof (object));
            tabla.Columns.Add("SUC", typeof (object));
            tabla.Columns.Add("COD", typeof (object));
            tabla.Columns.Add("DES", typeof (object));
            tabla.Columns.Add("ORD", typeof (object));
            tabla.Columns.Add("REQ", typeof (object));
            tabla.Columns.Add("DATO", typeof (object));
        }


        /// <summary>
        /// Fills columns by position, so Args[0] lands in CIA and Args[6] in DATO; more than seven
        /// arguments makes the DataRow indexer throw, and fewer leave the trailing columns unset.
        /// </summary>
        private void InsertarDataRow(int tabla, params object[] Args)
        {
            var nuevaFila = ds.Tables[tabla].NewRow();
            for (var i = 0; i < Args.Length; i++) nuevaFila[i] = Args.GetValue(i);
            ds.Tables[tabla].Rows.Add(nuevaFila);
        }

        private void uwg_gen_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            try
            {
                mensaje("");
                switch (uwg_gen.ActiveCell.Column.Key)
                {
                    case "CODIGO":
                        // An untouched masked cell shows the mask with each placeholder replaced
                        // by the prompt character; with a prompt of '_', the mask ###### would
                        // read ______, and leaving the cell in that state is refused.
                        string n = uwg_gen.DisplayLayout.Bands[0].Columns["CODIGO"].MaskInput;
                        n = n.Replace("#",
                            uwg_gen.DisplayLayout.Bands[0].Columns["CODIGO"].PromptChar.ToString() ?? "");
                        if (n == uwg_gen.ActiveCell.Text)
                        {
                            e.Cancel = true;
                            mensaje("INGRESE CODIGO POR FAVOR");
                        }

                        break;
                    case "DESCRIPCION":
                        if (uwg_gen.ActiveCell.Text.Length == 0)
                        {
                            e.Cancel = true;
                            mensaje("INGRESE LA DESCRIPCION DE LA CLASIFICACION  POR FAVOR");
                        }

                        break;
                    // Same check for the four-place nnnn mask of ORDEN, whose placeholder is 'n'
                    // instead of '#'.
                    case "ORDEN":
                        string s = uwg_gen.DisplayLayout.Bands[0].Columns["ORDEN"].MaskInput;
                        s = s.Replace("n",
                            uwg_gen.DisplayLayout.Bands[0].Columns["ORDEN"].PromptChar.ToString() ?? "");
                        if (s == uwg_gen.ActiveCell.Text)
                        {
                            e.Cancel = true;
                            mensaje("INGRESE EL ORDEN  POR FAVOR");
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }


        private void uwg_gen_BeforeRowsDelete(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // Suppresses the grid's own confirmation because metEliminarFormaBase already asks
                // the user before deleting.
                e.DisplayPromptMsg = false;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }


        #region Reescribiendo Metodos Adicionales

        public override void metNuevoFormaBase()
        {
            try
            {
                // Refuses to add a row while the existing rows fail the grid validation over
                // columns 0, 1 and 2.
                if (!Datos.ValidarUltraGrid(uwg_gen, 0, 0, 1, 2)) return;

                AccionesBloqueo(Controls, AccionEnum.NUEVO);

                if (!BotonHabilitado(AccionEnum.MODIFICAR))
                    Datos.BloquearUltraWinGrid(uwg_gen, 0, !BotonHabilitado(AccionEnum.MODIFICAR));

                uwg_gen.DisplayLayout.Bands[0].AddNew();
                // AddNew appends at the end, so the last row is the new one; with three loaded
                // rows nr becomes 4, and Rows[3] gets REQUERIDA set to false and the NUEVO tag.
                var nr = uwg_gen.DisplayLayout.Bands[0].Layout.Rows.Count;
                if (nr > 0)
                {
                    uwg_gen.DisplayLayout.Bands[0].Layout.Rows[nr - 1].Cells[3].Value = false;
                    uwg_gen.DisplayLayout.Bands[0].Layout.Rows[nr - 1].Tag = "NUEVO";
                }

                mensaje("Incremetando Fila");
            }
            catch (Exception Exception)
            {
                MessageBox.Show(Exception.Message);
            }
        }

        public override void metGuardarFormaBase()
        {
            try
            {
                // Nothing is sent unless columns 0 to 2 validate; after Grabar the reload rebinds
                // fresh data, so saved rows are not resent with stale row states. An exception
                // from guardar skips the reload and only shows its message.
                if (Datos.ValidarUltraGrid(uwg_gen, 0, 0, 1, 2))
                {
                    guardar();
                    metBuscarFormaBase();
                    mensaje("Registros Guardados");
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        public override void metModificarFormaBase()
        {
            Datos.BloquearUltraWinGrid(uwg_gen, 0, false);
            AccionesBloqueo(Controls, AccionEnum.MODIFICAR);
            mensaje("Listo para modificar");
        }

        public override void metEliminarFormaBase()
        {
            try
            {
                // Acts only when rows are selected and the user confirms; eliminar works on the
                // current selection.
                if (uwg_gen.Selected.Rows.Count > 0)
                    if (validar_desicion("¿Esta seguro que desea Eliminar?"))
                    {
                        eliminar();
                        mensaje("Registros eliminados");
                    }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        public override void metLimpiarFormaBase()
        {
            // Clearing is a reload, so unsaved edits in the grid are discarded.
            metBuscarFormaBase();
        }

        public override void metBuscarFormaBase()
        {
            try
            {
                // Filters the BCO_TCLA_T query by company, Metodo and a fixed 2; the result
                // becomes both ds and the grid source.
                object[] Parametros = {acceso.Empresa, acceso.Metodo, 2};
                ds = new DataSet();
                ds = Traer_Filtrado("BCO_TCLA_T", Parametros);

                uwg_gen.DataSource = ds;
                uwg_gen.DataBind();
                uwg_gen.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.True;
                AccionesBloqueo(Controls, AccionEnum.BUSCAR);
                AccionesBloqueo(Controls, AccionEnum.SOLOGRID);

                mensaje("Resultado de la Busqueda");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        #endregion

        #region Metodos Auxiliares

        private void eliminar()
        {
            try
            {
                crear_dataset();
                var sel = uwg_gen.Selected;
                // Each selected row becomes one batch row with CODIGO and DESCRIPCION as strings,
                // ORDEN and REQUERIDA as they are, and the action ELIMINAR; a null code or
                // description makes ToString throw, and the catch reports it.
                foreach (UltraGridRow row in sel.Rows)
                    InsertarDataRow(0, acceso.Empresa, acceso.Metodo, row.Cells[0].Value.ToString(),
                        row.Cells[1].Value.ToString(), row.Cells[2].Value, row.Cells[3].Value,
                        "ELIMINAR");

                // Grabar runs before DeleteSelectedRows, so if it throws the rows stay on screen;
                // once removed, a loaded row is marked Deleted in the bound DataSet, and guardar
                // then skips it.
                ds = Grabar(ds);
                uwg_gen.DeleteSelectedRows();

                mensaje("Registros Eliminado");
            }
            catch (Exception Exception)
            {
                mensaje(Exception.Message);
            }
        }

        public void deletingRow(object ob, DataRowChangeEventArgs args)
        {
        }

        private void guardar()
        {
            //Recorrer el grid para guardar lo que se ingreso;
            var t = (DataSet) uwg_gen.DataSource;

            // The grid's DataSource still refers to the loaded DataSet, so replacing ds here does
            // not lose the rows being read.
            crear_dataset();

            foreach (DataRow row in t.Tables[0].Rows)
            {
                // Rows deleted on screen were already sent by eliminar; their values can't be read.
                if (row.RowState == DataRowState.Deleted) continue;
                // ImportRow appends a copy whose fields are then overwritten by position, row[0]
                // to row[3] in grid column order, so the source table's column names need not
                // match the batch names.
                ds.Tables[0].ImportRow(row);
                //Rellenar las columnas de sucursal y comapañia dentro del dataset para que sea facil el sp;
                ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["CIA"] = acceso.Empresa;
                ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["SUC"] = acceso.Metodo;
                ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["COD"] = row[0];
                ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["DES"] = row[1];
                ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["ORD"] = row[2];
                ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["REQ"] = row[3];
                // DATO carries Datos.AccionRow of the source row's state, so every non-deleted row
                // is sent, unchanged ones included, each with its own action value.
                ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["DATO"] = Datos.AccionRow(row.RowState);
            }
            ds = Grabar(ds);
        }

        #endregion
        #region Infragistics Component Designer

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
            // The designer container owns ultraDataSource1, so disposing it releases that data
            // source before the base form releases its controls.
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
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DOC", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODIGO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESCRIPCION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ORDEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REQUERIDA");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(572);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(612);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion3 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-619);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DESCRIPCION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ORDEN");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("REQUERIDA");
            this.uwg_gen = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_gen)).BeginInit();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 310);
            this.stb_mensages.Size = new System.Drawing.Size(574, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 283);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(574, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 283);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(574, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 283);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(574, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Controls.Add(this.uwg_gen);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(574, 283);
            // 
            // uwg_gen
            // 
            this.uwg_gen.DataSource = this.ultraDataSource1;
            appearance1.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.uwg_gen.DisplayLayout.Appearance = appearance1;
            this.uwg_gen.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn23.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn23.Header.VisiblePosition = 0;
            ultraGridColumn23.MaskInput = "######";
            ultraGridColumn23.MaxLength = 6;
            ultraGridColumn23.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn23.Width = 81;
            ultraGridColumn24.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn24.Header.VisiblePosition = 1;
            ultraGridColumn24.Width = 302;
            ultraGridColumn25.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn25.Header.VisiblePosition = 2;
            ultraGridColumn25.MaskInput = "nnnn";
            ultraGridColumn25.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn25.UseEditorMaskSettings = true;
            ultraGridColumn25.Width = 89;
            ultraGridColumn26.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn26.Header.VisiblePosition = 3;
            ultraGridColumn26.NullText = "";
            ultraGridColumn26.Width = 88;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
            appearance15.BackColor = System.Drawing.Color.DeepSkyBlue;
            appearance15.BackColor2 = System.Drawing.Color.AliceBlue;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridBand3.Header.Appearance = appearance15;
            appearance16.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            ultraGridBand3.Override.EditCellAppearance = appearance16;
            this.uwg_gen.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.uwg_gen.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.uwg_gen.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            this.uwg_gen.DisplayLayout.ColScrollRegions.Add(colScrollRegion3);
            this.uwg_gen.DisplayLayout.InterBandSpacing = 10;
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.uwg_gen.DisplayLayout.Override.CardAreaAppearance = appearance23;
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance24.FontData.BoldAsString = "True";
            appearance24.ForeColor = System.Drawing.Color.White;
            appearance24.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.uwg_gen.DisplayLayout.Override.HeaderAppearance = appearance24;
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.uwg_gen.DisplayLayout.Override.RowAlternateAppearance = appearance25;
            appearance26.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_gen.DisplayLayout.Override.RowAppearance = appearance26;
            appearance27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance27.ForeColor = System.Drawing.Color.White;
            this.uwg_gen.DisplayLayout.Override.RowSelectorAppearance = appearance27;
            this.uwg_gen.DisplayLayout.Override.RowSelectorWidth = 12;
            this.uwg_gen.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.ForeColor = System.Drawing.Color.Black;
            this.uwg_gen.DisplayLayout.Override.SelectedRowAppearance = appearance28;
            this.uwg_gen.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_gen.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.uwg_gen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uwg_gen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uwg_gen.Location = new System.Drawing.Point(0, 0);
            this.uwg_gen.Name = "uwg_gen";
            this.uwg_gen.Size = new System.Drawing.Size(574, 283);
            this.uwg_gen.TabIndex = 46;
            this.uwg_gen.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChange;
            this.uwg_gen.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.uwg_gen_BeforeRowsDelete);
            this.uwg_gen.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.uwg_gen_BeforeExitEditMode);
            // 
            // ultraDataSource1
            // 
            ultraDataColumn11.DataType = typeof(int);
            ultraDataColumn12.DataType = typeof(bool);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12});
            this.ultraDataSource1.Band.Key = "DOC";
            // 
            // BCO_Clasif
            // 
            this.ClientSize = new System.Drawing.Size(574, 331);
            this.Name = "BCO_Clasif";
            this.Text = "Clasificaciones";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uwg_gen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }


}
