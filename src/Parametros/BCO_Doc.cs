/*
 * Edits the list of document types shown in a single grid and sends changes back through delegates
 * passed in by the caller. Loading calls Traer_Filtrado with the query name BCO_DOC_T1 and binds
 * the returned DataSet. Edits are tracked by tagging each grid row NUEVO when it is added, or
 * MODIFICAR on its first cell change. Saving and deleting rebuild the shared ds field as a
 * one-table change set whose last column holds that action, pass it to Grabar and keep what Grabar
 * returns. A successful save is followed by a full reload.
 */
using Common;
using System;
using System.Data;
using System.Windows.Forms;
using Utilidad_Vo;
using Utilidad;
using Utilidad_Base;
using Infragistics.Win.UltraWinGrid;

namespace MdlCajaBanco.Parametros
{
    public partial class BCO_Doc : frm_Base
    {
        private TransactionHandler Transaction;
        private TransactionHandler Grabar;
        private Traer_FiltradoHandler Traer_Filtrado;
        /// <summary>
        /// Shared by loading, saving and deleting: it holds the bound query result after a search,
        /// and the outgoing change set between tipificarDataSet and the Grabar call.
        /// </summary>
        private DataSet ds;
        Acceso acceso;

        public BCO_Doc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The delegates are stored and not called here, except Traer_Filtrado, which runs at once
        /// through metBuscarFormaBase so the grid opens already filled.
        /// </summary>
        public BCO_Doc(Acceso acceso, Traer_FiltradoHandler Traer_Filtrado, TransactionHandler Transaction, TransactionHandler Grabar)
        {
            InitializeComponent();

            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            this.Grabar = Grabar;

            SoloGrid = true;
            VerBtonImprimir = false;
            VerBtonBuscar = false;
            metBuscarFormaBase();
        }

        /// <summary>
        /// True disables every row and false makes every row editable; either way the first cell
        /// (the code) is disabled again. The grid itself stays enabled so rows can still be
        /// scrolled and selected.
        /// </summary>
        public void bloquerControles(bool Value)
        {
            for (int j = 0; j <= uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count - 1; j++)
            {
                if (Value)
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[j].Activation = Activation.Disabled;

                if (!Value)
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[j].Activation = Activation.AllowEdit;

                uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[j].Cells[0].Activation = Activation.Disabled;
            }
            uwg_Documentos.Enabled = true;
        }

        #region Eventos

        private void uwg_Documentos_CellChange(object sender, CellEventArgs e)
        {
            try
            {
                // Only an untagged row is marked, so a row added as NUEVO keeps that tag however
                // often it is edited, and is sent as an insert. If there is no active row the
                // lookup throws and the message is shown instead.
                if (uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[uwg_Documentos.ActiveRow.Index].Tag == null)
                     uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[uwg_Documentos.ActiveRow.Index].Tag = "MODIFICAR";
            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }
        }

