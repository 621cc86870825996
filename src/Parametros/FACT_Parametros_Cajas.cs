/*
 * Edits a grid of per-branch cash-box parameter rows and sends additions, changes and deletions to
 * a store as batches. The constructor and each reset run LimpiarControles, which fills the two
 * drop-downs and reloads the grid through the Traer_Filtrado delegate with XML filter strings,
 * then locks the loaded rows. The base form's toolbar overrides switch modes: Nuevo appends a row,
 * Modificar unlocks the active row, and Guardar or Eliminar copy the selected rows into an empty
 * table named SOL_RETAIL_PARAMETROS_CAJAS_AME and hand it to the Transaction delegate before the
 * grid is reloaded. Rows whose IDENTIFICADOR is true cannot be modified or deleted.
 */
using Common;
using System;
using System.Windows.Forms;
using Utilidad_Vo;
using System.Text;
using System.Data;

namespace MdlCajaBanco.Parametros
{
    public partial class FACT_Parametros_Cajas : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Query delegate: each load passes a list name and an XML string shaped as
        /// &lt;INSTRUCCION&gt;&lt;FILTROS&gt;...&lt;/FILTROS&gt;&lt;/INSTRUCCION&gt;, then reads
        /// the first table of the returned DataSet.
        /// </summary>
        readonly Traer_FiltradoHandler Traer_Filtrado;
        /// <summary>
        /// Write delegate: receives one DataSet holding a single table whose TableName names the
        /// target, so a whole batch goes out in one call.
        /// </summary>
        readonly TransactionHandler Transaction;
        readonly Acceso acceso;
        string INV = "";
        public FACT_Parametros_Cajas(Acceso acceso, Traer_FiltradoHandler Traer_Filtrado, TransactionHandler Transaction, string inv)
        {
            InitializeComponent();
            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            this.INV = inv;
            // The delegates and acceso must be assigned before this call, because LimpiarControles
            // queries at once; InitializeComponent must run earlier so the grid and combos exist.
            LimpiarControles();
        }
        /// <summary>
        /// Shared by the constructor, metLimpiarFormaBase and the end of a save; it rebinds the
        /// grid from the source, so any unsaved edits in the grid are dropped.
        /// </summary>
        private void LimpiarControles()
        {
            CargarCboEstado();
            ConsultaCentroCosto();
            // Needs the grid already bound, since it counts the grid's rows and locks them.
            BloqueaOpciones();
            VerBtonImprimir = false;
            VerBtonBuscar = false;
            CargaTipoDato();
        }
        /// <summary>
        /// Fills the drop-down editor of the TIPO column (option 4 with a fixed TIPO filter). It
        /// has no try/catch, so a failing query or an empty result reaches the caller: out of the
        /// constructor, or into the message box of metLimpiarFormaBase.
        /// </summary>
        private void CargaTipoDato() {
            StringBuilder Cadena = new StringBuilder();

            Cadena.Append("<INSTRUCCION>");
            Cadena.Append("<FILTROS>");
            Cadena.Append("<OPCION>4</OPCION>");
            Cadena.Append("<TIPO>" + "971" + "</TIPO>");
            Cadena.Append("</FILTROS>");
            Cadena.Append("</INSTRUCCION>");

            DataSet consulta = Traer_Filtrado("SOL_RETAIL_LISTA_T", Cadena.ToString());

            this.CargarCombox(consulta.Tables[0], "", this.CBO_TIPO_D, "DESCRIPCION", "CODIGO", (CBO_TIPO_D.Width));
        }
        /// <summary>
        /// Binds the grid to the parameter rows of acceso.Empresa, with acceso.Metodo sent as the
        /// SUCURSAL filter. When the result has no table named "Table", the grid keeps its previous
        /// DataSource.
        /// </summary>
        private void ConsultaCentroCosto()
        {
            StringBuilder Cadena = new StringBuilder();

            Cadena.Append("<INSTRUCCION>");
            Cadena.Append("<FILTROS>");
            Cadena.Append("<OPCION>2</OPCION>");
            Cadena.Append("<EMPRESA>" + acceso.Empresa + "</EMPRESA>");
            Cadena.Append("<SUCURSAL>" + acceso.Metodo + "</SUCURSAL>");
            Cadena.Append("</FILTROS>");
            Cadena.Append("</INSTRUCCION>");

            DataSet Ds = Traer_Filtrado("SOL_RETAIL_LISTA_T", Cadena.ToString());
            if (Ds.Tables.Contains("Table")) this.ugParametrosGenerales.DataSource = Ds.Tables[0];
        }
        /// <summary>
        /// Every error here, an empty result included, is swallowed, so cbo_Estado keeps whatever
        /// list it held before.
        /// </summary>
        private void CargarCboEstado()
        {
            try
            {
                StringBuilder Cadena = new StringBuilder();

                Cadena.Append("<INSTRUCCION>");
                Cadena.Append("<FILTROS>");
                Cadena.Append("<OPCION>5</OPCION>");
                Cadena.Append("</FILTROS>");
                Cadena.Append("</INSTRUCCION>");

                DataSet consulta = Traer_Filtrado("SOL_RETAIL_SOCIO_TVAL_T", Cadena.ToString());

                this.CargarCombox(consulta.Tables[0], "", this.cbo_Estado, "DESCRIPCION", "CODIGO", (cbo_Estado.Width));
            }
            catch { }
        }
        /// <summary>
        /// Filtrado is a DataTable.Select expression; the empty string every caller passes selects
        /// all rows. CopyToDataTable throws InvalidOperationException when no rows match, so an
        /// empty source fails here instead of producing an empty combo.
        /// </summary>
        private void CargarCombox(DataTable dt, string Filtrado, Infragistics.Win.UltraWinGrid.UltraCombo cbo, string displayMember, string valueMember, int width)
        {
            cbo.DataSource = dt.Select(Filtrado).CopyToDataTable().DefaultView.ToTable();
            cbo.DisplayMember = displayMember;
            cbo.ValueMember = valueMember;

            // All columns are hidden and only displayMember is shown again, giving a single
            // headerless column as wide as the combo; valueMember stays hidden but still supplies
            // the stored value.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn item in cbo.DisplayLayout.Bands[0].Columns)
            {
                item.Hidden = true;
            }
            cbo.DisplayLayout.Bands[0].Columns[displayMember].Hidden = false;
            cbo.DisplayLayout.Bands[0].ColHeadersVisible = false;
            cbo.DisplayLayout.Bands[0].Columns[displayMember].Width = width;
        }
        private void BloqueaOpciones()
        {
            // With an empty grid neither the buttons nor the row activation change.
            if (ugParametrosGenerales.Rows.Count > 0)
            {
                if ((ugParametrosGenerales.DataSource as DataTable).Rows.Count > 0)
                    BloquearBotones(false, true, false, false, false, false, true, false);
                else
                    BloquearBotones(false, true, false, false, true, true, true, false);

                // Each loaded row starts as NoEdit; metModificarFormaBase unlocks one row at a
                // time and the next LimpiarControles locks them all again.
                for (int i = 0; i < ugParametrosGenerales.DisplayLayout.Bands[0].Layout.Rows.Count; i++)
                    ugParametrosGenerales.DisplayLayout.Bands[0].Layout.Rows[i].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            }

        }
        /// <summary>
        /// Returns true at the first selected row whose IDENTIFICADOR equals boxed true; false or
        /// DBNull count as unlocked, and an empty selection gives false.
        /// </summary>
        private bool HaySeleccionBloqueada()
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow item in ugParametrosGenerales.Selected.Rows)
                if (item.Cells["IDENTIFICADOR"].Value.Equals(true)) return true;
            return false;
        }
        private void ugParametrosGenerales_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Runs whenever the grid builds its layout, including after ConsultaCentroCosto
            // assigns a new DataSource, so the ESTADO column keeps cbo_Estado as its drop-down
            // editor.
            e.Layout.Bands[0].Columns["ESTADO"].EditorControl = cbo_Estado;
        }

        #region Metodos de la forma Base
        public override void metLimpiarFormaBase()
        {
            try
            {
                LimpiarControles();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public override void metNuevoFormaBase()
        {
            try
            {
                // Guardar sends this action with every selected row.
                AccionVar = AccionEnum.Nuevo;
                BloquearBotones(true, false, false, false, true, true, true, false);

                // The row goes into the bound table only; it is sent when Guardar runs with it
                // selected. IDENTIFICADOR false keeps it editable and deletable, and CODIGO is
                // left at the column default for the user to type, where AfterCellUpdate checks it
                // against the other rows.
                DataRow dsNuevaFila = (this.ugParametrosGenerales.DataSource as DataTable).NewRow();
                dsNuevaFila["EMPRESA"] = acceso.Empresa;
                dsNuevaFila["SUCURSAL"] = acceso.Metodo;
                dsNuevaFila["DESCRIPCION"] = "";
                dsNuevaFila["TIPO"] = "";
                dsNuevaFila["CONTENIDO1"] = "";
                dsNuevaFila["CONTENIDO2"] = "";
                dsNuevaFila["MENSAJE"] = "";
                dsNuevaFila["ACCION"] = "NUEVO";
                dsNuevaFila["ESTADO"] = "A";
                dsNuevaFila["FECHAIME"] = DateTime.Now;
                dsNuevaFila["USUARIOIME"] = acceso.Usuario.ToString();
                dsNuevaFila["IDENTIFICADOR"] = false;
                (this.ugParametrosGenerales.DataSource as DataTable).Rows.Add(dsNuevaFila);
                mensaje("Listo para agregar");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        public override void metGuardarFormaBase()
        {
            try
            {
                // Selecting the active row puts the row being edited into the batch even if the
                // user never clicked its selector.
                if (ugParametrosGenerales.DisplayLayout.Bands[0].Layout.ActiveRow != null)
                    ugParametrosGenerales.DisplayLayout.Bands[0].Layout.ActiveRow.Selected = true;

                bool filaAFActualizar = false;

                // Validation covers every row of the bound table, not only the selection: a row
                // with both DESCRIPCION and CODIGO blank after trimming (DBNull converts to "")
                // stops the whole save, while a row with just one blank passes. An empty table
                // leaves filaAFActualizar false.
                foreach (DataRow row in (this.ugParametrosGenerales.DataSource as DataTable).Rows)
                {
                    if (row["DESCRIPCION"].ToString().Trim().Equals("")
                        && row["CODIGO"].ToString().Trim().Equals(""))
                    {
                        MessageBox.Show("Verifique que se hayan ingresado todos los valores", "Sector", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else
                    {
                        filaAFActualizar = true;
                    }
                }

                if (filaAFActualizar)
                {
                    this.ugParametrosGenerales.Update();                    
                    // UpdateData commits any cell still in edit mode to the DataTable, so the
                    // values copied below include the last edit.
                    this.ugParametrosGenerales.UpdateData();
                    var MisSeleccionados = ugParametrosGenerales.Selected;

                    // Copy followed by Rows.Clear keeps only the schema, giving an empty table
                    // with the same columns; its TableName tells Transaction where the rows go.
                    DataTable DtGuardar = (ugParametrosGenerales.DataSource as DataTable).Copy();
                    DtGuardar.Rows.Clear();
                    DtGuardar.TableName = "SOL_RETAIL_PARAMETROS_CAJAS_AME";

                    // One output row per selected grid row; with nothing selected an empty table
                    // is still sent. EMPRESA, SUCURSAL and the audit columns come from acceso, not
                    // from the grid.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow item in MisSeleccionados.Rows)
                    {
                        DataRow dsNuevaFila = DtGuardar.NewRow();
                        dsNuevaFila["EMPRESA"] = acceso.Empresa;
                        // Convert.ToInt32 throws FormatException when acceso.Metodo is not
                        // numeric; the catch reports it and nothing is sent.
                        dsNuevaFila["SUCURSAL"] = Convert.ToInt32(acceso.Metodo);
                        dsNuevaFila["CODIGO"] = item.Cells["CODIGO"].Value.ToString();
                        dsNuevaFila["DESCRIPCION"] = item.Cells["DESCRIPCION"].Value.ToString();
                        dsNuevaFila["TIPO"] = item.Cells["TIPO"].Value.ToString();
                        dsNuevaFila["CONTENIDO1"] = item.Cells["CONTENIDO1"].Value.ToString();
                        dsNuevaFila["CONTENIDO2"] = item.Cells["CONTENIDO2"].Value.ToString();
                        dsNuevaFila["MENSAJE"] = item.Cells["MENSAJE"].Value.ToString();
                        // ACCION comes from the current mode, not from each row: AccionEnum.Nuevo
                        // gives "NUEVO" and AccionEnum.Modificar gives "MODIFICAR", so every row
                        // in the batch carries the same action.
                        dsNuevaFila["ACCION"] = AccionVar.ToString().ToUpper();
                        dsNuevaFila["ESTADO"] = item.Cells["ESTADO"].Value;
                        dsNuevaFila["FECHAIME"] = DateTime.Now;
                        dsNuevaFila["USUARIOIME"] = acceso.Usuario.ToString();
                        dsNuevaFila["IDENTIFICADOR"] = false;
                        DtGuardar.Rows.Add(dsNuevaFila);
                    }

                    DataSet GuardCabecera = new DataSet();
                    GuardCabecera.Tables.Add(DtGuardar);
                    GuardCabecera = Transaction(GuardCabecera);

                    // Reloading shows the stored state and locks all rows again.
                    LimpiarControles();
                    MessageBox.Show("Documento registrado con éxito", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("No existen datos a procesar... No se ejecuto Ingreso / Actualizacion", "Documentos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }                

                // This status line is also set on the no-data branch; only a failed validation
                // returns before it.
                mensaje("Registros Guardados/Actualizados");
            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }

        }
        public override void metModificarFormaBase()
        {
            // With no active row the call does nothing.
            if (ugParametrosGenerales.DisplayLayout.Bands[0].Layout.ActiveRow != null)
            {
                // Equals(true) is false for DBNull, so only rows whose flag is exactly true are
                // refused.
                if (ugParametrosGenerales.DisplayLayout.Bands[0].Layout.ActiveRow.Cells["IDENTIFICADOR"].Value.Equals(true) == false)
                {
                    AccionVar = AccionEnum.Modificar;
                    BloquearBotones(true, false, false, true, true, true, true, false);
                    // The row must be both unlocked and selected: the edits happen in it and
                    // Guardar builds its batch from the selection. The audit values stamped below
                    // are replaced with fresh ones when Guardar builds its rows.
                    ugParametrosGenerales.DisplayLayout.Bands[0].Layout.ActiveRow.Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    ugParametrosGenerales.DisplayLayout.Bands[0].Layout.ActiveRow.Selected = true;
                    ugParametrosGenerales.DisplayLayout.Bands[0].Layout.ActiveRow.Cells["FECHAIME"].Value = DateTime.Now;
                    ugParametrosGenerales.Rows[ugParametrosGenerales.ActiveRow.Index].Cells["CODIGO"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    ugParametrosGenerales.DisplayLayout.Bands[0].Layout.ActiveRow.Cells["USUARIOIME"].Value = acceso.Usuario.ToString();

                    // A row in state "A" keeps ESTADO locked; any other value can be changed
                    // through cbo_Estado.
                    if (ugParametrosGenerales.DisplayLayout.Bands[0].Layout.ActiveRow.Cells["ESTADO"].Value.ToString().Equals("A"))
                        ugParametrosGenerales.DisplayLayout.Bands[0].Layout.ActiveRow.Cells["ESTADO"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                    else
                        ugParametrosGenerales.DisplayLayout.Bands[0].Layout.ActiveRow.Cells["ESTADO"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;

                    mensaje("Listo para Modificar");
                }
                else { mensaje("El Registro no lo puede Modificar, consulte con el Administrador del Sistem. "); }
            }
        }
        public override void metEliminarFormaBase()
        {
            // The finally block restores the cursor on every exit, the early returns included.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (ugParametrosGenerales.Selected.Rows.Count == 0)
                {
                    MessageBox.Show("Debe seleccionar la fila del registro que desea eliminar", "Mensaje de sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The lock flag is read from the active row and from every selected row, since the
                // batch below is built from all selected rows.
                if (ugParametrosGenerales.DisplayLayout.Bands[0].Layout.ActiveRow.Cells["IDENTIFICADOR"].Value.Equals(true) || HaySeleccionBloqueada())
                {
                    MessageBox.Show("El Registro no lo puede Modificar o Eliminar, consulte con el Administrador del Sistema", "Mensaje de sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mensaje("El Registro no lo puede Eliminar, consulte con el Administrador del Sistema.");
                    return;
                }

                // The dialog offers Yes and No, and only No aborts.
                if (MessageBox.Show("Esta se seguro que desea eliminar el registro", "Mensaje de sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.No)
                    return;

                var MisSeleccionados = ugParametrosGenerales.Selected;
                DataTable DtGuardar = (ugParametrosGenerales.DataSource as DataTable).Copy();
                DtGuardar.Rows.Clear();
                DtGuardar.TableName = "SOL_RETAIL_PARAMETROS_CAJAS_AME";

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow item in MisSeleccionados.Rows)
                {
                    // Delete rows carry only the key columns, the audit stamps and ACCION
                    // "ELIMINAR"; the other columns stay at their defaults.
                    DataRow dsNuevaFila = DtGuardar.NewRow();
                    dsNuevaFila["EMPRESA"] = acceso.Empresa;
                    dsNuevaFila["SUCURSAL"] = Convert.ToInt32(acceso.Metodo);
                    dsNuevaFila["CODIGO"] = item.Cells["CODIGO"].Value.ToString();
                    dsNuevaFila["FECHAIME"] = DateTime.Now;
                    dsNuevaFila["USUARIOIME"] = acceso.Usuario.ToString();
                    dsNuevaFila["ACCION"] = "ELIMINAR";
                    dsNuevaFila["IDENTIFICADOR"] = false;

                    DtGuardar.Rows.Add(dsNuevaFila);
                }
                MessageBox.Show("Registro eliminado", "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);

                DataSet GuardCabecera = new DataSet();
                GuardCabecera.Tables.Add(DtGuardar);
                GuardCabecera = Transaction(GuardCabecera);                

                mensaje("Registro Eliminado");
                // No grid prompt appears because ugEstadoSituacion_BeforeRowsDeleted turns it off;
                // metLimpiarFormaBase then reloads from the source.
                ugParametrosGenerales.DeleteSelectedRows();
                metLimpiarFormaBase();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion


        /// <summary>
        /// The row checked is the active row, taken as the one whose cell was just edited.
        /// </summary>
        private void ugEstadoSituacion_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                // This checks CODIGO on the edited row against every other row. A matching
                // non-empty value removes the edited row, and the first match ends the scan.
                if (e.Cell.Column.ToString().Equals("CODIGO")) {
                    if(!ugParametrosGenerales.Rows[ugParametrosGenerales.ActiveRow.Index].Cells["CODIGO"].Value.Equals("")) {
                        // A grid with a single row has nothing to compare against.
                        if (ugParametrosGenerales.Rows.Count > 1)
                        {
                            // Example: three rows, active row at index 1; rows 0 and 2 are
                            // compared, and a match in row 0 removes row 1 without row 2 being
                            // checked.
                            for (int i = 0; i < ugParametrosGenerales.Rows.Count; i++)
                            {
                                if (i != ugParametrosGenerales.ActiveRow.Index) {
                                    if (ugParametrosGenerales.Rows[i].Cells["CODIGO"].Value.Equals(ugParametrosGenerales.Rows[ugParametrosGenerales.ActiveRow.Index].Cells["CODIGO"].Value))
                                    {
                                        MessageBox.Show("El codigo del interes ya existe", "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        // Delete raises BeforeRowsDeleted, which suppresses the
                                        // prompt, so the row goes at once; the return stops the
                                        // loop from reading the active row again.
                                        ugParametrosGenerales.Rows[ugParametrosGenerales.ActiveRow.Index].Delete();
                                        return;
                                    }
                                }
                                    
                            }
                        }
                    }                    
                }                
            }
            catch (Exception ex)
            {
                // Errors here only reach the status bar, with no message box.
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Turning off DisplayPromptMsg makes every grid deletion silent, both the one in
        /// AfterCellUpdate and DeleteSelectedRows in metEliminarFormaBase, which asks for its own
        /// confirmation first.
        /// </summary>
        private void ugEstadoSituacion_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
        }
    }
}
