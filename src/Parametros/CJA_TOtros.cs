/*
 * Edits a grid of code, short description, description and account rows for acceso.Empresa and
 * acceso.Metodo, using the frm_Base toolbar. metBuscarFormaBase loads the rows through the
 * Traer_Filtrado delegate and binds them to the grid. Edits mark a grid row's Tag as NUEVO or
 * MODIFICAR. Saving copies only the tagged rows into a fresh DataSet, with the Tag as the DATO
 * action, and passes it to Grabar before reloading. Deleting sends the selected rows to Grabar
 * with ELIMINAR and then removes them from the grid. The ds field is replaced by each load, save
 * and delete.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Common_UI;
using MdlCajaBanco.Properties;
using Infragistics.Win.UltraWinGrid;
using Utilidad;
using Utilidad_Vo;
using Infragistics.Win.UltraWinDataSource;
using Utilidad_Base;

#endregion

namespace MdlCajaBanco.Parametros
{
    //CLASES
    public class CJA_TOtros : frm_Base
    {
        #region CONSTRUCTOR

        /// <summary>
        /// Designer constructor: it leaves acceso and the three delegates unset and loads no data.
        /// </summary>
        public CJA_TOtros()
        {
            InitializeComponent();
        }

        public CJA_TOtros(Acceso acceso,
  Common.Traer_FiltradoHandler Traer_Filtrado,
            Common.TransactionHandler Transaction, Common.TransactionHandler Grabar)
        {
            // The grid and its events must exist before the fields are set and metBuscarFormaBase
            // fills the grid.
            InitializeComponent();
            this.acceso = acceso;

            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            this.Grabar = Grabar;

            SoloGrid = true;
            VerBtonImprimir = false;
            VerBtonBuscar = false;
            // Runs last, because the load needs acceso and Traer_Filtrado already assigned.
            metBuscarFormaBase();
        }

        #endregion

        #region INICIALIAR

        /// <summary>
        /// Takes the DataSet built by the save or delete paths and returns a DataSet that is stored
        /// back into ds.
        /// </summary>
        private readonly Common.TransactionHandler Grabar;
        private readonly Common.Traer_FiltradoHandler Traer_Filtrado;
        /// <summary>
        /// Not called directly here; it is wired as the Buscar handler of the account search form.
        /// </summary>
        private readonly Common.TransactionHandler Transaction;
        private readonly Acceso acceso;

        #endregion

        #region DATOS

        /// <summary>
        /// Shared working set: it holds the loaded rows bound to the grid, then is replaced by the
        /// save or delete payload and then by Grabar's result. Rebinding happens only in
        /// metBuscarFormaBase.
        /// </summary>
        private System.Data.DataSet ds;
        private UltraGrid uwg_gen;

        #endregion DATOS

        #region METODOS PERSONALIADOS

        //Método para Insertar un Registro
        private void InsertarDataRow(int tabla, params object[] Args)
        {
            // Args fill columns by position, so argument i lands in column i. Extra arguments make
            // the indexer throw, and missing ones leave the later columns at their defaults.
            DataRow NuevaFila = ds.Tables[tabla].NewRow();
            for (int i = 0; i < Args.Length; i++)
                NuevaFila[i] = Args.GetValue(i);
            ds.Tables[tabla].Rows.Add(NuevaFila);
        }

        private void uwg_gen_BeforeRowsDelete(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {

                // Turns off the grid's own confirmation, since metEliminarFormaBase has already
                // asked through validar_desicion.
                e.DisplayPromptMsg = false;
            }
            catch (Exception Error)
            {
                mensaje(Error.Message);
            }

        }

        #region DataSet

        public void AgregarDataSet()
        {
            // Builds a new payload with column names that differ from the grid's TOTR_ columns.
            // Only positions matter, because InsertarDaraRow fills by index, so the column order
            // here must match the grid's cell order 0 to 5 plus DATO.
            ds = new DataSet();
            DataTable Tabla1 = ds.Tables.Add("BCOCAJ_TOTROS_AME");
            Tabla1.Columns.Add("CIA", typeof(string)).AllowDBNull = true;
            Tabla1.Columns.Add("SUC", typeof(Int16)).AllowDBNull = true;
            Tabla1.Columns.Add("COD", typeof(Int16)).AllowDBNull = true;
            Tabla1.Columns.Add("DESCCORT", typeof(string)).AllowDBNull = true;
            Tabla1.Columns.Add("DESCRIPCION", typeof(string)).AllowDBNull = true;
            Tabla1.Columns.Add("CTA", typeof(string)).AllowDBNull = true;
            Tabla1.Columns.Add("DATO", typeof(string)).AllowDBNull = true;
        }

        /// <summary>
        /// Same positional fill as InsertarDataRow, used by the save path.
        /// </summary>
        public void InsertarDaraRow(int Tabla, params object[] Args)
        {
            DataRow NuevaFila = ds.Tables[Tabla].NewRow();
            for (int i = 0; i < Args.Length; i++)
                NuevaFila[i] = Args.GetValue(i);
            ds.Tables[Tabla].Rows.Add(NuevaFila);
        }

        #endregion

        #region Eliminar
        private void eliminar()
        {
            try
            {
                // Captured before ds is replaced, so the selection still refers to the rows that
                // are on screen.
                var selectedRows = uwg_gen.Selected;
                ds = new DataSet();
                MdlCajaBanco.DatasetFrm.CxCDetDeuda.BCOCAJ_TOTROS_AMEDataTable Temp = new MdlCajaBanco.DatasetFrm.CxCDetDeuda.BCOCAJ_TOTROS_AMEDataTable();
                // Copy gives an empty table with the typed table's schema, which serves as table 0
                // of the delete payload.
                ds.Tables.Add(Temp.Copy());

                foreach (UltraGridRow selRow in selectedRows.Rows)
                    InsertarDataRow(0,
                        selRow.Cells[0].Value.ToString(),
                        selRow.Cells[1].Value.ToString(),
                        selRow.Cells[2].Value,
                        selRow.Cells[3].Value,
                        selRow.Cells[4].Value,
                        selRow.Cells[5].Value,
                        "ELIMINAR");
                // Grabar runs before the grid rows are removed. If it throws, the catch below is
                // reached with the rows still visible.
                ds = Grabar(ds);

                // BeforeRowsDeleted fires here with its prompt suppressed.
                uwg_gen.DeleteSelectedRows();
                uwg_gen.UpdateData();//Obligar a que la dispociablecollenccion de rows shere el update
                uwg_gen.Update();
                mensaje("Registros Eliminado");
            }
            catch (Exception Error)
            {
                mensaje(Error.Message);
                // Passed on, so the caller does not report the rows as deleted.
                throw;
            }

        }

        #endregion

        #region GRID

        private void uwg_gen_CellChange(object sender, CellEventArgs e)
        {
            try
            {
                // Only rows loaded with DATO INICIALIZAR switch to MODIFICAR. Rows added through
                // metNuevoFormaBase keep their NUEVO Tag.
                if (uwg_gen.ActiveRow != null)
                    if (uwg_gen.ActiveRow.Cells["DATO"].Value.ToString() == "INICIALIZAR")
                    {
                        uwg_gen.ActiveRow.Cells["DATO"].Value = "MODIFICAR";
                        // The save sends the rows that carry a Tag, as extraerCuentaContable marks them.
                        uwg_gen.ActiveRow.Tag = "MODIFICAR";
                    }
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message);
            }
        }

        private void uwg_gen_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
                // Reacts only to the account column, which the designer styles as an edit button.
                if (e.Cell.Column.Key == "TOTR_CTA")
                {
                    Common_UI.Busqueda.SegurosBusqueda busq = new Common_UI.Busqueda.SegurosBusqueda(this);
                    // Restores a maximized form before the search form is shown.
                    if (WindowState == FormWindowState.Maximized)
                        WindowState = FormWindowState.Normal;
                    busq.MdiParent = MdiParent;
                    busq.Dock = DockStyle.Bottom;
                    // The search form runs its query through the same Transaction delegate and
                    // reports the chosen row back through extraerCuentaContable.
                    busq.Buscar += Transaction;
                    busq.Exportar += extraerCuentaContable;
                    busq.Procedimiento = "CON_CXA_CS";
                    busq.NumeroColumnaCampoConsulta = 3;
                    busq.NumeroColumnaValorConsulta = 4;
                    // Positional parameters for the CON_CXA_CS query: company, method, current
                    // year and three fixed values.
                    object[] datos = { acceso.Empresa, acceso.Metodo, DateTime.Now.Year, "0", "%", "True" };
                    busq.DatosBusqueda = datos;
                    busq.Show();
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message, "ATENCIÓN");
            }
        }

        /// <summary>
        /// Uses only the first row of the first table. An empty result does nothing, and MOVIMIENTO
        /// is compared case-insensitively with SI.
        /// </summary>
        public void extraerCuentaContable(DataSet dato)
        {
            if (dato.Tables.Count > 0)
                if (dato.Tables[0].Rows.Count > 0)
                {
                    if (dato.Tables[0].Rows[0]["MOVIMIENTO"].ToString().ToUpper() == "SI")
                    {
                        // Writes into whichever row is active when the search returns, which may
                        // differ from the row whose button was clicked.
                        uwg_gen.ActiveRow.Cells[0].Value = acceso.Empresa;
                        uwg_gen.ActiveRow.Cells[1].Value = acceso.Metodo;
                        // Column 0 of the result becomes the row's account, cell 5.
                        uwg_gen.ActiveRow.Cells[5].Value = dato.Tables[0].Rows[0][0].ToString();
                        if (uwg_gen.ActiveRow.Cells["DATO"].Value.ToString() == "INICIALIZAR")
                        {
                            uwg_gen.ActiveRow.Cells["DATO"].Value = "MODIFICAR";
                            // Reaches the same grid row through its index and sets its Tag.
                            uwg_gen.Rows[uwg_gen.ActiveRow.Index].Tag = "MODIFICAR";
                        }
                    }
                    else
                    {
                        MessageBox.Show("La cuenta contable debe ser de movimiento",
                            "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
        }


        private void uwg_gen_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Keys.Delete converted to a char compares equal to the Delete key code, so the
                // Delete key runs the toolbar delete with its confirmation.
                if (e.KeyValue == Convert.ToChar(Keys.Delete))
                {
                    // Marked handled so the grid does not also act on the Delete key itself.
                    e.Handled = true;
                    metEliminarFormaBase();
                }
            }
            catch (Exception Error)
            {
                mensaje(Error.Message);
            }
        }

        #endregion GRID

        #endregion

        #region EVENTOS

        #region ToolBar

        public override void metNuevoFormaBase()
        {
            try
            {
                // Requires the grid check on columns 0, 3, 4 and 5 to pass before a new row is
                // added.
                if (Utilidad.Datos.ValidarUltraGrid(uwg_gen, 0, 3, 4, 5))
                {
                    AccionesBloqueo(Controls, AccionEnum.Nuevo);
                    if (!(BotonHabilitado(AccionEnum.Modificar)))
                        Utilidad.Datos.BloquearUltraWinGrid(uwg_gen, 0, !(BotonHabilitado(AccionEnum.Modificar)));
                    uwg_gen.DisplayLayout.Bands[0].AddNew();
                    // Counts the rows after AddNew, so the new row is at index x - 1.
                    int x = uwg_gen.DisplayLayout.Bands[0].Layout.Rows.Count;
                    if (x == 1)
                    {
                        uwg_gen.DisplayLayout.Bands[0].Layout.Rows[x - 1].Cells[0].Value = acceso.Empresa;
                        uwg_gen.DisplayLayout.Bands[0].Layout.Rows[x - 1].Cells[1].Value = acceso.Metodo;
                        // The first row gets code 1.
                        uwg_gen.DisplayLayout.Bands[0].Layout.Rows[x - 1].Cells[2].Value = 1;
                        uwg_gen.DisplayLayout.Bands[0].Layout.Rows[x - 1].Cells[3].Value = "";
                        uwg_gen.DisplayLayout.Bands[0].Layout.Rows[x - 1].Cells[4].Value = "";
                        uwg_gen.DisplayLayout.Bands[0].Layout.Rows[x - 1].Cells[5].Value = "";
                        // The NUEVO Tag is what makes metGuardarFormaBase send this row.
                        uwg_gen.DisplayLayout.Bands[0].Layout.Rows[x - 1].Tag = "NUEVO";
                    }
                    else
                    {
                        // The next code is the code of the row above the new one plus 1. For
                        // example, with rows 1, 2 and 3, x is 4 and Rows[2] holds "3", so the new
                        // row gets 4. Text above 32767 or non-numeric text makes Convert.ToInt16
                        // throw, which is caught below.
                        int codigoMax = Convert.ToInt16(uwg_gen.DisplayLayout.Bands[0].Layout.Rows[x - 2].Cells[2].Text) + 1;
                        if (x > 0)
                        {
                            uwg_gen.DisplayLayout.Bands[0].Layout.Rows[x - 1].Cells[0].Value = acceso.Empresa;
                            uwg_gen.DisplayLayout.Bands[0].Layout.Rows[x - 1].Cells[1].Value = acceso.Metodo;
                            uwg_gen.DisplayLayout.Bands[0].Layout.Rows[x - 1].Cells[2].Value = codigoMax;
                            uwg_gen.DisplayLayout.Bands[0].Layout.Rows[x - 1].Cells[3].Value = "";
                            uwg_gen.DisplayLayout.Bands[0].Layout.Rows[x - 1].Cells[4].Value = "";
                            uwg_gen.DisplayLayout.Bands[0].Layout.Rows[x - 1].Cells[5].Value = "";
                            uwg_gen.DisplayLayout.Bands[0].Layout.Rows[x - 1].Tag = "NUEVO";
                        }
                    }

                    mensaje("Incremetando Fila");
                }
            }
            catch (Exception oError)
            {
                MessageBox.Show(oError.Message);
            }
        }

        public override void metGuardarFormaBase()
        {
            try
            {
                if (Utilidad.Datos.ValidarUltraGrid(uwg_gen, 0, 3, 4, 5))
                {
                    // Commits pending cell edits before the cells are read.
                    uwg_gen.Update();
                    // From here ds no longer refers to the grid's bound DataSet, so the loop below
                    // reads the grid and not ds.
                    AgregarDataSet();

                    int ContadorFilas = uwg_gen.DisplayLayout.Bands[0].Layout.Rows.Count;
                    if (ContadorFilas > 0)
                    {
                        for (int i = 0; i < ContadorFilas; i++)
                            if (uwg_gen.DisplayLayout.Bands[0].Layout.Rows[i].Tag != null)
                            {
                                uwg_gen.DisplayLayout.Bands[0].Columns[0].CellActivation = Activation.AllowEdit;
                                InsertarDaraRow(0,
                                    uwg_gen.DisplayLayout.Bands[0].Layout.Rows[i].Cells[0].Value.ToString(),
                                    uwg_gen.DisplayLayout.Bands[0].Layout.Rows[i].Cells[1].Value.ToString(),
                                    uwg_gen.DisplayLayout.Bands[0].Layout.Rows[i].Cells[2].Value.ToString(),
                                    uwg_gen.DisplayLayout.Bands[0].Layout.Rows[i].Cells[3].Value,
                                    uwg_gen.DisplayLayout.Bands[0].Layout.Rows[i].Cells[4].Value.ToString(),
                                    uwg_gen.DisplayLayout.Bands[0].Layout.Rows[i].Cells[5].Value,
                                    uwg_gen.DisplayLayout.Bands[0].Layout.Rows[i].Tag.ToString());
                            }
                    }
                    ds = Grabar(ds);
                    // Reloads from the store so the grid shows the saved state and the Tags are
                    // cleared.
                    metBuscarFormaBase();
                    mensaje("Registros Guardados");
                }
            }
            catch (Exception oError)
            {
                mensaje(oError.Message);
            }
        }

        public override void metModificarFormaBase()
        {
            try
            {
                int NroFilasSeleecionadas = uwg_gen.Selected.Rows.Count;
                // Nothing happens without a selected row, and a No answer also stops the method.
                if (NroFilasSeleecionadas == 0)
                {
                    MessageBox.Show("Debe seleccionar un registro de la fila que desea modificar",
                        "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DialogResult dr;
                dr = MessageBox.Show("Esta Seguro que desea modificar el registro seleccionado",
                    "Mensaje del sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.No)
                    return;
                // The grid-locking call and the toolbar action state are both applied only after
                // the user confirms.
                Utilidad.Datos.BloquearUltraWinGrid(uwg_gen, 0, false);
                AccionesBloqueo(Controls, AccionEnum.Modificar);
                mensaje("Listo para modificar");
            }
            catch (Exception Error)
            {
                mensaje(Error.Message);
            }
        }

        public override void metEliminarFormaBase()
        {
            try
            {
                int NroFilasSeleecionadas = uwg_gen.Selected.Rows.Count;
                if (NroFilasSeleecionadas > 0)
                    if (validar_desicion("¿Esta seguro que desea Eliminar?"))
                    {
                        // If eliminar throws, the exception is caught below, so the confirmation
                        // message is not shown.
                        eliminar();
                        mensaje("Registros eliminados");
                    }
            }
            catch (Exception Error)
            {
                mensaje(Error.Message);
            }
        }

        /// <summary>
        /// Clearing the form is the same as reloading the rows.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            metBuscarFormaBase();
        }

        public override void metBuscarFormaBase()
        {
            try
            {
                // INICIALIZAR is the third query parameter. CellChange and extraerCuentaContable
                // test DATO for this value to tell loaded rows apart.
                object[] datos = { acceso.Empresa, acceso.Metodo, "INICIALIZAR" };
                ds = new DataSet();
                ds = Traer_Filtrado.Invoke("BCOCAJ_TOTROS_T", datos);
                // Column 2 is the code column that MAX(TOTR_COD) reads.
                ds.Tables[0].Columns[2].AutoIncrement = true;
                object codigoMaximo = ds.Tables[0].Compute("MAX(TOTR_COD)", null);
                // The seed is one above the highest loaded code. For example, a maximum of 7 gives
                // a seed of 8, and an empty table gives DBNull, which gives a seed of 1.
                ds.Tables[0].Columns[2].AutoIncrementSeed = (codigoMaximo == DBNull.Value ? 0 : Convert.ToInt32(codigoMaximo)) + 1;
                // The only place the grid is rebound to ds, which replaces the designer's binding
                // source.
                uwg_gen.DataSource = ds;
                AccionesBloqueo(Controls, AccionEnum.Inicio);
                AccionesBloqueo(Controls, AccionEnum.Buscar);
                mensaje("Resultado de la Busqueda");
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message);
            }
        }

        #endregion
        #endregion Eventos

        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.BindingSource bCOCAJTOTROSAMEBindingSource;
        private MdlCajaBanco.DatasetFrm.CxCDetDeuda cxCDetDeuda;
        private System.Windows.Forms.BindingSource bCOCAJTOTROSAMEBindingSource1;
        private System.Windows.Forms.BindingSource bCOCAJTOTROSAMEBindingSource2;
        private System.Windows.Forms.BindingSource cxCDetDeudaBindingSource;
        private System.Windows.Forms.BindingSource cxCDetDeudaBindingSource1;
        private System.Windows.Forms.BindingSource bCOCAJTOTROSAMEBindingSource3;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // components holds the binding sources and the data source created in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: TOTR_CIA, TOTR_SUC, TOTR_COD and DATO are hidden. TOTR_CTA is an
        /// edit-button column that raises ClickCellButton. DATO defaults to NUEVO, and UpdateMode
        /// OnCellChangeOrLostFocus pushes each edit to the data source. The designer also wires the
        /// four grid handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("BCOCAJ_TOTROS_AME", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TOTR_CIA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TOTR_SUC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TOTR_COD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TOTR_DESCCORT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TOTR_DESCRIPCION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TOTR_CTA");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance("btonCtaCont");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CJA_TOtros));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATO");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(684);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(493);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion3 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-583);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DESCRIPCION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ORDEN");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("REQUERIDA");
            this.uwg_gen = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.bCOCAJTOTROSAMEBindingSource3 = new System.Windows.Forms.BindingSource(this.components);
            this.cxCDetDeuda = new MdlCajaBanco.DatasetFrm.CxCDetDeuda();
            this.bCOCAJTOTROSAMEBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.cxCDetDeudaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.bCOCAJTOTROSAMEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bCOCAJTOTROSAMEBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.cxCDetDeudaBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_gen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bCOCAJTOTROSAMEBindingSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxCDetDeuda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bCOCAJTOTROSAMEBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxCDetDeudaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bCOCAJTOTROSAMEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bCOCAJTOTROSAMEBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxCDetDeudaBindingSource1)).BeginInit();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 255);
            this.stb_mensages.Size = new System.Drawing.Size(610, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 228);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(610, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 228);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(610, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 228);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(610, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(this.uwg_gen);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(610, 228);
            // 
            // uwg_gen
            // 
            this.uwg_gen.DataSource = this.bCOCAJTOTROSAMEBindingSource3;
            appearance1.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.uwg_gen.DisplayLayout.Appearance = appearance1;
            ultraGridColumn11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn13.Header.VisiblePosition = 2;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn14.Header.Caption = "DESC. CORT.";
            ultraGridColumn14.Header.VisiblePosition = 3;
            ultraGridColumn14.Width = 90;
            ultraGridColumn15.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn15.Header.Caption = "DESCRIPCION";
            ultraGridColumn15.Header.VisiblePosition = 4;
            ultraGridColumn15.Width = 246;
            ultraGridColumn16.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            appearance2.Image = ((object)(resources.GetObject("appearance11.Image")));
            ultraGridColumn16.CellButtonAppearance = appearance2;
            ultraGridColumn16.Header.Caption = "CTA";
            ultraGridColumn16.Header.VisiblePosition = 5;
            ultraGridColumn16.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn25.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn25.DefaultCellValue = "NUEVO";
            ultraGridColumn25.Header.VisiblePosition = 6;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.NullText = "";
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn25});
            appearance3.BackColor = System.Drawing.Color.DeepSkyBlue;
            appearance3.BackColor2 = System.Drawing.Color.AliceBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridBand1.Header.Appearance = appearance3;
            ultraGridBand1.Override.EditCellAppearance = appearance4;
            this.uwg_gen.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.uwg_gen.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.uwg_gen.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            this.uwg_gen.DisplayLayout.ColScrollRegions.Add(colScrollRegion3);
            this.uwg_gen.DisplayLayout.InterBandSpacing = 10;
            this.uwg_gen.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance6.FontData.BoldAsString = "True";
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.uwg_gen.DisplayLayout.Override.HeaderAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.uwg_gen.DisplayLayout.Override.RowAlternateAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_gen.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance9.ForeColor = System.Drawing.Color.White;
            this.uwg_gen.DisplayLayout.Override.RowSelectorAppearance = appearance9;
            this.uwg_gen.DisplayLayout.Override.RowSelectorWidth = 12;
            this.uwg_gen.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.uwg_gen.DisplayLayout.Override.SelectedRowAppearance = appearance10;
            this.uwg_gen.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_gen.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.uwg_gen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uwg_gen.Location = new System.Drawing.Point(0, 0);
            this.uwg_gen.Name = "uwg_gen";
            this.uwg_gen.Size = new System.Drawing.Size(610, 228);
            this.uwg_gen.TabIndex = 46;
            this.uwg_gen.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.uwg_gen.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uwg_gen_ClickCellButton);
            this.uwg_gen.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.uwg_gen_BeforeRowsDelete);
            this.uwg_gen.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uwg_gen_CellChange);
            this.uwg_gen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uwg_gen_KeyDown);
            // 
            // bCOCAJTOTROSAMEBindingSource3
            // 
            this.bCOCAJTOTROSAMEBindingSource3.DataMember = "BCOCAJ_TOTROS_AME";
            this.bCOCAJTOTROSAMEBindingSource3.DataSource = this.cxCDetDeuda;
            // 
            // cxCDetDeuda
            // 
            this.cxCDetDeuda.DataSetName = "CxCDetDeuda";
            this.cxCDetDeuda.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bCOCAJTOTROSAMEBindingSource2
            // 
            this.bCOCAJTOTROSAMEBindingSource2.DataMember = "BCOCAJ_TOTROS_AME";
            this.bCOCAJTOTROSAMEBindingSource2.DataSource = this.cxCDetDeudaBindingSource;
            // 
            // cxCDetDeudaBindingSource
            // 
            this.cxCDetDeudaBindingSource.DataSource = this.cxCDetDeuda;
            this.cxCDetDeudaBindingSource.Position = 0;
            // 
            // ultraDataColumn3
            // 
            ultraDataColumn3.DataType = typeof(int);
            // 
            // ultraDataColumn4
            // 
            ultraDataColumn4.DataType = typeof(bool);
            // 
            // ultraDataSource1.Band
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4});
            this.ultraDataSource1.Band.Key = "DOC";
            // 
            // bCOCAJTOTROSAMEBindingSource
            // 
            this.bCOCAJTOTROSAMEBindingSource.DataMember = "BCOCAJ_TOTROS_AME";
            this.bCOCAJTOTROSAMEBindingSource.DataSource = this.cxCDetDeuda;
            // 
            // bCOCAJTOTROSAMEBindingSource1
            // 
            this.bCOCAJTOTROSAMEBindingSource1.DataMember = "BCOCAJ_TOTROS_AME";
            this.bCOCAJTOTROSAMEBindingSource1.DataSource = this.cxCDetDeuda;
            // 
            // cxCDetDeudaBindingSource1
            // 
            this.cxCDetDeudaBindingSource1.DataSource = this.cxCDetDeuda;
            this.cxCDetDeudaBindingSource1.Position = 0;
            // 
            // CJA_TOtros
            // 
            this.ClientSize = new System.Drawing.Size(610, 276);
            this.Name = "CJA_TOtros";
            this.Text = "Otros Tipos";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uwg_gen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bCOCAJTOTROSAMEBindingSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxCDetDeuda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bCOCAJTOTROSAMEBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxCDetDeudaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bCOCAJTOTROSAMEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bCOCAJTOTROSAMEBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxCDetDeudaBindingSource1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
