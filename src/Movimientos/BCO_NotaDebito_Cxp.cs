/*
 * Registers bank debit notes that settle accounts-payable invoices and builds their journal entry.
 * The constructor stores the data-access delegates and calls Inicializar, which loads module
 * parameters, bank accounts, the fixed movement type and the accounting catalogs. The user picks a
 * bank account, then a supplier and invoices through search windows. Each invoice adds an entry
 * line, and the "Este Pago" column total flows through SummaryValueChanged into txt_total, whose
 * ValueChanged handler rebuilds the bank-account line in ucAsiento. Saving runs Validar, then
 * GuardarMov. Searching reloads a saved note through CargarMovimiento and CargarControles, and
 * deleting sends a reversal request.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Common_UI.Busqueda;
using UserControls;
using Utilidad;
using Utilidad_Base;
using Utilidad_Vo;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using UserControls.Reportes.Invokes.CajaBanco;
using DevExpress.XtraReports.UI;

namespace MdlCajaBanco.Movimientos
{
    public partial class BCO_NotaDebito_Cxp : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Session context: company (Empresa), branch (Metodo), accounting matrix branch
        /// (SucursalMatriz), branch name and user; its values are passed as the leading parameters
        /// of nearly every query and save.
        /// </summary>
        private readonly Acceso _acceso;
        /// <summary>
        /// Runs a named query with an object[] of parameters and returns a DataSet; used for
        /// parameters, catalogs, loading a note and the balance update after saving.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Query delegate handed to every search window (Buscar) and to ucAsiento, so they can run
        /// their own lookups.
        /// </summary>
        private readonly TransactionHandler _leer;
        /// <summary>
        /// Persists a DataSet built by this form and returns a DataSet; GuardarMov reads the
        /// assigned note code back from that result.
        /// </summary>
        private readonly TransactionHandler _grabar;
        /// <summary>
        /// Result of the last load through _traerFiltrado; CargaDatosGenerales reads the entry
        /// number from _ds.Tables[0], so _ds must hold the loaded note before that call.
        /// </summary>
        private DataSet _ds;
        /// <summary>
        /// Closing date of the accounting period, filled by InicializaDatosContabilidad. Until then
        /// it is DateTime.MinValue, so the date check in Validar lets any later date through.
        /// </summary>
        DateTime _mesBloqueo = new DateTime();
        /// <summary>
        /// Document code sent with every query, save, reversal and print. Its first two digits "11"
        /// are what CargaDatosGenerales compares to decide whether a note was created by this
        /// module.
        /// </summary>
        private const string Coddocumento = "110003";
        /// <summary>
        /// The single movement type this screen handles; cbo_mov is set to it and disabled, and it
        /// filters searches and loads.
        /// </summary>
        private const string Mov = "000003";
        /// <summary>
        /// Journal entry header row, created detached from a new table in Inicializar and replaced
        /// in CargarControles; metNuevoFormaBase fills its fields for a new note.
        /// </summary>
        private DSASIENTO.CON_ASI_AMERow _drAsiento;
        /// <summary>
        /// True when the loaded note came from another module; metEliminarFormaBase then refuses
        /// the reversal. Reset to false for each new note.
        /// </summary>
        private bool _registroGenerado;
        /// <summary>
        /// Builds only the controls: the delegates and _acceso stay null and Inicializar is not
        /// run, so no data is loaded.
        /// </summary>
        public BCO_NotaDebito_Cxp()
        {
            // Must run before anything touches a control.
            InitializeComponent();
        }
        /// <summary>
        /// Working constructor. The delegates are stored before Inicializar because Inicializar
        /// queries through _traerFiltrado right away.
        /// </summary>
        public BCO_NotaDebito_Cxp(Acceso acceso, Traer_FiltradoHandler traerFiltrado, TransactionHandler leer, TransactionHandler grabar)
        {
            // Controls must exist before the delegates are used to fill them.
            InitializeComponent();
            this._acceso = acceso;
            this._traerFiltrado = traerFiltrado;
            this._leer = leer;
            this._grabar = grabar;

            // Loads parameters, bank accounts, the movement type and the accounting catalogs
            // before the form is shown.
            this.Inicializar();
            //inicializar el ultimo estado.
            UltimaAccion = frm_Base.AccionEnum.Cancelar;
            // Empties the attachments table if one already exists; otherwise CargarTabla creates
            // it, so later code can rely on ucArchivos.Dt not being null.
            if (ucArchivos.Dt != null) ucArchivos.Dt.Rows.Clear();
            else ucArchivos.CargarTabla();
        }
        //Inicializa
        private void Inicializar()
        {

            // Fills the "Hecho", "Revisado" and "Depositado" signatures before the combos are
            // loaded.
            cargar_parametros();
            // One call returns several tables: index 1 holds the bank accounts and index 2 the
            // movement types.
            DataSet ds = _traerFiltrado("BCO_ChequesCxp", new object[] { _acceso.Empresa, _acceso.Metodo, Coddocumento });
            // Marks the loaded rows as unchanged so they are not treated as pending edits.
            ds.AcceptChanges();
            // The bank combo is bound only when the accounts table exists and has rows; otherwise
            // it keeps its previous source.
            if (ds.Tables.Count > 1)
                if (ds.Tables[1].Rows.Count > 0)
                {
                    // The account number is both shown and stored as the value, so
                    // CboCtaBanc.Value is the account code sent in saves, prints and reversals.
                    CboCtaBanc.DisplayMember = "CUENTA";
                    CboCtaBanc.ValueMember = "CUENTA";
                    CboCtaBanc.DataSource = ds.Tables[1];
                    // These columns stay in the row for code to read (AUTOINCREMENTO in
                    // CboCtaBanc_AfterCloseUp) but are not shown in the dropdown.
                    CboCtaBanc.DisplayLayout.Bands[0].Columns["CTA. CONTABLE"].Hidden = true;
                    CboCtaBanc.DisplayLayout.Bands[0].Columns["AUTOINCREMENTO"].Hidden = true;
                }
            // Table 2 of the same result feeds the movement-type combo, showing DESCRIPCION and
            // storing CODIGO.
            Datos.CargarCombo(cbo_mov, ds, 2, "DESCRIPCION", "CODIGO");
            // Locks the screen to the single movement type Mov; the user cannot change it.
            cbo_mov.Value = Mov;
            cbo_mov.Enabled = false;
            // Keeps the current action, in upper case, in the code box's Tag.
            txt_codigo.Tag = Accion.ToUpper();

            // A new detached header row is created on each call, so values from an earlier note do
            // not carry over into a new one.
            DSASIENTO.CON_ASI_AMEDataTable dtAsi = new DSASIENTO.CON_ASI_AMEDataTable();
            _drAsiento = (DSASIENTO.CON_ASI_AMERow)dtAsi.NewRow();

            // A failure here only shows a warning; the form still opens, with the catalogs missing
            // and _mesBloqueo left at its previous value.
            try
            {
                InicializaDatosContabilidad();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Sets the widths of the first two dropdown columns, in the order Datos.CargarCombo leaves
        /// them.
        /// </summary>
        private void cbo_mov_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns[0].Header.Column.Width = 70;
            e.Layout.Bands[0].Columns[1].Header.Column.Width = 200;
        }
        //cargar parametros del modulo
        private void cargar_parametros()
        {
            object[] parametros = { _acceso.Empresa, _acceso.Metodo, "TODOS" };
            _ds = new DataSet();
            _ds = _traerFiltrado("BCO_PARAMETROS_T", parametros);
            // Each row overwrites the three boxes, so the last row wins; with no rows the boxes
            // keep whatever they held before.
            foreach (DataRow dr in _ds.Tables[0].Rows)
            {
                txt_hecho.Text = dr["PAR_HEC"].ToString();
                txt_revisado.Text = dr["PAR_REV"].ToString();
                txt_depos.Text = dr["PAR_DEP"].ToString();
            }
        }
        //cuando cambia a otra cuenta de banco
        private void CboCtaBanc_AfterCloseUp(object sender, EventArgs e)
        {
            // Errors, such as an empty total, are shown in a message box instead of leaving the
            // combo handler.
            try
            {
                // Acts only while adding or updating; choosing an account while browsing a loaded
                // note changes nothing else.
                if ((AccionVar == AccionEnum.Actualizar || AccionVar == AccionEnum.Agregar))
                {
                    // Closing the dropdown without picking a row leaves the code box and entry
                    // untouched.
                    if (CboCtaBanc.ActiveRow == null) return;
                    //preguntar si es generado la cta.
                    if (Convert.ToBoolean(CboCtaBanc.ActiveRow.Cells["AUTOINCREMENTO"].Value))
                    {
                        // Accounts with AUTOINCREMENTO get their code on save; GuardarMov writes
                        // the returned code back into txt_codigo.
                        txt_codigo.Text = "AUTOMATICO";
                        txt_codigo.Enabled = false;
                        txt_codigo.ReadOnly = true;
                    }
                    else
                    {
                        // Accounts without autoincrement need a code typed by the user, which
                        // Validar requires to be non-empty.
                        txt_codigo.Text = "";
                        txt_codigo.Enabled = true;
                        txt_codigo.ReadOnly = false;

                    }
                    /*Se agrego el método para regerar el asiento contable*/
                    double vTotal = Double.Parse(txt_total.Value.ToString());
                    // Rebuilds the entry's bank-account line for the newly chosen account with the
                    // current total, using "AUTOMATICO" as the code because the real one is not
                    // known before saving.
                    DetContCtaBco(Coddocumento, "AUTOMATICO", CboCtaBanc.Value.ToString(), CboCtaBanc.ActiveRow.Cells["Cta. Contable"].Value.ToString(), vTotal);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Rgrega a un detalle contable en el asiento la Cuenta de Banco
        /// </summary>
        /// <param name="doc">Codigo del Documento</param>
        /// <param name="cod">Codigo interno del Documento</param>
        /// <param name="ctaBanc">Cuenta de Banco</param>
        /// <param name="ctaCont">Cuenta Contable</param>
        /// <param name="total">Total del Asiento</param>
        public void DetContCtaBco(string doc, string cod, string ctaBanc, string ctaCont, double total)
        {
            // Forwards to ucAsiento, which keeps the entry lines; called when the account changes
            // and when the total changes.
            ucAsiento.DetContCtaBco(doc, cod, ctaBanc, ctaCont, total);
        }
        //Para imprimir
        private void Imprimir(string codigo, string cuenta)
        {
            // Wait cursor and disabled toolbar for the time the report is built, so no other
            // toolbar action starts meanwhile.
            Cursor.Current = Cursors.WaitCursor;
            //generar reporte 
            utbm_menu.Enabled = false;

            // Any error is caught here, so the cursor and toolbar are restored below in every
            // case.
            try
            {
                // The comprobante is chosen by company, branch, bank account, document code and
                // note code; the branch name is passed for printing.
                var parametro = new object[] { _acceso.Empresa, _acceso.Metodo, cuenta, Coddocumento, codigo, _acceso.Nombresuc };
                var reporte = new InvokeChkAsi(parametro, _traerFiltrado, "Comprobante de Egreso", _acceso.Usuario.ToString());
                // The report opens in preview with the parameter panel hidden, since all
                // parameters are already supplied.
                var pt = new ReportPrintTool(reporte.GetComprobante()) { AutoShowParametersPanel = false };
                pt.ShowPreview();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administracion", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Cursor.Current = Cursors.Default;
            utbm_menu.Enabled = true;
        }
        /// <summary>
        /// Opens a search for the supplier; only while adding a new note, so a loaded note's
        /// supplier cannot be changed here.
        /// </summary>
        private void txtProveedor_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            try
            {
                if (AccionVar != AccionEnum.Agregar) return;
                //mostrar las formular facturas disponibles 
                string buttonKey = e.Button.Key;
                // Only a button with this key sets tipo to the "%" wildcard; any other button key
                // passes null as the type filter.
                const string key1 = "BCO_ENTIDADES_TMOV";
                string tipo = null;
                if (buttonKey == key1)
                    tipo = "%";

                // The movement type is always filled after Inicializar, so this stops the search
                // only when the combo has no value.
                if (cbo_mov.Text.Trim().Equals(""))
                {
                    MessageBox.Show("Porfavor seleccione el tipo de Movimiento", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The search window is another MDI child of the same parent, docked at the bottom;
                // this form leaves the maximized state before it opens.
                Busqueda_Inteligente b = new Busqueda_Inteligente(this);
                if (WindowState == FormWindowState.Maximized)
                    WindowState = FormWindowState.Normal;
                b.MdiParent = MdiParent;
                b.Dock = DockStyle.Bottom;
                b.sp_bus.InitializeLayout += sp_busEntidad_InitializeLayout;
                // The search runs queries through _leer and hands the chosen rows to
                // CargarEntidad.
                b.Buscar += _leer;
                b.Exportar += CargarEntidad;
                b.Procedimiento = "BCO_ENTIDADES";
                // Column positions the search window uses for the query field, the query value and
                // the row count.
                b.NumeroColumnaCampoConsulta = 3;
                b.NumeroColumnaValorConsulta = 4;
                b.NumeroColumnaRegistrosPedidos = 6;
                string doc = "000203";

                // Parameters for the BCO_ENTIDADES query: company, branch, the fixed code
                // "000203", "3", the type filter, "True" and 20.
                object[] myPar = { _acceso.Empresa, _acceso.Metodo, doc, "3", tipo, "True", 20 };
                b.DatosBusqueda = myPar;
                b.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Layout for the supplier search grid; a column missing from the result raises an error
        /// that is shown and leaves the rest of the layout unchanged.
        /// </summary>
        private void sp_busEntidad_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                UltraGridBand band = e.Layout.Grid.DisplayLayout.Bands[0];
                ColumnsCollection colums = band.Columns;
                e.Layout.Grid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
                band.ColHeaderLines = 2;
                // Drops any sort left from an earlier layout so rows appear in the order returned.
                band.ResetSortedColumns();

                colums["CODIGO"].Width = 40;
                // CODIGO is hidden but stays in the row, since CargarEntidad reads it.
                colums["CODIGO"].Hidden = true;
                colums["CEDULA/RUC"].Width = 90;
                colums["TIPO DE ENTIDAD"].Width = 100;
                colums["ESTADO"].Hidden = true;
                colums["NOMBRE"].Hidden = true;


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        //CARGA LA ENTIDAD (PROVEEDOR)
        private void CargarEntidad(DataSet ds)
        {
            try
            {
                // Empty or missing results leave the current supplier in place.
                if (ds == null) return;
                if (ds.Tables.Count <= 0) return;
                if (ds.Tables[0].Rows.Count <= 0) return;
                // The supplier code in Tag is what the invoice search filters by and what
                // GuardarMov saves as EntidadID.
                txtProveedor.Tag = Convert.ToString(ds.Tables[0].Rows[0]["CODIGO"] ?? 0);
                txtProveedor.Text = Convert.ToString(ds.Tables[0].Rows[0]["RAZON SOCIAL"]);
                // Replaces the Tag set in the designer with "ENTIDAD" once a supplier is chosen.
                cbo_mov.Tag = "ENTIDAD";
            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }
        }
        //busqueda de consumo externo
        private void usbCXPFacturas_ButtonClick(object sender, PanelEventArgs e)
        {
            try
            {
                // Compares the Accion string, not AccionVar; only "NUEVO" and "MODIFICAR" allow
                // changes to the invoice list.
                if (Accion.ToUpper() != "NUEVO" && Accion.ToUpper() != "MODIFICAR") return;
                // An account and a supplier are both required first, because the invoice search
                // filters by supplier and each invoice adds entry lines against the chosen bank.
                if (CboCtaBanc.Value == null)
                {
                    MessageBox.Show("Debe de seleccionar la cuenta a debitar", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (txtProveedor.Tag == null)
                {
                    MessageBox.Show("Debe de seleccionar el proveedor", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string key = e.Panel.Key;
                const string key1 = "btonMas";
                const string key2 = "btonMenos";
                switch (key)
                {
                    //agregar 
                    case key1:
                        {
                            // Add: opens a multi-select search of the supplier's invoices; chosen
                            // rows go to CargarCxpFacturas.
                            Busqueda_Inteligente b = new Busqueda_Inteligente(this);
                            if (WindowState == FormWindowState.Maximized)
                                WindowState = FormWindowState.Normal;
                            b.MdiParent = MdiParent;
                            b.Dock = DockStyle.Bottom;
                            b.Buscar += _leer;
                            b.Exportar += CargarCxpFacturas;
                            b.Procedimiento = "CXP_FACTURAS_CS";
                            b.ShowButtonSalir = true;
                            b.ShowButtonExportar = true;
                            b.NumeroColumnaCampoConsulta = 3;
                            b.NumeroColumnaValorConsulta = 4;
                            b.NumeroColumnaRegistrosPedidos = 6;
                            // The search grid reuses the invoice grid's layout handler, which
                            // tells the two grids apart by control name.
                            b.sp_bus.InitializeLayout += uwgCXPFacturas_InitializeLayout;
                            // Filters by company and the supplier code kept in txtProveedor.Tag.
                            object[] myPar = { _acceso.Empresa.ToString(), null, txtProveedor.Tag.ToString(), "0", null, "True", 20 };
                            b.DatosBusqueda = myPar;
                            b.IsMultiSelection = true;
                            b.Show();
                            break;
                        }
                    //quitar
                    case key2:
                        // Remove: deletes the active row, if any, and its entry lines through
                        // GridEliminarFila.
                        if (uwgCXPFacturas.Rows.Count > 0)
                            GridEliminarFila(uwgCXPFacturas);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //Cargar las facturas
        public void CargarCxpFacturas(DataSet datos)
        {
            try
            {
                // Null, table-less or empty results change nothing.
                if (datos == null) return;
                if (datos.Tables.Count <= 0) return;
                if (datos.Tables[0].Rows.Count <= 0) return;
                // On the first load the grid gets an empty clone of the result's schema; later
                // loads add rows to that same table.
                if (uwgCXPFacturas.DataSource == null)
                    uwgCXPFacturas.DataSource = datos.Tables[0].Clone();
                DataTable dtFactura = (DataTable)uwgCXPFacturas.DataSource;
                //verificar si ya ingreso el mismo documento
                foreach (DataRow ft in datos.Tables[0].Rows)
                {
                    // An invoice already present with the same MOV_Doc, MOV_Cod and MOV_Suc is
                    // skipped, so choosing it twice neither duplicates the row nor its entry line.
                    // MOV_Suc is compared as a number and the other two as quoted text.
                    DataRow[] dtR = dtFactura.Select("MOV_Doc ='" + ft["MOV_Doc"] + "' AND MOV_Cod ='" + ft["MOV_Cod"] + "' and MOV_suc =" + ft["MOV_Suc"]);
                    if (dtR.Length != 0) continue;
                    dtFactura.ImportRow(ft);
                    // Caps the payment per invoice: with a Saldo of 150.00 the editor accepts 0 to
                    // 150.00 in "Este pago", so Nuevo Saldo (Saldo minus Este Pago) cannot go
                    // negative through the editor.
                    UltraNumericEditor ult = new UltraNumericEditor { MinValue = 0d, MaxValue = Convert.ToDouble(ft["Saldo"].ToString()) };
                    // The imported row was just appended to the bound table, so it is taken to be
                    // the last row of the grid.
                    uwgCXPFacturas.Rows[uwgCXPFacturas.Rows.Count - 1].Cells["Este pago"].EditorControl = ult;

                    // Entry lines are added only while creating a note; in modify mode the loaded
                    // entry is kept as it is.
                    if (Accion.ToUpper() == "NUEVO")
                    {
                        /*Se agrego el método para generar el asiento contable*/
                        ucAsiento.DetContAgregar(int.Parse(_acceso.SucursalMatriz.ToString()), ft["Mov_Doc"].ToString(), ft["Mov_Cod"].ToString(), ft["Mov_CtaContable"].ToString(), 0, double.Parse(ft["Este Pago"].ToString()), true,
                        string.Format("Asiento Automático por registro de débito de factura {0}", ft["Factura"]));
                    }
                }
                // Marks the grid table's rows as unchanged after the import.
                dtFactura.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //formato del grid de las tablas amorizacion posibles
        private void uwgCXPFacturas_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                // A calc manager on the grid is what evaluates the Nuevo Saldo formula and the
                // footer totals set below; a new one is created each time the layout initializes.
                UltraCalcManager TotCalManagerFac = new UltraCalcManager(Container);
                e.Layout.Grid.CalcManager = TotCalManagerFac;
                UltraGridBand band = e.Layout.Bands[0];
                ColumnsCollection colums = band.Columns;
                band.ColHeaderLines = 2;
                // Every column starts hidden; only the ones listed below are shown.
                foreach (UltraGridColumn columna in band.Columns)
                    columna.Hidden = true;
                //new fields
                colums["Localidad"].Hidden = false;

                colums["Cliente"].Hidden = false;
                colums["Cliente"].Header.Caption = "Proveedor";
                colums["Factura"].Hidden = false;
                colums["Factura"].Header.Caption = "# Documento";
                colums["Fecha"].Hidden = false;
                colums["Monto"].Hidden = false;
                colums["Saldo"].Hidden = false;

                colums["Saldo"].Format = "#,###,##0.00";
                colums["Saldo"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

                colums["Monto"].Format = "#,###,##0.00";
                colums["Monto"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

                //width
                colums["Localidad"].Width = 75;
                colums["Ramo"].Width = 100;
                colums["Orden"].Width = 120;
                colums["Cliente"].Width = 200;

                colums["Movimiento"].Width = 100;
                colums["Factura"].Width = 100;
                colums["Fecha"].Width = 65;
                colums["Monto"].Width = 75;
                colums["Saldo"].Width = 75;
                colums["Este Pago"].Width = 75;
                colums["Nuevo Saldo"].Width = 75;
                // The search grid keeps the read-only view; these settings apply only to the
                // form's own grid.
                if (((UltraGridBase)sender).Name == "uwgCXPFacturas")
                {
                    //activación
                    band.Columns["Este Pago"].CellAppearance.BackColor = System.Drawing.Color.Turquoise;
                    colums["Este Pago"].Hidden = false;
                    colums["Nuevo Saldo"].Hidden = false;
                    colums["Este Pago"].Format = "#,###,##0.00";
                    colums["Este Pago"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    colums["Nuevo Saldo"].Format = "#,###,##0.00";
                    colums["Nuevo Saldo"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

                    //inactivar edicion de las columnas
                    colums["Localidad"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    colums["Ramo"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    colums["Orden"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    colums["Cliente"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    colums["Factura"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    colums["Fecha"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    colums["Monto"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    colums["Saldo"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    colums["Nuevo Saldo"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;

                    //calculos
                    colums["Nuevo Saldo"].Formula = "[Saldo]-[Este Pago]";

                    //grid procesamiento
                    SummarySettingsCollection sumarys = band.Summaries;
                    band.SummaryFooterCaption = "TOTAL";
                    SummarySettings sumarisacion;
                    if (!sumarys.Exists("Saldo"))
                    {
                        sumarisacion = sumarys.Add("Saldo", SummaryType.Sum, null, colums["Saldo"], SummaryPosition.Right, colums["Saldo"]);
                        sumarisacion.DisplayFormat = "{0,2:#,###,##0.00}";
                        sumarisacion.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        sumarisacion.SummaryDisplayArea = SummaryDisplayAreas.GroupByRowsFooter;
                    }
                    // The Este Pago total is the one uwgCXPFacturas_SummaryValueChanged copies
                    // into txt_total.
                    if (!sumarys.Exists("Este Pago"))
                    {
                        sumarisacion = sumarys.Add("Este Pago", SummaryType.Sum, null, colums["Este Pago"], SummaryPosition.Right, colums["Este Pago"]);
                        sumarisacion.DisplayFormat = "{0,2:#,###,##0.00}";
                        sumarisacion.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        sumarisacion.SummaryDisplayArea = SummaryDisplayAreas.GroupByRowsFooter;
                    }
                    if (!sumarys.Exists("Nuevo Saldo"))
                    {
                        sumarisacion = sumarys.Add("Nuevo Saldo", SummaryType.Sum, null, colums["Nuevo Saldo"], SummaryPosition.Right, colums["Nuevo Saldo"]);
                        sumarisacion.DisplayFormat = "{0,2:#,###,##0.00}";
                        sumarisacion.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        sumarisacion.SummaryDisplayArea = SummaryDisplayAreas.GroupByRowsFooter;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //eliminar registro del grid
        private void GridEliminarFila(UltraGrid grid)
        {
            // Nothing happens without an active row.
            if (grid.ActiveRow == null) return;
            string colFil = "";
            // The document column is chosen by which columns exist; later checks win, so "Mov_Doc"
            // takes precedence over "Tipo Doc.", "MOV_Prov" and "Cod. Aseg.".
            if (grid.ActiveRow.Cells.Exists("Cod. Aseg."))
                colFil = "Cod. Aseg.";
            if (grid.ActiveRow.Cells.Exists("MOV_Prov"))
                colFil = "MOV_Prov";

            // Branch stays 0 when the grid has no MOV_Suc column.
            int mov_suc = 0;
            if (grid.ActiveRow.Cells.Exists("MOV_Suc"))
                mov_suc = Convert.ToInt32(grid.ActiveRow.Cells["MOV_Suc"].Value);
            if (grid.ActiveRow.Cells.Exists("Tipo Doc."))
                colFil = "Tipo Doc.";
            if (grid.ActiveRow.Cells.Exists("Mov_Doc"))
                colFil = "Mov_Doc";
            // The document value must be read now, because colFil is reused below to pick the code
            // column.
            string movDoc = grid.ActiveRow.Cells[colFil].Value.ToString();

            // For the code, "Mov_Cod" takes precedence over "Codigo"; if neither exists, the code
            // is read from the document column.
            if (grid.ActiveRow.Cells.Exists("Codigo"))
                colFil = "Codigo";
            if (grid.ActiveRow.Cells.Exists("Mov_Cod"))
                colFil = "Mov_Cod";
            string movCod = grid.ActiveRow.Cells[colFil].Value.ToString();
            // Deletes without asking for confirmation; the values needed by DetContQuitar were
            // read beforehand.
            grid.ActiveRow.Delete(false);
            ucAsiento.DetContQuitar(mov_suc, movDoc, movCod);
        }
        //formato del grid del valor del registro
        private void uwgCXPFacturas_SummaryValueChanged(object sender, SummaryValueChangedEventArgs e)
        {
            try
            {
                double mAbon = 0;
                // Before any summary exists there is nothing to copy.
                if (uwgCXPFacturas.DisplayLayout.Bands[0].Summaries.Count <= 0) return;
                SummarySettingsCollection ssEsteAbono = uwgCXPFacturas.DisplayLayout.Bands[0].Summaries;
                // Rounded to two decimals: entries of 100.004 and 50.00 give 150.00. Without the
                // Este Pago summary the total is set to 0.
                if (ssEsteAbono.Exists("Este Pago"))
                    mAbon = Math.Round(Convert.ToDouble(ssEsteAbono.Band.Layout.Grid.Rows.SummaryValues["Este Pago"].Value), 2);
                // Setting the total fires txt_total_ValueChanged, which rebuilds the bank line of
                // the entry.
                this.txt_total.Value = mAbon;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        //caulado ultimo al aplicar dicho registro y determinar el total
        private void txt_total_ValueChanged(object sender, EventArgs e)
        {
            // The total is parsed from its text value.
            double vTotal = Double.Parse(txt_total.Value.ToString());
            // A zero total, as when the grid empties or the form is cleared, leaves the entry's
            // bank line unchanged.
            if (vTotal == 0) return;
            // Needs a selected bank account with an active row, since its account and accounting
            // account go into the bank line.
            DetContCtaBco(Coddocumento, "AUTOMATICO", CboCtaBanc.Value.ToString(), CboCtaBanc.ActiveRow.Cells["Cta. Contable"].Value.ToString(), vTotal);
        }
        //cuando carga la forma
        private void BCO_NotaDebito_Cxp_Load(object sender, EventArgs e)
        {
            // The form opens in the cancelled state, with editable controls locked until New or a
            // search.
            AccionesBloqueo(Controls, AccionEnum.Cancelar);
        }

        #region botones barra herramientas

        /// <summary>
        /// Starts a new note: optionally clears the form, unlocks it, reloads catalogs and prepares
        /// the entry header.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            try
            {

                //primero borrar la session
                bool result = true;
                // Confirmation is asked only when the last action was an update or modify; from
                // other states the form proceeds without asking.
                if (UltimaAccion == AccionEnum.Actualizar || UltimaAccion == AccionEnum.ModificarAccion)
                {
                    result = this.validar_desicion((IWin32Window)this, "Desea Limpiar el Formulario");
                    if (result) //si
                        LimpiarControlesEditables(Controls, true);
                }
                // Declining the confirmation leaves the form as it was.
                if (!result) return;  //No

                AccionesBloqueo(Controls, AccionEnum.Agregar);
                // Reloads parameters, accounts and the accounting catalogs, which also creates a
                // fresh _drAsiento for the fields set below.
                this.Inicializar();
                // Status checkboxes and the total stay locked: the flags are set by GuardarMov and
                // the total comes from the invoice grid.
                chk_afectsald.Enabled = false;
                chk_anul.Enabled = false;
                chk_consil.Enabled = false;
                uckeContabilizado.Enabled = false;
                txt_total.Enabled = false;
                txt_codigo.Tag = Accion.ToUpper();
                txt_hecho.ReadOnly = true;
                txt_revisado.ReadOnly = true;
                txt_total.ReadOnly = true;
                // Header of the new entry: it is created applied, normal type "NOR", automatically
                // generated and with code "AUTOMATICO", tied to this document code.
                _drAsiento.CIA = _acceso.Empresa.ToString();
                _drAsiento.SUC = Convert.ToInt32(_acceso.SucursalMatriz);
                _drAsiento.TIPO = "N";
                _drAsiento.APLICADO = true;
                _drAsiento.HECPOR = "SISTEMA GENERAL/BANCOS";
                _drAsiento.FECHA = DateTime.Now;
                _drAsiento.DOCSISGEN = Coddocumento;
                _drAsiento.DATO = AccionVar.ToString().ToUpper();
                _drAsiento.CODYOANULO = "";
                _drAsiento.CODTASI = "NOR";
                _drAsiento.CODSISGEN = 11;
                _drAsiento.CODMEANULA = "";
                _drAsiento.CODAUX = "";
                _drAsiento.COD = "AUTOMATICO";
                _drAsiento.AUTOMAGEN = true;
                // A new note starts dated today; Validar rejects it if today is not after the
                // closing date.
                dtp_fecreg.Value = DateTime.Now;
                ucAsiento.AccionVarUltima = AccionVar.ToString().ToUpper();
                // A new note belongs to this module, so reversal is allowed once it is saved and
                // reloaded.
                _registroGenerado = false;
                ucAsiento.NumeroAsiento = "";
                // Empties the attachments table, creating it first if it does not exist.
                if (ucArchivos.Dt == null) ucArchivos.CargarTabla(); else ucArchivos.Dt.Rows.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Save runs only after Validar; the exception GuardarMov throws for an unbalanced entry is
        /// shown here.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                if (Validar())
                    GuardarMov();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Reverses the loaded note by sending an annulment request, after a confirmation.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            try
            {
                // Notes created by another module cannot be reversed from here.
                if (!_registroGenerado)
                {
                    this.mensaje("");
                    // An already annulled note is only reported.
                    if (!chk_anul.Checked)
                    {
                        //preguntar q si
                        bool result = this.validar_desicion((IWin32Window)this, "Desea Reversar la Nota de Débito");
                        if (result) //si
                        {
                            // One-row table BCO_MOV_ANULACIONPAGOS identifies the note by company,
                            // branch, accounting branch, document, code and bank account.
                            DataSet dsGrabar = new DataSet();
                            dsGrabar.Tables.Add("BCO_MOV_ANULACIONPAGOS");

                            dsGrabar.Tables["BCO_MOV_ANULACIONPAGOS"].Columns.Add("CIA", typeof(string));
                            dsGrabar.Tables["BCO_MOV_ANULACIONPAGOS"].Columns.Add("SUC", typeof(int));
                            dsGrabar.Tables["BCO_MOV_ANULACIONPAGOS"].Columns.Add("SUCCONTABLE", typeof(int));
                            dsGrabar.Tables["BCO_MOV_ANULACIONPAGOS"].Columns.Add("DOCBCO", typeof(int));
                            dsGrabar.Tables["BCO_MOV_ANULACIONPAGOS"].Columns.Add("DOCBCOCOD", typeof(string));
                            dsGrabar.Tables["BCO_MOV_ANULACIONPAGOS"].Columns.Add("DOCBCOCTA", typeof(string));


                            DataRow dr = dsGrabar.Tables["BCO_MOV_ANULACIONPAGOS"].NewRow();
                            dr["CIA"] = _acceso.Empresa;
                            dr["SUC"] = _acceso.Metodo;
                            dr["SUCCONTABLE"] = _acceso.SucursalMatriz;
                            // The document code "110003" is stored in the int column DOCBCO as
                            // 110003.
                            dr["DOCBCO"] = Coddocumento;
                            dr["DOCBCOCOD"] = txt_codigo.Text;
                            dr["DOCBCOCTA"] = CboCtaBanc.Value.ToString();


                            dsGrabar.Tables["BCO_MOV_ANULACIONPAGOS"].Rows.Add(dr);
                            // The result of the save is not read; the form is cleared right after.
                            _grabar(dsGrabar);
                            metLimpiarFormaBase();
                            mensaje("Registro Reversado)");

                        }

                    }
                    else
                    {
                        MessageBox.Show("El cheque ya fue Reversar", "Informe", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("El registro fue ingresado de forma automatica, Acción no permitida", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Returns the form to its cancelled state: clears controls, invoices and entry lines, and
        /// locks the buttons.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            try
            {
                //limpia
                this.InicializarGrid();
                this.LimpiarControlesEditables(Controls, false);
                // The bound table is emptied rather than replaced, so the grid keeps its schema
                // and layout.
                DataTable dtFacturas = uwgCXPFacturas.DataSource as DataTable;
                if (dtFacturas != null && dtFacturas.Rows.Count > 0)
                    dtFacturas.Rows.Clear();
                // Each entry line is removed through ucAsiento by its branch and document, so the
                // control updates its own totals.
                if (ucAsiento.TablaContabilidadDataSource.Rows.Count > 0)
                {
                    foreach (DataRow dr in ucAsiento.TablaContabilidadDataSource.Rows)
                        ucAsiento.DetContQuitar(int.Parse(dr["MOV_SUC"].ToString()), dr["MOV_DOC"].ToString());
                }
                AccionesBloqueo(Controls, AccionEnum.Cancelar);
                BloquearElBoton(AccionEnum.Actualizar, true);
                BloquearElBoton(AccionEnum.Imprime, true);
                txt_codigo.Tag = Accion.ToUpper();
                Mensaje("");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Opens the search of saved debit notes; the chosen row is loaded through
        /// CargarMovimiento.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            try
            {
                Busqueda_Inteligente b = new Busqueda_Inteligente(this);
                if (WindowState == FormWindowState.Maximized)
                    WindowState = FormWindowState.Normal;
                b.MdiParent = MdiParent;
                b.Dock = DockStyle.Bottom;
                b.Buscar += _leer;
                b.Exportar += CargarMovimiento;
                b.sp_bus.InitializeLayout += sp_bus_InitializeLayout;
                // Column positions differ from the other searches because this query returns a
                // different set of columns.
                b.Procedimiento = "BCO_MOVASI_DEB_CS";
                b.NumeroColumnaCampoConsulta = 4;
                b.NumeroColumnaValorConsulta = 5;
                b.NumeroColumnaRegistrosPedidos = 7;

                // The document and movement type of this screen, Coddocumento and Mov.
                object[] myPar = { _acceso.Empresa, _acceso.Metodo, Coddocumento, Mov, "0", null, "True", 999 };
                b.DatosBusqueda = myPar;
                b.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Prints the note shown, identified by its code and bank account.
        /// </summary>
        public override void metImprimirFormaBase()
        {
            try
            {
                Imprimir(txt_codigo.Text, CboCtaBanc.Value.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// No action is defined for the index button.
        /// </summary>
        public override void metIndiceFormaBase()
        {
            try
            {

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region Metodos Privados
        //inicializa las columnas de los grid de detalle
        private void InicializarGrid()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ciaId", typeof(string));
            dt.Columns.Add("sucursal", typeof(long));
            dt.Columns.Add("doc", typeof(string));
            dt.Columns.Add("Razon", typeof(string)).AllowDBNull = false;
            dt.Columns.Add("codigo", typeof(string));
            dt.Columns.Add("banco", typeof(int)).AllowDBNull = false;
            dt.Columns.Add("cuenta", typeof(string));
            dt.Columns.Add("ncheque", typeof(string)).AllowDBNull = false;
            dt.Columns.Add("Monto", typeof(double)).AllowDBNull = false;
            dt.Columns.Add("Fecha", typeof(DateTime));
            dt.Columns.Add("Girado", typeof(string));
            dt.Columns.Add("deposito", typeof(bool));
            dt.Columns.Add("ndeposito", typeof(string));
            dt.Columns.Add("ctaDeposito", typeof(string));
            DataColumn[] keys = { dt.Columns["codigo"] };
            dt.PrimaryKey = keys;
        }
        //Validaciones para guardar
        private bool Validar()
        {
            bool valido = true;
            try
            {
                // Every entry line needs both debit and credit filled; 0 is accepted, an empty
                // cell is not.
                DataTable dtA = ucAsiento.TablaContabilidad;

                foreach (DataRow dr in dtA.Rows)
                {
                    if (dr["MOV_DEBITO"].Equals(DBNull.Value) || dr["MOV_CREDITO"].Equals(DBNull.Value))
                        throw new Exception("Valores inválidos en el Asiento, por lo menos deben ser 0");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }

            try
            {
                // The checks below throw so that the shared catch reports the message in the
                // status bar and ends validation at the first failure.
                if (CboCtaBanc.Text == "")
                {
                    CboCtaBanc.Focus();
                    MessageBox.Show("Seleccione la Cuenta Bancaria", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    throw new Exception("Seleccione la Cuenta Bancaria");
                }
                // Only the date part counts. The date must be strictly after the closing date:
                // with a closing date of 2022-05-31, a note dated 2022-05-31 is rejected and one
                // dated 2022-06-01 passes.
                DateTime _d = Convert.ToDateTime(dtp_fecreg.Value);
                _d = _d.Date;
                if (!(_d.CompareTo(_mesBloqueo.Date) > 0))
                {
                    MessageBox.Show("La fecha del movimiento no debe ser de un periodo contable cerrado", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dtp_fecreg.Focus();
                    throw new Exception("Cambie de Fecha");
                }

                if (txt_codigo.Text == "")
                {
                    txt_codigo.Focus();
                    MessageBox.Show("Ingrese el Codigo", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    throw new Exception("Ingrese el Codigo");
                }
                if (cbo_mov.Text == "")
                {
                    cbo_mov.Focus();
                    MessageBox.Show("Ingrese el Tipo de Movimiento", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    throw new Exception("Ingrese el Tipo de Movimiento");
                }

                if (txt_obs.Text == "")
                {
                    txt_obs.Focus();
                    MessageBox.Show("Ingrese una descripción", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    throw new Exception("Ingrese una descripción");
                }

                // A zero total means no invoice payment was entered.
                if (Convert.ToDouble(txt_total.Value) == 0)
                {
                    MessageBox.Show("Ingrese el monto de la Nota de Crédito", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    throw new Exception("Ingrese el monto de la Nota de Crédito");
                }

                /*Se valida el asiento contable*/
                decimal _dTot = (decimal)ucAsiento.AsientoTotalDebe;
                decimal _hTot = (decimal)ucAsiento.AsientoTotalHaber;
                if (Math.Round((_dTot + _hTot), 2) == 0)
                {
                    MessageBox.Show("Debe ingresar el detalle del Asiento", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    throw new Exception("Debe ingresar el detalle del Asiento");
                }

                // Debit and credit must match exactly, with no rounding tolerance.
                if (_dTot != _hTot)
                {
                    MessageBox.Show("Asiento no cuadra revise", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    throw new Exception("Asiento no cuadra revise");
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
                valido = false;
            }
            return valido;
        }
        //cargar
        public void CargarMovimiento(DataSet ds)
        {
            try
            {
                if (ds == null) return;
                if (ds.Tables.Count <= 0) return;

                // Only the first chosen row is loaded; an empty result leaves the form as it was.
                if (ds.Tables[0].Rows.Count > 0)
                    CargarControles(Convert.ToString(ds.Tables[0].Rows[0]["CUENTA"]), Convert.ToString(ds.Tables[0].Rows[0]["CODIGO"]));
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        //CargarControles
        public void CargarControles(string cta, string codigo)
        {
            try
            {
                // The form is locked and cleared before loading, so nothing from the previous note
                // remains.
                AccionesBloqueo(Controls, AccionEnum.Cancelar);
                LimpiarControlesEditables(Controls, true);

                object[] parametros = { _acceso.Empresa, _acceso.Metodo, cta, Coddocumento, codigo, Mov };
                _ds = new DataSet();
                // Result tables: 0 is the note header, 1 the entry header, 2 the entry lines and,
                // when present, "Table3" the settled invoices.
                _ds = _traerFiltrado("BCO_MOVASI_NCND_FACTURAS", parametros);
                if (_ds == null)
                    throw new Exception("NO SE REALIZAR CONSULTA, INTENTE NUEVAMENTE");

                // Relies on _ds being set just above, since CargaDatosGenerales reads the entry
                // number from _ds.
                CargaDatosGenerales(_ds.Tables[0]);

                // Without an entry header, neither the entry lines nor the invoices are loaded.
                if (_ds.Tables[1].Rows.Count > 0)
                {
                    DataRow drGeneral = _ds.Tables[1].Rows[0];
                    DSASIENTO.CON_ASI_AMEDataTable dtAsi = new DSASIENTO.CON_ASI_AMEDataTable();
                    _drAsiento = (DSASIENTO.CON_ASI_AMERow)dtAsi.NewRow();
                    _drAsiento.TOTDEB = Convert.ToDouble(drGeneral["ASI_TOTDEB"]);
                    _drAsiento.TOTCRE = Convert.ToDouble(drGeneral["ASI_TOTCRE"]);
                    _drAsiento.CIA = _acceso.Empresa.ToString();
                    _drAsiento.SUC = Convert.ToInt32(_acceso.SucursalMatriz);
                    _drAsiento.TIPO = drGeneral["ASI_TIPO"].ToString();
                    _drAsiento.HECPOR = drGeneral["ASI_HECPOR"].ToString();
                    _drAsiento.FECHA = Convert.ToDateTime(drGeneral["ASI_FECHA"].ToString());
                    _drAsiento.DOCSISGEN = drGeneral["ASI_DOCSISGEN"].ToString();
                    _drAsiento.DES = drGeneral["ASI_DES"].ToString();
                    // Marks this header as loaded from storage rather than typed in.
                    _drAsiento.DATO = "INICIALIZAR";
                    _drAsiento.CODYOANULO = drGeneral["ASI_CODYOANULO"].ToString();
                    _drAsiento.CODTASI = drGeneral["ASI_CODTASI"].ToString();
                    _drAsiento.CODSISGEN = Convert.ToInt32(drGeneral["ASI_CODSISGEN"]);
                    _drAsiento.CODMEANULA = drGeneral["ASI_CODMEANULA"].ToString();
                    _drAsiento.CODAUX = drGeneral["ASI_CODAUX"].ToString();
                    _drAsiento.COD = drGeneral["ASI_COD"].ToString();
                    _drAsiento.AUTOMAGEN = Convert.ToBoolean(drGeneral["ASI_AUTOMAGEN"]);
                    _drAsiento.NULO = Convert.ToBoolean(drGeneral["ASI_NULO"]);
                    _drAsiento.APLICADO = Convert.ToBoolean(drGeneral["ASI_APLICADO"]);
                    /*Se agrego el método para regerar el asiento contable*/
                    if (_ds.Tables[2] != null)
                        if (_ds.Tables[2].Rows.Count > 0)
                        {
                            // Saved entry lines are restored one by one into ucAsiento.
                            foreach (DataRow dr in _ds.Tables[2].Rows)
                                ucAsiento.DetContAgregar(dr);
                        }
                    // The invoice grid is bound directly to the loaded table, replacing any
                    // earlier source.
                    if (_ds.Tables.Contains("Table3"))
                        uwgCXPFacturas.DataSource = _ds.Tables[3];
                }
                //nuevo = modificar
                AccionesBloqueo(Controls, AccionEnum.ModificarAccion);
                txt_codigo.Enabled = false;
                chk_afectsald.Enabled = false;
                chk_anul.Enabled = false;
                chk_consil.Enabled = false;
                uckeContabilizado.Enabled = false;
                txt_total.Enabled = false;
                //Para mantener habilitados los botones de guardar , imprimir y eliminar
                Focus();
                BloquearElBoton(AccionEnum.Actualizar, true);
                BloquearElBoton(AccionEnum.Imprime, false);
                BloquearElBoton(AccionEnum.Eliminar, false);
                ucAsiento.AccionVarUltima = AccionEnum.ModificarAccion.ToString().ToUpper();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //inicializa la contabilidad propio
        private void InicializaDatosContabilidad()
        {
            // Queried with the accounting matrix branch, not the operating branch.
            object[] parametros = { _acceso.Empresa, _acceso.SucursalMatriz, "TODOS" };
            DataSet datos = _traerFiltrado("CON_ASI_DECO", parametros);
            datos.AcceptChanges();

            // Table 4 holds the closing dates; each row overwrites the previous one, so the last
            // row wins, and with no rows _mesBloqueo keeps its value.
            foreach (DataRow dr in datos.Tables[4].Rows)
                _mesBloqueo = Convert.ToDateTime(dr["PCON_FECCIENAC"]);
            // Table 0 gives the account catalog and table 2 the cost centers for the entry editor.
            ucAsiento.Cuentas = datos.Tables[0];
            ucAsiento.CentrosDeCosto = datos.Tables[2];
            // ucAsiento needs the query delegate, the owner form, the company and the accounting
            // branch before it can add or edit lines.
            ucAsiento.Leer = _leer;
            ucAsiento.Forma = this;
            ucAsiento.CiaId = _acceso.Empresa.ToString();
            ucAsiento.SucursalContable = Convert.ToInt32(_acceso.SucursalMatriz);
        }
        //formato de la busqueda
        public void sp_bus_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                UltraGridBand oBand = e.Layout.Grid.DisplayLayout.Bands[0];
                ColumnsCollection columnas = oBand.Columns;

                oBand.ColHeaderLines = 2;
                // Clears any sort from an earlier layout so rows show in the order returned.
                oBand.ResetSortedColumns();
                columnas["CUENTA"].Width = 100;
                columnas["BANCO"].Hidden = true;
                columnas["NOMBRE"].Width = 150;
                columnas["NOMBRE"].Header.Caption = "BANCO";
                columnas["CODIGO"].Width = 85;
                columnas["CODIGO"].Header.Caption = "No. N/C";
                columnas["VALOR MOVIMIENTO"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                // Value shown with two decimals, for example 1500 as 1500.00.
                columnas["VALOR MOVIMIENTO"].Format = "0.00";
                columnas["VALOR MOVIMIENTO"].Width = 100;
                columnas["VALOR MOVIMIENTO"].Header.Caption = "VALOR";
                columnas["FECHA"].Width = 80;
                columnas["ANULADO"].Width = 65;
                columnas["ASIENTO"].Width = 130;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //carga los datos generales del documento
        private void CargaDatosGenerales(DataTable dt)
        {
            foreach (DataRow dr in dt.Rows)
            {
                CboCtaBanc.Value = dr["MOV_CTA"].ToString();
                txt_codigo.Text = dr["MOV_COD"].ToString();
                cbo_mov.Value = dr["MOV_TMOV"].ToString();
                dtp_fecreg.Value = dr["MOV_FEC"].ToString();
                txt_obs.Text = dr["MOV_OBS"].ToString();
                txt_hecho.Text = dr["MOV_AUTOR"].ToString();
                txt_depos.Text = dr["MOV_DEPOS"].ToString();
                txt_revisado.Text = dr["MOV_REVIS"].ToString();
                // The handler is detached while the saved total is set, so loading does not
                // rebuild the entry's bank line over the saved lines.
                txt_total.ValueChanged -= txt_total_ValueChanged;
                txt_total.Value = dr["MOV_MONTOT"].ToString();
                txt_total.ValueChanged += txt_total_ValueChanged;
                // Flags are stored as text and converted to bool; any value other than "True" or
                // "False" throws.
                chk_afectsald.Checked = Convert.ToBoolean(dr["Mov_APLIC"].ToString());
                chk_anul.Checked = Convert.ToBoolean(dr["MOV_NULO"].ToString());
                chk_consil.Checked = Convert.ToBoolean(dr["MOV_Concil"].ToString());
                uckeContabilizado.Checked = Convert.ToBoolean(dr["MOV_GENASI"].ToString());
                /*Se agrego el método para regerar el asiento contable*/
                ucAsiento.NumeroAsiento = _ds.Tables[0].Rows[0]["Mov_CODASI"].ToString();
                //las facturas
                txtProveedor.Text = dr["PROVEEDOR"].ToString();
                // The supplier code goes to Tag, as after a supplier search, so saving sends the
                // same EntidadID.
                txtProveedor.Tag = dr["MOV_BENEF"].ToString();
                //saber si es generado mediante otro sistema
                _registroGenerado = dr["MOV_TIPDOCGEN"].ToString().Substring(0, 2) != "11";
            }
        }
        //Guardar los datos
        private void GuardarMov()
        {
            // Each table below gets its values as column defaults and then a single NewRow, so
            // every header table holds exactly one row with those values.
            DataSet dsAgregar = new DataSet("BancosNCND");
            dsAgregar.Tables.Add("Sucursal");
            dsAgregar.Tables["Sucursal"].Columns.Add("Empresa", typeof(string)).DefaultValue = _acceso.Empresa;
            dsAgregar.Tables["Sucursal"].Columns.Add("Sucursal", typeof(int)).DefaultValue = _acceso.Metodo;
            dsAgregar.Tables["Sucursal"].Rows.Add(dsAgregar.Tables["Sucursal"].NewRow());
            //encabezado
            dsAgregar.Tables.Add("BANCO");
            // A new note always affects the balance.
            if (AccionVar == AccionEnum.Agregar)
                chk_afectsald.Checked = true;

            /*Se valida el asiento contable*/
            decimal _dTot = (decimal)ucAsiento.AsientoTotalDebe;
            decimal _hTot = (decimal)ucAsiento.AsientoTotalHaber;
            // Checked again here because GuardarMov is the last point before saving; an unbalanced
            // entry stops the save with an exception.
            if (_dTot != _hTot)
            {
                MessageBox.Show("El Asiento Contable no Cuadra", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw new Exception("El Asiento Contable no Cuadra");
            }
            // A balanced entry marks the note as posted.
            if (_dTot == _hTot)
                uckeContabilizado.Checked = true;
            //verificar la cuenta de banco si es generado automatica la cuenta
            dsAgregar.Tables["BANCO"].Columns.Add("DOCUMENTO", typeof(string)).DefaultValue = Coddocumento;
            dsAgregar.Tables["BANCO"].Columns.Add("Codigo", typeof(string)).DefaultValue = txt_codigo.Text;
            dsAgregar.Tables["BANCO"].Columns.Add("Observación").DefaultValue = txt_obs.Text;
            dsAgregar.Tables["BANCO"].Columns.Add("Fecha", typeof(DateTime)).DefaultValue = Convert.ToDateTime(dtp_fecreg.Value);
            // The supplier code string is converted to int here; a missing supplier or a
            // non-numeric code fails the save.
            dsAgregar.Tables["BANCO"].Columns.Add("EntidadID", typeof(int)).DefaultValue = txtProveedor.Tag.ToString();
            dsAgregar.Tables["BANCO"].Columns.Add("Cobrador", typeof(string)).DefaultValue = DBNull.Value;
            dsAgregar.Tables["BANCO"].Columns.Add("CuentaBco", typeof(string)).DefaultValue = CboCtaBanc.Value.ToString();
            dsAgregar.Tables["BANCO"].Columns.Add("Efectivo", typeof(double)).DefaultValue = 0;
            dsAgregar.Tables["BANCO"].Columns.Add("Cheque", typeof(double)).DefaultValue = 0;
            // Effectively a cash or cheque split of 0/0 with the whole total in Monto.
            dsAgregar.Tables["BANCO"].Columns.Add("Suma", typeof(bool)).DefaultValue = true;
            dsAgregar.Tables["BANCO"].Columns.Add("Monto", typeof(double)).DefaultValue = Convert.ToDouble(txt_total.Value);
            dsAgregar.Tables["BANCO"].Columns.Add("TIPOMOVIMIENTO", typeof(string)).DefaultValue = cbo_mov.Value.ToString();
            dsAgregar.Tables["BANCO"].Columns.Add("Aplicado", typeof(bool)).DefaultValue = chk_afectsald.Checked;
            dsAgregar.Tables["BANCO"].Columns.Add("Contabilizado", typeof(bool)).DefaultValue = uckeContabilizado.Checked;
            dsAgregar.Tables["BANCO"].Columns.Add("Anulado", typeof(bool)).DefaultValue = chk_anul.Checked;
            dsAgregar.Tables["BANCO"].Columns.Add("Accion", typeof(string)).DefaultValue = AccionVar.ToString().ToUpper();
            dsAgregar.Tables["BANCO"].Rows.Add(dsAgregar.Tables["BANCO"].NewRow());
            //encabezado
            dsAgregar.Tables.Add("ASIENTO");
            // The entry code is always sent as "AUTOMATICO"; the totals come from ucAsiento.
            dsAgregar.Tables["ASIENTO"].Columns.Add("CODIGO", typeof(string)).DefaultValue = "AUTOMATICO";
            dsAgregar.Tables["ASIENTO"].Columns.Add("Sucursal", typeof(int)).DefaultValue = _acceso.SucursalMatriz;
            dsAgregar.Tables["ASIENTO"].Columns.Add("TotDebe", typeof(double)).DefaultValue = ucAsiento.AsientoTotalDebe;
            dsAgregar.Tables["ASIENTO"].Columns.Add("TotHaber", typeof(double)).DefaultValue = ucAsiento.AsientoTotalHaber;
            dsAgregar.Tables["ASIENTO"].Columns.Add("Accion").DefaultValue = AccionVar.ToString().ToUpper();
            dsAgregar.Tables["ASIENTO"].Rows.Add(dsAgregar.Tables["ASIENTO"].NewRow());
            //cuando es nuevo
            if (AccionVar == AccionEnum.Agregar)
                dsAgregar.Tables.Add(ucAsiento.TablaContabilidad);
            //aqui las facturas 
            if (uwgCXPFacturas.Rows.Count > 0)
            {
                DataTable factura = (DataTable)uwgCXPFacturas.DataSource;
                // The grid's own table is renamed, then a copy is added, because a DataTable can
                // belong to only one DataSet and the grid's table may already belong to the loaded
                // _ds.
                factura.TableName = "CXPFACTURAS";
                dsAgregar.Tables.Add(factura.Copy());
            }
            //aqui las facturas 

            //documentos adjuntos
            if (ucArchivos.Dt == null) ucArchivos.CargarTabla();
            if (ucArchivos.Dt.Rows.Count > 0)
            {
                // A copy is stamped with company, accounting branch, document and module, leaving
                // the control's own rows untouched.
                DataTable dt = ucArchivos.Dt.Copy();
                foreach (DataRow dr in dt.Rows)
                {
                    dr["cia"] = _acceso.Empresa.ToString();
                    dr["suc"] = _acceso.SucursalMatriz.ToString();
                    dr["doc"] = Coddocumento;
                    dr["cod"] = "";
                    dr["modulo"] = "BCO";
                    // "A" for a new note and "M" for a modified one; any other action leaves the
                    // row's accion value as it was.
                    if (Accion.ToUpper() == "NUEVO")
                        dr["accion"] = "A";
                    else if (Accion.ToUpper() == "MODIFICAR")
                        dr["accion"] = "M";
                }
                dt.TableName = "InsertaDocumentosAdjuntos";
                dsAgregar.Tables.Add(dt);
            }
            //documentos adjuntos
            dsAgregar.AcceptChanges();
            dsAgregar = _grabar(dsAgregar);
            // Shows the code returned by the save, which replaces "AUTOMATICO" for autoincrement
            // accounts and is used for printing below.
            txt_codigo.Text = dsAgregar.Tables["BANCO"].Rows[0]["Codigo"].ToString();
            //grabo el movimiento, ahora actualizo el saldo contable
            object[] parametros = { _acceso.Empresa, _acceso.Metodo, CboCtaBanc.Value, Convert.ToDouble(txt_total.Value), false };
            _ds = _traerFiltrado("BCO_CTASALDO_ACT", parametros);

            mensaje("Registro Grabado");
            // Printing, when chosen, runs before clearing, because it reads the code and account
            // still on the form.
            if (MessageBox.Show("Desea imprimir el recibo", "Mensaje del sistema", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                metImprimirFormaBase();
            metLimpiarFormaBase();
        }
        #endregion
    }
}
