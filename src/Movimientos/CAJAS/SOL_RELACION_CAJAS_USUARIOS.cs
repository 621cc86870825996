/*
 * Lets the user view and maintain which users are assigned to which cash boxes, shown as rows of
 * gridRelacion backed by a DataTable. Every load, save and delete goes through the Traer_Filtrado
 * delegate: XmlConsulta builds the requests for the box list and the current assignments,
 * XmlGuardar turns rows marked NUEVO or MODIFICAR in the ACCION column into one save request, and
 * XmlEliminar builds a delete request for a single SECUENCIAL. The frm_Base overrides drive the
 * form's states. New rows are marked when they are added, and existing rows are marked by the
 * AfterCellUpdate handler only while AccionVar is Modificar. Each save or delete ends by reloading
 * the grid. A row's user code is picked in a separate, non-modal search form, and that form's
 * export callback writes back to the row stored in index.
 */
using Common;
using Common_UI.Busqueda;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlCajaBanco.Movimientos.CAJAS
{
    public partial class SOL_RELACION_CAJAS_USUARIOS : frm_Base
    {
        /// <summary>
        /// Supplies the Empresa and Metodo values sent in every request and the Usuario recorded on
        /// saved rows.
        /// </summary>
        private readonly Acceso acceso;
        /// <summary>
        /// Holds the result of the most recent user lookup made by cargarUsuario.
        /// </summary>
        DataSet ds;
        TransactionHandler Leer;
        /// <summary>
        /// Box list bound to cbo_Cajas; it is replaced on each load.
        /// </summary>
        DataSet dsc = new DataSet();
        /// <summary>
        /// Called with a procedure name and an argument array, and returns a DataSet.
        /// </summary>
        private readonly Traer_FiltradoHandler Traer_Filtrado;
        /// <summary>
        /// Grid row waiting for a user chosen in the search form. It stays -1 until an edit button
        /// is clicked. It is needed because the search form is shown without blocking, so its
        /// callback runs later.
        /// </summary>
        int index = -1;
        /// <summary>
        /// Handed to the search form as its Buscar handler.
        /// </summary>
        private readonly TransactionHandler Transaccion;
        /// <summary>
        /// Builds the designer controls, then stores the delegates before cargarPantalla runs,
        /// because cargarPantalla already calls Traer_Filtrado. A load failure is reported through
        /// mensaje instead of escaping the constructor.
        /// </summary>
        public SOL_RELACION_CAJAS_USUARIOS(Acceso Acceso, Traer_FiltradoHandler traer_Filtrado, TransactionHandler Leer, TransactionHandler transaction,string inv)
        {
            try
            {
                InitializeComponent();
                this.Traer_Filtrado = traer_Filtrado;
                this.Leer = Leer;
                this.Transaccion = transaction;
                this.acceso = Acceso;
                cargarPantalla();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Puts the form in its read state. The combo is filled first so the COD_CAJA editor has
        /// its list, then the assignments are loaded, then every row is locked. It uses the same
        /// button pattern as metLimpiarFormaBase.
        /// </summary>
        private void cargarPantalla()
        {
            VerBtonBuscar = false;
            VerBtonImprimir = false;
          
           
            cargar_combo1(cbo_Cajas, "SOL_RETAIL_CAJA_T");
            ConsultarRelacion();
            BloqRowGrid();
            BloquearBotones(false, true, true, true, false, false, true);

            
        }

        /// <summary>
        /// Requests the box list with option 3 and binds it to the given combo. The visible column
        /// is sized to the width of cbo_Cajas.
        /// </summary>
        private void cargar_combo1(UltraCombo cbo, string procedimiento)
        {
            try
            {
                dsc = new DataSet();
                dsc = Traer_Filtrado(procedimiento, new object[] { this.XmlConsulta(3) });
                CargarCombox(dsc.Tables["Table"], "", cbo, "CODIGO", "DESCRIPCION",this.cbo_Cajas.Width);
            }
            catch (Exception ex) 
            {
                this.mensaje(ex.Message);
            }
        }

        /// <summary>
        /// An empty Filtrado selects every row. The Rows.Count guard matters because
        /// CopyToDataTable throws when the selection is empty; with an empty table the combo keeps
        /// its previous source. Every column is hidden, then only the one named by displayMember is
        /// shown, without a header. As called from cargar_combo1, the combo shows CODIGO and its
        /// value is DESCRIPCION.
        /// </summary>
        private void CargarCombox(DataTable dt, string Filtrado, UltraCombo cbo, string displayMember, string valueMember, int width)
        {
            try
            {
                if (dt.Rows.Count > 0)
                {

                    cbo.DataSource = dt.Select(Filtrado).CopyToDataTable().DefaultView.ToTable();
                    cbo.DisplayMember = displayMember;
                    cbo.ValueMember = valueMember;

                   
                    foreach (UltraGridColumn columna in cbo.DisplayLayout.Bands[0].Columns) columna.Hidden = true;

                    cbo.DisplayLayout.Bands[0].Columns[displayMember].Hidden = false;
                    cbo.DisplayLayout.Bands[0].ColHeadersVisible = false;
                    cbo.DisplayLayout.Bands[0].Columns[displayMember].Width = width;
                }
            }
            catch (Exception ex)
            {
               this.mensaje(ex.Message);
            }
        }

        private void ConsultarRelacion()
        {
            try
            {
               // Option 2 returns the current assignments. Binding the new table replaces the
               // previous one, so any unsaved rows in the grid are dropped.
               DataSet ds = Traer_Filtrado("SOL_RETAIL_CAJA_T", new object[] { this.XmlConsulta(2)});
                this.gridRelacion.DataSource = ds.Tables[0];

                if (ds.Tables[0].Rows.Count > 0)
                    this.mensaje("Datos cargados...");
                else
                    this.mensaje("No existen datos para mostrar...");
            }
            catch (Exception ex)
            {
                // Errors here show the full exception text in a message box rather than through
                // mensaje.
                MessageBox.Show(ex.ToString(), "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public override void metNuevoFormaBase()
        {
            try
            {
                // Adds the marked row before the buttons change, so a failure leaves the buttons
                // as they were.
                this.toolBtnAgregarFila_Click();
                BloquearBotones(true, false, false, false, true, true, false);
            }
            catch (Exception ex)
            {
                this.mensaje(ex.Message);
            }
        }

        public override void metGuardarFormaBase()
        {
            
            try
            {
                // Commits any cell still being edited into the DataTable, so that comprobarCampos
                // and XmlGuardar see it.
                gridRelacion.UpdateData();
                // Switching to Leer first keeps gridRelacion_AfterCellUpdate from marking rows as
                // MODIFICAR while ACCION is cleared below.
                AccionVar = AccionEnum.Leer;
                // comprobarCampos returns true when something is missing, so true means nothing is
                // sent.
                if (comprobarCampos())
                {
                    MessageBox.Show("Debe llenar todos los campos");
                }
                else
                {
                    DataSet ds = Traer_Filtrado("SOL_RETAIL_CAJAMOV_AME", new object[] { this.XmlGuardar() });
                    MessageBox.Show("Datos guardados con exito", "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Clearing ACCION keeps the same rows from being sent again;
                    // metLimpiarFormaBase then reloads from the server anyway.
                    for (int k = 0; k < this.gridRelacion.Rows.Count; k++) this.gridRelacion.Rows[k].Cells["ACCION"].Value = "";
                    this.gridRelacion.UpdateData();
                    metLimpiarFormaBase();
                }

            }
            catch (Exception ex)
            {
                this.mensaje(ex.Message);
            }
        }

        public override void metModificarFormaBase()
        {
            try
            {
                // gridRelacion_AfterCellUpdate marks the rows edited in this state.
                AccionVar = AccionEnum.Modificar;
                // Only COD_CAJA becomes typeable. The user code still changes through its edit
                // button, which gridRelacion_ClickCellButton accepts while AccionVar is Modificar.
                bloqColumGrid(false, "CODIGO_USU", "COD_CAJA");
                BloquearBotones(true, false, false, true, true, true, true);
            }
            catch (Exception ex)
            {
                this.mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Returns to the read state. The reload discards unsaved rows and every ACCION mark.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            try
            {
                AccionVar = AccionEnum.Leer;
                BloquearBotones(false, true, true, true, false, false, true);
                ConsultarRelacion();
                BloqRowGrid();
            }
            catch (Exception ex)
            {
                this.mensaje(ex.Message);
            }
        }

        public override void metEliminarFormaBase()
        {
            try
            {
                // The reload that follows runs whether or not a row was removed. It also removes a
                // row that toolBtnRemoverFila_Click disabled after deleting it on the server.
                toolBtnRemoverFila_Click();
                metLimpiarFormaBase();
            }
            catch (Exception ex)
            {
                this.mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Builds a query request by string concatenation, with acceso.Metodo going into the
        /// SUCURSAL element. The screen uses option 3 for the box list and option 2 for the
        /// assignments.
        /// </summary>
        public string XmlConsulta(int opcion)
        {
            StringBuilder SQ_XML = new StringBuilder();
            SQ_XML.Append("<INSTRUCCION>");
            SQ_XML.Append("<FILTROS>");
            SQ_XML.Append("<OPCION>" + opcion.ToString() + "</OPCION>");
            SQ_XML.Append("<EMPRESA>" + acceso.Empresa + "</EMPRESA>");
            SQ_XML.Append("<SUCURSAL>" + acceso.Metodo + "</SUCURSAL>");
            SQ_XML.Append("</FILTROS>");
            SQ_XML.Append("</INSTRUCCION>");

            return SQ_XML.ToString();
        }

        /// <summary>
        /// Produces INSTRUCCION holding FILTROS (EMPRESA, SUCURSAL, then OPCION), followed by one
        /// RELACION_N element per NUEVO row and one ACTU_RCAJAS element per MODIFICAR row. Rows
        /// with any other ACCION value are skipped.
        /// </summary>
        public string XmlGuardar()
        {
            XDocument tramaXML = new XDocument(
            new XElement("INSTRUCCION",
            new XElement("FILTROS",
            new XElement("EMPRESA", acceso.Empresa),
            new XElement("SUCURSAL", acceso.Metodo)
            )));

            XElement root = tramaXML.Element("INSTRUCCION");
            // cont only decides when OPCION is added. OPCION is therefore 4 or 5 according to the
            // kind of the first marked row, and it is absent when no row is marked.
            int cont = 0;
            for (int i = 0; i < (this.gridRelacion.DataSource as DataTable).Rows.Count; i++)
            {
                if (((this.gridRelacion.DataSource as DataTable).Rows[i]["ACCION"].ToString().Equals("NUEVO")))
                {
                    if (cont == 0)
                        root.Element("FILTROS").Add(new XElement("OPCION",4));

                    // The box code comes from C_CAJA, which cbo_Cajas_RowSelected fills, not from
                    // COD_CAJA. The timestamp format gives an eight-digit date followed by an
                    // unpadded hour, minutes and seconds.
                    XElement child =
                   new XElement("RELACION_N",
                   new XElement("COD_CAJA", (this.gridRelacion.DataSource as DataTable).Rows[i]["C_CAJA"].ToString()),
                   new XElement("COD_USUARIO", (this.gridRelacion.DataSource as DataTable).Rows[i]["CODIGO_USU"].ToString()),
                   new XElement("DATE_INSERTA", String.Format("{0:yyyyMMdd H:mm:ss}", DateTime.Now)),
                   new XElement("USER_INSERTA", acceso.Usuario),
                   new XElement("HOST_INSERTA", this.GetHostName())      
                   );
                    root.Add(child);
                    cont++;
                }
                else if ((this.gridRelacion.DataSource as DataTable).Rows[i]["ACCION"].ToString().Equals("MODIFICAR"))
                {
                    if (cont == 0)
                        root.Element("FILTROS").Add(new XElement("OPCION", 5));

                    // Updates carry SECUENCIAL, the key of the existing assignment on the server.
                    XElement child =
                   new XElement("ACTU_RCAJAS",
                    new XElement("SECUENCIAL", (this.gridRelacion.DataSource as DataTable).Rows[i]["SECUENCIAL"].ToString()),
                   new XElement("COD_CAJA", (this.gridRelacion.DataSource as DataTable).Rows[i]["C_CAJA"].ToString()),
                   new XElement("COD_USUARIO", (this.gridRelacion.DataSource as DataTable).Rows[i]["CODIGO_USU"].ToString()),
                   new XElement("DATE_MODIFICA", String.Format("{0:yyyyMMdd H:mm:ss}", DateTime.Now)),
                   new XElement("USER_MODIFICA", acceso.Usuario),
                   new XElement("HOST_MODIFICA", this.GetHostName())
                   );
                    root.Add(child);
                    cont++;
                }
            }

            return tramaXML.ToString();
        }
        /// <summary>
        /// Local machine name written into the HOST_INSERTA and HOST_MODIFICA fields.
        /// </summary>
        public string GetHostName()
        {
            return Dns.GetHostName();
        }

        /// <summary>
        /// Same shape as XmlConsulta with SECUENCIAL added. It is called with option 6 for deletes.
        /// </summary>
        public string XmlEliminar(int opcion, int registro)
        {
            StringBuilder SQ_XML = new StringBuilder();
            SQ_XML.Append("<INSTRUCCION>");
            SQ_XML.Append("<FILTROS>");
            SQ_XML.Append("<OPCION>" + opcion.ToString() + "</OPCION>");
            SQ_XML.Append("<EMPRESA>" + acceso.Empresa + "</EMPRESA>");
            SQ_XML.Append("<SUCURSAL>" + acceso.Metodo + "</SUCURSAL>");
            SQ_XML.Append("<SECUENCIAL>" + registro.ToString() + "</SECUENCIAL>");
            SQ_XML.Append("</FILTROS>");
            SQ_XML.Append("</INSTRUCCION>");

            return SQ_XML.ToString();
        }

        private void toolBtnRemoverFila_Click()
        {
            try
            {
                // The check counts selected rows, but the row acted on below is the active row.
                if (this.gridRelacion.Selected.Rows.Count == 0)
                    MessageBox.Show("Debe seleccionar registro", "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    if (MessageBox.Show("Esta se seguro que desea eliminar el registro", "Mensaje de sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Information)
                       == DialogResult.No)
                        return;

                    int Fila = this.gridRelacion.ActiveRow.Index;

                    // A non-empty SECUENCIAL means the row came from the server: the assignment is
                    // deleted there and the row disabled until the reload. Rows without one exist
                    // only in the grid and are deleted outright.
                    if (!this.gridRelacion.DisplayLayout.Bands[0].Layout.Rows[Fila].Cells["SECUENCIAL"].Value.ToString().Equals(""))
                    {
                        int secuencia = Convert.ToInt32(this.gridRelacion.DisplayLayout.Bands[0].Layout.Rows[Fila].Cells["SECUENCIAL"].Value);
                        Traer_Filtrado("SOL_RETAIL_CAJAMOV_AME", new object[] { this.XmlEliminar(6, secuencia) });
                        this.gridRelacion.Rows[Fila].Activation = Activation.Disabled;
                        this.gridRelacion.UpdateData();
                    }
                    else
                    {
                        this.gridRelacion.DisplayLayout.Bands[0].Layout.Rows[Fila].Delete();
                        this.gridRelacion.UpdateData();

                    }
                }

            }
            catch (Exception e)
            {
                // Any failure, not only a dependency error, is reported with this text followed by
                // the exception message.
                MessageBox.Show("No se puede eliminar, hay registros que dependen de este campo." + "\n" + e.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void toolBtnAgregarFila_Click()
        {
            try
            {
                // New rows start with only ACCION set. The user code comes from the search form
                // and the box from cbo_Cajas.
                var newRow = ((DataTable)this.gridRelacion.DataSource).NewRow();
                newRow["ACCION"] = "NUEVO";
                (this.gridRelacion.DataSource as DataTable).Rows.Add(newRow);
               

                // These are column-wide settings, so they also apply to rows loaded earlier.
                this.gridRelacion.DisplayLayout.Bands[0].Columns["CODIGO_USU"].CellActivation = Activation.NoEdit;
                this.gridRelacion.DisplayLayout.Bands[0].Columns["NOMBRE_USU"].CellActivation = Activation.NoEdit;
                this.gridRelacion.DisplayLayout.Bands[0].Columns["COD_CAJA"].CellActivation = Activation.AllowEdit;
                this.gridRelacion.DisplayLayout.Bands[0].Columns["COD_CAJA"].CellClickAction = CellClickAction.CellSelect;
                this.gridRelacion.DisplayLayout.Bands[0].Columns["DESC_CAJA"].CellActivation = Activation.NoEdit;

                this.mensaje("Listo para agregar");
            }
            catch (Exception ex)
            {
                this.mensaje(ex.Message);
            }

        }

        /// <summary>
        /// Makes every row read-only for the read state. The column settings are left as they are.
        /// </summary>
        private void BloqRowGrid()
        {
            try
            {
                for (int fila = 0; fila < this.gridRelacion.Rows.Count; fila++)
                    this.gridRelacion.DisplayLayout.Bands[0].Layout.Rows[fila].Activation = Activation.NoEdit;
            }
            catch (Exception ex)
            {
                this.mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Unlocks every row, then makes the column named cell1 editable and every other bound
        /// column read-only.
        /// </summary>
        private void bloqColumGrid(bool blo, string cell,string cell1)
        {
            try
            {
                for (int fila = 0; fila < this.gridRelacion.Rows.Count; fila++)
                {
                    this.gridRelacion.DisplayLayout.Bands[0].Layout.Rows[fila].Activation = Activation.AllowEdit;
                    foreach (DataColumn column in (this.gridRelacion.DataSource as DataTable).Columns)
                    {
                        if (column.ToString().Equals(cell1))
                            this.gridRelacion.DisplayLayout.Bands[0].Columns[column.ToString()].CellActivation = Activation.AllowEdit;
                        else
                            this.gridRelacion.DisplayLayout.Bands[0].Columns[column.ToString()].CellActivation = Activation.NoEdit;
                    }
                }
            }
            catch (Exception ex)
            {
                this.mensaje(ex.Message);
            }
        }

        /// <summary>
        /// The combo shows CODIGO and its value is DESCRIPCION, so Value goes to DESC_CAJA and the
        /// shown Text goes to C_CAJA, the column that XmlGuardar sends. It writes into the grid's
        /// active row.
        /// </summary>
        private void cbo_Cajas_RowSelected(object sender, RowSelectedEventArgs e)
        {
            try
            {
                int Fila = this.gridRelacion.ActiveRow.Index;
                this.gridRelacion.Rows[Fila].Cells["DESC_CAJA"].Value = this.cbo_Cajas.Value.ToString();
                this.gridRelacion.Rows[Fila].Cells["C_CAJA"].Value = this.cbo_Cajas.Text;
            }
            catch (Exception ex)
            {
                this.mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Opens the user search only for CODIGO_USU, and only in Modificar or on a NUEVO row. The
        /// row index is kept in index for cargarUsuario.
        /// </summary>
        private void gridRelacion_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.ToString().Equals("CODIGO_USU"))
                {
                    int Fila = this.gridRelacion.ActiveRow.Index;
                    if ((this.AccionVar == AccionEnum.Modificar) || (this.gridRelacion.Rows[Fila].Cells["ACCION"].Value.ToString()=="NUEVO"))
                    {
                        index = this.gridRelacion.ActiveRow.Index;
                        DlgConsultarEntidades();
                    }
                }
            }
            catch (Exception ex)
            {
                this.mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Restores a maximized form before showing the search form, an MDI child of the same
        /// parent docked at the bottom. The search runs SEGURI_USUARIO_CS with the starting
        /// arguments "0" and "%". The chosen result returns through Exportar to cargarUsuario.
        /// </summary>
        private void DlgConsultarEntidades()
        {
            try
            {
                SegurosBusqueda s = new SegurosBusqueda(this);
                if (WindowState == FormWindowState.Maximized) WindowState = FormWindowState.Normal;
                s.MdiParent = MdiParent;
                s.Dock = DockStyle.Bottom;
                s.Buscar += Transaccion;
                s.Exportar += new ExportarHandler(this.cargarUsuario);
                s.sp_bus.InitializeLayout += sp_busGen_InitializeLayout;

                s.Procedimiento = "SEGURI_USUARIO_CS";
                s.NumeroColumnaCampoConsulta = 0;
                s.NumeroColumnaValorConsulta = 1;
                object[] datosBusqueda = { "0", "%" };
                s.DatosBusqueda = datosBusqueda;
                s.Show();

            }
            catch (Exception ex)
            {
                this.mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Uses the first cell of the exported first row as the key for SEGURI_USUARIO_E. For each
        /// returned row, the name joins every non-empty column except seguri_estado and
        /// seguri_codigo, each followed by a space. Example: a row with columns seguri_codigo "U1",
        /// two others "X" and "Y", and seguri_estado "A" gives "X Y ". With several rows, the last
        /// one wins. If index is still -1, the write throws and is reported through mensaje.
        /// </summary>
        private void cargarUsuario(DataSet DS)
        {
            try
            {
                ds = new DataSet();
                ds = Traer_Filtrado("SEGURI_USUARIO_E", new object[] { DS.Tables[0].Rows[0][0] });

                foreach (DataRow fila in ds.Tables[0].Rows)
                {
                    string Nombre = "";
                    foreach (DataColumn column in ds.Tables[0].Columns)
                    {
                        if (!fila[column.ToString()].ToString().Equals("") && !column.ToString().Equals("seguri_estado") && !column.ToString().Equals("seguri_codigo"))
                            Nombre = Nombre + fila[column.ToString()].ToString() + " ";
                    }
                    this.gridRelacion.Rows[this.index].Cells["CODIGO_USU"].Value = fila["seguri_codigo"].ToString();
                    this.gridRelacion.Rows[this.index].Cells["NOMBRE_USU"].Value = Nombre;
                }
                this.mensaje("Registro(s) consultado(s)");
            }
            catch (Exception ex)
            {
                this.mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Sets widths for the search form's CODIGO and DESCRIPCION columns. A missing column
        /// throws, and the error is shown in a message box.
        /// </summary>
        private void sp_busGen_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

            try
            {

                UltraGridBand band = e.Layout.Bands[0];
                ColumnsCollection column = band.Columns;
                band.ColHeaderLines = 2;
                column["CODIGO"].Width = 80;
                column["DESCRIPCION"].Width = 500;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Returns true when any NUEVO row has an empty CODIGO_USU, NOMBRE_USU, COD_CAJA or
        /// DESC_CAJA; other rows are not checked. Example: a new row with a user and a box code but
        /// no description makes it true.
        /// </summary>
        private bool comprobarCampos()
        {
            bool retorno = false;
            foreach (DataRow fila in (this.gridRelacion.DataSource as DataTable).Rows)
                if (fila["ACCION"].ToString().Equals("NUEVO"))
                {
                    if (!(!fila["CODIGO_USU"].ToString().Equals("") && !fila["NOMBRE_USU"].ToString().Equals("") && 
                        !fila["COD_CAJA"].ToString().Equals("")) || fila["DESC_CAJA"].ToString().Equals(""))
                        retorno = true;
                }
            return retorno;
        }

        /// <summary>
        /// An edit marks its row only in Modificar. Committing at once puts the mark into the
        /// DataTable that XmlGuardar reads.
        /// </summary>
        private void gridRelacion_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if (this.AccionVar == AccionEnum.Modificar)
                {
                    int Fila = e.Cell.Row.Index;
                    this.gridRelacion.Rows[Fila].Cells["ACCION"].Value = "MODIFICAR";
                    gridRelacion.UpdateData();
                }

            }
            catch (Exception es)
            {
                mensaje(es.Message);
            }

        }

        /// <summary>
        /// Turns off the grid's own confirmation, since toolBtnRemoverFila_Click has already asked.
        /// </summary>
        private void gridRelacion_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
        }

    }
}
