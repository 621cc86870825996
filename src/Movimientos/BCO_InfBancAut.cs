/*
 * Imports a bank statement spreadsheet for a chosen bank account, merges repeated movements and
 * saves a report header with its detail lines. An account is picked in a search form whose result
 * reaches CargarCtabanco, which fills the account fields and loads that account's column labels
 * and document equivalences into hidden grids. After the header passes Validar, the user picks a
 * file; cargar_xls reads it, sums adjacent rows that share NUMERO and DOCUMENTO, and shows the
 * result. Saving builds a fresh DataSet with crear_dataset, fills it with Recogerdatos and
 * Recogerdatosdet, and hands it to the _grabar delegate. In search mode a second search lists the
 * account's saved reports, and cargar_datos reloads one, using account values cached by
 * CargarCtabanco.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace MdlCajaBanco.Movimientos
{
    /// <summary>
    /// Summary description for BCO_InfBanc.
    /// </summary>
    public class BCO_InfBancAut : Utilidad_Base.frm_Base
    {
        #region Constructores

        #region Constructor

        /// <summary>
        /// Runs only InitializeComponent, so _acceso and the three delegates stay unset; searching,
        /// loading formats, saving and deleting all go through them and need the parameterized
        /// constructor.
        /// </summary>
        public BCO_InfBancAut()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #endregion

        #region Constructor por parametros

        /// <summary>
        /// _traerFiltrado takes a procedure name and an argument array and returns a DataSet.
        /// _transaction is attached to each search form's Buscar event. _grabar receives the
        /// finished DataSet when the report is saved.
        /// </summary>
        public BCO_InfBancAut(Utilidad_Vo.Acceso acceso, Common.Traer_FiltradoHandler traerFiltrado,
            Common.TransactionHandler transaction, Common.TransactionHandler grabar)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            _transaction = transaction;
            _grabar = grabar;
            // Inicializar runs after InitializeComponent because it writes to the controls and
            // grids that InitializeComponent creates.
            Inicializar();
            object[] objArgs = {"", 9, "TODOS"};
            // Fills the hidden _cboTipoMovBan from "BCO_DOC_T", showing DESCRIPCION and keeping
            // CODIGO as the value. That combo is the EditorControl of the DOCUMENTO column in
            // _spGenWg, so that column shows descriptions as a drop-down list.
            Utilidad.Datos.CargarCombo(_traerFiltrado, _cboTipoMovBan, "BCO_DOC_T", objArgs, 0, "DESCRIPCION", "CODIGO");
        }

        #endregion

        #endregion

        #region Metodos personalizados

        #region IniciarCampos

        /// <summary>
        /// Iniciar componentes Windows.Form
        /// </summary>
        private void Inicializar()
        {
            // Resets the form to an empty state. The constructor, metNuevoFormaBase,
            // metLimpiarFormaBase and both save branches all call it, so any field added to the
            // header should also be cleared here.
            _txtCodcta.Text = "";
            _txtCodbanco.Text = "";
            _txtDescbanco.Text = "";
            _txtSaldoactual.Value = 0;
            _txtNumcarac.Value = "";
            _txtColumna.Value = "";
            _txtFila.Value = "";
            _txtCod.Text = "";
            // The registration date is taken from the clock each time the form is reset; the
            // control is read-only, so the user cannot change it.
            _dtpFecreg.Value = DateTime.Now;
            _txtObs.Text = "";
            _txtDirecctorio.Text = "";
            // Clears all four grids: the detail grid, the imported file grid, and the hidden label
            // and equivalence grids that buscar_formato and buscar_equivalencia fill for the
            // selected account.
            Utilidad.Datos.LimpiarUltraGrid(_spGenWg);
            Utilidad.Datos.LimpiarUltraGrid(_uwgArcImportado);
            Utilidad.Datos.LimpiarUltraGrid(_uwgLabel);
            Utilidad.Datos.LimpiarUltraGrid(_uwgEquiv);
            // Index 0 is the dd/mm/yyyy item, so each reset returns to day-first dates, which
            // btn_val_Click later uses as the parsing mask.
            _cboFormato.SelectedIndex = 0;
            // Applies the Nuevo lock state from the base form to every control. metNuevoFormaBase
            // then calls AccionesBloqueo again with Adicionar to replace it.
            AccionesBloqueo(Controls, AccionEnum.Nuevo);
            // Brings the first tab forward, which holds the imported file grid and the date format
            // combo.
            _tabSolicitud.SelectedTab = _tabSolicitud.Tabs[0];
        }

        #endregion

        #endregion
        #region Buscar Codcuenta

        /// <summary>
        /// Abrir la forma de busqueda de Cuenta Bancaria
        /// </summary>
        private void txt_codcta_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // Errors are reported through the base form's mensaje method and do not propagate to
            // the grid editor.
            try
            {
                // The account search opens only when AccionVar is Adicionar, which
                // metNuevoFormaBase requests through AccionesBloqueo; in any other state the
                // editor button does nothing.
                if (AccionVar == AccionEnum.Adicionar)
                {
                    // The search form shares this form's MDI parent and is docked at the bottom. A
                    // maximized form is set back to Normal before the search is shown.
                    var busqueda = new Common_UI.Busqueda.SegurosBusqueda(this)
                    {
                        MdiParent = MdiParent,
                        Dock = DockStyle.Bottom
                    };
                    if (WindowState == FormWindowState.Maximized) WindowState = FormWindowState.Normal;
                    // Buscar runs the query through the injected _transaction handler. Exportar
                    // passes the chosen row's DataSet to CargarCtabanco, which takes its
                    // non-Buscando branch here because AccionVar is Adicionar.
                    busqueda.Buscar += _transaction;
                    busqueda.Exportar += CargarCtabanco;
                    // The search runs "BCO_CTAS_CS"; columns 2 and 3 of its result are used as the
                    // search field and the search value.
                    busqueda.Procedimiento = "BCO_CTAS_CS";
                    busqueda.NumeroColumnaCampoConsulta = 2;
                    busqueda.NumeroColumnaValorConsulta = 3;

                    // Positional arguments for the procedure: company and method from the access
                    // context, then three fixed values that the search passes through unchanged.
                    object[] objArgs = {_acceso.Empresa, _acceso.Metodo, "0", "%", "True"};
                    busqueda.DatosBusqueda = objArgs;

                    busqueda.Show();
                }
            }
            catch (Exception Error)
            {
                mensaje(Error.Message);
            }
        }

        #endregion

        #region Grilla Informe

        /// <summary>
        /// Asignar a control textbox del numero de línea y columna el valor de columna y fila respectivam.
        /// </summary>
        private void uwg_ArcImportado_Click(object sender, EventArgs e)
        {
            try
            {
                // For the active cell this shows its text length, zero-based row index and
                // zero-based column index. For example, a cell with "DEPO" in the fifth row and
                // first column shows 4, 4 and 0.
                if (_uwgArcImportado.ActiveRow != null)
                {
                    if (_uwgArcImportado.ActiveCell != null)
                    {
                        string x = _uwgArcImportado.ActiveCell.Text;
                        _txtNumcarac.Text = x.Length.ToString();
                        _txtFila.Text = Convert.ToString(_uwgArcImportado.ActiveRow.Index);
                        _txtColumna.Text = Convert.ToString(_uwgArcImportado.ActiveCell.Column.Index);
                    }
                    else
                    {
                        // With a row but no active cell, the first cell of the row is measured,
                        // and the column box keeps its previous value.
                        string x = _uwgArcImportado.ActiveRow.Cells[0].Text;
                        _txtNumcarac.Text = x.Length.ToString();
                        _txtFila.Text = Convert.ToString(_uwgArcImportado.ActiveRow.Index);
                    }
                }
            }
            catch (Exception Error)
            {
                mensaje(Error.Message);
            }
        }

        #endregion

        #region Combo formato Excel

        /// <summary>
        /// Nothing happens when the value changes. btn_val_Click reads _cboFormato.Text directly
        /// each time it runs.
        /// </summary>
        private void cbo_formato_ValueChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region Eliminar fila grilla general

        /// <summary>
        /// Receives the three-table DataSet built in metGuardarFormaBase. Both the add and the
        /// modify branch call it once per save.
        /// </summary>
        private readonly Common.TransactionHandler _grabar;
        /// <summary>
        /// Used for every read: the document type combo, the account's labels and equivalences, the
        /// delete procedure and the saved report's detail.
        /// </summary>
        private readonly Common.Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Attached to each search form's Buscar event, so the search form runs its queries through
        /// the host application.
        /// </summary>
        private readonly Common.TransactionHandler _transaction;
        /// <summary>
        /// Supplies Empresa and Metodo for most queries, and SucursalMatriz for the delete call.
        /// </summary>
        private readonly Utilidad_Vo.Acceso _acceso;
        /// <summary>
        /// Shared by several methods. buscar_formato and buscar_equivalencia replace it with query
        /// results, and crear_dataset replaces it with the empty save tables. InsertarDataRow
        /// writes into whatever it holds, so crear_dataset must run just before Recogerdatos and
        /// Recogerdatosdet.
        /// </summary>
        private DataSet _ds;

        /// <summary>
        /// Evento para eliminar fil
        /// </summary>
        private void uwggen_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // Attached to _spGenWg, _uwgLabel and _uwgEquiv. It hides the grid's own
                // confirmation prompt, and _cancelarEliminar decides whether the deletion is
                // cancelled.
                e.DisplayPromptMsg = false;
                e.Cancel = _cancelarEliminar;
            }
            catch (Exception Error)
            {
                mensaje(Error.Message);
            }
        }

        /// <summary>
        /// Evento para eliminar fil
        /// </summary>
        private void uwg_gen_AfterRowsDeleted(object sender, EventArgs e)
        {
            // After any deletion in those three grids, the flag goes back to false, so the next
            // deletion proceeds unless the flag is set again first.
            _cancelarEliminar = false;
        }

        #endregion

        #region ineventos

        /// <summary>
        /// Evento mientras de activa la celda.
        /// </summary>
        private void uwg_ArcImportado_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            try
            {
                if (_uwgArcImportado.ActiveRow != null)
                {
                    if (_uwgArcImportado.ActiveCell != null)
                    {
                        string x = _uwgArcImportado.ActiveCell.Text;
                        _txtNumcarac.Text = x.Length.ToString();
                        _txtFila.Text = Convert.ToString(_uwgArcImportado.ActiveRow.Index);
                        _txtColumna.Text = Convert.ToString(_uwgArcImportado.ActiveCell.Column.Index);
                    }
                    else
                    {
                        _txtColumna.Value = "";
                        string x = _uwgArcImportado.ActiveRow.Cells[0].Text;
                        _txtNumcarac.Text = x.Length.ToString();
                        _txtFila.Text = Convert.ToString(_uwgArcImportado.ActiveRow.Index);
                    }
                }
            }
            catch (Exception Error)
            {
                mensaje(Error.Message);
            }
        }

        /// <summary>
        /// Evento it del grid
        /// </summary>
        private void uwg_ArcImportado_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Runs each time a table is bound to the imported grid. It expects the four columns
            // DOCUMENTO, NUMERO, FECHA and MONTO, which cargar_xls reads and builds.
            e.Layout.Bands[0].Columns["DOCUMENTO"].Header.Caption = "DOCUMENTO";
            e.Layout.Bands[0].Columns["NUMERO"].Header.Caption = "NUMERO";

            e.Layout.Bands[0].Columns["DOCUMENTO"].Format = "";
            // NUMERO is shown without decimals, FECHA as day/month/year, and MONTO with thousands
            // separators and two decimals; for example, 1234.5 is displayed as 1,234.50.
            e.Layout.Bands[0].Columns["NUMERO"].Format = "0";
            e.Layout.Bands[0].Columns["FECHA"].Format = "dd/MM/yyyy";
            e.Layout.Bands[0].Columns["MONTO"].Format = "#,###,##0.00";

            // All four columns are disabled, so the imported rows can be selected and inspected
            // but not edited.
            e.Layout.Bands[0].Columns["DOCUMENTO"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            e.Layout.Bands[0].Columns["NUMERO"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            e.Layout.Bands[0].Columns["FECHA"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            e.Layout.Bands[0].Columns["MONTO"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
        }

        #endregion

        #region Eliminar fila grilla delalle formato

        /// <summary>
        /// Evento para eliminar fila
        /// </summary>
        private void uwg_ArcImportado_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // Only the confirmation prompt is hidden; deleting rows in the imported grid is
                // never cancelled.
                e.DisplayPromptMsg = false;
            }
            catch (Exception Error)
            {
                mensaje(Error.Message);
            }
        }

        #endregion

        #region Ayuda formato Excel

        /// <summary>
        /// ventana con informacion de la especificacion del archivo Excel.
        /// </summary>
        private void bto_formato_Click(object sender, EventArgs e)
        {
            try
            {
                // The note lists the columns in the order the import expects: document type and
                // number as text, a date in day/month/year, then the amount.
                MessageBox.Show(
                    "Tipo doc.(TEXTO), N° doc.(TEXTO), Fecha(dd/mm/aaaa), Valor\n El archivo Excel debe ser con extension .xls");
            }
            catch (Exception Error)
            {
                mensaje(Error.Message);
            }
        }

        #endregion

        #region Declaraciones

        #region Declaraciones libre

        /// <summary>
        /// Variable para indicar cuando debe eliminar una fila en la grilla del detalle
        /// </summary>
        private bool _cancelarEliminar;

        #endregion

        #region GroupBox

        private GroupBox _groupBox2;
        private Label _label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtCodbanco;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtDescbanco;
        private Label _label1;
        /// <summary>
        /// A double editor with a signed mask of nine integer digits and two decimals. Validar
        /// parses its value and asks for confirmation when it is zero.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor _txtSaldoactual;
        private Label _label3;
        private GroupBox _groupBox1;
        private Label _label4;
        private Label _label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtCod;
        /// <summary>
        /// Read-only calendar. Inicializar sets it to the current time, and cargar_datos sets it
        /// from a saved report.
        /// </summary>
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo _dtpFecreg;
        private Label _label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtObs;

        #endregion

        #region Tabs

        private OpenFileDialog _openFileDialog1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl _tabSolicitud;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage _ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraButton _btnCargar;
        private Infragistics.Win.Misc.UltraButton _btnDirectorio;
        private Infragistics.Win.Misc.UltraButton _btnVal;
        private Label _label7;
        private Label _label9;
        private Label _label10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtNumcarac;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtColumna;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtFila;
        /// <summary>
        /// Hidden masked editor used only as a date parser by btn_val_Click. Its mask is switched
        /// to the chosen format before each text is assigned.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit _txtFecha;
        private Infragistics.Win.Misc.UltraButton _btnSig;
        private Infragistics.Win.Misc.UltraButton _btnAnt;

        #endregion

        #region Combos

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboFormato;
        private Label _label11;

        #endregion

        #region TextBox

        private Label _label8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtDirecctorio;

        #endregion

        #region Textbox

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtCodcta;

        #endregion

        #region UWG

        private Infragistics.Win.UltraWinGrid.UltraGrid _spGenWg;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource _ultraDataSource1;
        private Infragistics.Win.UltraWinGrid.UltraGrid _uwgArcImportado;
        private Label _label12;
        private Infragistics.Win.UltraWinGrid.UltraGrid _uwgLabel;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource _ultraDataSource2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource _ultraDataSource3;
        private Infragistics.Win.UltraWinGrid.UltraGrid _uwgEquiv;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource _ultraDataSource4;

        #endregion

        #region Variables

        /// <summary>
        /// Hidden combo that acts as the drop-down editor of the DOCUMENTO column in _spGenWg. The
        /// constructor fills it.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboTipoMovBan;
        private Panel _panel1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager _ultraToolTipManager1;
        private Infragistics.Win.Misc.UltraButton _btoFormato;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Loop index of btn_val_Click, kept as a field so that cargar_archivo, called inside that
        /// loop, can read which label row is being processed.
        /// </summary>
        private int _j;
        /// <summary>
        /// These four hold the account's bank code, description, account number and balance.
        /// CargarCtabanco caches them in Buscando mode, and cargar_datos copies them into the
        /// header after the second search returns a report.
        /// </summary>
        private string _bco1 = "";
        private string _des2 = "";
        private string _codcta3 = "";
        private string _saldo4 = "";

        #endregion

        #endregion

        #region InicializarComponenetes

        /// <summary>
        /// Disposición predeterminada. 
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose; the base form handles
            // the rest.
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>

        #region Designer generated code

        private void InitializeComponent()
        {
            #region Declaraciones

            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DOC", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODIGO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DOCUMENTO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FORMATO", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DOCUMENTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FORMATO");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DOC", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODIGO");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETIQUETA", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.None, false);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POSICION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LONGITUD");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ETIQUETA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("POSICION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LONGITUD");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 0");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DOCUMENTO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NUMERO", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.None, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FECHA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MONTO");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DOCUMENTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("NUMERO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FECHA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MONTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ETIQUETA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("POSICION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LONGITUD");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Next", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Buscar el archivo Excel.xls", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Cargar datos del archivo Excel", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Validar datos para ingresar detalles", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Atras", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCO_InfBancAut));
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Especificacion Formato Excel", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            _cboTipoMovBan = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            _panel1 = new Panel();
            _uwgEquiv = new Infragistics.Win.UltraWinGrid.UltraGrid();
            _ultraDataSource4 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            _label12 = new Label();
            _uwgLabel = new Infragistics.Win.UltraWinGrid.UltraGrid();
            _ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            _uwgArcImportado = new Infragistics.Win.UltraWinGrid.UltraGrid();
            _cboFormato = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _label11 = new Label();
            _ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            _spGenWg = new Infragistics.Win.UltraWinGrid.UltraGrid();
            _ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            _ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            _btnSig = new Infragistics.Win.Misc.UltraButton();
            _btnDirectorio = new Infragistics.Win.Misc.UltraButton();
            _btnCargar = new Infragistics.Win.Misc.UltraButton();
            _btnVal = new Infragistics.Win.Misc.UltraButton();
            _groupBox2 = new GroupBox();
            _txtCodcta = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtSaldoactual = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            _label3 = new Label();
            _label2 = new Label();
            _txtCodbanco = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtDescbanco = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _label1 = new Label();
            _groupBox1 = new GroupBox();
            _txtObs = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _label5 = new Label();
            _dtpFecreg = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            _label4 = new Label();
            _txtCod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _label6 = new Label();
            _openFileDialog1 = new OpenFileDialog();
            _tabSolicitud = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            _ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            _label7 = new Label();
            _label9 = new Label();
            _label10 = new Label();
            _txtNumcarac = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtColumna = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtFila = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtFecha = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            _btnAnt = new Infragistics.Win.Misc.UltraButton();
            _label8 = new Label();
            _txtDirecctorio = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(components);
            _btoFormato = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(utbm_menu)).BeginInit();
            frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_cboTipoMovBan)).BeginInit();
            _ultraTabPageControl1.SuspendLayout();
            _panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_uwgEquiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_ultraDataSource4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_uwgLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_ultraDataSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_uwgArcImportado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_cboFormato)).BeginInit();
            _ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_spGenWg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_ultraDataSource2)).BeginInit();
            _groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_txtCodcta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtSaldoactual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtCodbanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtDescbanco)).BeginInit();
            _groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_txtObs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_dtpFecreg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtCod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_tabSolicitud)).BeginInit();
            _tabSolicitud.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_txtNumcarac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtColumna)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtFila)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtDirecctorio)).BeginInit();
            SuspendLayout();
            // 
            // utbm_menu
            // 
            utbm_menu.MdiMergeable = false;
            utbm_menu.MenuSettings.ForceSerialization = true;
            utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            stb_mensages.Location = new Point(0, 535);
            stb_mensages.Size = new Size(651, 23);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            _frm_Base_Toolbars_Dock_Area_Left.Size = new Size(0, 508);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            _frm_Base_Toolbars_Dock_Area_Right.Location = new Point(651, 0);
            _frm_Base_Toolbars_Dock_Area_Right.Size = new Size(0, 508);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            _frm_Base_Toolbars_Dock_Area_Top.Size = new Size(651, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            _frm_Base_Toolbars_Dock_Area_Bottom.Location = new Point(0, 508);
            _frm_Base_Toolbars_Dock_Area_Bottom.Size = new Size(651, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            frm_Base_Fill_Panel.BackColor = SystemColors.ActiveBorder;
            frm_Base_Fill_Panel.BackgroundImage = null;
            frm_Base_Fill_Panel.Controls.Add(_btoFormato);
            frm_Base_Fill_Panel.Controls.Add(_groupBox2);
            frm_Base_Fill_Panel.Controls.Add(_groupBox1);
            frm_Base_Fill_Panel.Controls.Add(_btnAnt);
            frm_Base_Fill_Panel.Controls.Add(_txtDirecctorio);
            frm_Base_Fill_Panel.Controls.Add(_label8);
            frm_Base_Fill_Panel.Controls.Add(_tabSolicitud);
            frm_Base_Fill_Panel.Controls.Add(_btnDirectorio);
            frm_Base_Fill_Panel.Controls.Add(_btnCargar);
            frm_Base_Fill_Panel.Controls.Add(_btnSig);
            frm_Base_Fill_Panel.Controls.Add(_btnVal);
            frm_Base_Fill_Panel.Size = new Size(651, 508);
            // 
            // _cboTipoMovBan
            // 
            _cboTipoMovBan.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            _cboTipoMovBan.Location = new Point(178, 536);
            _cboTipoMovBan.Name = "_cboTipoMovBan";
            _cboTipoMovBan.Size = new Size(144, 22);
            _cboTipoMovBan.TabIndex = 409;
            _cboTipoMovBan.Visible = false;
            // 
            // _ultraTabPageControl1
            // 
            _ultraTabPageControl1.BorderStyle = BorderStyle.Fixed3D;
            _ultraTabPageControl1.Controls.Add(_panel1);
            _ultraTabPageControl1.Controls.Add(_uwgLabel);
            _ultraTabPageControl1.Controls.Add(_uwgArcImportado);
            _ultraTabPageControl1.Controls.Add(_cboFormato);
            _ultraTabPageControl1.Controls.Add(_label11);
            _ultraTabPageControl1.Location = new Point(0, 0);
            _ultraTabPageControl1.Name = "_ultraTabPageControl1";
            _ultraTabPageControl1.Size = new Size(644, 240);
            // 
            // _panel1
            // 
            _panel1.Controls.Add(_uwgEquiv);
            _panel1.Controls.Add(_label12);
            _panel1.Location = new Point(628, -3);
            _panel1.Name = "_panel1";
            _panel1.Size = new Size(13, 241);
            _panel1.TabIndex = 407;
            // 
            // _uwgEquiv
            // 
            _uwgEquiv.DataSource = _ultraDataSource4;
            appearance1.BackColor = Color.White;
            _uwgEquiv.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 93;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] { ultraGridColumn1, ultraGridColumn2, ultraGridColumn3 });
            appearance2.FontData.Name = "Tahoma";
            appearance2.FontData.SizeInPoints = 7F;
            ultraGridBand1.Override.HeaderAppearance = appearance2;
            _uwgEquiv.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            _uwgEquiv.DisplayLayout.MaxColScrollRegions = 1;
            _uwgEquiv.DisplayLayout.MaxRowScrollRegions = 1;
            appearance3.BackColor = Color.Transparent;
            _uwgEquiv.DisplayLayout.Override.CardAreaAppearance = appearance3;
            _uwgEquiv.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            appearance4.BackColor = Color.FromArgb(89, 135, 214);
            appearance4.BackColor2 = Color.FromArgb(7, 59, 150);
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.FontData.BoldAsString = "True";
            appearance4.FontData.Name = "Arial";
            appearance4.FontData.SizeInPoints = 10F;
            appearance4.ForeColor = Color.White;
            appearance4.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            _uwgEquiv.DisplayLayout.Override.HeaderAppearance = appearance4;
            _uwgEquiv.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance5.BackColor = Color.FromArgb(89, 135, 214);
            appearance5.BackColor2 = Color.FromArgb(7, 59, 150);
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _uwgEquiv.DisplayLayout.Override.RowSelectorAppearance = appearance5;
            appearance6.BackColor = Color.FromArgb(251, 230, 148);
            appearance6.BackColor2 = Color.FromArgb(238, 149, 21);
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _uwgEquiv.DisplayLayout.Override.SelectedRowAppearance = appearance6;
            _uwgEquiv.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            _uwgEquiv.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            _uwgEquiv.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _uwgEquiv.Location = new Point(226, 0);
            _uwgEquiv.Name = "_uwgEquiv";
            _uwgEquiv.Size = new Size(12, 241);
            _uwgEquiv.TabIndex = 406;
            _uwgEquiv.Visible = false;
            _uwgEquiv.AfterRowsDeleted += uwg_gen_AfterRowsDeleted;
            _uwgEquiv.BeforeRowsDeleted += uwggen_BeforeRowsDeleted;
            // 
            // _ultraDataSource4
            // 
            _ultraDataSource4.Band.Columns.AddRange(new object[] { ultraDataColumn1, ultraDataColumn2, ultraDataColumn3 });
            _ultraDataSource4.Band.Key = "DOC";
            // 
            // _label12
            // 
            _label12.AutoSize = true;
            _label12.Location = new Point(4, 1);
            _label12.Name = "_label12";
            _label12.Size = new Size(41, 13);
            _label12.TabIndex = 405;
            _label12.Text = "label12";
            _label12.Visible = false;
            // 
            // _uwgLabel
            // 
            _uwgLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _uwgLabel.DataSource = _ultraDataSource3;
            appearance7.BackColor = Color.White;
            _uwgLabel.DisplayLayout.Appearance = appearance7;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance8.FontData.Name = "Tahoma";
            appearance8.FontData.SizeInPoints = 7F;
            ultraGridColumn4.Header.Appearance = appearance8;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance9.FontData.Name = "Tahoma";
            appearance9.FontData.SizeInPoints = 7F;
            ultraGridColumn5.Header.Appearance = appearance9;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Width = 56;
            ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Width = 73;
            ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Width = 75;
            ultraGridBand2.Columns.AddRange(new object[] { ultraGridColumn4, ultraGridColumn5, ultraGridColumn6, ultraGridColumn7 });
            appearance10.FontData.Name = "Tahoma";
            appearance10.FontData.SizeInPoints = 7F;
            ultraGridBand2.Header.Appearance = appearance10;
            _uwgLabel.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance11.FontData.Name = "Tahoma";
            appearance11.FontData.SizeInPoints = 8F;
            _uwgLabel.DisplayLayout.CaptionAppearance = appearance11;
            _uwgLabel.DisplayLayout.MaxColScrollRegions = 1;
            _uwgLabel.DisplayLayout.MaxRowScrollRegions = 1;
            appearance12.BackColor = Color.Transparent;
            _uwgLabel.DisplayLayout.Override.CardAreaAppearance = appearance12;
            _uwgLabel.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            appearance13.FontData.Name = "Tahoma";
            appearance13.FontData.SizeInPoints = 7F;
            _uwgLabel.DisplayLayout.Override.FixedHeaderAppearance = appearance13;
            appearance14.BackColor = Color.FromArgb(89, 135, 214);
            appearance14.BackColor2 = Color.FromArgb(7, 59, 150);
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.FontData.BoldAsString = "True";
            appearance14.FontData.Name = "Tahoma";
            appearance14.FontData.SizeInPoints = 7F;
            appearance14.ForeColor = Color.White;
            appearance14.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            _uwgLabel.DisplayLayout.Override.HeaderAppearance = appearance14;
            _uwgLabel.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance15.BackColor = Color.FromArgb(89, 135, 214);
            appearance15.BackColor2 = Color.FromArgb(7, 59, 150);
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _uwgLabel.DisplayLayout.Override.RowSelectorAppearance = appearance15;
            appearance16.BackColor = Color.FromArgb(251, 230, 148);
            appearance16.BackColor2 = Color.FromArgb(238, 149, 21);
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _uwgLabel.DisplayLayout.Override.SelectedRowAppearance = appearance16;
            _uwgLabel.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            _uwgLabel.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            _uwgLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _uwgLabel.Location = new Point(615, 3);
            _uwgLabel.Name = "_uwgLabel";
            _uwgLabel.Size = new Size(23, 113);
            _uwgLabel.TabIndex = 405;
            _uwgLabel.Visible = false;
            _uwgLabel.AfterRowsDeleted += uwg_gen_AfterRowsDeleted;
            _uwgLabel.BeforeRowsDeleted += uwggen_BeforeRowsDeleted;
            // 
            // _ultraDataSource3
            // 
            ultraDataColumn6.DataType = typeof(int);
            ultraDataColumn7.DataType = typeof(int);
            _ultraDataSource3.Band.Columns.AddRange(new object[] { ultraDataColumn4, ultraDataColumn5, ultraDataColumn6, ultraDataColumn7 });
            _ultraDataSource3.Band.Key = "DOC";
            // 
            // _uwgArcImportado
            // 
            _uwgArcImportado.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            appearance17.BorderColor = Color.CornflowerBlue;
            _uwgArcImportado.DisplayLayout.Appearance = appearance17;
            _uwgArcImportado.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.Width = 609;
            ultraGridBand3.Columns.AddRange(new object[] { ultraGridColumn8 });
            appearance18.FontData.Name = "Tahoma";
            appearance18.FontData.SizeInPoints = 8F;
            ultraGridBand3.Override.HeaderAppearance = appearance18;
            _uwgArcImportado.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            _uwgArcImportado.DisplayLayout.MaxColScrollRegions = 1;
            _uwgArcImportado.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = Color.Transparent;
            _uwgArcImportado.DisplayLayout.Override.CardAreaAppearance = appearance19;
            _uwgArcImportado.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            appearance20.BackColor = Color.FromArgb(89, 135, 214);
            appearance20.BackColor2 = Color.FromArgb(7, 59, 150);
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.FontData.BoldAsString = "True";
            appearance20.FontData.Name = "Arial";
            appearance20.FontData.SizeInPoints = 10F;
            appearance20.ForeColor = Color.White;
            appearance20.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            _uwgArcImportado.DisplayLayout.Override.HeaderAppearance = appearance20;
            _uwgArcImportado.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance21.BackColor = Color.FromArgb(225, 225, 225);
            _uwgArcImportado.DisplayLayout.Override.RowAlternateAppearance = appearance21;
            appearance22.BackColor = Color.FromArgb(89, 135, 214);
            appearance22.BackColor2 = Color.FromArgb(7, 59, 150);
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _uwgArcImportado.DisplayLayout.Override.RowSelectorAppearance = appearance22;
            _uwgArcImportado.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance23.BackColor = Color.FromArgb(251, 230, 148);
            appearance23.BackColor2 = Color.FromArgb(238, 149, 21);
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _uwgArcImportado.DisplayLayout.Override.SelectedRowAppearance = appearance23;
            _uwgArcImportado.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            _uwgArcImportado.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            _uwgArcImportado.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            _uwgArcImportado.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            _uwgArcImportado.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _uwgArcImportado.Location = new Point(-1, -3);
            _uwgArcImportado.Name = "_uwgArcImportado";
            _uwgArcImportado.Size = new Size(630, 240);
            _uwgArcImportado.TabIndex = 404;
            _uwgArcImportado.Click += uwg_ArcImportado_Click;
            _uwgArcImportado.InitializeLayout += uwg_ArcImportado_InitializeLayout;
            _uwgArcImportado.BeforeRowsDeleted += uwg_ArcImportado_BeforeRowsDeleted;
            _uwgArcImportado.BeforeCellActivate += uwg_ArcImportado_BeforeCellActivate;
            // 
            // _cboFormato
            // 
            _cboFormato.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance24.BackColor = Color.LightSkyBlue;
            appearance24.BackColor2 = SystemColors.HighlightText;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _cboFormato.Appearance = appearance24;
            _cboFormato.BackColor = Color.LightSkyBlue;
            _cboFormato.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = "ValueListItem0";
            valueListItem1.DisplayText = "{LOC}dd/mm/yyyy";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem2.DisplayText = "{LOC}mm/dd/yyyy";
            _cboFormato.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem1, valueListItem2 });
            _cboFormato.Location = new Point(494, 123);
            _cboFormato.Name = "_cboFormato";
            _cboFormato.Size = new Size(144, 22);
            _cboFormato.TabIndex = 402;
            _cboFormato.ValueChanged += cbo_formato_ValueChanged;
            // 
            // _label11
            // 
            _label11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _label11.BackColor = Color.Transparent;
            _label11.BorderStyle = BorderStyle.Fixed3D;
            _label11.Font = new Font("Times New Roman", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _label11.ForeColor = SystemColors.ControlLightLight;
            _label11.Location = new Point(410, 123);
            _label11.Name = "_label11";
            _label11.Size = new Size(81, 21);
            _label11.TabIndex = 401;
            _label11.Text = "Config. Fecha";
            _label11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _ultraTabPageControl2
            // 
            _ultraTabPageControl2.BorderStyle = BorderStyle.Fixed3D;
            _ultraTabPageControl2.Controls.Add(_spGenWg);
            _ultraTabPageControl2.Location = new Point(-10000, -10000);
            _ultraTabPageControl2.Name = "_ultraTabPageControl2";
            _ultraTabPageControl2.Size = new Size(644, 240);
            // 
            // _spGenWg
            // 
            _spGenWg.DataSource = _ultraDataSource1;
            appearance25.BorderColor = Color.CornflowerBlue;
            _spGenWg.DisplayLayout.Appearance = appearance25;
            _spGenWg.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn9.EditorControl = _cboTipoMovBan;
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn9.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn9.Width = 195;
            ultraGridColumn10.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn10.Width = 159;
            ultraGridColumn11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn11.Header.VisiblePosition = 2;
            ultraGridColumn11.Width = 144;
            ultraGridColumn12.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance26.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance26;
            ultraGridColumn12.Header.VisiblePosition = 3;
            ultraGridColumn12.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn12.Width = 128;
            ultraGridBand4.Columns.AddRange(new object[] { ultraGridColumn9, ultraGridColumn10, ultraGridColumn11, ultraGridColumn12 });
            _spGenWg.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            _spGenWg.DisplayLayout.GroupByBox.Hidden = true;
            _spGenWg.DisplayLayout.InterBandSpacing = 10;
            _spGenWg.DisplayLayout.MaxColScrollRegions = 1;
            _spGenWg.DisplayLayout.MaxRowScrollRegions = 1;
            appearance27.BackColor = Color.Transparent;
            _spGenWg.DisplayLayout.Override.CardAreaAppearance = appearance27;
            _spGenWg.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            appearance28.BackColor = Color.FromArgb(89, 135, 250);
            appearance28.BackColor2 = Color.FromArgb(7, 59, 150);
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.BorderColor = Color.FromArgb(7, 59, 150);
            appearance28.ForeColor = Color.White;
            appearance28.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            _spGenWg.DisplayLayout.Override.HeaderAppearance = appearance28;
            _spGenWg.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance29.BackColor = Color.FromArgb(225, 225, 225);
            _spGenWg.DisplayLayout.Override.RowAlternateAppearance = appearance29;
            appearance30.BorderColor = Color.FromArgb(1, 68, 208);
            _spGenWg.DisplayLayout.Override.RowAppearance = appearance30;
            appearance31.BackColor = Color.FromArgb(89, 135, 250);
            appearance31.BackColor2 = Color.FromArgb(7, 59, 150);
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _spGenWg.DisplayLayout.Override.RowSelectorAppearance = appearance31;
            _spGenWg.DisplayLayout.Override.RowSelectorWidth = 12;
            _spGenWg.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance32.BackColor = Color.FromArgb(129, 169, 226);
            appearance32.BackColor2 = Color.FromArgb(221, 235, 254);
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance32.ForeColor = Color.Black;
            _spGenWg.DisplayLayout.Override.SelectedRowAppearance = appearance32;
            _spGenWg.DisplayLayout.RowConnectorColor = Color.FromArgb(1, 68, 208);
            _spGenWg.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            _spGenWg.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            _spGenWg.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            _spGenWg.Dock = DockStyle.Fill;
            _spGenWg.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _spGenWg.Location = new Point(0, 0);
            _spGenWg.Name = "_spGenWg";
            _spGenWg.Size = new Size(640, 236);
            _spGenWg.TabIndex = 402;
            _spGenWg.AfterRowsDeleted += uwg_gen_AfterRowsDeleted;
            _spGenWg.BeforeRowsDeleted += uwggen_BeforeRowsDeleted;
            // 
            // _ultraDataSource1
            // 
            ultraDataColumn10.DataType = typeof(DateTime);
            ultraDataColumn11.DataType = typeof(double);
            _ultraDataSource1.Band.Columns.AddRange(new object[] { ultraDataColumn8, ultraDataColumn9, ultraDataColumn10, ultraDataColumn11 });
            // 
            // _ultraDataSource2
            // 
            ultraDataColumn13.DataType = typeof(int);
            ultraDataColumn14.DataType = typeof(int);
            _ultraDataSource2.Band.Columns.AddRange(new object[] { ultraDataColumn12, ultraDataColumn13, ultraDataColumn14 });
            _ultraDataSource2.Band.Key = "DOC";
            // 
            // _btnSig
            // 
            appearance33.ForeColor = Color.Black;
            appearance33.Image = (Image)resources.GetObject("appearance52.Image");
            appearance33.ImageBackground = (Image)resources.GetObject("appearance52.ImageBackground");
            appearance33.ImageHAlign = Infragistics.Win.HAlign.Center;
            _btnSig.Appearance = appearance33;
            _btnSig.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button;
            _btnSig.Font = new Font("Lucida Sans Unicode", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _btnSig.ImageSize = new Size(19, 18);
            _btnSig.Location = new Point(349, 207);
            _btnSig.Name = "_btnSig";
            appearance34.FontData.BoldAsString = "True";
            appearance34.ForeColor = SystemColors.ControlLightLight;
            appearance34.ImageBackground = (Image)resources.GetObject("appearance53.ImageBackground");
            _btnSig.PressedAppearance = appearance34;
            _btnSig.Size = new Size(60, 21);
            _btnSig.TabIndex = 396;
            ultraToolTipInfo1.ToolTipText = "Next";
            _ultraToolTipManager1.SetUltraToolTip(_btnSig, ultraToolTipInfo1);
            _btnSig.Click += btn_sig_Click;
            // 
            // _btnDirectorio
            // 
            appearance35.ForeColor = Color.Black;
            appearance35.Image = (Image)resources.GetObject("appearance4.Image");
            appearance35.ImageBackground = (Image)resources.GetObject("appearance4.ImageBackground");
            _btnDirectorio.Appearance = appearance35;
            _btnDirectorio.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button;
            _btnDirectorio.Font = new Font("Lucida Sans Unicode", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _btnDirectorio.ImageSize = new Size(19, 18);
            _btnDirectorio.Location = new Point(6, 206);
            _btnDirectorio.Name = "_btnDirectorio";
            appearance36.FontData.BoldAsString = "True";
            appearance36.ForeColor = SystemColors.ControlLightLight;
            appearance36.ImageBackground = (Image)resources.GetObject("appearance5.ImageBackground");
            _btnDirectorio.PressedAppearance = appearance36;
            _btnDirectorio.Size = new Size(96, 21);
            _btnDirectorio.TabIndex = 395;
            _btnDirectorio.Text = "Archivo";
            ultraToolTipInfo2.ToolTipText = "Buscar el archivo Excel.xls";
            _ultraToolTipManager1.SetUltraToolTip(_btnDirectorio, ultraToolTipInfo2);
            _btnDirectorio.Click += btn_directorio_Click;
            // 
            // _btnCargar
            // 
            appearance37.ForeColor = Color.Black;
            appearance37.Image = (Image)resources.GetObject("appearance6.Image");
            appearance37.ImageBackground = (Image)resources.GetObject("appearance6.ImageBackground");
            _btnCargar.Appearance = appearance37;
            _btnCargar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button;
            _btnCargar.Font = new Font("Lucida Sans Unicode", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _btnCargar.ImageSize = new Size(19, 18);
            _btnCargar.Location = new Point(102, 207);
            _btnCargar.Name = "_btnCargar";
            appearance38.FontData.BoldAsString = "True";
            appearance38.ForeColor = SystemColors.ControlLightLight;
            appearance38.ImageBackground = (Image)resources.GetObject("appearance7.ImageBackground");
            _btnCargar.PressedAppearance = appearance38;
            _btnCargar.Size = new Size(105, 21);
            _btnCargar.TabIndex = 394;
            _btnCargar.Text = "Cargar";
            ultraToolTipInfo3.ToolTipText = "Cargar datos del archivo Excel";
            _ultraToolTipManager1.SetUltraToolTip(_btnCargar, ultraToolTipInfo3);
            _btnCargar.Click += btn_cargar_Click;
            // 
            // _btnVal
            // 
            appearance39.ForeColor = Color.Black;
            appearance39.Image = (Image)resources.GetObject("appearance8.Image");
            appearance39.ImageBackground = (Image)resources.GetObject("appearance8.ImageBackground");
            _btnVal.Appearance = appearance39;
            _btnVal.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button;
            _btnVal.Font = new Font("Lucida Sans Unicode", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _btnVal.ImageSize = new Size(19, 18);
            _btnVal.Location = new Point(204, 207);
            _btnVal.Name = "_btnVal";
            appearance40.FontData.BoldAsString = "True";
            appearance40.ForeColor = SystemColors.ControlLightLight;
            appearance40.ImageBackground = (Image)resources.GetObject("appearance9.ImageBackground");
            _btnVal.PressedAppearance = appearance40;
            _btnVal.Size = new Size(96, 21);
            _btnVal.TabIndex = 397;
            _btnVal.Text = "Validar";
            ultraToolTipInfo4.ToolTipText = "Validar datos para ingresar detalles";
            _ultraToolTipManager1.SetUltraToolTip(_btnVal, ultraToolTipInfo4);
            _btnVal.Visible = false;
            _btnVal.Click += btn_val_Click;
            // 
            // _groupBox2
            // 
            _groupBox2.BackColor = Color.Transparent;
            _groupBox2.Controls.Add(_txtCodcta);
            _groupBox2.Controls.Add(_txtSaldoactual);
            _groupBox2.Controls.Add(_label3);
            _groupBox2.Controls.Add(_label2);
            _groupBox2.Controls.Add(_txtCodbanco);
            _groupBox2.Controls.Add(_txtDescbanco);
            _groupBox2.Controls.Add(_label1);
            _groupBox2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            _groupBox2.ForeColor = SystemColors.ControlText;
            _groupBox2.Location = new Point(3, 3);
            _groupBox2.Name = "_groupBox2";
            _groupBox2.Size = new Size(642, 78);
            _groupBox2.TabIndex = 343;
            _groupBox2.TabStop = false;
            _groupBox2.Text = "Datos de la Cuenta";
            // 
            // _txtCodcta
            // 
            appearance41.BackColor = Color.LightGray;
            appearance41.BackColor2 = Color.White;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance41.BorderColor = Color.White;
            _txtCodcta.Appearance = appearance41;
            _txtCodcta.BackColor = Color.LightGray;
            appearance42.Image = (Image)resources.GetObject("appearance25.Image");
            editorButton1.Appearance = appearance42;
            _txtCodcta.ButtonsRight.Add(editorButton1);
            _txtCodcta.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _txtCodcta.Location = new Point(111, 16);
            _txtCodcta.Name = "_txtCodcta";
            _txtCodcta.ReadOnly = true;
            _txtCodcta.Size = new Size(255, 21);
            _txtCodcta.TabIndex = 360;
            _txtCodcta.EditorButtonClick += txt_codcta_EditorButtonClick;
            // 
            // _txtSaldoactual
            // 
            appearance43.BackColor = Color.LightSkyBlue;
            appearance43.BackColor2 = Color.White;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance43.BorderColor = Color.White;
            appearance43.FontData.BoldAsString = "True";
            appearance43.FontData.Name = "Courier New";
            appearance43.FontData.SizeInPoints = 8F;
            _txtSaldoactual.Appearance = appearance43;
            _txtSaldoactual.BackColor = Color.LightSkyBlue;
            _txtSaldoactual.FormatString = "";
            _txtSaldoactual.Location = new Point(483, 16);
            _txtSaldoactual.MaskInput = "-nnn,nnn,nnn.nn";
            _txtSaldoactual.Name = "_txtSaldoactual";
            _txtSaldoactual.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            _txtSaldoactual.PromptChar = ' ';
            _txtSaldoactual.Size = new Size(150, 21);
            _txtSaldoactual.TabIndex = 335;
            _txtSaldoactual.Tag = "6";
            // 
            // _label3
            // 
            _label3.BackColor = Color.Transparent;
            _label3.BorderStyle = BorderStyle.Fixed3D;
            _label3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _label3.ForeColor = SystemColors.ControlText;
            _label3.Location = new Point(399, 16);
            _label3.Name = "_label3";
            _label3.Size = new Size(75, 22);
            _label3.TabIndex = 334;
            _label3.Text = "Saldo";
            _label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _label2
            // 
            _label2.BackColor = Color.Transparent;
            _label2.BorderStyle = BorderStyle.Fixed3D;
            _label2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _label2.ForeColor = SystemColors.ControlText;
            _label2.Location = new Point(9, 45);
            _label2.Name = "_label2";
            _label2.Size = new Size(96, 22);
            _label2.TabIndex = 328;
            _label2.Text = "Banco";
            _label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _txtCodbanco
            // 
            appearance44.BackColor = Color.LightGray;
            appearance44.BackColor2 = Color.White;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance44.BorderColor = Color.White;
            appearance44.FontData.Name = "Courier New";
            appearance44.FontData.SizeInPoints = 8F;
            _txtCodbanco.Appearance = appearance44;
            _txtCodbanco.BackColor = Color.LightGray;
            _txtCodbanco.Location = new Point(111, 45);
            _txtCodbanco.Name = "_txtCodbanco";
            _txtCodbanco.ReadOnly = true;
            _txtCodbanco.Size = new Size(156, 21);
            _txtCodbanco.TabIndex = 329;
            // 
            // _txtDescbanco
            // 
            appearance45.BackColor = Color.LightGray;
            appearance45.BackColor2 = Color.White;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance45.BorderColor = Color.White;
            appearance45.FontData.Name = "Courier New";
            appearance45.FontData.SizeInPoints = 8F;
            _txtDescbanco.Appearance = appearance45;
            _txtDescbanco.BackColor = Color.LightGray;
            _txtDescbanco.Font = new Font("Times New Roman", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _txtDescbanco.Location = new Point(267, 45);
            _txtDescbanco.Name = "_txtDescbanco";
            _txtDescbanco.ReadOnly = true;
            _txtDescbanco.Size = new Size(366, 21);
            _txtDescbanco.TabIndex = 330;
            // 
            // _label1
            // 
            _label1.BackColor = Color.Transparent;
            _label1.BorderStyle = BorderStyle.Fixed3D;
            _label1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _label1.ForeColor = SystemColors.ControlText;
            _label1.Location = new Point(9, 17);
            _label1.Name = "_label1";
            _label1.Size = new Size(96, 22);
            _label1.TabIndex = 324;
            _label1.Text = "Num. Cta.";
            _label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _groupBox1
            // 
            _groupBox1.BackColor = Color.Transparent;
            _groupBox1.Controls.Add(_txtObs);
            _groupBox1.Controls.Add(_label5);
            _groupBox1.Controls.Add(_dtpFecreg);
            _groupBox1.Controls.Add(_label4);
            _groupBox1.Controls.Add(_txtCod);
            _groupBox1.Controls.Add(_label6);
            _groupBox1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            _groupBox1.ForeColor = SystemColors.ControlText;
            _groupBox1.Location = new Point(3, 82);
            _groupBox1.Name = "_groupBox1";
            _groupBox1.Size = new Size(642, 93);
            _groupBox1.TabIndex = 344;
            _groupBox1.TabStop = false;
            _groupBox1.Text = "Identificación del Informe Bancario";
            // 
            // _txtObs
            // 
            appearance46.BackColor = Color.LightGray;
            appearance46.BackColor2 = Color.White;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance46.BorderColor = Color.White;
            appearance46.FontData.Name = "Courier New";
            appearance46.FontData.SizeInPoints = 8F;
            _txtObs.Appearance = appearance46;
            _txtObs.BackColor = Color.LightGray;
            _txtObs.CharacterCasing = CharacterCasing.Upper;
            _txtObs.Font = new Font("Times New Roman", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _txtObs.Location = new Point(111, 45);
            _txtObs.Multiline = true;
            _txtObs.Name = "_txtObs";
            _txtObs.Size = new Size(522, 42);
            _txtObs.TabIndex = 351;
            // 
            // _label5
            // 
            _label5.BackColor = Color.Transparent;
            _label5.BorderStyle = BorderStyle.Fixed3D;
            _label5.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _label5.ForeColor = SystemColors.ControlText;
            _label5.Location = new Point(9, 46);
            _label5.Name = "_label5";
            _label5.Size = new Size(96, 22);
            _label5.TabIndex = 350;
            _label5.Text = "Observación";
            _label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _dtpFecreg
            // 
            appearance47.BackColor = Color.LightGray;
            appearance47.BackColor2 = Color.White;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance47.BorderColor = Color.White;
            appearance47.FontData.Name = "Courier New";
            appearance47.FontData.SizeInPoints = 8F;
            _dtpFecreg.Appearance = appearance47;
            _dtpFecreg.BackColor = SystemColors.Window;
            _dtpFecreg.DateButtons.Add(dateButton1);
            _dtpFecreg.Location = new Point(446, 16);
            _dtpFecreg.Name = "_dtpFecreg";
            _dtpFecreg.NonAutoSizeHeight = 23;
            _dtpFecreg.ReadOnly = true;
            _dtpFecreg.Size = new Size(111, 21);
            _dtpFecreg.TabIndex = 345;
            _dtpFecreg.TabStop = false;
            _dtpFecreg.Value = new DateTime(2006, 9, 8, 0, 0, 0, 0);
            // 
            // _label4
            // 
            _label4.BackColor = Color.Transparent;
            _label4.BorderStyle = BorderStyle.Fixed3D;
            _label4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _label4.ForeColor = SystemColors.ControlText;
            _label4.Location = new Point(312, 16);
            _label4.Name = "_label4";
            _label4.Size = new Size(94, 22);
            _label4.TabIndex = 334;
            _label4.Text = "Conciliar hasta";
            _label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _txtCod
            // 
            appearance48.BackColor = Color.LightGray;
            appearance48.BackColor2 = Color.White;
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance48.BorderColor = Color.White;
            appearance48.FontData.Name = "Courier New";
            appearance48.FontData.SizeInPoints = 8F;
            _txtCod.Appearance = appearance48;
            _txtCod.BackColor = Color.LightGray;
            _txtCod.CharacterCasing = CharacterCasing.Upper;
            _txtCod.Location = new Point(111, 16);
            _txtCod.MaxLength = 6;
            _txtCod.Name = "_txtCod";
            _txtCod.Size = new Size(186, 21);
            _txtCod.TabIndex = 333;
            // 
            // _label6
            // 
            _label6.BackColor = Color.Transparent;
            _label6.BorderStyle = BorderStyle.Fixed3D;
            _label6.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _label6.ForeColor = SystemColors.ControlText;
            _label6.Location = new Point(9, 17);
            _label6.Name = "_label6";
            _label6.Size = new Size(96, 22);
            _label6.TabIndex = 324;
            _label6.Text = "Codigo";
            _label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _tabSolicitud
            // 
            _tabSolicitud.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            appearance49.ImageBackground = (Image)resources.GetObject("appearance16.ImageBackground");
            _tabSolicitud.Appearance = appearance49;
            _tabSolicitud.Controls.Add(_ultraTabSharedControlsPage1);
            _tabSolicitud.Controls.Add(_ultraTabPageControl1);
            _tabSolicitud.Controls.Add(_ultraTabPageControl2);
            _tabSolicitud.Location = new Point(3, 232);
            _tabSolicitud.Name = "_tabSolicitud";
            _tabSolicitud.SharedControlsPage = _ultraTabSharedControlsPage1;
            _tabSolicitud.Size = new Size(644, 240);
            _tabSolicitud.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2003;
            _tabSolicitud.TabIndex = 390;
            ultraTab1.TabPage = _ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            ultraTab2.TabPage = _ultraTabPageControl2;
            ultraTab2.Text = "tab2";
            _tabSolicitud.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab1, ultraTab2 });
            _tabSolicitud.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
            // 
            // _ultraTabSharedControlsPage1
            // 
            _ultraTabSharedControlsPage1.Location = new Point(-10000, -10000);
            _ultraTabSharedControlsPage1.Name = "_ultraTabSharedControlsPage1";
            _ultraTabSharedControlsPage1.Size = new Size(644, 240);
            // 
            // _label7
            // 
            _label7.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _label7.BackColor = SystemColors.ActiveBorder;
            _label7.BorderStyle = BorderStyle.Fixed3D;
            _label7.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _label7.ForeColor = SystemColors.ControlText;
            _label7.Location = new Point(131, 475);
            _label7.Name = "_label7";
            _label7.Size = new Size(132, 22);
            _label7.TabIndex = 399;
            _label7.Text = "CARACTERES X LINEA";
            _label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _label9
            // 
            _label9.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _label9.BackColor = SystemColors.ActiveBorder;
            _label9.BorderStyle = BorderStyle.Fixed3D;
            _label9.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _label9.ForeColor = SystemColors.ControlText;
            _label9.Location = new Point(359, 475);
            _label9.Name = "_label9";
            _label9.Size = new Size(69, 22);
            _label9.TabIndex = 400;
            _label9.Text = "COLUMNA";
            _label9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _label10
            // 
            _label10.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _label10.BackColor = SystemColors.ActiveBorder;
            _label10.BorderStyle = BorderStyle.Fixed3D;
            _label10.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _label10.ForeColor = SystemColors.ControlText;
            _label10.Location = new Point(524, 475);
            _label10.Name = "_label10";
            _label10.Size = new Size(36, 22);
            _label10.TabIndex = 401;
            _label10.Text = "FILA";
            _label10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _txtNumcarac
            // 
            _txtNumcarac.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            appearance50.BackColor = Color.LightGray;
            appearance50.BackColor2 = Color.White;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance50.BorderColor = Color.White;
            appearance50.FontData.Name = "Courier New";
            appearance50.FontData.SizeInPoints = 8F;
            _txtNumcarac.Appearance = appearance50;
            _txtNumcarac.BackColor = Color.LightGray;
            _txtNumcarac.CharacterCasing = CharacterCasing.Upper;
            _txtNumcarac.Enabled = false;
            _txtNumcarac.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _txtNumcarac.Location = new Point(266, 475);
            _txtNumcarac.Name = "_txtNumcarac";
            _txtNumcarac.Size = new Size(86, 21);
            _txtNumcarac.TabIndex = 402;
            // 
            // _txtColumna
            // 
            _txtColumna.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            appearance51.BackColor = Color.LightGray;
            appearance51.BackColor2 = Color.White;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance51.BorderColor = Color.White;
            appearance51.FontData.Name = "Courier New";
            appearance51.FontData.SizeInPoints = 8F;
            _txtColumna.Appearance = appearance51;
            _txtColumna.BackColor = Color.LightGray;
            _txtColumna.CharacterCasing = CharacterCasing.Upper;
            _txtColumna.Enabled = false;
            _txtColumna.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _txtColumna.Location = new Point(431, 475);
            _txtColumna.Name = "_txtColumna";
            _txtColumna.Size = new Size(86, 21);
            _txtColumna.TabIndex = 403;
            // 
            // _txtFila
            // 
            _txtFila.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            appearance52.BackColor = Color.LightGray;
            appearance52.BackColor2 = Color.White;
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance52.BorderColor = Color.White;
            appearance52.FontData.Name = "Courier New";
            appearance52.FontData.SizeInPoints = 8F;
            _txtFila.Appearance = appearance52;
            _txtFila.BackColor = Color.LightGray;
            _txtFila.CharacterCasing = CharacterCasing.Upper;
            _txtFila.Enabled = false;
            _txtFila.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _txtFila.Location = new Point(563, 475);
            _txtFila.Name = "_txtFila";
            _txtFila.Size = new Size(86, 21);
            _txtFila.TabIndex = 404;
            // 
            // _txtFecha
            // 
            appearance53.BackColor = SystemColors.InactiveCaptionText;
            appearance53.BackColor2 = Color.AliceBlue;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance53.ForeColor = Color.Black;
            _txtFecha.Appearance = appearance53;
            _txtFecha.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            _txtFecha.Location = new Point(564, 207);
            _txtFecha.Name = "_txtFecha";
            _txtFecha.Size = new Size(72, 21);
            _txtFecha.TabIndex = 405;
            _txtFecha.Text = "//";
            _txtFecha.Visible = false;
            // 
            // _btnAnt
            // 
            appearance54.ForeColor = Color.Black;
            appearance54.Image = (Image)resources.GetObject("appearance21.Image");
            appearance54.ImageBackground = (Image)resources.GetObject("appearance21.ImageBackground");
            appearance54.ImageHAlign = Infragistics.Win.HAlign.Center;
            _btnAnt.Appearance = appearance54;
            _btnAnt.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button;
            _btnAnt.Font = new Font("Lucida Sans Unicode", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _btnAnt.ImageSize = new Size(19, 18);
            _btnAnt.Location = new Point(299, 207);
            _btnAnt.Name = "_btnAnt";
            appearance55.FontData.BoldAsString = "True";
            appearance55.ForeColor = SystemColors.ControlLightLight;
            appearance55.ImageBackground = (Image)resources.GetObject("appearance22.ImageBackground");
            _btnAnt.PressedAppearance = appearance55;
            _btnAnt.Size = new Size(53, 21);
            _btnAnt.TabIndex = 406;
            ultraToolTipInfo5.ToolTipText = "Atras";
            _ultraToolTipManager1.SetUltraToolTip(_btnAnt, ultraToolTipInfo5);
            _btnAnt.Click += btn_ant_Click;
            // 
            // _label8
            // 
            _label8.BackColor = Color.Transparent;
            _label8.BorderStyle = BorderStyle.Fixed3D;
            _label8.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _label8.ForeColor = SystemColors.ControlText;
            _label8.Location = new Point(6, 178);
            _label8.Name = "_label8";
            _label8.Size = new Size(105, 21);
            _label8.TabIndex = 408;
            _label8.Text = "Direcctorio";
            _label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _txtDirecctorio
            // 
            appearance56.BackColor = Color.LightGray;
            appearance56.BackColor2 = Color.White;
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance56.BorderColor = Color.White;
            _txtDirecctorio.Appearance = appearance56;
            _txtDirecctorio.BackColor = Color.LightGray;
            _txtDirecctorio.Location = new Point(114, 177);
            _txtDirecctorio.Name = "_txtDirecctorio";
            _txtDirecctorio.ReadOnly = true;
            _txtDirecctorio.Size = new Size(522, 22);
            _txtDirecctorio.TabIndex = 407;
            // 
            // _ultraToolTipManager1
            // 
            _ultraToolTipManager1.ContainingControl = this;
            // 
            // _btoFormato
            // 
            appearance57.ForeColor = Color.Black;
            appearance57.ImageBackground = (Image)resources.GetObject("appearance2.ImageBackground");
            appearance57.ImageHAlign = Infragistics.Win.HAlign.Center;
            _btoFormato.Appearance = appearance57;
            _btoFormato.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button;
            _btoFormato.Font = new Font("Lucida Sans Unicode", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _btoFormato.ImageSize = new Size(19, 18);
            _btoFormato.Location = new Point(449, 207);
            _btoFormato.Name = "_btoFormato";
            appearance58.FontData.BoldAsString = "True";
            appearance58.ForeColor = SystemColors.ControlLightLight;
            appearance58.ImageBackground = (Image)resources.GetObject("appearance3.ImageBackground");
            _btoFormato.PressedAppearance = appearance58;
            _btoFormato.Size = new Size(168, 21);
            _btoFormato.TabIndex = 409;
            _btoFormato.Text = "Nota: Formato del Excel";
            ultraToolTipInfo6.ToolTipText = "Especificacion Formato Excel";
            _ultraToolTipManager1.SetUltraToolTip(_btoFormato, ultraToolTipInfo6);
            _btoFormato.Click += bto_formato_Click;
            // 
            // BCO_InfBancAut
            // 
            AutoScaleBaseSize = new Size(5, 14);
            ClientSize = new Size(651, 558);
            Controls.Add(_cboTipoMovBan);
            Controls.Add(_txtFecha);
            Controls.Add(_txtColumna);
            Controls.Add(_txtNumcarac);
            Controls.Add(_label10);
            Controls.Add(_label9);
            Controls.Add(_label7);
            Controls.Add(_txtFila);
            Name = "BCO_InfBancAut";
            Text = "Informe Bancario Autómatico";
            Controls.SetChildIndex(stb_mensages, 0);
            Controls.SetChildIndex(_frm_Base_Toolbars_Dock_Area_Bottom, 0);
            Controls.SetChildIndex(_frm_Base_Toolbars_Dock_Area_Top, 0);
            Controls.SetChildIndex(_frm_Base_Toolbars_Dock_Area_Right, 0);
            Controls.SetChildIndex(_frm_Base_Toolbars_Dock_Area_Left, 0);
            Controls.SetChildIndex(frm_Base_Fill_Panel, 0);
            Controls.SetChildIndex(_txtFila, 0);
            Controls.SetChildIndex(_label7, 0);
            Controls.SetChildIndex(_label9, 0);
            Controls.SetChildIndex(_label10, 0);
            Controls.SetChildIndex(_txtNumcarac, 0);
            Controls.SetChildIndex(_txtColumna, 0);
            Controls.SetChildIndex(_txtFecha, 0);
            Controls.SetChildIndex(_cboTipoMovBan, 0);
            ((System.ComponentModel.ISupportInitialize)(utbm_menu)).EndInit();
            frm_Base_Fill_Panel.ResumeLayout(false);
            frm_Base_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_cboTipoMovBan)).EndInit();
            _ultraTabPageControl1.ResumeLayout(false);
            _ultraTabPageControl1.PerformLayout();
            _panel1.ResumeLayout(false);
            _panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_uwgEquiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_ultraDataSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_uwgLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_ultraDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_uwgArcImportado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_cboFormato)).EndInit();
            _ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(_spGenWg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_ultraDataSource2)).EndInit();
            _groupBox2.ResumeLayout(false);
            _groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_txtCodcta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtSaldoactual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtCodbanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtDescbanco)).EndInit();
            _groupBox1.ResumeLayout(false);
            _groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_txtObs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_dtpFecreg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtCod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_tabSolicitud)).EndInit();
            _tabSolicitud.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(_txtNumcarac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtColumna)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtFila)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtDirecctorio)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
        #endregion
        #endregion
        #region boton buscar e identificar el archivo

        /// <summary>
        /// abre la busqueda del archivo Excel  
        /// </summary>
        private void btn_directorio_Click(object sender, EventArgs e)
        {
            try
            {
                // No file can be chosen until the header is complete: account, bank, code and
                // observation are required, and a zero balance must be confirmed.
                if (!Validar()) return;
                // The dialog lists only .xls files, although validar_archivo also accepts other
                // extensions typed or chosen by other means.
                _openFileDialog1.Filter = "files (*.xls)|*.xls";
                // Cancelling the dialog keeps the previous path in _txtDirecctorio.
                if (_openFileDialog1.ShowDialog() != DialogResult.OK) return;
                _txtDirecctorio.Text = _openFileDialog1.FileName;
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region cargr archivos

        /// <summary>
        /// carga archivo Excel seleccionado
        /// </summary>
        private void btn_cargar_Click(object sender, EventArgs e)
        {
            try
            {
                // validar_archivo returns 1 to reject and 2 to accept. For example, an empty path
                // gives 1 and the "Formato No Permitido" message, while a path ending in ".xls"
                // gives 2 and starts the import.
                int resultado = validar_archivo(_txtDirecctorio.Text);
                switch (resultado)
                {
                    case 1:
                        mensaje("Formato No Permitido");
                        break;
                    case 2:
                        cargar_xls();
                        break;
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// pasa los datos importados a la grilla del detalle segun el formato configurado
        /// </summary>
        private void btn_val_Click(object sender, EventArgs e)
        {
            try
            {
                // _txtFecha is used as a date parser. Its mask is taken from the format combo, so
                // the same text is read day-first or month-first depending on that choice.
                _txtFecha.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
                _txtFecha.InputMask = _cboFormato.Text;
                string auxillegible;
                // For each imported row, one detail row is added to _spGenWg. Then, for each label
                // row in _uwgLabel, imported cell c is copied to detail column c, so label order
                // alone maps columns; POSICION and LONGITUD are not read here.
                if (_uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows.Count > 0)
                {
                    int i = 0;
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow arc in _uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows)
                    {
                        int c = 0;
                        // The new row is expected at index i, which holds only when the detail
                        // grid was empty before this loop started.
                        _spGenWg.DisplayLayout.Bands[0].AddNew();
                        // Uses the field _j rather than a local variable because cargar_archivo
                        // reads _uwgLabel row _j to decide whether the value is converted to a
                        // double.
                        for (_j = 0; _j < _uwgLabel.DisplayLayout.Bands[0].Layout.Rows.Count; _j++)
                        {
                            // If there are more label rows than the imported row has cells, this
                            // index fails and the catch below shows the message. Rows already
                            // written stay in the detail grid.
                            string auxilegible = arc.Cells[c].Text;
                            // The label text, cell 1 of the label row, decides how the value is
                            // transformed: DOCUMENTO goes through Equivalencia, FECHA through the
                            // date mask, and anything else is copied as text.
                            switch (_uwgLabel.DisplayLayout.Bands[0].Layout.Rows[_j].Cells[1].Text)
                            {
                                case "DOCUMENTO":
                                    auxillegible = Equivalencia(auxilegible);
                                    cargar_archivo(c, i, auxillegible);
                                    break;
                                case "FECHA":
                                    // Assigning the text lets the mask parse it. Value.ToString()
                                    // then renders the parsed date in the current culture, and
                                    // that string is what gets stored.
                                    _txtFecha.Text = auxilegible;
                                    auxillegible = _txtFecha.Value.ToString();
                                    cargar_archivo(c, i, auxillegible);
                                    break;
                                default:
                                    auxillegible = auxilegible;
                                    cargar_archivo(c, i, auxillegible);
                                    break;
                            }
                            c = c + 1;
                        }
                        i = i + 1;
                    }
                }
                // Switches to the detail tab when the loop finishes, even when the imported grid
                // had no rows.
                _tabSolicitud.SelectedTab = _tabSolicitud.Tabs[1];
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// cabecera abrir la pestaña 0
        /// </summary>
        private void btn_ant_Click(object sender, EventArgs e)
        {
            // Tab 0 holds the imported file grid and the date format combo.
            _tabSolicitud.SelectedTab = _tabSolicitud.Tabs[0];
        }

        /// <summary>
        /// cabecera abrir la pestaña 1 
        /// </summary>
        private void btn_sig_Click(object sender, EventArgs e)
        {
            // Tab 1 holds the detail grid _spGenWg.
            _tabSolicitud.SelectedTab = _tabSolicitud.Tabs[1];
        }

        #endregion

        #region Validacion
        /// <summary>
        /// busca el codigo equivalente del documento en la grilla de equivalencias
        /// </summary>
        private string Equivalencia(string aux)
        {
            // Looks for aux in the equivalence grid, comparing from cell 2 to the last cell of
            // each row, which covers only FORMATO in this three-column band. A match returns cell
            // 0, CODIGO; no match returns an empty string. For example, a row with CODIGO "A" and
            // FORMATO "B" turns "B" into "A".
            string valor = "";
            for (int fila = 0; fila < _uwgEquiv.DisplayLayout.Bands[0].Layout.Rows.Count; fila++)
            {
                for (int w = 2; w < _uwgEquiv.DisplayLayout.Bands[0].Columns.Count; w++)
                    if (_uwgEquiv.DisplayLayout.Bands[0].Layout.Rows[fila].Cells[w].Text.Equals(aux))
                    {
                        // The comparison is ordinal and case-sensitive, so "b" would not match
                        // "B".
                        valor = _uwgEquiv.DisplayLayout.Bands[0].Layout.Rows[fila].Cells[0].Value.ToString();
                        // Setting both counters to their limits ends both loops after a match.
                        // Without this, a later non-matching cell would reset valor to an empty
                        // string.
                        fila = _uwgEquiv.DisplayLayout.Bands[0].Layout.Rows.Count;
                        w = _uwgEquiv.DisplayLayout.Bands[0].Columns.Count;
                    }
                    else
                    {
                        valor = "";
                    }
            }
            return valor;
        }

        /// <summary>
        /// asigna el dato a la celda de la grilla del detalle
        /// </summary>
        private void cargar_archivo(int col, int fil, string dato)
        {
            try
            {
                // In Adicionar mode, detail row fil and column col receive the value. Label row
                // _j, the one btn_val_Click is processing, decides whether it is stored as a
                // double or as text.
                if (AccionVar == AccionEnum.Adicionar)
                {
                    if (_uwgLabel.DisplayLayout.Bands[0].Layout.Rows[_j].Cells[1].Text.Equals("MONTO"))
                        _spGenWg.DisplayLayout.Bands[0].Layout.Rows[fil].Cells[col].Value = Convert.ToDouble(dato);
                    else
                        _spGenWg.DisplayLayout.Bands[0].Layout.Rows[fil].Cells[col].Value = dato;
                    // Each filled cell is disabled, so imported values cannot be edited in the
                    // detail grid until metModificarFormaBase reopens the columns.
                    _spGenWg.DisplayLayout.Bands[0].Layout.Rows[fil].Cells[col].Activation =
                        Infragistics.Win.UltraWinGrid.Activation.Disabled;
                }
                else if (AccionVar == AccionEnum.Modificar)
                {
                    int j = _spGenWg.DisplayLayout.Bands[0].Layout.Rows.Count - 1;
                    if (_uwgLabel.DisplayLayout.Bands[0].Layout.Rows[j].Cells[1].Text.Equals("MONTO"))
                        _spGenWg.DisplayLayout.Bands[0].Layout.Rows[j].Cells[col].Value = Convert.ToDouble(dato);
                    else
                        _spGenWg.DisplayLayout.Bands[0].Layout.Rows[j].Cells[col].Value = dato;
                    _spGenWg.DisplayLayout.Bands[0].Layout.Rows[j].Cells[col].Activation =
                        Infragistics.Win.UltraWinGrid.Activation.Disabled;
                }
            }
            catch (Exception Error)
            {
                mensaje(Error.Message);
            }
        }
        /// <summary>
        /// verifica que los datos de codigo, saldo, cuenta banco esten correctos
        /// </summary>
        private bool Validar()
        {
            // Checks run in order. The first failure focuses its field and throws, the local catch
            // shows the text through mensaje, and the method returns false, so only one message
            // appears per call.
            bool valido = true;
            try
            {
                const float decimal0 = 0;
                if (_txtCodcta.Text == "")
                {
                    _txtCodcta.Focus();
                    throw new Exception("Ingrese el Numero de Cuenta");
                }
                if (_txtCodbanco.Text == "")
                {
                    _txtCodbanco.Focus();
                    throw new Exception("Ingrese el Banco de la Cuenta");
                }
                if (_txtCod.Text == "")
                {
                    _txtCod.Focus();
                    throw new Exception("Ingrese el Codigo");
                }
                if (_txtObs.Text == "")
                {
                    _txtObs.Focus();
                    throw new Exception("Ingrese una Observación");
                }
                // A zero balance is not an error by itself: a Yes/No prompt asks for confirmation.
                // Yes accepts 0.00; No focuses the balance field and fails validation.
                if (float.Parse(_txtSaldoactual.Value.ToString()) == decimal0)
                    if (float.Parse(_txtSaldoactual.Value.ToString()) == decimal0)
                        if (
                            MessageBox.Show("¿El saldo actual es 0.00?", "Mensaje del Sistema", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.No)
                        {
                            _txtSaldoactual.Focus();
                            throw new Exception("Ingrese el saldo del estado de cuenta");
                        }
            }
            catch (Exception Error)
            {
                mensaje(Error.Message);
                valido = false;
            }
            return valido;
        }

        #endregion
        #region cargar

        /// <summary>
        /// valida el formato del archivo
        /// </summary>
        private int validar_archivo(string cadena)
        {
            // Returns 1 to reject and 2 to accept, the two values btn_cargar_Click switches on.
            int validar = 1;
            // Paths of two characters or fewer are rejected before Substring, which needs at least
            // three characters.
            if (cadena.Length <= 2) return validar;
            // The extension test is case-sensitive and checks the last three characters. For
            // example, "datos.XLS" is rejected, while "datos.xlsx" fails the three-character test
            // on "lsx" and then passes the four-character "xlsx" test.
            string subc = cadena.Substring(cadena.Length - 3, 3);
            if (subc.Equals("txt") || subc.Equals("xls") || subc.Equals("csv") || subc.Equals("xml"))
                validar = 2;
            else if (cadena.Substring(cadena.Length - 4, 4).Equals("xlsx"))
                validar = 2;
            return validar;
        }

        /// <summary>
        /// carga el archivo tipo Excel 
        /// </summary>
        private void cargar_xls()
        {
            try
            {
                // Clears the imported grid, then reads the chosen file through ExcelImport. The
                // returned table must have the columns NUMERO, DOCUMENTO, FECHA and MONTO.
                Utilidad.Datos.LimpiarUltraGrid(_uwgArcImportado);
                var import = new ExcelImport(_txtDirecctorio.Text);
                _uwgArcImportado.DataSource = import.DataSource();
                // A table from the importer is sorted by NUMERO and bound in place of the unsorted
                // one. The grouping loop below relies on this order to find repeated movements
                // next to each other.
                DataTable dtA = import.DataSource();
                DataView dvAdd = dtA.DefaultView;
                dvAdd.Sort = "NUMERO asc";
                dtA = dvAdd.ToTable();
                _uwgArcImportado.DataSource = dtA;
                // The result table has the same four columns, typed as string, string, DateTime
                // and double, and all of them accept nulls.
                var dt = new DataTable();
                dt.Columns.Add("DOCUMENTO", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("NUMERO", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("FECHA", typeof(DateTime)).AllowDBNull = true;
                dt.Columns.Add("MONTO", typeof(double)).AllowDBNull = true;
                // grupoAbierto is 1 while adjacent rows are being summed, and montoGrupo holds the
                // running amount of that group. Both are reset after each group is written.
                int grupoAbierto = 0;
                double montoGrupo = 0;
                // The loop reads the bound grid rows rather than dtA, so it follows the order the
                // grid shows, which is the NUMERO sort.
                for (int dcounter = 0; dcounter < _uwgArcImportado.Rows.Count; dcounter++)
                {
                    DataRow nuevaFila = dt.NewRow();
                    // Every row except the last is compared with the row after it. The last row
                    // has no successor and is compared with the row before it instead.
                    if (dcounter + 1 < _uwgArcImportado.Rows.Count)
                    {
                        // Rows were sorted by NUMERO, so repeated movements sit next to each
                        // other; a row whose NUMERO and DOCUMENTO both match the next row is added
                        // to the running total montoGrupo and grupoAbierto marks an open group. Example: three rows
                        // with the same NUMERO and DOCUMENTO and amounts 10, 20 and 5 give montoGrupo = 10
                        // and then 30, and the third row closes the group with 35.
                        if (Convert.ToString(_uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows[dcounter].Cells["NUMERO"].Value) == Convert.ToString(_uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows[dcounter + 1].Cells["NUMERO"].Value) && Convert.ToString(_uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows[dcounter].Cells["DOCUMENTO"].Value) == Convert.ToString(_uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows[dcounter + 1].Cells["DOCUMENTO"].Value))
                        {
                            montoGrupo = montoGrupo + Convert.ToDouble(_uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows[dcounter].Cells["MONTO"].Value);
                            grupoAbierto = 1;
                        }
                        else
                        {
                            // grupoAbierto == 1 means this row ends a group of repeated movements: its amount
                            // is added and one row is written with the summed total. Document,
                            // number and date come from this last row of the group.
                            if (grupoAbierto == 1)
                            {
                                montoGrupo = montoGrupo + Convert.ToDouble(_uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows[dcounter].Cells["MONTO"].Value);
                                nuevaFila["DOCUMENTO"] = _uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows[dcounter].Cells["DOCUMENTO"].Value;
                                nuevaFila["NUMERO"] = _uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows[dcounter].Cells["NUMERO"].Value;
                                nuevaFila["FECHA"] = _uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows[dcounter].Cells["FECHA"].Value;
                                nuevaFila["MONTO"] = montoGrupo;
                                // montoGrupo and grupoAbierto must be reset here, or the next group would start from
                                // the previous total.
                                montoGrupo = 0;
                                grupoAbierto = 0;
                                dt.Rows.Add(nuevaFila);
                            }
                            else
                            {
                                // A row that matches neither neighbour, and does not close a
                                // group, is copied unchanged.
                                nuevaFila["DOCUMENTO"] = _uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows[dcounter].Cells["DOCUMENTO"].Value;
                                nuevaFila["NUMERO"] = _uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows[dcounter].Cells["NUMERO"].Value;
                                nuevaFila["FECHA"] = _uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows[dcounter].Cells["FECHA"].Value;
                                nuevaFila["MONTO"] = _uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows[dcounter].Cells["MONTO"].Value;
                                dt.Rows.Add(nuevaFila);
                            }
                        }
                    }
                    else
                    {
                        // dcounter > 0 lets a one-row file skip the comparison with a previous
                        // row. For example, if the last two rows share NUMERO and DOCUMENTO with
                        // amounts 4 and 6, the previous row left montoGrupo at 4, and this branch
                        // writes a single row with 10.
                        if (dcounter > 0 && Convert.ToString(_uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows[dcounter].Cells["NUMERO"].Value) == Convert.ToString(_uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows[dcounter - 1].Cells["NUMERO"].Value) && Convert.ToString(_uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows[dcounter].Cells["DOCUMENTO"].Value) == Convert.ToString(_uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows[dcounter - 1].Cells["DOCUMENTO"].Value))
                        {
                            montoGrupo = montoGrupo + Convert.ToDouble(_uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows[dcounter].Cells["MONTO"].Value);
                            nuevaFila["DOCUMENTO"] = _uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows[dcounter].Cells["DOCUMENTO"].Value;
                            nuevaFila["NUMERO"] = _uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows[dcounter].Cells["NUMERO"].Value;
                            nuevaFila["FECHA"] = _uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows[dcounter].Cells["FECHA"].Value;
                            nuevaFila["MONTO"] = montoGrupo;
                            montoGrupo = 0;
                            grupoAbierto = 0;
                            dt.Rows.Add(nuevaFila);
                        }
                        else
                        {
                            // A last row that differs from the row before it is copied unchanged.
                            nuevaFila["DOCUMENTO"] = _uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows[dcounter].Cells["DOCUMENTO"].Value;
                            nuevaFila["NUMERO"] = _uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows[dcounter].Cells["NUMERO"].Value;
                            nuevaFila["FECHA"] = _uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows[dcounter].Cells["FECHA"].Value;
                            nuevaFila["MONTO"] = _uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows[dcounter].Cells["MONTO"].Value;
                            dt.Rows.Add(nuevaFila);
                        }
                    }
                }
                // The merged table is sorted by DOCUMENTO, so movements of the same type appear
                // together.
                DataTable dta = dt;
                DataView dv = dta.DefaultView;
                dv.Sort = "DOCUMENTO asc";
                dta = dv.ToTable();
                // Binding runs uwg_ArcImportado_InitializeLayout again, which applies the column
                // formats and disables the cells.
                _uwgArcImportado.DataSource = dta;
                _uwgArcImportado.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
                _uwgArcImportado.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
                // Editing is turned off for the band. Column 3, MONTO, is right-aligned with the
                // same two-decimal format used by InitializeLayout.
                _uwgArcImportado.DisplayLayout.Bands[0].Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
                _uwgArcImportado.DisplayLayout.Bands[0].Columns[3].CellAppearance.TextHAlign =
                    Infragistics.Win.HAlign.Right;
                _uwgArcImportado.DisplayLayout.Bands[0].Columns[3].Format = "#,###,##0.00";
            }
            catch (Exception Error)
            {
                mensaje(Error.Message);
            }
        }

        /// <summary>
        /// trae las etiquetas del formato configurado para la cuenta desde la base de datos
        /// </summary>
        private void buscar_formato(string cta)
        {
            try
            {
                // Clears the label grid, then loads one label row per result of "BCO_ARCHPLANO_T"
                // for this account. This replaces _ds with that result.
                Utilidad.Datos.LimpiarUltraGrid(_uwgLabel);
                object[] param = {_acceso.Empresa, _acceso.Metodo, cta};
                _ds = new DataSet();
                _ds = _traerFiltrado("BCO_ARCHPLANO_T", param);
                foreach (DataRow row in _ds.Tables[0].Rows)
                {
                    // The row count before AddNew is the index of the row AddNew appends, so cont
                    // addresses the new row.
                    int cont = _uwgLabel.DisplayLayout.Bands[0].Layout.Rows.Count;
                    _uwgLabel.DisplayLayout.Bands[0].AddNew();
                    _uwgLabel.DisplayLayout.Bands[0].Layout.Rows[cont].Cells[0].Value = row["APLA_COD"].ToString();
                    _uwgLabel.DisplayLayout.Bands[0].Layout.Rows[cont].Cells[1].Value = row["APLA_ETIQ"].ToString();
                    _uwgLabel.DisplayLayout.Bands[0].Layout.Rows[cont].Cells[2].Value = row["APLA_POS"].ToString();
                    _uwgLabel.DisplayLayout.Bands[0].Layout.Rows[cont].Cells[3].Value = row["APLA_LONG"].ToString();
                    // Code and label are disabled, while position and length stay editable in the
                    // grid.
                    _uwgLabel.DisplayLayout.Bands[0].Layout.Rows[cont].Cells[0].Activation =
                        Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    _uwgLabel.DisplayLayout.Bands[0].Layout.Rows[cont].Cells[1].Activation =
                        Infragistics.Win.UltraWinGrid.Activation.Disabled;
                }
            }
            catch (Exception Error)
            {
                // Unlike most handlers here, errors go to a plain message box rather than mensaje.
                MessageBox.Show(Error.Message);
            }
        }

        /// <summary>
        /// trae las equivalencias de documentos de la cuenta desde la base de datos
        /// </summary>
        private void buscar_equivalencia(string cta)
        {
            try
            {
                // Clears the equivalence grid and loads one row per result of "BCO_EQUIV_T" for
                // the account. This also replaces _ds.
                Utilidad.Datos.LimpiarUltraGrid(_uwgEquiv);
                object[] param = {_acceso.Empresa, _acceso.Metodo, cta};
                _ds = new DataSet();
                _ds = _traerFiltrado("BCO_EQUIV_T", param);
                foreach (DataRow row in _ds.Tables[0].Rows)
                {
                    int cont = _uwgEquiv.DisplayLayout.Bands[0].Layout.Rows.Count;
                    _uwgEquiv.DisplayLayout.Bands[0].AddNew();
                    _uwgEquiv.DisplayLayout.Bands[0].Layout.Rows[cont].Cells[0].Value = row["EQUI_COD"].ToString();
                    _uwgEquiv.DisplayLayout.Bands[0].Layout.Rows[cont].Cells[1].Value = row["EQUI_ETIQ"].ToString();
                    // EQUI_FOR goes into the FORMATO column. That is the only column Equivalencia
                    // compares against, and a match returns the EQUI_COD in cell 0.
                    _uwgEquiv.DisplayLayout.Bands[0].Layout.Rows[cont].Cells[2].Value = row["EQUI_FOR"].ToString();
                    _uwgEquiv.DisplayLayout.Bands[0].Layout.Rows[cont].Cells[0].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    _uwgEquiv.DisplayLayout.Bands[0].Layout.Rows[cont].Cells[1].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    _uwgEquiv.DisplayLayout.Bands[0].Layout.Rows[cont].Cells[2].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message);
            }
        }

        #endregion

        #region DataSet

        /// <summary>
        /// ingresa los datos a los DataSet 
        /// </summary>
        public void crear_dataset(int par, int par2, int par3)
        {
            // Replaces _ds with three empty tables whose columns are named by position.
            // InsertarDataRow fills them by index, so the column count must match the number of
            // values each Recogerdatos method passes.
            _ds = new DataSet();
            DataTable Table1 = _ds.Tables.Add();
            Table1.TableName = "BCO_INF_AME";
            // The header table gets par columns. Column 4 is DateTime and column 5 is double,
            // matching the date and balance that Recogerdatos puts in those positions. With par =
            // 9, the nine values of Recogerdatos fit exactly.
            for (int i = 0; i < par; i++)
            {
                switch (i)
                {
                    case 4:
                        Table1.Columns.Add(("dato" + i), typeof(DateTime));
                        break;
                    case 5:
                        Table1.Columns.Add(("dato" + i), typeof(double));
                        break;
                    default:
                        Table1.Columns.Add(("dato" + i), typeof(object));
                        break;
                }
            }
            DataTable Table2 = _ds.Tables.Add();
            Table2.TableName = "BCO_INFD_AME";
            // The detail table gets par2 columns. Column 6 is DateTime and column 7 is double,
            // which receive FECHA and MONTO from Recogerdatosdet. With par2 = 10, its ten values
            // fit exactly.
            for (int j = 0; j < par2; j++)
            {
                switch (j)
                {
                    case 6:
                        Table2.Columns.Add(("dato2" + j), typeof(DateTime));
                        break;
                    case 7:
                        Table2.Columns.Add(("dato2" + j), typeof(double));
                        break;
                    default:
                        Table2.Columns.Add(("dato2" + j), typeof(object));
                        break;
                }
            }
            DataTable Table3 = _ds.Tables.Add();
            Table3.TableName = "BCO_ARCHPLANO_AME";
            // The third table gets only untyped columns. Tables are addressed by their index 0, 1
            // or 2 in InsertarDataRow.
            for (int k = 0; k < par3; k++)
            {
                Table3.Columns.Add(("dato3" + k), typeof(object));
            }
        }

        /// <summary>
        /// inserta los datos a los datatables de los DataSet
        /// </summary>
        private void InsertarDataRow(int tabla, params object[] args)
        {
            // Values are assigned by position. More values than columns makes row[i] throw, and
            // columns left unassigned keep DBNull.
            DataRow row = _ds.Tables[tabla].NewRow();
            for (int i = 0; i < args.Length; i++)
            {
                // A value of the wrong type for a typed column, such as text that cannot be
                // converted for the double column, fails here, and the exception reaches
                // metGuardarFormaBase.
                row[i] = args.GetValue(i);
            }
            _ds.Tables[tabla].Rows.Add(row);
        }

        /// <summary>
        /// recoge los datos de la pestaña 0 para guadar en la tabla bco_inf_ama
        /// </summary>
        public void Recogerdatos(string estado, int tabla)
        {
            // Header order: company, method, account, report code, registration date, balance,
            // observation, a fixed false, then the state text supplied by the caller.
            InsertarDataRow(tabla, new object[] { _acceso.Empresa, _acceso.Metodo, _txtCodcta.Text, _txtCod.Text, _dtpFecreg.Value, _txtSaldoactual.Value, _txtObs.Text, false, estado});
        }

        /// <summary>
        /// recoge los datos de la pestaña 1 para guardar en la tabla bco_infd_ame
        /// </summary>
        public void Recogerdatosdet(string estado, int tabla)
        {
            // The detail is taken from the imported grid.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow fila in _uwgArcImportado.DisplayLayout.Bands[0].Layout.Rows)
            {
                // One detail row per imported grid row, read by cell position as DOCUMENTO,
                // NUMERO, FECHA and MONTO. The document text is mapped through retornar_documento,
                // and a fixed "1" comes before the state.
                InsertarDataRow(tabla, new object[] { _acceso.Empresa, _acceso.Metodo, _txtCodcta.Text, _txtCod.Text,
                                                      retornar_documento(fila.Cells[0].Value.ToString()), fila.Cells[1].Value.ToString(), 
                                                      fila.Cells[2].Value,
                                                      fila.Cells[3].Value, "1", estado});
            }
        }
        /// <summary>
        /// metodo para retornar la equivalencia de los documentos
        /// </summary>
        private string retornar_documento(string doc)
        {
            // Exact, case-sensitive lookup from five short document texts to fixed codes. For
            // example, "N/C" gives "110004", while "n/c" or any unlisted text gives an empty
            // string.
            string documento = "";
            switch (doc)
            {
                case "CHE":
                    documento = "110001";
                    break;
                case "DEPO":
                    documento = "110002";
                    break;
                case "N/D":
                    documento = "110003";
                    break;
                case "N/C":
                    documento = "110004";
                    break;
                case "TRAN":
                    documento = "110005";
                    break;
            }
            return documento;
        }

        #endregion

        #region Botones

        /// <summary>
        /// habilita o no los botones en la cabecera
        /// </summary>
        private void Enable_Controles(bool campo1, bool campo2)
        {
            // campo1 governs the account, balance and position fields; campo2 governs the
            // observation field and the file and navigation buttons. Callers pass (true, true) for
            // a new report, (false, true) for modify and (false, false) after saving.
            _txtCodcta.Enabled = campo1;
            _txtSaldoactual.Enabled = campo1;
            _txtCodbanco.Enabled = campo1;
            _txtFecha.Enabled = campo1;
            _txtFila.Enabled = campo1;
            _txtNumcarac.Enabled = campo1;
            _txtColumna.Enabled = campo1;
            _txtDirecctorio.Enabled = campo1;
            _txtObs.Enabled = campo2;
            _btnAnt.Enabled = campo2;
            _btnCargar.Enabled = campo2;
            _btnSig.Enabled = campo2;
            _btnVal.Enabled = campo2;
            _btnDirectorio.Enabled = campo2;
        }

        /// <summary>
        /// define los eventos de los botones nuevo
        /// </summary>
        public override void metNuevoFormaBase()
        {
            // Inicializar runs first because it applies the Nuevo lock; the Adicionar lock then
            // replaces it, and all fields and buttons are enabled.
            Inicializar();
            AccionesBloqueo(Controls, AccionEnum.Adicionar);
            Enable_Controles(true, true);
        }

        /// <summary>
        /// define los eventos de los botones guardar
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                if (Validar())
                    switch (AccionVar)
                    {
                        case AccionEnum.Adicionar:
                            // Both branches build the same three tables and differ only in the
                            // state texts and the message shown.
                            crear_dataset(9, 10, 8);
                            Recogerdatos("NUEVO", 0);
                            Recogerdatosdet("NUEVO", 1);
                            // If _grabar throws, the catch shows the error and the form keeps its
                            // data, so the user can try again.
                            _grabar(_ds);
                            Cursor = Cursors.Default;
                            mensaje("Registro(s) Guardado(s)");
                            // After a successful save, the form is cleared and then every field
                            // and button is disabled until a new action starts.
                            Inicializar();
                            break;
                        case AccionEnum.Modificar:
                            crear_dataset(9, 10, 8);
                            Recogerdatos("MODIFICAR", 0);
                            Recogerdatosdet("MODIFICANDO", 1);
                            _grabar(_ds);
                            Cursor = Cursors.Default;
                            mensaje("Registro(s) Modificado");
                            Inicializar();
                            break;
                    }
                // A failed validation leaves the fields and buttons as they are, for the user to
                // fix; after a save they are disabled.
                else return;
                // This also runs when AccionVar is neither Adicionar nor Modificar; in that case
                // nothing is saved but the controls are still disabled.
                Enable_Controles(false, false);
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// define los eventos de los botones modificar
        /// </summary>
        public override void metModificarFormaBase()
        {
            try
            {
                // Header fields stay disabled while the observation field and the file buttons are
                // enabled. The eight flags go to the base form's BloquearBotones.
                AccionesBloqueo(Controls, AccionEnum.Modificar);
                Enable_Controles(false, true);
                BloquearBotones(true, false, false, true, true, true, true, false);
                // The four detail columns are set back to AllowEdit at column level;
                // cargar_archivo had disabled individual cells.
                _spGenWg.DisplayLayout.Bands[0].Columns[0].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                _spGenWg.DisplayLayout.Bands[0].Columns[1].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                _spGenWg.DisplayLayout.Bands[0].Columns[2].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                _spGenWg.DisplayLayout.Bands[0].Columns[3].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// define los eventos de los botones eliminar
        /// </summary>
        public override void metEliminarFormaBase()
        {
            try
            {
                // Deleting also requires a valid header, so the account and report code are
                // present before the procedure is called.
                if (!Validar()) return;
                // The delete call passes SucursalMatriz where the other queries pass Metodo,
                // followed by the account and the report code.
                object[] objArgs = {_acceso.Empresa, _acceso.SucursalMatriz, _txtCodcta.Value, _txtCod.Value};
                var ds = _traerFiltrado("BCO_INFBCO_E_", objArgs);
                // When the procedure returns no tables, the method ends without any message.
                if (ds.Tables.Count <= 0) return;
                var msg = Convert.ToString(ds.Tables[0].Rows[0]["MENSAJE"]);
                MessageBox.Show(msg, "MENSAJE DEL SISTEMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The first row's MENSAJE is always shown. The form is cleared only when OPCION is
                // exactly "SI".
                if (Convert.ToString(ds.Tables[0].Rows[0]["OPCION"]) == "SI")
                    metLimpiarFormaBase();

            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// define los eventos de los botones limpiar
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            try
            {
                // Clearing reuses Inicializar, which also puts the controls back in the Nuevo lock
                // state.
                Inicializar();
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// define los eventos de los botones buscar
        /// </summary>
        public override void metBuscarFormaBase()
        {
            try
            {
                // Buscando: la cuenta elegida abre la búsqueda de sus informes (CargarCtabanco).
                AccionesBloqueo(Controls, AccionEnum.Buscando);
                // The same account search as the editor button, except that it opens without
                // checking AccionVar and runs after the Buscando state is set.
                var busqueda = new Common_UI.Busqueda.SegurosBusqueda(this)
                {
                    MdiParent = MdiParent,
                    Dock = DockStyle.Bottom
                };
                if (WindowState == FormWindowState.Maximized) WindowState = FormWindowState.Normal;
                busqueda.Buscar += _transaction;
                // With AccionVar set to Buscando, CargarCtabanco caches the chosen account and
                // opens the second search rather than filling the fields.
                busqueda.Exportar += CargarCtabanco;
                busqueda.Procedimiento = "BCO_CTAS_CS";
                busqueda.NumeroColumnaCampoConsulta = 2;
                busqueda.NumeroColumnaValorConsulta = 3;

                object[] objArgs = { _acceso.Empresa, _acceso.Metodo, "0", "%", "True" };
                busqueda.DatosBusqueda = objArgs;

                busqueda.Show();
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// obtiene el dataset y carga la grilla y llama a todos los datos
        /// </summary>
        public void cargar_datos(DataSet ds)
        {
            // Runs when a report is chosen in the second search. The account values cached by
            // CargarCtabanco fill the header, then the labels and equivalences for that account
            // are reloaded.
            _txtCodbanco.Text = _bco1;
            _txtDescbanco.Text = _des2;
            _txtCodcta.Text = _codcta3;
            _txtSaldoactual.Value = _saldo4;
            buscar_formato(_txtCodcta.Text);
            buscar_equivalencia(_txtCodcta.Text);
            // In the first result row, column 0 is the report code, column 1 the registration date
            // and column 2 the observation.
            _txtCod.Text = Convert.ToString(ds.Tables[0].Rows[0][0]);
            _txtObs.Text = Convert.ToString(ds.Tables[0].Rows[0][2]);
            _dtpFecreg.Value = Convert.ToDateTime(ds.Tables[0].Rows[0][1]);

            // The report's detail comes from "sol_consulta_cta_", queried with the report code and
            // the account.
            object[] objArgs = {_acceso.Empresa, _acceso.Metodo, Convert.ToString(ds.Tables[0].Rows[0][0]), _txtCodcta.Text };
            _tabSolicitud.SelectedTab = _tabSolicitud.Tabs[1];
            _spGenWg.DataSource = _traerFiltrado("sol_consulta_cta_", objArgs);
            // The same data source is bound to both grids. Recogerdatosdet reads the imported
            // grid, so a later modify save sends these loaded rows again.
            _uwgArcImportado.DataSource = _spGenWg.DataSource;
            _uwgArcImportado.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            _uwgArcImportado.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            _uwgArcImportado.DisplayLayout.Bands[0].Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            _uwgArcImportado.DisplayLayout.Bands[0].Columns[3].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            _uwgArcImportado.DisplayLayout.Bands[0].Columns[3].Format = "#,###,##0.00";
            BloquearBotones(true, true, false, false, false, false, true, false);
        }
        /// <summary>
        /// abre la busqueda de informes bancarios de la cuenta
        /// </summary>
        public void Cargardatos(string cta)
        {
            try
            {
                // The second search lists the saved reports of account cta through
                // "BCO_CTAS_BUSQUEDA", using result columns 0 and 1 for field and value. The
                // chosen row goes to cargar_datos.
                var busqueda = new Common_UI.Busqueda.SegurosBusqueda(this) {MdiParent = MdiParent, Dock = DockStyle.Bottom};
                if (WindowState == FormWindowState.Maximized) WindowState = FormWindowState.Normal;
                busqueda.Buscar += _transaction;
                busqueda.Exportar += cargar_datos;
                // The result grid's column widths are set by sp_busInversion_InitializeLayout,
                // which expects the columns CODIGO, FECHA DE INGRESO and OBSERVACION.
                busqueda.sp_bus.InitializeLayout += sp_busInversion_InitializeLayout;
                busqueda.Procedimiento = "BCO_CTAS_BUSQUEDA";
                busqueda.NumeroColumnaCampoConsulta = 0;
                busqueda.NumeroColumnaValorConsulta = 1;

                // Positional arguments for the procedure; the account number passed in is the last
                // one.
                object[] objArgs = {"2", null, "True", 9999, _acceso.Empresa, _acceso.Metodo, cta};
                busqueda.DatosBusqueda = objArgs;

                busqueda.Show();
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// define el tamaño de las columnas de la grilla
        /// </summary>
        private void sp_busInversion_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["CODIGO"].Width = 100;
            e.Layout.Bands[0].Columns["FECHA DE INGRESO"].Width = 100;
            e.Layout.Bands[0].Columns["OBSERVACION"].Width = 400;
        }
        /// <summary>
        /// forma general de carga de datos, se llama diferentes metodos se acomoda dependiendo
        /// el caso para presentacion de la forma
        /// </summary>
        public void CargarCtabanco(DataSet ds)
        {
            try
            {
                // A null result, a result with no tables or a first table with no rows returns
                // without changing anything.
                if (ds == null) return;
                if (ds.Tables.Count <= 0) return;
                if (ds.Tables[0].Rows.Count <= 0) return;

                if (AccionVar == AccionEnum.Buscando) // datos de configuracion
                {
                    // Show on the second search is not modal, so the fields below are cached
                    // before the user can choose a report and cargar_datos reads them.
                    Cargardatos(Convert.ToString(ds.Tables[0].Rows[0][0]));
                    _bco1 = Convert.ToString(ds.Tables[0].Rows[0][1]);
                    _des2 = Convert.ToString(ds.Tables[0].Rows[0][2]);
                    // Column 0 is the account number, 1 the bank code, 2 its description and 3 the
                    // balance; the balance is used only in this branch.
                    _codcta3 = Convert.ToString(ds.Tables[0].Rows[0][0]);
                    _saldo4 = Convert.ToString(ds.Tables[0].Rows[0][3]);
                }                
                else //datos ingreso
                {
                    _txtCodbanco.Text = Convert.ToString(ds.Tables[0].Rows[0][1]);
                    _txtDescbanco.Text = Convert.ToString(ds.Tables[0].Rows[0][2]);
                    _txtCodcta.Text = Convert.ToString(ds.Tables[0].Rows[0][0]);
                    // When adding, the balance starts at 0, so Validar asks for confirmation
                    // unless the user enters the statement balance.
                    _txtSaldoactual.Value = 0;
                    // The labels and equivalences of the chosen account are loaded before any file
                    // is imported, because btn_val_Click and Equivalencia read them.
                    buscar_formato(_txtCodcta.Text);
                    buscar_equivalencia(_txtCodcta.Text);
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
    }
}
