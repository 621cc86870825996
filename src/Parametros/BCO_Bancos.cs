/*
 * Maintains a grid of bank records for the current company. On load it fetches rows through the
 * injected filtered-read delegate and binds them to the grid, and the base form's toolbar
 * overrides handle new, modify, delete, clear and save. Saving and deleting both rebuild the
 * shared ds field as an empty BCO_BANC_AME table, fill it from grid rows plus company, method,
 * user and timestamp values, and pass it to the save delegate. Two cell buttons open child forms
 * whose callbacks, Extraer and ObtenerMascara, write the chosen accounting group or account format
 * into the active row and tag that row. Edits to CODIGO and NOMBRE cannot leave edit mode while
 * empty.
 */
#region Using
using System;
using System.Data;
using System.Windows.Forms;
using Utilidad_Base;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Utilidad_Vo;
using MdlSeguridad;
using Infragistics.Win.UltraWinToolbars;
using MdlCajaBanco.Formulario;
#endregion

namespace MdlCajaBanco.Parametros
{
    public partial class BCO_Bancos : frm_Base
    {
        #region Variables Globales
        /// <summary>
        /// Save delegate: receives the BCO_BANC_AME dataset built by Guardar or Eliminar, and its
        /// return value replaces ds.
        /// </summary>
        private readonly Common.TransactionHandler _grabar;
        /// <summary>
        /// Loader called by metBuscarFormaBase with "BCO_BANC_T" and company/method arguments; the
        /// dataset it returns becomes the grid source.
        /// </summary>
        private readonly Common.Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Not called here; it is handed to the group search form as that form's Buscar handler.
        /// </summary>
        private readonly Common.TransactionHandler _transaction;
        /// <summary>
        /// Supplies Empresa, Metodo, Usuario and SucursalMatriz to the load, save, delete and
        /// search calls.
        /// </summary>
        private readonly Utilidad_Vo.Acceso _acceso;
        #endregion

        /// <summary>
        /// Shared by loading and saving. metBuscarFormaBase stores the loaded data here, and
        /// crear_dataset replaces it with an empty save schema, so after a save or delete it is no
        /// longer the grid's source until the next search rebinds it.
        /// </summary>
        DataSet ds;

        #region Constructores
        public BCO_Bancos()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the injected delegates and access data used by later load, save and search calls,
        /// then sets base-form display options.
        /// </summary>
        public BCO_Bancos(Utilidad_Vo.Acceso acceso, Common.Traer_FiltradoHandler traerFiltrado, Common.TransactionHandler transaction, Common.TransactionHandler grabar)
        {
            InitializeComponent();

            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            _transaction = transaction;
            _grabar = grabar;

            this.SoloGrid = true;
            this.VerBtonImprimir = false;
            this.VerBtonBuscar = false;
        }
        #endregion

        #region Eventos
        private void uwg_Documentos_BeforeRowsDelete(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // Turns off the grid's own delete prompt, because metEliminarFormaBase already
                // asks for confirmation before Eliminar calls DeleteSelectedRows.
                e.DisplayPromptMsg = false;
            }
            catch (Exception error)
            {
                this.mensaje(error.Message);
            }
        }

