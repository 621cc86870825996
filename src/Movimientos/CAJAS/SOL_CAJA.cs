/*
 * Shows the caja records for the access object's EMPRESA and SUCURSAL in a grid and loads, adds,
 * edits and deletes them by sending XML to procedures through the Traer_Filtrado handler. Loading
 * uses SOL_RETAIL_CAJA_T with OPCION 1. Saves and deletes go through SOL_RETAIL_CAJAMOV_AME with
 * OPCION 3, 2 or 8. OPCION 6 is asked before a delete and on each edit, and a nonzero answer
 * blocks the delete or a code change. Each row has a hidden ACCION column that marks it NUEVO or
 * MODIFICAR, and the XML builders send only marked rows; after a save, all marks are cleared and
 * the grid is reloaded. The static acction field, set by the New and Modify overrides, decides
 * which builder Save uses, and the search form fills CTA_CONT through CargarConcepto for the row
 * held in index.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Common;
using Common_UI;
using Common_UI.Busqueda;
using MdlEntidades;
using Utilidad;
using Utilidad_Base;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Utilidad_Vo;
using System.Xml.Linq;
using System.Net;


namespace MdlCajaBanco.Movimientos.CAJAS
{
    public partial class SOL_CAJA : frm_Base
    {
        /// <summary>
        /// Static, so the mode chosen by New or Modify is shared by every open instance of this
        /// form and is not cleared by a reload; metGuardarFormaBase reads it to choose between
        /// XmlGuardar and XmlMod.
        /// </summary>
        private static string acction;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        /// <summary>
        /// Static flag that metGuardarFormaBase requires to be "SI" before it sends inserts; the
        /// duplicate-code check in gridCajas_AfterCellUpdate writes it.
        /// </summary>
        private static string sePGuar = "SI";
        //Manejo de conexíon
        private readonly Utilidad_Vo.Acceso acceso;
        private Common.TransactionHandler Leer;
        /// <summary>
        /// Called with a procedure name and an argument array, and returns a DataSet; every query,
        /// insert, update and delete in this form goes through it.
        /// </summary>
        private readonly Common.Traer_FiltradoHandler Traer_Filtrado;
        /// <summary>
        /// Passed to the search form as its Buscar handler; it is not called directly here.
        /// </summary>
        private readonly Common.TransactionHandler Transaccion;
        /// <summary>
        /// Bound at runtime to the DataTable from ConsultarCajas; many methods cast DataSource back
        /// to DataTable, so it has to stay a DataTable.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gridCajas;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource4;
        private DataSet dsc = new DataSet();
        /// <summary>
        /// Row index saved when a CTA_CONT button is clicked; CargarConcepto writes the chosen
        /// account into that row. It stays -1 until the first click.
        /// </summary>
        private int index = -1;

        /// <summary>
        /// The handlers are stored before cargarPantalla runs, because the first load already calls
        /// Traer_Filtrado; any exception is shown through mensaje instead of leaving the
        /// constructor.
        /// </summary>
        public SOL_CAJA(Utilidad_Vo.Acceso Acceso, Common.Traer_FiltradoHandler traer_Filtrado, Common.TransactionHandler Leer, Common.TransactionHandler transaction, string inv)
        {
            try
            {
                InitializeComponent();
                Traer_Filtrado = traer_Filtrado;
                this.Leer = Leer;
                Transaccion = transaction;
                acceso = Acceso;
                cargarPantalla();
            }
            catch (Exception err)
            {

                mensaje(err.Message);
            }
        }

        /// <summary>
        /// Start state: the grid is loaded and every row is disabled, so nothing can be edited
        /// until New or Modify is chosen; metLimpiarFormaBase repeats the same steps.
        /// </summary>
        private void cargarPantalla()
        {
            VerBtonBuscar = false;
            VerBtonImprimir = false;
            BloquearBotones(false, true, true, true, false, false, true, false);
            ConsultarCajas();
            BloqRowGrid();
        }

        #region Metodos

        /// <summary>
        /// Gets the search form's export. Every pass of the loop reads row 0, so only the first
        /// returned row counts. If its MOVIMIENTO is "NO", a warning is shown and nothing is
        /// written; otherwise its CODIGO goes into CTA_CONT of the grid row saved in index. Null or
        /// empty data does nothing.
        /// </summary>
        private void CargarConcepto(DataSet datos)
        {
            try
            {

                if (datos != null)
                    if (datos.Tables.Count > 0)
                        if (datos.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < datos.Tables[0].Rows.Count; i++)
                            {
                                if (datos.Tables[0].Rows[0]["MOVIMIENTO"].ToString() == "NO")
                                {
                                    MessageBox.Show("Debe Seleccionar una cuenta de movimiento", "Advertencia...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                gridCajas.Rows[index].Cells["CTA_CONT"].Value = datos.Tables[0].Rows[0]["CODIGO"].ToString();

                            }
                        }
            }
            catch (Exception err)
            {
                Mensaje(err.Message);
            }
        }

        /// <summary>
        /// Asks SOL_RETAIL_CAJA_T with OPCION 1 and an empty code, then binds the first table
        /// directly. This replaces the designer's ultraDataSource4 binding and drops any unsaved
        /// rows and ACCION marks.
        /// </summary>
        private void ConsultarCajas()
        {
            try
            {
                DataSet result = Traer_Filtrado("SOL_RETAIL_CAJA_T", new object[] { XmlConsulta(1, "") });
                gridCajas.DataSource = result.Tables[0];
                if (result.Tables[0].Rows.Count > 0)
                    mensaje("Datos cargados...");
                else
                    mensaje("No existen datos para mostrar...");
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString() ?? "", "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Before adding, it asks OPCION 0 with code "2"; if the first returned row has CODIGO "L",
        /// the add is refused, and an empty result lets it go on. There is no try block, so a
        /// failing call reaches the caller.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            DataSet result = Traer_Filtrado("SOL_RETAIL_CAJA_T", new object[] { XmlConsulta(0, "2") });
            if (result.Tables.Count > 0 && result.Tables[0].Rows.Count > 0)
                if ((result.Tables[0].Rows[0]["CODIGO"]).ToString().Equals("L"))
                {
                    MessageBox.Show("Se esta usando una caja general \n no se puede agregar mas cajas", "Mensaje de sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            // Set before the row is added so that Save later builds the insert XML.
            acction = "NUEVO";
            toolBtnAgregarFila_Click();
            BloquearBotones(true, false, false, false, true, true, false, false);
        }

        /// <summary>
        /// Flow: commit grid edits, check every row, confirm, send the XML for the current mode,
        /// report success, clear all ACCION marks, then reload. Answering No returns before any
        /// reset, so marks and unsaved rows stay for another try. Any exception, including one from
        /// the procedure, shows the dependents message with the exception text.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                gridCajas.UpdateData();
                if (!comprobarCampos())
                    return;

                DataSet result = new DataSet();
                // If sePGuar is "NO" in NUEVO mode, no procedure is called. The result stays empty,
                // but the ACCION reset and the reload below still run.
                if (acction.Equals("NUEVO") && sePGuar.Equals("SI"))
                {
                    if (MessageBox.Show("Esta seguro que desea guardar los cambios", "Mensaje de sistema",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                        return;
                    result = Traer_Filtrado("SOL_RETAIL_CAJAMOV_AME", new object[] { XmlGuardar() });
                }
                else if (acction.Equals("MODIFICAR"))
                {

                    if (MessageBox.Show("Esta se seguro que desea guardar los cambios", "Mensaje de sistema",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                        return;
                    result = Traer_Filtrado("SOL_RETAIL_CAJAMOV_AME", new object[] { XmlMod() });
                }
                // The success message needs resp to be a boxed Int32 equal to 1, because
                // object.Equals compares type as well as value; if it isn't, nothing is reported,
                // but the reset and reload still run.
                if (result.Tables.Count > 0 && result.Tables[0].Rows.Count > 0)
                    if (result.Tables[0].Rows[0]["resp"].Equals(1))
                        MessageBox.Show("Datos guardados con exito", "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The cell-update handler ignores ACCION, so these writes do not set off its
                // checks.
                for (int i = 0; i < gridCajas.Rows.Count; i++)
                    gridCajas.Rows[i].Cells["ACCION"].Value = "";
                gridCajas.UpdateData();
                metLimpiarFormaBase();
            }
            catch (Exception err)
            {

                MessageBox.Show("No se pueden guardar los cambios , hay registros que dependen de esta caja.\n" + err.Message, "Mensaje del Sistema",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        public override void metModificarFormaBase()
        {
            acction = "MODIFICAR";
            // gridCajas_AfterCellUpdate marks the rows edited in this state.
            AccionVar = AccionEnum.Editar;
            // DESCRIPCION, CODIGO and CTA_CONT become editable and every other column is disabled.
            bloqColumGrid(false, "DESCRIPCION", "CODIGO", "CTA_CONT");
            BloquearBotones(true, false, false, true, true, true, true, false);
        }

        /// <summary>
        /// Returns the form to its start state: AccionVar goes back to Inicio so the edit-time
        /// checks stop, the data is reloaded and every row is disabled. acction keeps its last
        /// value.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            AccionVar = AccionEnum.Inicio;
            BloquearBotones(false, true, true, true, false, false, true, false);
            ConsultarCajas();
            BloqRowGrid();
        }

       /// <summary>
       /// The reload runs whether the delete worked, was cancelled or had no selected row, so any
       /// unsaved new rows are dropped as well.
       /// </summary>
       public override void metEliminarFormaBase()
       {
            try
            {
                toolBtnRemoverFila_Click();
                metLimpiarFormaBase();
            }
            catch (Exception r)
            {
                mensaje(r.Message);
            }
       }
        #endregion

        #region Funcionalidad
        /// <summary>
        /// Built by plain string joining; cod goes into both CODCAJ and COD_PARAM. Example: opcion
        /// 6 and cod "C1" give
        /// &lt;INSTRUCCION&gt;&lt;FILTROS&gt;&lt;OPCION&gt;6&lt;/OPCION&gt;&lt;CODCAJ&gt;C1&lt;/CODCAJ&gt;&lt;EMPRESA&gt;…&lt;/EMPRESA&gt;&lt;SUCURSAL&gt;…&lt;/SUCURSAL&gt;&lt;COD_PARAM&gt;C1&lt;/COD_PARAM&gt;&lt;/FILTROS&gt;&lt;/INSTRUCCION&gt;.
        /// </summary>
        public string XmlConsulta(int opcion, string cod)
        {
            StringBuilder xml = new StringBuilder();
            xml.Append("<INSTRUCCION>");
            xml.Append("<FILTROS>");
            xml.Append("<OPCION>" + opcion.ToString() + "</OPCION>");
            xml.Append("<CODCAJ>" + cod + "</CODCAJ>");
            xml.Append("<EMPRESA>" + acceso.Empresa + "</EMPRESA>");
            // SUCURSAL takes acceso.Metodo, as in every XML builder here.
            xml.Append("<SUCURSAL>" + acceso.Metodo + "</SUCURSAL>");
            xml.Append("<COD_PARAM>" + cod + "</COD_PARAM>");
            xml.Append("</FILTROS>");
            xml.Append("</INSTRUCCION>");
            return xml.ToString();
        }

        /// <summary>
        /// Sends only rows marked NUEVO. Each one becomes a CAJAS_N element under INSTRUCCION, next
        /// to FILTROS rather than inside it. OPCION 3 is added to FILTROS once, with the first such
        /// row; if there are no NUEVO rows, the XML has no OPCION.
        /// </summary>
        public string XmlGuardar()
        {
            XDocument XML = new XDocument(
               new XElement("INSTRUCCION", new XElement("FILTROS",
               new XElement("EMPRESA", acceso.Empresa),
               new XElement("SUCURSAL", acceso.Metodo))));
            XElement solicitud = XML.Element("INSTRUCCION");
            int cont = 0;


            foreach (DataRow row in (gridCajas.DataSource as DataTable).Rows)
            {
                if (row["ACCION"].ToString().Equals("NUEVO"))
                {
                    if (cont == 0)
                        solicitud.Element("FILTROS").Add(new XElement("OPCION", 3));
                    XElement elementAdd = new XElement("CAJAS_N",
                        new XElement("CAJ_CIA", acceso.Empresa)
                    , new XElement("CAJ_SUC", acceso.Metodo)
                    , new XElement("CAJ_DES", row["DESCRIPCION"].ToString())
                    , new XElement("CAJ_COD", row["CODIGO"].ToString())
                    , new XElement("CAJ_CTACONTA", row["CTA_CONT"].ToString())
                    , new XElement("DATE_INSERTA", String.Format("{0:yyyyMMdd H:mm:ss}", DateTime.Now))
                    , new XElement("USER_INSERTA", acceso.Usuario)
                    , new XElement("HOST_INSERTA", GetHostName())
                    );

                    if (solicitud != null)
                        solicitud.Add(elementAdd);
                    cont += 1;
                }
            }
                return XML.ToString();
        }

        /// <summary>
        /// Same layout as XmlGuardar, but for rows marked MODIFICAR, with OPCION 2 and ACTU_CAJAS
        /// elements. The names cross over: the edited CODIGO goes in the COD_MOD element, and the
        /// loaded code from the COD_MOD column goes in CODCAJ, so both the old code and the new
        /// code are sent.
        /// </summary>
        public string XmlMod()
        {
            XDocument XML = new XDocument(
               new XElement("INSTRUCCION", new XElement("FILTROS",
               new XElement("EMPRESA", acceso.Empresa),
               new XElement("SUCURSAL", acceso.Metodo))));
            XElement solicitud = XML.Element("INSTRUCCION");
            int cont = 0;


            foreach (DataRow row in (gridCajas.DataSource as DataTable).Rows)
            {
                if (row["ACCION"].ToString().Equals("MODIFICAR"))
                {
                    if (cont == 0)
                        solicitud.Element("FILTROS").Add(new XElement("OPCION", 2));
                    XElement elementAdd = new XElement("ACTU_CAJAS",
                        new XElement("COMENTARIO", row["DESCRIPCION"].ToString())
                        ,new XElement("COD_MOD", row["CODIGO"].ToString())
                        ,new XElement("CODCAJ", row["COD_MOD"].ToString())
                        ,new XElement("CTA_CONT", row["CTA_CONT"].ToString())
                        ,new XElement("DATE_MODIFICA", String.Format("{0:yyyyMMdd H:mm:ss}", DateTime.Now))
                        ,new XElement("USER_MODIFICA", acceso.Usuario)
                        , new XElement("HOST_MODIFICA", GetHostName())
                        );
                    if (solicitud != null)
                        solicitud.Add(elementAdd);
                    cont += 1;
                }
            }
            return XML.ToString();
        }

        /// <summary>
        /// Same string layout as XmlConsulta, but the code goes only in CODCAJ and there is no
        /// COD_PARAM.
        /// </summary>
        public string XmlEliminar(int opcion, string registro)
        {
            StringBuilder xml = new StringBuilder();
            xml.Append("<INSTRUCCION>");
            xml.Append("<FILTROS>");
            xml.Append("<OPCION>" + opcion.ToString() + "</OPCION>");
            xml.Append("<EMPRESA>" + acceso.Empresa + "</EMPRESA>");
            xml.Append("<SUCURSAL>" + acceso.Metodo + "</SUCURSAL>");
            xml.Append("<CODCAJ>" + registro + "</CODCAJ>");
            xml.Append("</FILTROS>");
            xml.Append("</INSTRUCCION>");
            return xml.ToString();
        }

        /// <summary>
        /// Local machine name from Dns, stamped on inserts and updates as HOST_INSERTA or
        /// HOST_MODIFICA.
        /// </summary>
        public string GetHostName()
        {
            return Dns.GetHostName();

        }

        #endregion

        #region Eventos

        /// <summary>
        /// Needs a selection but acts on ActiveRow. OPCION 6 is asked first, and a positive resp
        /// throws into the catch that shows the dependents message. Then a row with a COD_MOD, one
        /// loaded from the server, is deleted there with OPCION 8 after a confirmation. A row
        /// without one, added but not saved, is only removed from the grid.
        /// </summary>
        private void toolBtnRemoverFila_Click()
        {
            try
            {
                if (gridCajas.Selected.Rows.Count == 0)
                {
                    MessageBox.Show("Debe seleccionar registro", "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    int index = gridCajas.ActiveRow.Index;
                    var codigo1 = gridCajas.DisplayLayout.Bands[0].Layout.Rows[index].Cells["COD_MOD"].Value.ToString();
                    DataSet result = Traer_Filtrado("SOL_RETAIL_CAJA_T", new object[] { XmlConsulta(6, codigo1) });

                    // The thrown exception only sends control to the catch below, whose message
                    // speaks of dependent records.
                    if (Convert.ToInt32(result.Tables[0].Rows[0]["resp"].ToString()) > 0)
                        throw new Exception();

                    if (!gridCajas.DisplayLayout.Bands[0].Layout.Rows[index].Cells["COD_MOD"].Value.ToString().Equals(""))
                    {
                        if (MessageBox.Show("Esta se seguro que desea eliminar el registro", "Mensaje de sistema",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                            return;



                        // The server delete sends the CODIGO cell, not COD_MOD.
                        string codigo = Convert.ToString(gridCajas.DisplayLayout.Bands[0].Layout.Rows[index].Cells["CODIGO"].Value);

                        DataSet result1 = Traer_Filtrado("SOL_RETAIL_CAJAMOV_AME", new object[] { XmlEliminar(8, codigo) });
                        gridCajas.UpdateData();
                    }
                    else
                    {
                        // Deleting from the grid raises BeforeRowsDeleted, whose handler turns off
                        // the grid's own confirmation prompt.
                        gridCajas.DisplayLayout.Bands[0].Layout.Rows[index].Delete();
                        gridCajas.UpdateData();
                    }
                }

            }
            catch (Exception e)
            {

                MessageBox.Show("No se puede eliminar, hay registros que dependen de esta caja.\n" + e.Message, "Mensaje del Sistema",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Adds the row straight to the bound DataTable with ACCION "NUEVO" so that XmlGuardar
        /// picks it up. COD_MOD is left unset, which the delete path uses to treat the row as
        /// unsaved.
        /// </summary>
        private void toolBtnAgregarFila_Click()
        {
            try
            {
                DataRow row = (gridCajas.DataSource as DataTable).NewRow();
                row["CODIGO"] = "";
                row["ESTADO"] = "C";
                row["ACCION"] = "NUEVO";
                (gridCajas.DataSource as DataTable).Rows.Add(row);

                gridCajas.DisplayLayout.Bands[0].Columns["DESCRIPCION"].CellActivation = Activation.AllowEdit;
                gridCajas.DisplayLayout.Bands[0].Columns["CODIGO"].CellActivation = Activation.AllowEdit;
                gridCajas.DisplayLayout.Bands[0].Columns["F_CIERRE"].CellActivation = Activation.Disabled;
                gridCajas.DisplayLayout.Bands[0].Columns["ESTADO"].CellActivation = Activation.Disabled;
                // ActivateOnly lets the cell take focus so its edit button can be clicked, while
                // typing is blocked; the value comes from the search form through CargarConcepto.
                gridCajas.DisplayLayout.Bands[0].Columns["CTA_CONT"].CellActivation = Activation.ActivateOnly;

                mensaje("Listo para agregar");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Row-level Disabled makes the loaded rows read-only; rows added later by
        /// toolBtnAgregarFila_Click are not included.
        /// </summary>
        private void BloqRowGrid()
        {
            for (int i = 0; i < gridCajas.Rows.Count; i++)
                gridCajas.DisplayLayout.Bands[0].Layout.Rows[i].Activation = Activation.Disabled;
        }
        /// <summary>
        /// Enables every row and sets column activation from the DataTable's column list: the three
        /// named columns can be edited and all others are disabled, so ACCION and COD_MOD can't be
        /// reached. The column settings are made inside the row loop, so with zero rows nothing
        /// changes.
        /// </summary>
        private void bloqColumGrid(bool blo, string cell1, string cell2, string cell3)
        {
            for (int i = 0; i < gridCajas.Rows.Count; i++)
            {
                gridCajas.DisplayLayout.Bands[0].Layout.Rows[i].Activation = Activation.AllowEdit;
                foreach (System.Data.DataColumn item in (gridCajas.DataSource as System.Data.DataTable).Columns)
                    if (item.ToString().Equals(cell1) || item.ToString().Equals(cell2) || item.ToString().Equals(cell3))
                        gridCajas.DisplayLayout.Bands[0].Columns[item.ToString()].CellActivation = Activation.AllowEdit;
                    else
                        gridCajas.DisplayLayout.Bands[0].Columns[item.ToString()].CellActivation = Activation.Disabled;

            }


        }

        /// <summary>
        /// Checks every row in the table, loaded ones included, and stops at the first bad row; the
        /// thrown text is what the user sees. After showing it, the method returns false and Save
        /// does nothing.
        /// </summary>
        private bool comprobarCampos()
        {
            try
            {
                gridCajas.UpdateData();
                foreach (System.Data.DataRow row in (gridCajas.DataSource as System.Data.DataTable).Rows)
                {
                    if (row["DESCRIPCION"].ToString().Equals("") && row["CODIGO"].ToString().Equals(""))
                        throw new Exception("La descripcion y el codigo de la caja no pueden estar en blanco \n favor agregar el codigo y descripcion de la caja ");
                    if (row["DESCRIPCION"].ToString().Equals(""))
                        throw new Exception("La descripcion de la caja no puede estar en blanco \n favor agregar una descripcion");
                    if (row["CODIGO"].ToString().Equals(""))
                        throw new Exception("El codigo de la caja no puede estar en blanco \n favor agregar el codigo de la caja");

                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

        }

        #endregion

        /// <summary>
        /// Runs after any cell change, including values the code writes itself; ACCION is skipped
        /// so that marking a row does not re-enter these checks.
        /// </summary>
        private void gridCajas_AfterCellUpdate(object sender, CellEventArgs e)
        {

            if (e.Cell.Column.ToString().Equals("ACCION"))
                return;

            // In edit mode, OPCION 6 decides what may change. With no dependents, any edit marks
            // the row for update. With dependents, a changed CODIGO is put back to the loaded code
            // and the row is not marked for it, while edits to other columns are still marked.
            if (AccionVar == AccionEnum.Editar)
            {
                int index = e.Cell.Row.Index;
                var codigo1 = gridCajas.Rows[index].Cells["COD_MOD"].Value.ToString();
                // Each edited cell costs one OPCION 6 call for its row, keyed by the loaded code
                // in COD_MOD.
                DataSet result = Traer_Filtrado("SOL_RETAIL_CAJA_T", new object[] { XmlConsulta(6, codigo1) });
                if (result.Tables.Count > 0 && result.Tables[0].Rows.Count > 0)
                {
                    // RESP has to be a boxed Int32 of 0 to count as no dependents; any other value
                    // or type takes the else path.
                    if (result.Tables[0].Rows[0]["RESP"].Equals(0))
                    {
                        gridCajas.Rows[index].Cells["ACCION"].Value = "MODIFICAR";
                        gridCajas.UpdateData();
                    }
                    else
                    {
                        if (e.Cell.Column.ToString().Equals("CODIGO"))
                        {
                            if (!gridCajas.Rows[index].Cells["CODIGO"].Value.ToString().Equals(gridCajas.Rows[index].Cells["COD_MOD"].Value.ToString()))
                            {
                                MessageBox.Show("No se puede modificar, hay registros que dependen de esta caja.", "Mensaje del Sistema",
                                           MessageBoxButtons.OK, MessageBoxIcon.Information);
                                gridCajas.Rows[index].Cells["CODIGO"].Value = codigo1;
                                gridCajas.UpdateData();
                            }
                        }
                        else
                        {
                            gridCajas.Rows[index].Cells["ACCION"].Value = "MODIFICAR";
                        }
                    }
                }
            }
            // Duplicate check in every mode: the active row's CODIGO is compared, after
            // upper-casing, with each other row's non-empty CODIGO, so "c1" and "C1" clash. On a
            // match, the code goes back to COD_MOD, which has no value for an unsaved new row.
            int active = gridCajas.ActiveRow.Index;

            for (int i = 0; i < gridCajas.Rows.Count; i++)
            {
                if (!(i == active))
                    if (!(gridCajas.Rows[i].Cells["CODIGO"].Value).ToString().Equals("") && !(gridCajas.Rows[i].Cells["CODIGO"].Value).ToString().Equals(null))
                        if ((gridCajas.Rows[active].Cells["CODIGO"].Value).ToString().ToUpper().Equals((gridCajas.Rows[i].Cells["CODIGO"].Value).ToString().ToUpper()))
                        {
                            MessageBox.Show("La caja " + gridCajas.Rows[i].Cells["CODIGO"].Value + " ya existe", "Mensaje del Sistema",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gridCajas.Rows[active].Cells["CODIGO"].Value = gridCajas.Rows[active].Cells["COD_MOD"].Value;
                            sePGuar = "NO";
                        }
                sePGuar = "SI";
            }
        }

        /// <summary>
        /// This leaves the confirmation in toolBtnRemoverFila_Click as the only one for a server
        /// delete; unsaved rows are removed without asking.
        /// </summary>
        private void gridCajas_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false; //<= this prevents the prompt from showing
        }

        /// <summary>
        /// Only the CTA_CONT button reacts, and only in edit mode or on a row marked NUEVO. The row
        /// index is saved in index before the search form opens, because the answer comes back
        /// later through Exportar, when the active row may have changed.
        /// </summary>
        private void gridCajas_ClickCellButton(object sender, CellEventArgs e)
        {
            
            try
            {
                if (e.Cell.Column.ToString().Equals("CTA_CONT"))
                {
                    int i = gridCajas.ActiveRow.Index;
                    if (AccionVar == AccionEnum.Editar || gridCajas.Rows[i].Cells["ACCION"].Value.ToString() == "NUEVO")
                    {
                        index = gridCajas.ActiveRow.Index;
                        SegurosBusqueda busqueda = new SegurosBusqueda(this);
                        busqueda.MdiParent = MdiParent;
                        busqueda.Dock = DockStyle.Bottom;
                        if (WindowState == FormWindowState.Maximized)
                            WindowState = FormWindowState.Normal;
                        busqueda.Buscar += Transaccion;
                        busqueda.Exportar += new Common.ExportarHandler(CargarConcepto);
                        busqueda.sp_bus.InitializeLayout += new InitializeLayoutEventHandler(sp_bus_InitializeLayoutConcepto);
                        // Settings for the search form, passed in as they stand; its Buscar event
                        // is wired to Transaccion and its result comes back through
                        // CargarConcepto.
                        busqueda.Procedimiento = "CON_CXA_CS";
                        busqueda.NumeroColumnaCampoConsulta = 3;
                        busqueda.NumeroColumnaValorConsulta = 4;
                        object[] Datos = new object[] { acceso.Empresa, acceso.Metodo, DateTime.Now.Year, "0", "", "True", 9999 };
                        busqueda.DatosBusqueda = Datos;

                        busqueda.Show();
                    }
                }
            }
            catch (Exception r)
            {
                mensaje(r.Message);
            }
        }

        /// <summary>
        /// Método para darle formato al resultado de la consulta realizada con el boton de busqueda
        /// </summary>
        private void sp_bus_InitializeLayoutConcepto(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                // Expects the result to have CODIGO, DESCRIPCION, MOVIMIENTO, NIVEL and COSTO
                // columns; a missing one throws and is shown as an error, and the widths after it
                // are not set. Any sort on the band is cleared first.
                UltraGridBand band = e.Layout.Grid.DisplayLayout.Bands[0];
                ColumnsCollection lColumnas = band.Columns;
                band.ResetSortedColumns();
                lColumnas["CODIGO"].Width = 120;
                lColumnas["DESCRIPCION"].Width = 350;
                lColumnas["MOVIMIENTO"].Width = 80;
                lColumnas["NIVEL"].Width = 120;
                lColumnas["COSTO"].Width = 60;
            }
            catch (Exception r)
            {
                MessageBox.Show(r.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