        private void uwg_Documentos_BeforeRowsDelete(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // The built-in delete prompt is turned off because metEliminarFormaBase has
                // already asked the user before eliminar deletes the rows.
                e.DisplayPromptMsg = false;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        private void uwg_Documentos_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Handling the Delete key here sends it through the same confirm-and-save path as
                // the delete button, instead of letting the grid remove rows without notifying
                // Grabar.
                if (e.KeyValue == Convert.ToChar(Keys.Delete))
                {
                    e.Handled = true;
                    metEliminarFormaBase();
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        #endregion Eventos

        #region INTERFAZ

        public override void metNuevoFormaBase()
        {
            try
            {
                // A new row is only added when Datos.ValidarUltraGrid accepts band 0 with columns
                // 0 and 2.
                if (Datos.ValidarUltraGrid(uwg_Documentos, 0, new int[] { 0, 2 }))
                {
                    // Column 0 is unlocked so the new row's code can be typed;
                    // metModificarFormaBase locks it again for existing rows.
                    Datos.BloquearColUltraWinGrid(uwg_Documentos, 0, 0, false);
                    AccionesBloqueo(this.Controls, AccionEnum.nuevo);
                    if (!BotonHabilitado(AccionEnum.modificar))
                        Datos.BloquearUltraWinGrid(uwg_Documentos, 0, true);
                    BloquearElBoton(AccionEnum.modificar, true);

                    uwg_Documentos.DisplayLayout.Bands[0].AddNew();
                    int index = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;
                    // The row added by AddNew is taken to be the last one. Its text cells get
                    // empty strings and its flag cells false, so guardar can call ToString on
                    // every text cell.
                    if (index > 0)
                    {
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[index - 1].Cells[0].Value = "";
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[index - 1].Cells[1].Value = "";
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[index - 1].Cells[2].Value = "";
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[index - 1].Cells[3].Value = false;
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[index - 1].Cells[4].Value = false;
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[index - 1].Cells[5].Value = false;
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[index - 1].Cells[6].Value = false;
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[index - 1].Tag = "NUEVO";
                    }   

                    mensaje("Incremetando Fila");
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public override void metGuardarFormaBase()
        {
            try
            {
                // The same check as metNuevoFormaBase runs before anything is sent. On success the
                // grid is reloaded from the source, so rows show what was stored.
                if (Datos.ValidarUltraGrid(uwg_Documentos, 0, new int[] { 0,2 }))
                {
                    guardar();
                    metBuscarFormaBase();
                    mensaje("Registros Guardados");
                }
            }
            catch(Exception ex)
            {
                Mensaje(ex.Message);
            }
        }

        public override void metModificarFormaBase()
        {
            AccionesBloqueo(this.Controls, AccionEnum.modificar);
            BloquearElBoton(AccionEnum.nuevo, true);
            // Column 0 is locked while modifying, so an existing row's code cannot be changed.
            Datos.BloquearColUltraWinGrid(uwg_Documentos, 0, 0, true);
            mensaje("Listo para modificar");
        }

        public override void metEliminarFormaBase()
        {
            try
            {
                // Nothing happens without selected rows, and nothing is sent unless the user
                // confirms.
                if (uwg_Documentos.Selected.Rows.Count > 0)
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
            try
            {
                metBuscarFormaBase();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public override void metBuscarFormaBase()
        {
            try
            {
                AccionesBloqueo(this.Controls, AccionEnum.buscar);
                // The last two values ask for all records; the first two come from the Acceso
                // object passed to the constructor.
                object[] Parametros = { acceso.Empresa, acceso.Metodo, "", "TODOS" };

                ds = new DataSet(); ;
                ds = Traer_Filtrado("BCO_DOC_T1", Parametros);
                uwg_Documentos.DataSource = ds;
                uwg_Documentos.DataBind();
                // Updates are allowed on the band after each bind, since the new DataSet replaces
                // the previous binding.
                uwg_Documentos.DisplayLayout.Bands[0].Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;

                AccionesBloqueo(this.Controls, AccionEnum.cancelar);
                mensaje("Resultado de la Busqueda");
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion INTERFAZ

        #region METODOS DE NEGOCIO

        private void guardar()
        {
           // Runs before the try, so ds is already an empty change set when the rows are read and
           // the loaded data is no longer held.
           tipificarDataSet();
            try
            {
                // Focus moves off the grid before the cells are read, so a cell still in edit mode
                // is left first.
                stb_mensages.Focus();

                int cantidad = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;
                if (cantidad > 0)
                {
                    for (int i = 0; i < cantidad; i++)
                    {
                        // Only tagged rows are sent. For example, with three rows tagged NUEVO,
                        // MODIFICAR and none, the table gets two rows with Accion NUEVO and
                        // MODIFICAR. The value order must match the columns built in
                        // tipificarDataSet.
                        if (uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Tag != null)
                            InsertarDataRow(0, new object[]{uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[0].Value.ToString(),
                                                                                uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[1].Value.ToString(),
                                                                                uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[2].Value.ToString(),
                                                                                uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[3].Value,
                                                                                uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[4].Value,
                                                                                uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[5].Value,
                                                                                uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[6].Value,
                                                                                uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Tag.ToString().ToUpper() });

                    }
                    
                    // Grabar is only called when the grid has rows, and ds takes whatever it
                    // returns.
                    ds = Grabar(ds);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void eliminar()
        {
            tipificarDataSet();
            try
            {
                Infragistics.Win.UltraWinGrid.Selected seleccion = uwg_Documentos.Selected;
                // Each selected row is sent with the action ELIMINAR, whatever its tag.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in seleccion.Rows)
                {
                    InsertarDataRow(0, new object[]{row.Cells[0].Value.ToString(),
                                                                row.Cells[1].Value.ToString(),
                                                                row.Cells[2].Value.ToString(),
                                                                row.Cells[3].Value,
                                                                row.Cells[4].Value,
                                                                row.Cells[5].Value,
                                                                row.Cells[6].Value,
                                                                "ELIMINAR"});
                }
                 // The grid rows are removed only after Grabar returns, so if Grabar throws, the
                 // rows stay on screen.
                 ds = Grabar(ds);
                 uwg_Documentos.DeleteSelectedRows();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Values are assigned by position, so Args must follow the column order of the table.
        /// Extra values beyond the column count make the row indexer throw.
        /// </summary>
        private void InsertarDataRow(int tabla, params Object[] Args)
        {
            DataRow row = ds.Tables[tabla].NewRow();

            for (int i = 0; i < Args.Length; i++)
                row[i] = Args.GetValue(i);

            ds.Tables[tabla].Rows.Add(row);
        }

        private void tipificarDataSet()
        {
            // Builds a new DataSet each time with one table of eight columns: the seven grid
            // fields plus Accion, which holds NUEVO, MODIFICAR or ELIMINAR.
            ds = new DataSet();
            DataTable tabla = ds.Tables.Add("BCO_DOC_AME");

            tabla.Columns.Add("DOC_COD", typeof(string)).AllowDBNull = true;
            tabla.Columns.Add("DOC_DESCCORTA", typeof(string)).AllowDBNull = true;
            tabla.Columns.Add("DOC_DESCRIP", typeof(string)).AllowDBNull = true;
            tabla.Columns.Add("CONSECUTIVOS", typeof(bool)).AllowDBNull = true;
            tabla.Columns.Add("MOVIMIENTOS", typeof(bool)).AllowDBNull = true;
            tabla.Columns.Add("BCOS", typeof(bool)).AllowDBNull = true;
            tabla.Columns.Add("CAJAS", typeof(bool)).AllowDBNull = true;
            tabla.Columns.Add("Accion", typeof(string)).AllowDBNull = true;
        }
        #endregion METODOS DE NEGOCIO
    }
}