        /// <summary>
        /// In this grid only GRUPO has the edit-button style. The handler opens a search form
        /// docked at the bottom of the MDI parent that runs "CON_CXA_CS" with company, head-office
        /// branch and current year among its parameters, and the chosen record comes back through
        /// Extraer.
        /// </summary>
        private void uwg_Documentos_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
                Common_UI.Busqueda.SegurosBusqueda busqueda = new Common_UI.Busqueda.SegurosBusqueda(this);
                if (this.WindowState == FormWindowState.Maximized) this.WindowState = FormWindowState.Normal;
                busqueda.MdiParent = MdiParent;
                busqueda.Dock = DockStyle.Bottom;
                busqueda.Buscar += _transaction;
                busqueda.Exportar += Extraer;
                busqueda.Procedimiento = "CON_CXA_CS";
                busqueda.NumeroColumnaCampoConsulta = 3;
                busqueda.NumeroColumnaValorConsulta = 4;
                Object[] datosBusqueda = { _acceso.Empresa, _acceso.SucursalMatriz, DateTime.Now.Year, "0", "%", "True" };
                busqueda.DatosBusqueda = datosBusqueda;
                busqueda.Show();
            }
            catch (Exception error)
            {
                this.mensaje(error.Message);
            }
        }

        private void txtFormatoCta_EditorButtonClick(System.Object sender, EditorButtonEventArgs e)
        {
            try
            {
                // Only the "FORMATOCTA" button added in the designer opens the format form, whose
                // Exportar callback is ObtenerMascara.
                if (e.Button.Key == "FORMATOCTA")
                {
                    frmGenFormatoCta frmGenForma = new frmGenFormatoCta(this);
                    frmGenForma.Exportar += ObtenerMascara;
                    frmGenForma.MdiParent = MdiParent;
                    frmGenForma.Dock = DockStyle.Bottom;
                    if (this.WindowState == FormWindowState.Maximized) this.WindowState = FormWindowState.Normal;
                    // The form is shown only when valor_instancia is 1; otherwise nothing appears
                    // and no mask comes back.
                    if (frmGenForma.valor_instancia == 1) frmGenForma.Show();
                }
            }
            catch (Exception error)
            {
                this.mensaje(error.Message);
            }
        }

        /// <summary>
        /// Writes into whichever cell is active when the format form calls back, so the FORMATO
        /// CTA. cell must still be active at that moment; the row is tagged so it counts as
        /// modified.
        /// </summary>
        public void ObtenerMascara(string mascara)
        {
            uwg_gen.ActiveCell.Value = mascara;
            uwg_gen.ActiveRow.Tag = "Modificar";
        }

        private void uwg_Documentos_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
            }
            catch (Exception error)
            {
                this.mensaje(error.Message);
            }
        }

        private void uwg_Documentos_BeforeExitEditMode(object sender, Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventArgs e)
        {
            try
            {
                // Clears any earlier warning so that only the result of this check is shown.
                this.mensaje("");

                switch (uwg_gen.ActiveCell.Column.Key)
                {
                    // Treats the cell as empty when its text equals the input mask with each '#'
                    // replaced by the prompt char. For example, mask "###" with prompt '_' gives
                    // "___"; that text cancels the exit and keeps the user in the cell.
                    case "CODIGO":
                        String mascaraCodigo = this.uwg_gen.DisplayLayout.Bands[0].Columns["CODIGO"].MaskInput;
                        mascaraCodigo = mascaraCodigo.Replace("#", this.uwg_gen.DisplayLayout.Bands[0].Columns["CODIGO"].PromptChar.ToString() ?? "");
                        if (mascaraCodigo == this.uwg_gen.ActiveCell.Text)
                        {
                            e.Cancel = true;
                            this.mensaje("INGRESE CODIGO POR FAVOR");
                        }
                        break;
                    // An empty name likewise keeps the cell in edit mode.
                    case "NOMBRE":
                        if (this.uwg_gen.ActiveCell.Text.Length == 0)
                        {
                            e.Cancel = true;
                            this.mensaje("INGRESE EL NOMBRE DEL BANCO POR FAVOR");
                        }
                        break;
                }
            }
            catch (Exception error)
            {
                this.mensaje(error.Message);
            }
        }

        private void uwg_Documentos_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
        }

        /// <summary>
        /// Fills the grid as soon as the form loads.
        /// </summary>
        private void BCO_Bancos_Load(object sender, EventArgs e)
        {
            this.metBuscarFormaBase();
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Callback for the group search. It ignores a null or empty result and rejects a row whose
        /// NIVEL is "DETALLE". Otherwise it copies column 1 into the visible GRUPO cell and column
        /// 0 into the hidden CUENTA_CONTABLE cell of the active row, and Guardar later sends that
        /// second value as grupo.
        /// </summary>
        public void Extraer(DataSet ds)
        {
            try
            {
                if (ds == null) return;
                if (ds.Tables.Count <= 0) return;
                if (ds.Tables[0].Rows.Count <= 0) return;

                // Only the first returned row is checked and used.
                if (ds.Tables[0].Rows[0]["NIVEL"].ToString() == "DETALLE")
                {
                    MessageBox.Show("No puede seleccionar una cuenta de detalle", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                UltraGridRow fila = uwg_gen.ActiveRow;
                fila.Cells["GRUPO"].Value = ds.Tables[0].Rows[0][1].ToString();
                fila.Cells["CUENTA_CONTABLE"].Value = ds.Tables[0].Rows[0][0].ToString();

                fila.Tag = "MODIFICAR";
            }
            catch (Exception error)
            {
                this.mensaje(error.Message);
            }
        }
        #endregion

        #region Funciones

        /// <summary>
        /// Crea  un conjunto de datos esquema
        /// </summary>
        /// <param name="par"></param>
        public void crear_dataset(int par)
        {
            // Replaces ds with a single empty table. Column order matters: InsertarDataRow fills
            // values by position, so these columns line up with the argument order that Eliminar
            // passes.
            ds = new DataSet();
            DataTable tabla = ds.Tables.Add(); tabla.TableName = "BCO_BANC_AME";
            tabla.Columns.Add("CIA", typeof(String)).AllowDBNull = true;//0
            tabla.Columns.Add("SUC", typeof(short)).AllowDBNull = true;//1
            tabla.Columns.Add("COD", typeof(short)).AllowDBNull = true;//2
            tabla.Columns.Add("DES", typeof(String)).AllowDBNull = true;//3
            tabla.Columns.Add("REG", typeof(String)).AllowDBNull = true;//4
            tabla.Columns.Add("CODBANC", typeof(String)).AllowDBNull = true;//5
            tabla.Columns.Add("FEC", typeof(DateTime)).AllowDBNull = true;//6
            tabla.Columns.Add("USU", typeof(String)).AllowDBNull = true;//7
            tabla.Columns.Add("FORMCTA", typeof(String)).AllowDBNull = true;//8
            tabla.Columns.Add("EST", typeof(bool)).AllowDBNull = true;//9
            tabla.Columns.Add("DATO", typeof(String)).AllowDBNull = true;//10
            // Guardar sets this column through the key "GRUPO"; DataColumnCollection matches that
            // key case-insensitively when no exact-case column exists.
            tabla.Columns.Add("grupo", typeof(String)).AllowDBNull = true;//11
        }

        /// <summary>
        /// Inserta las filas en el data set
        /// </summary>
        /// <param name="tabla"></param>
        /// <param name="args"></param>
        private void InsertarDataRow(int tabla, params Object[] Args)
        {
            //Crear un data row y le inserto los parametros con respecto(como vienen) en las columas
            DataRow fila = ds.Tables[tabla].NewRow();
            // Args[i] goes into column i, so there can be no more arguments than table columns;
            // Eliminar passes eleven, which leaves grupo null.
            for (int i = 0; i < Args.Length; i++) fila[i] = Args.GetValue(i);
            //Agrego el data row al dataset
            ds.Tables[tabla].Rows.Add(fila);
        }
        #endregion

        #region Overriding methods base form
        /// <summary>
        /// Metodo para Limpiar el formulario
        /// </summary> 
        public override void metNuevoFormaBase()
        {
            try
            {
                // Refuses to add a row while the grid fails the shared validation.
                if (!Utilidad.Datos.ValidarUltraGrid(this.uwg_gen, 0, 0, 1, 4)) return;

                AccionesBloqueo(Controls, AccionEnum.Guardar);
                if (!this.BotonHabilitado(frm_Base.AccionEnum.Modificar)) Utilidad.Datos.BloquearUltraWinGrid(uwg_gen, 0, !this.BotonHabilitado(frm_Base.AccionEnum.Modificar));
                uwg_gen.DisplayLayout.Bands[0].AddNew();

                // Assumes the new row is the last row in the band: its cell 5 is set to false and
                // it is tagged "NUEVO". With no rows, nothing is set.
                int cantidad_filas = this.uwg_gen.DisplayLayout.Bands[0].Layout.Rows.Count;
                if (cantidad_filas > 0)
                {
                    this.uwg_gen.DisplayLayout.Bands[0].Layout.Rows[cantidad_filas - 1].Cells[5].Value = false;
                    this.uwg_gen.DisplayLayout.Bands[0].Layout.Rows[cantidad_filas - 1].Tag = "NUEVO";
                }
                this.mensaje("Incremetando Fila");
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Metodo para Guardar datos del formulario
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                if (!Utilidad.Datos.ValidarUltraGrid(this.uwg_gen, 0, 0, 1, 4)) return;

                // After saving, the grid is reloaded from the server so it shows what was stored
                // instead of the local edits.
                this.Guardar();

                metBuscarFormaBase();
                this.mensaje("Registros Guardados");
            }
            catch (Exception error)
            {
                this.mensaje(error.Message);
            }
        }

        /// <summary>
        /// Metodo para Modificar forma
        /// </summary>
        public override void metModificarFormaBase()
        {
            // Unlocks the grid and switches the toolbar into modify mode.
            Utilidad.Datos.BloquearUltraWinGrid(this.uwg_gen, 0, false);
            AccionesBloqueo(Controls, AccionEnum.Modificar);
            this.mensaje("Listo para modificar");
        }

        /// <summary>
        /// Metodo para Eliminar forma
        /// </summary>
        public override void metEliminarFormaBase()
        {
            try
            {
                // Needs at least one selected row and a yes to the confirmation before anything is
                // sent.
                if (uwg_gen.Selected.Rows.Count <= 0) return;
                if (validar_desicion("¿Esta seguro que desea Eliminar?")) this.Eliminar();
            }
            catch (Exception error)
            {
                this.mensaje(error.Message);
            }
        }

        /// <summary>
        /// Metodo para limpiar datos
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            // Clearing reloads from the server, which drops any unsaved grid edits.
            metBuscarFormaBase();
        }

        /// <summary>
        /// Metodo para buscar bancos
        /// </summary>
        public override void metBuscarFormaBase()
        {
            // Metodo is the same value that Guardar and Eliminar store as SUC.
            Object[] args = { _acceso.Empresa, _acceso.Metodo, "", "OTROS" };
            try
            {
                //Obtengo datos
                ds = new DataSet();
                // The returned dataset replaces the one just created and is bound directly, so
                // Guardar later reads its first table by column position.
                ds = _traerFiltrado("BCO_BANC_T", args);

                uwg_gen.DataSource = ds;
                uwg_gen.DataBind();

                // Re-enables editing on band 0 after every rebind.
                this.uwg_gen.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.True;

                // Applies the Cancelar and then the Nuevo toolbar states, in that order, to reset
                // the base form's buttons.
                AccionesBloqueo(Controls, AccionEnum.Cancelar);
                AccionesBloqueo(Controls, AccionEnum.Nuevo);
                this.mensaje("Resultado de la Busqueda");
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }
        #endregion

        private void Eliminar()
        {
            try
            {
                this.crear_dataset(11);

                Infragistics.Win.UltraWinGrid.Selected selecionado = this.uwg_gen.Selected;
                foreach (UltraGridRow row in selecionado.Rows)
                {
                    // Each selected row becomes one record tagged "ELIMINAR". Cells 0 to 5 are
                    // read by position, so the grid column order must match COD, DES, REG,
                    // CODBANC, FORMCTA and EST.
                    this.InsertarDataRow(0, _acceso.Empresa, _acceso.Metodo, row.Cells[0].Value.ToString(), row.Cells[1].Value.ToString(), row.Cells[2].Value.ToString(), row.Cells[3].Value, DateTime.Now, _acceso.Usuario, row.Cells[4].Value, row.Cells[5].Value, "ELIMINAR");
                }

                // Rows leave the grid only after the save delegate returns; if it throws, the
                // catch shows the message and the rows stay.
                ds = _grabar.Invoke(ds);
                uwg_gen.DeleteSelectedRows();
                DataSet source = (DataSet)this.uwg_gen.DataSource;
                // DeleteSelectedRows leaves the bound DataRows in the Deleted state, and accepting
                // them removes them. A later Guardar reads every row of this table by index, so
                // without this step it would meet deleted rows whose values can't be read.
                foreach (DataTable tablaFuente in source.Tables)
                    foreach (DataRow borrada in tablaFuente.Select(null, null, DataViewRowState.Deleted)) borrada.AcceptChanges();

                // Commits the grid to its source after the removal.
                this.uwg_gen.UpdateData();
                this.uwg_gen.Update();

                this.mensaje("Registros Eliminado");
            }
            catch (Exception error)
            {
                this.mensaje(error.Message);
            }
        }

        /// <summary>
        /// Sends every row of the first source table, not only changed ones; each record carries
        /// its own state in DATO.
        /// </summary>
        private void Guardar()
        {
            //Necesario para capturar nuevas filas
            this.uwg_gen.UpdateData();
            this.uwg_gen.Update();

            //Obtener data source
            DataSet source = (DataSet)this.uwg_gen.DataSource;

            //Columnas tabla de bancos (tabla vacia actualmente)
            this.crear_dataset(11);

            // ImportRow copies the source row's same-named columns and its RowState. The lines
            // after it overwrite the save columns by position, so source columns 0 to 5 must be
            // CODIGO, NOMBRE, REGISTRO DEL BCO, COD. ASIG. BANCO, FORMATO CTA. and ACTIVO.
            foreach (DataRow row in source.Tables[0].Rows)
            {
                //Cargar columnas y registros en tabla
                this.ds.Tables[0].ImportRow(row);

                //Insertar parametros manuales en las columnas
                this.ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["CIA"] = _acceso.Empresa;
                this.ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["SUC"] = _acceso.Metodo;
                this.ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["COD"] = row[0];
                this.ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["DES"] = row[1];
                this.ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["REG"] = row[2];
                this.ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["CODBANC"] = row[3];
                this.ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["FEC"] = DateTime.Now;
                this.ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["USU"] = _acceso.Usuario;
                this.ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["FORMCTA"] = row[4];
                this.ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["EST"] = row[5];
                // Derived by Utilidad.Datos.AccionRow from the source row's RowState.
                this.ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["DATO"] = Utilidad.Datos.AccionRow(row.RowState);
                // Stores the account code from the hidden CUENTA_CONTABLE, not the group name
                // shown in GRUPO.
                this.ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["GRUPO"] = row["CUENTA_CONTABLE"];
            }

            // The returned dataset replaces ds; metGuardarFormaBase then reloads the grid from the
            // server.
            this.ds = _grabar.Invoke(ds);
        }
    }
}
