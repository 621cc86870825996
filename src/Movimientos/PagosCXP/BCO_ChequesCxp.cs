/*
 * Edits, saves, reverses and prints cheques issued against payables. The constructor needs four
 * delegates: `_traerFiltrado` runs filtered queries, `_leer` backs the search windows, and
 * `_grabar` sends the finished DataSet to be written. The header fields (bank account, cheque
 * number, date, movement type, beneficiary, note and amount) sit on the form. The payable detail
 * and the accounting entry live in the embedded `ucbancosCheque` control. That control gets this
 * form as `Forma` and the `IUcBancos` members, and the cheque amount reaches the header through
 * `MontoCheque`. The current `AccionVar` and the text in `txt_codigo.Tag` decide which edits,
 * bank-line refreshes and print prompts take place.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Common.Utilidades;
using DevExpress.XtraReports.UI;
using Infragistics.Win;
using Infragistics.Win.CalcEngine;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinToolTip;
using Utilidad_Base.Propiedades;
using Common;
using Common_UI.Busqueda;
using Infragistics.Win.Misc;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Generic;
using ModeloDeDatos;
using UserControls.Interfaz;
using System.Linq;
using UserControls.Reportes.Invokes.CajaBanco;
using Utilidad;
using DevExpress.XtraPrinting;
using Utilidad.Conexiones;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlCajaBanco.Movimientos.PagosCXP
{

    public partial class BCO_ChequesCxp : frm_Base, IUcBancos
    {
        /// <summary>
        /// Document code sent with every query, save, reversal, print and file lookup on this form.
        /// It ties all the stored rows to this kind of movement.
        /// </summary>
        private const string Coddocumento = "110001";
        private readonly Acceso _acceso;
        /// <summary>
        /// `_grabar` is the save delegate: it takes a DataSet and returns one. The save reads the
        /// assigned cheque number back from the returned `BANCO` table.
        /// </summary>
        private readonly TransactionHandler _grabar;
        private readonly TransactionHandler _leer;
        private readonly Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Read once in the constructor from the `CtaSobranteOP` column of the template query. If
        /// the template has no row, it stays empty.
        /// </summary>
        private readonly string _ctaSobranteOp = "";
        /// <summary>
        /// Created in `InitializeToolbarComponent`. It stays disabled until `CargarControlesMovAsi`
        /// has loaded a cheque, so a preview always has an account and code to query.
        /// </summary>
        private ButtonTool ubtVistaPrevia;

        #region Instanciadores

        /// <summary>
        /// This constructor runs only the designer layout and receives no delegates or `Acceso`.
        /// Any query, save or handler that uses `_acceso` or the delegates will fail on a form
        /// built this way.
        /// </summary>
        public BCO_ChequesCxp()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Order matters here. `InitializeToolbarComponent` needs `imageList1` and the menu, which
        /// `InitializeComponent` creates. The fields must be assigned before
        /// `CargarDatosDeContabilidad` and the template query use them.
        /// </summary>
        public BCO_ChequesCxp(Acceso acceso, Traer_FiltradoHandler traerFiltrado, TransactionHandler leer, TransactionHandler transaccion)
        {
            InitializeComponent();
            InitializeToolbarComponent();
            
            _traerFiltrado = traerFiltrado;
            _leer = leer;
            _grabar = transaccion;
            _acceso = acceso;
            // Clearing first puts the form in the `Limpiar` lock state before any data is bound.
            // `metLimpiarFormaBase` is sealed, so this constructor call cannot reach an override
            // in a derived class.
            metLimpiarFormaBase();
            EstablecerControlesEnSoloLectura();
            CargarComboReferenciales();
            // This hands the user control the chart of accounts, the cost centres, the read
            // delegate and a reference to this form. `DetContCtaBco` and the detail loaders need
            // those later.
            CargarDatosDeContabilidad();
            //----------------Cuenta de sobrantes de O/P---------
            DataSet dsCuentasSob = traerFiltrado("BCO_ChequesCxp", acceso.Empresa, acceso.SucursalMatriz, Coddocumento);
            // The `else` binds to the innermost `if`, so the first message appears only when table
            // 0 exists but has no rows. If `_ctaSobranteOp` is still empty, the check below shows
            // a second message.
            if (dsCuentasSob != null)
                if (dsCuentasSob.Tables.Count > 0)
                    if (dsCuentasSob.Tables[0].Rows.Count > 0)
                        _ctaSobranteOp = dsCuentasSob.Tables[0].Rows[0]["CtaSobranteOP"].ToString();
                    else
                        MessageBox.Show("No está asignada la cuentas de sobrantes en la plantilla");
            // An empty value from the template row also triggers this message. A null DataSet or a
            // DataSet with no tables skips the first message and lands here.
            if (_ctaSobranteOp == "")
                MessageBox.Show("No se ha definido la cuenta de sobrantes para nuevas O/P");
            //--------------------------------- Bancos - Cuenta ----------------------
            if (dsCuentasSob != null)
                if (dsCuentasSob.Tables.Count > 1)
                    if (dsCuentasSob.Tables[0].Rows.Count > 0)
                    {
                        // The bank-account list is bound to table 1 only when the template query
                        // returned at least two tables and table 0 has a row. Otherwise
                        // `CboCtaBanc` stays unbound and every later read of `CboCtaBanc.Value`
                        // gets null.
                        CboCtaBanc.DisplayMember = "CUENTA";
                        CboCtaBanc.ValueMember = "CUENTA";
                        CboCtaBanc.DataSource = dsCuentasSob.Tables[1];
                        CboCtaBanc.DisplayLayout.Bands[0].Columns["CTA. CONTABLE"].Hidden = true;
                        CboCtaBanc.DisplayLayout.Bands[0].Columns["AUTOINCREMENTO"].Hidden = true;
                    }
            //---------------------------- Tipo de Movimientos del cheque: Solo cxp -------------------
            Datos.CargarCombo(cbo_mov, dsCuentasSob, 2, "DESCRIPCION", "CODIGO");
            // The combo stores `CODIGO` as its value and shows only `DESCRIPCION`. Every
            // movement-type check in this form compares the hidden code string, for example
            // "000301".
            cbo_mov.DisplayLayout.Bands[0].Columns["CODIGO"].Hidden = true;
            cbo_mov.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            //---------------------- DataTable de valores a cargar en el grid de C./P ---------------------
            FormatoUwGdetalleAsiento();
            // These flags start every panel of the user control that is not about payables as
            // hidden. `cbo_mov_ValueChanged` and `CargarControlesMovAsi` later decide which tabs
            // become visible.
            ucbancosCheque.MostrarUtcValoresPorCobrar = false;
            ucbancosCheque.MostrarUtcSobrantes = false;
            ucbancosCheque.MostrarUtpccxcAnticipos = false;
            ucbancosCheque.MostrarUtpccxcMenorValor = false;
            ucbancosCheque.MostrarUtpccxcPolizas = false;
            ucbancosCheque.MostrarUtpccxcRecupero = false;
            ucbancosCheque.MostrarUtpccxcRecupero = false;
            ucbancosCheque.MostrarResumenPanel = false;
            //Parche Pantalla blanca
            tabControl.SelectedTabPage = tpUcBanco;
            // Both pages are selected in turn, so the form opens on the Archivos tab with the
            // Movimientos page already created once.
            tabControl.SelectedTabPage = tpArchivo;
        }

        #endregion

        #region IUCBAncos

        /// <summary>
        /// Receives the cheque total that the payable detail adds up to. A negative total means the
        /// advances exceed what is due. In that case the amount is forced to 0.0 and the status bar
        /// explains why. For example, with payables of 100 and advances of 120, the total is -20,
        /// so the amount becomes 0 and the bank line is rebuilt with 0.
        /// </summary>
        public void MontoCheque(double montoCheque)
        {
            try
            {
                if (montoCheque >= 0)
                {
                    unePNeto.Value = montoCheque;
                    Mensaje("Cheque en Edición");
                }
                else
                {
                    unePNeto.Value = 0.0;
                    Mensaje("Atención el(los) anticipo(s) es mayor a Valor por pagar");
                }
                // `Update` repaints the editor so the new value shows before the possibly slow
                // call that rebuilds the bank line.
                unePNeto.Update();
                // The bank line of the accounting entry is rebuilt only while adding or modifying.
                // The `else` belongs to the null-account test, so the warning appears only when no
                // bank account is chosen and the amount is above zero.
                if (AccionVar == AccionEnum.Adicionar || AccionVar == AccionEnum.Modificar)
                    if (CboCtaBanc.Value != null)
                        ucbancosCheque.DetContCtaBco(Coddocumento, "AUTOMATICO", CboCtaBanc.Value.ToString(), CboCtaBanc.ActiveRow.Cells["Cta. Contable"].Value.ToString(), Convert.ToDouble(unePNeto.Value));
                    else if (Convert.ToDouble(unePNeto.Value) > 0)
                        MessageBox.Show("Debe Seleccionar la Cuenta Bancaria", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public void MensajeControl(String mensajeBase)
        {
        }
        /// <summary>
        /// Table 0 of the `CON_ASI_DECO` result is used as the account list and table 2 as the cost
        /// centres. The user control's branch comes from `_acceso.Metodo`, and its accounting
        /// branch comes from `SucursalMatriz`.
        /// </summary>
        private void CargarDatosDeContabilidad()
        {
            try
            {
                DataSet dsconta = _traerFiltrado("CON_ASI_DECO", _acceso.Empresa, _acceso.SucursalMatriz, "");
                ucbancosCheque.Cuentas = dsconta.Tables[0];
                ucbancosCheque.CentrosDeCosto = dsconta.Tables[2];
                ucbancosCheque.Leer = _leer;
                ucbancosCheque.Forma = this;
                ucbancosCheque.CiaId = _acceso.Empresa.ToString();
                ucbancosCheque.Sucursal = Convert.ToInt32(_acceso.Metodo);
                ucbancosCheque.SucursalContable = Convert.ToInt32(_acceso.SucursalMatriz);
                // Subscribes to the two amount editors inside the user control. The attached
                // handlers do nothing with the events.
                ucbancosCheque.uneCXPMontoPagar.ValueChanged += uneCXPMontoPagar_ValueChanged;
                ucbancosCheque.uneCXCMontoCobrar.ValueChanged += uneCXCMontoCobrar_ValueChanged;
            }
            catch (Exception bg)
            {
                // A timeout is rethrown as a new exception with the short message "Connection
                // timeout." and the original as its inner exception. Any other error is rethrown
                // unchanged with `throw;`, which keeps its stack trace. Either way the exception
                // leaves the constructor.
                if (bg.Message.Contains("Connection timeout"))
                    throw new Exception("Connection timeout.", bg);
                throw;
            }
        }
        private static void uneCXCMontoCobrar_ValueChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception bg)
            {
                MessageBox.Show(bg.Message);
            }
        }
        private static void uneCXPMontoPagar_ValueChanged(object sender, EventArgs e)
        {
        }

        #endregion       

        #region Cargadores

        private static void FormatoUwGdetalleAsiento()
        {
            DataTable dtDetalleAsiento = new DataTable { TableName = "DETALLEASIENTO" };
            dtDetalleAsiento.Columns.Add("MOV_SUC", typeof(int));
            dtDetalleAsiento.Columns.Add("MOV_DOC", typeof(string));
            dtDetalleAsiento.Columns.Add("MOV_COD", typeof(string));
            dtDetalleAsiento.Columns.Add("CuentaNombre", typeof(string));
            dtDetalleAsiento.Columns.Add("MOV_CTA", typeof(string));
            dtDetalleAsiento.Columns.Add("MOV_GAS", typeof(string)).AllowDBNull = true;
            dtDetalleAsiento.Columns.Add("MOV_DEBITO", typeof(double)).DefaultValue = 0;
            dtDetalleAsiento.Columns.Add("MOV_CREDITO", typeof(double)).DefaultValue = 0;
            dtDetalleAsiento.Columns.Add("MOV_DES", typeof(string));
            dtDetalleAsiento.Columns.Add("MOV_CLIENTE", typeof(string)).AllowDBNull = true;
        }
        private void CargarComboReferenciales()
        {
            object[] obj = {_acceso.Empresa};
            DataSet ds = _traerFiltrado("BCOCAJ_RECIBO_DR", obj);
        }
        /// <summary>
        /// Callback for the entity search opened from `uteBeneficiario`. Only the first row of
        /// table 0 is used. A null DataSet, a DataSet without tables or an empty first table
        /// returns without changing anything.
        /// </summary>
        private void CargarEntidad(DataSet ds)
        {
            try
            {
                if (ds == null)
                    return;
                if (ds.Tables.Count <= 0)
                    return;
                if (ds.Tables[0].Rows.Count <= 0)
                    return;
                // The entity code is kept in `Tag` and the name in `Text`. The save later sends
                // `Tag` as `EntidadID`, and the editor-button and key handlers treat a non-null
                // `Tag` as "beneficiary chosen".
                uteBeneficiario.Tag = Convert.ToString(ds.Tables[0].Rows[0]["CODIGO"] ?? 0);
                uteBeneficiario.Text = Convert.ToString(ds.Tables[0].Rows[0]["RAZON SOCIAL"]);
                // The collector defaults to the beneficiary's name. Focus moves to it with the
                // text selected, ready to overwrite.
                uteCobrador.Text = uteBeneficiario.Text;
                uteCobrador.SelectAll();
                uteCobrador.Focus();
                cbo_mov.Tag = "ENTIDAD";
                ucbancosCheque.EntidadId = uteBeneficiario.Tag.ToString();
                // For movement codes 000101, 000102 and 000103, an entity whose `ANTICIPOS` column
                // reads "SI" triggers a warning. The warning does not stop the selection. The
                // entity search grid shows that column for the same three codes.
                if (cbo_mov.Value.ToString() == "000101" || cbo_mov.Value.ToString() == "000102" || cbo_mov.Value.ToString() == "000103")
                {
                    if (Convert.ToString(ds.Tables[0].Rows[0]["ANTICIPOS"]) == "SI")
                    {
                        MessageBox.Show("Entidad seleccionada tiene Anticipo(s),\nfavor haga el respectivo Cruce", "Mensaje del Sistema",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                // The remaining steps apply only to code 000301, and only when the entity's `MENOR
                // VALOR` column reads "SI". Then the user control loads those documents on its own
                // after the note.
                if (cbo_mov.Value.ToString() != "000301")
                    return;
                if (Convert.ToString(ds.Tables[0].Rows[0]["MENOR VALOR"]) != "SI")
                    return;
                MessageBox.Show(@"Entidad seleccionada tiene Documento(s) de Menor Valor por Aplicar", @"Nota", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                ucbancosCheque.CargarAutomaticamenteCxcMenorValor();
            }
            catch (Exception e)
            {
                Mensaje(e.Message);
            }
        }
        /// <summary>
        /// Asks whether to print right after a save or a reversal. It returns silently when
        /// `txt_codigo.Tag` is "MODIFICAR", the mark that `CargarControlesMovAsi` leaves on a
        /// loaded cheque.
        /// </summary>
        private void realizar_impresion()
        {

            if (txt_codigo.Tag.Equals("MODIFICAR"))
                return;
            if (validar_desicion(this, "Desea Imprimir el Cheque"))
                metImprimirFormaBase();
        }
        /// <summary>
        /// Takes the first cell of the first row as the receipt code and loads it through
        /// `CargarControles`. Empty input does nothing, and errors go to the status bar.
        /// </summary>
        public void CargarRecibo(DataSet ds)
        {
            try
            {
                if (ds == null)
                    return;
                if (ds.Tables.Count <= 0)
                    return;
                if (ds.Tables[0].Rows.Count > 0)
                    CargarControles(Convert.ToString(ds.Tables[0].Rows[0][0]));
            }
            catch (Exception e)
            {
                Mensaje(e.Message);
            }
        }
        /// <summary>
        /// Loads a crossing record by code from `BCOCAJ_CRUCE_S` into the note, the three state
        /// boxes, the code and the date. Afterwards the form is locked read-only.
        /// </summary>
        public void CargarControles(string codigo)
        {
            try
            {
                LimpiarControlesEditables(Controls, true);
                //Consulta de Recibo + Asiento desde Front-End
                object[] obj = { _acceso.Empresa, _acceso.Metodo, Coddocumento, codigo };
                // The result must hold at least eight tables, because table 7 is renamed below. A
                // shorter result throws, and the catch shows the message in a box.
                DataSet ds = _traerFiltrado("BCOCAJ_CRUCE_S", obj);
                if (ds == null) throw new Exception("NO SE REALIZAR CONSULTA, INTENTE NUEVAMENTE");
                ds.Tables[7].TableName = "DETALLEASIENTO";
                // Each row overwrites the same controls, so with several rows the last one decides
                // what is shown.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    uteNota.Text = dr["MOV_ADJUDICA"].ToString();
                    uckeAplicado.Checked = Convert.ToBoolean(dr["MOV_AFECTOCXC"]);
                    uckeContabilizado.Checked = Convert.ToBoolean(dr["MOV_GENASI"]);
                    uckeReverzado.Checked = Convert.ToBoolean(dr["MOV_ANULADO"]);
                    // `Tag` is set before `Text`, so anything that reads the tag while the code is
                    // being filled sees "INICIALIZAR".
                    txt_codigo.Tag = "INICIALIZAR";
                    txt_codigo.Text = dr["MOV_COD"].ToString();
                    dtp_fecreg.Value = dr["MOV_FECHA"];
                    string mensaje = "";
                    // The tooltip text stays empty unless the record is posted. In that case it
                    // names the entry number from `MOV_CODASI`. The same object is then reused for
                    // the reversed box with the text built for it.
                    UltraToolTipInfo tooltip = new UltraToolTipInfo(mensaje, ToolTipImage.Default, null, DefaultableBoolean.Default);
                    if (uckeContabilizado.Checked)
                        mensaje = "El cruce se contabilizo con el asiento # " + dr["MOV_CODASI"];
                    tooltip.ToolTipText = mensaje;
                    uttmVisualzadorComentarios.SetUltraToolTip(uckeContabilizado, tooltip);
                    if (uckeReverzado.Checked && uckeContabilizado.Checked)
                        mensaje = "El cruce se anuló con el asiento # " + dr["MOV_CODASIANU"];
                    tooltip.ToolTipText = mensaje;
                    uttmVisualzadorComentarios.SetUltraToolTip(uckeReverzado, tooltip);

                }
                // After the base locks the form for viewing, the state boxes are disabled
                // explicitly, so the user can never change them by hand.
                AccionesBloqueo(Controls, AccionEnum.Consultar);
                uckeReverzado.Enabled = false;
                uckeAplicado.Enabled = false;
                uckeContabilizado.Enabled = false;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        #endregion 

        #region Eventos de Controles

        /// <summary>
        /// Opens the entity search. This happens only while adding, only after a movement type is
        /// chosen, and not when a detail already exists together with a beneficiary. In that last
        /// case the user must first clear the beneficiary with Backspace or Delete in
        /// `uteBeneficiario_KeyDown`.
        /// </summary>
        private void uteBeneficiario_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            try
            {
                if (AccionVar != AccionEnum.Adicionar)
                    return;
                // The button key is also the search procedure name. Only the "BCO_ENTIDADES_TMOV"
                // button sends "%" as the type filter. The other key leaves it null.
                string sp = e.Button.Key;
                string tipo = null;
                if (sp == "BCO_ENTIDADES_TMOV")
                    tipo = "%";
                if (cbo_mov.Text.Trim().Equals(""))
                {
                    MessageBox.Show("Porfavor seleccione el tipo de Movimiento", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (ucbancosCheque.ExisteDetalleContable)
                    if (uteBeneficiario.Text != "" || uteBeneficiario.Tag != null)
                        return;
                // The search window is an MDI child docked at the bottom. A maximized form is
                // restored first, so both windows stay visible.
                Busqueda_Inteligente frmMostrarBuqueda = new Busqueda_Inteligente(this);
                if (WindowState == FormWindowState.Maximized)
                {
                    WindowState = FormWindowState.Normal;
                }
                frmMostrarBuqueda.MdiParent = MdiParent;
                frmMostrarBuqueda.Dock = DockStyle.Bottom;

                // The layout handler reads `cbo_mov.Value` when the grid initializes. It therefore
                // shows the columns for the movement type chosen at that moment.
                frmMostrarBuqueda.sp_bus.InitializeLayout += sp_busEntidad_InitializeLayout;

                frmMostrarBuqueda.Buscar += _leer;
                frmMostrarBuqueda.Exportar += CargarEntidad;

                // Columns 3, 4 and 6 of the result are the query field, the query value and the
                // requested row count that the search window uses.
                frmMostrarBuqueda.Procedimiento = e.Button.Key;
                frmMostrarBuqueda.NumeroColumnaCampoConsulta = 3;
                frmMostrarBuqueda.NumeroColumnaValorConsulta = 4;
                frmMostrarBuqueda.NumeroColumnaRegistrosPedidos = 6;

                // Code 000501 is sent as 000206, the same mapping `cbo_mov_ValueChanged` applies
                // to `TipoMovimientoId`. Every other code is sent trimmed as it is.
                object[] misFiltros = { _acceso.Empresa, _acceso.Metodo, cbo_mov.Value.ToString().Trim().Equals("000501") ? "000206" : cbo_mov.Value.ToString().Trim(), "3", tipo, "True", 20 };
                frmMostrarBuqueda.DatosBusqueda = misFiltros;
                frmMostrarBuqueda.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs when the bank-account list closes, and only while adding or modifying. The
        /// `AUTOINCREMENTO` flag of the chosen account decides who supplies the cheque number.
        /// </summary>
        private void CboCtaBanc_AfterCloseUp(object sender, EventArgs e)
        {
            try
            {
                if (AccionVar != AccionEnum.Adicionar && AccionVar != AccionEnum.Modificar)
                    return;
                // With auto-increment, the code field shows the placeholder "AUTOMATICO" and is
                // locked. The save's `_grabar` result then carries the real number back. Without
                // it, the field is emptied and opened, and the save refuses an empty value.
                if (Convert.ToBoolean(CboCtaBanc.ActiveRow.Cells["AUTOINCREMENTO"].Value))
                {
                    txt_codigo.Text = "AUTOMATICO";
                    txt_codigo.Enabled = false;
                    txt_codigo.ReadOnly = true;
                }
                else
                {
                    txt_codigo.Text = "";
                    txt_codigo.Enabled = true;
                    txt_codigo.ReadOnly = false;
                }
                // Every change of account rebuilds the bank line of the entry, using the account's
                // ledger account and the current amount.
                ucbancosCheque.DetContCtaBco(Coddocumento, "AUTOMATICO", CboCtaBanc.Value.ToString(), CboCtaBanc.ActiveRow.Cells["Cta. Contable"].Value.ToString(), Convert.ToDouble(unePNeto.Value));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Layout for the cheque search grid that `metBuscarFormaBase` opens. It hides `BANCO`,
        /// shows `NOMBRE` under the caption BANCO and `CODIGO` as the cheque number, and
        /// right-aligns the value with two decimals.
        /// </summary>
        private static void sp_bus_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                UltraGridBand band = e.Layout.Grid.DisplayLayout.Bands[0];
                ColumnsCollection columns = band.Columns;
                band.ColHeaderLines = 2;
                band.ResetSortedColumns();
                columns["CUENTA"].Width = 100;
                columns["BANCO"].Hidden = true;
                columns["NOMBRE"].Width = 150;
                columns["NOMBRE"].Header.Caption = "BANCO";
                columns["CODIGO"].Width = 85;
                columns["CODIGO"].Header.Caption = "No. CHEQUE";
                columns["VALOR MOVIMIENTO"].CellAppearance.TextHAlign = HAlign.Right;
                columns["VALOR MOVIMIENTO"].Format = "0.00";
                columns["VALOR MOVIMIENTO"].Width = 100;
                columns["VALOR MOVIMIENTO"].Header.Caption = "VALOR";
                columns["FECHA"].Width = 80;
                columns["PROVEEDOR"].Width = 200;
                columns["COBRADOR"].Width = 200;
                columns["ANULADO"].Width = 65;
                columns["CHQ.IMPR."].Width = 67;
                columns["CHQ.IMPR."].Header.ToolTipText = "INDICA SI EL CHEQUE SE IMPRIMIO";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void sp_busRecibos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                ((UltraGrid)sender).DisplayLayout.Bands[0].ResetSortedColumns();
                ColumnsCollection columns = ((UltraGrid)sender).DisplayLayout.Bands[0].Columns;
                ((UltraGrid)sender).DisplayLayout.Bands[0].ResetSortedColumns();
                columns["CODIGO"].Width = 85;
                columns["FECHA"].Width = 70;
                columns["CONCEPTO"].Width = 350;
                columns["ANULADO"].Width = 70;
                columns["CONTAB."].Width = 70;
                columns["APLICADO"].Width = 70;
                columns["ANULADO"].CellAppearance.TextHAlign = HAlign.Center;
                columns["CONTAB."].CellAppearance.TextHAlign = HAlign.Center;
                columns["APLICADO"].CellAppearance.TextHAlign = HAlign.Center;
                columns["VALOR"].CellAppearance.TextHAlign = HAlign.Right;
                columns["VALOR"].Format = "0.00";
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Layout for the entity search grid. It first hides the code, the state, the name and all
        /// advance and lesser-value columns, then shows back only what the current movement type
        /// needs.
        /// </summary>
        private void sp_busEntidad_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                UltraGridBand band = e.Layout.Grid.DisplayLayout.Bands[0];

                ColumnsCollection columns = band.Columns;
                e.Layout.Grid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

                band.ColHeaderLines = 2;
                band.ResetSortedColumns();
                columns["CODIGO"].Width = 40;
                columns["CODIGO"].Hidden = true;
                columns["CEDULA/RUC"].Width = 90;
                columns["TIPO DE ENTIDAD"].Width = 100;
                columns["ESTADO"].Hidden = true;
                columns["ANTICIPOS"].Width = 100;
                columns["CANTIDAD"].Width = 100;
                columns["CANTIDAD"].Hidden = true;
                columns["NOMBRE"].Hidden = true;
                columns["VALOR ANTICIPADO"].CellAppearance.TextHAlign = HAlign.Right;
                columns["VALOR ANTICIPADO"].Format = "0.00";
                columns["VALOR ANTICIPADO"].Width = 110;

                columns["ANTICIPOS"].Hidden = true;
                columns["VALOR ANTICIPADO"].Hidden = true;
                columns["CANTIDAD"].Hidden = true;
                columns["MENOR VALOR"].Hidden = true;

                // For code 000601, the entity-type column is hidden as well.
                if (cbo_mov.Value.Equals("000601"))
                    columns["TIPO DE ENTIDAD"].Hidden = true;
                // Codes 000101 to 000103 show the `ANTICIPOS` column, which `CargarEntidad` also
                // checks for these codes.
                if (cbo_mov.Value.ToString() == "000101" || cbo_mov.Value.ToString() == "000102" || cbo_mov.Value.ToString() == "000103")
                {
                    columns["ANTICIPOS"].Hidden = false;
                    columns["CANTIDAD"].Hidden = true;
                    columns["VALOR ANTICIPADO"].Hidden = true;
                }
                // Code 000301 shows `MENOR VALOR`, the column `CargarEntidad` reads for that code.
                if (cbo_mov.Value.ToString() == "000301")
                {
                    columns["MENOR VALOR"].Hidden = false;
                    columns["MENOR VALOR"].Width = 100;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        private static void EstablecerControlesEnSoloLectura()
        {
        }
        /// <summary>
        /// Callback for the cheque search. Column 0 of the first row is passed as the bank account
        /// and column 3 as the cheque code.
        /// </summary>
        public void CargarMovimiento(DataSet ds)
        {
            try
            {
                if (ds == null)
                    return;
                if (ds.Tables.Count <= 0)
                    return;
                if (ds.Tables[0].Rows.Count > 0)
                    CargarControlesMovAsi(
                        Convert.ToString(ds.Tables[0].Rows[0][0]),
                        Convert.ToString(ds.Tables[0].Rows[0][3]));            
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        /// <summary>
        /// Loads one cheque in full: header, entry detail, payable tabs, advances and attached
        /// files. It then leaves the form locked for viewing with the preview tool enabled.
        /// </summary>
        public void CargarControlesMovAsi(string cta, string codigo)
        {
            try
            {
                metLimpiarFormaBase();
                // The user control is told the action in upper case both before and after loading.
                // The detail loaders run under the current action, and the control ends in
                // "CONSULTAR".
                ucbancosCheque.AccionVarUltima = AccionVar.ToString().ToUpper();
                object[] obj = { _acceso.Empresa, _acceso.Metodo, cta, Coddocumento, codigo, "ESPECIFICO" };
                // `BCO_MOVASI_T` in "ESPECIFICO" mode returns the header in table 0, the entry
                // lines in table 2, payable invoices, administrative payables, claims and premium
                // refunds in tables 3 to 6, and advances in table 7.
                DataSet ds = _traerFiltrado("BCO_MOVASI_T", obj);
                if (ds == null) throw new Exception("NO SE REALIZO CONSULTA, INTENTE NUEVAMENTE");
                if (ds.Tables[0] != null)
                {
                    if (ds.Tables[0].Rows[0] != null)
                    {
                        // Marks the loaded cheque so `realizar_impresion` skips its print prompt.
                        txt_codigo.Tag = "MODIFICAR";
                        CboCtaBanc.Value = ds.Tables[0].Rows[0]["MOV_CTA"].ToString();
                        txt_codigo.Text = ds.Tables[0].Rows[0]["MOV_COD"].ToString();
                        cbo_mov.Value = ds.Tables[0].Rows[0]["MOV_TMOV"].ToString();
                        dtp_fecreg.Value = ds.Tables[0].Rows[0]["MOV_FEC"].ToString();
                        uteBeneficiario.Tag = ds.Tables[0].Rows[0]["MOV_BENEF"].ToString();
                        uteBeneficiario.Text = ds.Tables[0].Rows[0]["ROVEEDOR"].ToString();
                        uteCobrador.Text = ds.Tables[0].Rows[0]["MOV_COBRADOR"].ToString();
                        uteNota.Text = ds.Tables[0].Rows[0]["MOV_OBS"].ToString();
                        uckeAplicado.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["Mov_APLIC"].ToString());
                        uckeReverzado.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["MOV_NULO"].ToString());
                        uckeConcil.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["MOV_Concil"].ToString());
                        uckeContabilizado.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["MOV_GENASI"].ToString());
                        uckeChImpreso.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["MOV_IMPRESO"].ToString());
                        ucbancosCheque.NumeroAsiento = ds.Tables[0].Rows[0]["Mov_CODASI"].ToString();
                        unePNeto.Value = ds.Tables[0].Rows[0]["MOV_MONTOT"].ToString();
                    }

                }
                // Each entry line is added to the accounting grid of the user control one by one.
                if (ds.Tables[2] != null)
                    if (ds.Tables[2].Rows.Count > 0)
                        foreach (DataRow dr in ds.Tables[2].Rows)
                            ucbancosCheque.DetContAgregar(dr);
                if (ds.Tables[3] != null)
                    if (ds.Tables[3].Rows.Count > 0)
                    {
                        // Each table is copied into a new DataSet. A DataTable can belong to only
                        // one DataSet, so adding the original table from `ds` would throw.
                        DataSet dsCxpFacturas = new DataSet();
                        dsCxpFacturas.Tables.Add(ds.Tables[3].Copy());
                        ucbancosCheque.CargarCxpFacturas(dsCxpFacturas);
                    }
                if (ds.Tables[4] != null)
                    if (ds.Tables[4].Rows.Count > 0)
                    {
                        DataSet dsCxpAdministrativas = new DataSet();
                        dsCxpAdministrativas.Tables.Add(ds.Tables[4].Copy());
                        ucbancosCheque.CargarCxpAdministrativas(dsCxpAdministrativas);
                    }
                if (ds.Tables[5] != null)
                    if (ds.Tables[5].Rows.Count > 0)
                    {
                        DataSet dsCxpSiniestros = new DataSet();
                        dsCxpSiniestros.Tables.Add(ds.Tables[5].Copy());
                        ucbancosCheque.CargarCxpSiniestros(dsCxpSiniestros);
                    }
                if (ds.Tables[6] != null)
                    if (ds.Tables[6].Rows.Count > 0)
                    {
                        DataSet dsCxpDevPrimas = new DataSet();
                        dsCxpDevPrimas.Tables.Add(ds.Tables[6].Copy());
                        ucbancosCheque.CargarCxpPrimas(dsCxpDevPrimas);
                    }
                // Advances are the only detail that also makes the receivables tabs visible,
                // because `metLimpiarFormaBase` hides them.
                if (ds.Tables[7] != null)
                    if (ds.Tables[7].Rows.Count > 0)
                    {
                        DataSet dsCxcAnticipos = new DataSet();
                        dsCxcAnticipos.Tables.Add(ds.Tables[7].Copy());
                        ucbancosCheque.CargarCxcAnticipos(dsCxcAnticipos);
                        ucbancosCheque.MostrarUtpccxcAnticipos = true;
                        ucbancosCheque.MostrarUtcValoresPorCobrar = true;
                    }
                // The attached files come from a separate Entity Framework context built from the
                // global archive connection settings. They are matched only on the cheque code and
                // this document code.
                var db = new archivo_digitalEntities(VariablesGlobales.BaseArchivoDigital + VariablesGlobales.ModoConexion);
                List<Archivos_BCO> archivosRecibos =
                    (from c in db.Archivos_BCO
                     where c.cod == txt_codigo.Text
                           && c.doc == Coddocumento
                     select c).ToList();
                // The files grid keeps one table. It is created the first time and cleared on
                // later loads, so files from an earlier cheque do not remain.
                if (ucArchivos.Dt == null)
                    ucArchivos.CargarTabla();
                else
                    ucArchivos.Dt.Rows.Clear();
                // Every stored field is copied, including `id`. The rows in the grid therefore
                // keep the identifiers of the saved files.
                foreach (var archivo in archivosRecibos)
                {
                    DataRow r = ucArchivos.Dt?.NewRow();
                    r["id"] = archivo.id;
                    r["cia"] = archivo.cia;
                    r["suc"] = archivo.suc;
                    r["doc"] = archivo.doc;
                    r["cod"] = archivo.cod;
                    r["nombre"] = archivo.nombre;
                    r["extension"] = archivo.extension;
                    r["archivo"] = archivo.archivo;
                    ucArchivos.Dt.Rows.Add(r);
                }
                // Locking for viewing runs after all values are set. Setting values afterwards
                // would fire the edit handlers while the form is still in the previous action.
                AccionesBloqueo(Controls, AccionEnum.Consultar);
                ucbancosCheque.AccionVarUltima = AccionEnum.Consultar.ToString().ToUpper();
                // The preview tool is enabled only here. In every other state it keeps the
                // disabled setting from `InitializeToolbarComponent`.
                utbm_menu.Toolbars[0].Tools["Vista Previa"].SharedProps.Enabled = true;
                txt_codigo.Enabled = false;
                uckeAplicado.Enabled = false;
                uckeChImpreso.Enabled = false;
                uckeConcil.Enabled = false;
                uckeContabilizado.Enabled = false;
                uckeReverzado.Enabled = false;
                unePNeto.Enabled = false;
                ucArchivos.Enabled = true;
                ucArchivos.gcArchivos.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion Seleccion_Busqueda

        #region ValidacionesEventos

        /// <summary>
        /// Only digits and Backspace (character 8) reach the cheque number field. Every other key
        /// press is swallowed by setting `Handled`.
        /// </summary>
        private void txt_codigo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (Char.IsDigit(e.KeyChar) || 8 == e.KeyChar)
                    e.Handled = false;
                else
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// While adding with an existing accounting detail, Backspace or Delete clears both the
        /// beneficiary name and its tag. That unblocks the entity search, which refuses to run when
        /// detail and beneficiary exist together.
        /// </summary>
        private void uteBeneficiario_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete)
                    return;
                if (AccionVar != AccionEnum.Adicionar)
                    return;
                if (!ucbancosCheque.ExisteDetalleContable)
                    return;
                uteBeneficiario.Text = "";
                uteBeneficiario.Tag = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// A new movement type resets the user control and hides every payable tab. It then opens
        /// the tabs that fit the type, chosen by the first four characters of its code.
        /// </summary>
        private void cbo_mov_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbo_mov.Value == null)
                    return;
                // Clearing the control discards any detail collected under the previous type
                // before the new type is applied.
                ucbancosCheque.LimpiarControl();
                ucbancosCheque.MostrarUtcValoresPorCobrar = false;
                ucbancosCheque.MostrarUtpccxpFacturas = false;
                ucbancosCheque.MostrarUtpccxpAdministrativas = false;
                ucbancosCheque.MostrarUtpccxpSiniestros = false;
                ucbancosCheque.MostrarUtpccxpDevPrimas = false;
                ucbancosCheque.UtcValoresPorPagarTabOrientation = TabOrientation.TopLeft;
                // Code 000501 is passed to the control as 000206, matching the filter sent by the
                // entity search.
                ucbancosCheque.TipoMovimientoId = cbo_mov.Value.ToString().Equals("000501") ? "000206" : cbo_mov.Value.ToString();
                unePNeto.Value = 0.00;
                // The amount goes back to 0 and read-only for every type. Only the types listed
                // below make it editable, so for all others it is filled through `MontoCheque`.
                unePNeto.ReadOnly = true;
                // For example, "000203" has the prefix "0002": it shows the administrative tab and
                // unlocks the amount. "000301" has the prefix "0003" and shows claims, and any
                // other "0003" code shows the administrative tab. A code shorter than four
                // characters throws, and the catch shows the message.
                switch (cbo_mov.Value.ToString().Substring(0, 4))
                {
                    case "0001":
                        ucbancosCheque.MostrarUtpccxpFacturas = true;
                        break;
                    case "0002":
                        ucbancosCheque.MostrarUtpccxpAdministrativas = true;
                        if (cbo_mov.Value.ToString() == "000203")
                            unePNeto.ReadOnly = false;
                        if (cbo_mov.Value.ToString() == "000204")
                            unePNeto.ReadOnly = false;
                        break;
                    case "0003":
                        if (cbo_mov.Value.ToString() == "000301")
                            ucbancosCheque.MostrarUtpccxpSiniestros = true;
                        else
                            ucbancosCheque.MostrarUtpccxpAdministrativas = true;
                        break;
                    case "0004":
                        ucbancosCheque.MostrarUtpccxpAdministrativas = false;
                        ucbancosCheque.MostrarUtpccxpDevPrimas = true;
                        break;
                    case "0005":
                        ucbancosCheque.MostrarUtpccxpAdministrativas = true;
                        unePNeto.ReadOnly = false;
                        break;
                    case "0006":
                        ucbancosCheque.MostrarUtpccxpFacturas = false;
                        ucbancosCheque.MostrarUtpccxpAdministrativas = true;
                        unePNeto.ReadOnly = false;
                        break;
                    case "0009"://Depósito/Telétransferencia
                        ucbancosCheque.MostrarUtpccxpAdministrativas = true;
                        break;
                    // An unknown prefix shows both invoices and administrative payables, with the
                    // tabs on the left. It also clears `TipoMovimientoId`, so the control gets no
                    // type.
                    default:
                        ucbancosCheque.MostrarUtpccxpFacturas = true;
                        ucbancosCheque.MostrarUtpccxpAdministrativas = true;
                        ucbancosCheque.MostrarUtpccxpSiniestros = false;
                        ucbancosCheque.MostrarUtpccxpDevPrimas = false;
                        ucbancosCheque.UtcValoresPorPagarTabOrientation = TabOrientation.LeftTop;
                        ucbancosCheque.TipoMovimientoId = null;
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Rebuilds the bank line when the amount changes. This happens only while adding or
        /// modifying, only with an account chosen, and only for codes 000203, 000204 and 000601.
        /// For other codes, `MontoCheque` makes the same `DetContCtaBco` call itself after setting
        /// the value.
        /// </summary>
        private void unePNeto_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (AccionVar != AccionEnum.Adicionar && AccionVar != AccionEnum.Modificar)
                    return;
                if (CboCtaBanc.Value == null)
                    return;
                if (cbo_mov.Value.ToString() == "000203" || cbo_mov.Value.ToString() == "000204" || cbo_mov.Value.ToString() == "000601")
                    ucbancosCheque.DetContCtaBco(Coddocumento, "AUTOMATICO", CboCtaBanc.Value.ToString(), CboCtaBanc.ActiveRow.Cells["Cta. Contable"].Value.ToString(), Convert.ToDouble(unePNeto.Value));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Validaciones


        /// <summary>
        /// Starts a new cheque. The user confirms only when the last action was a modification or a
        /// view. The code field is locked, because the number comes from the account or from the
        /// save.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            try
            {
                var valor = true;
                if (UltimaAccion == AccionEnum.Modificar || UltimaAccion == AccionEnum.Consultar)
                    valor = validar_desicion(this, "Desea Limpiar el Formulario");
                if (!valor)
                    return;
                LimpiarControlesEditables(Controls, true);
                AccionesBloqueo(Controls, AccionEnum.Adicionar);
                EstablecerControlesEnSoloLectura();
                txt_codigo.ReadOnly = true;
                uckeReverzado.Enabled = false;
                uckeContabilizado.Enabled = false;
                uckeAplicado.Enabled = false;
                uckeChImpreso.Enabled = false;
                uckeConcil.Enabled = false;
                txt_codigo.Enabled = false;
                // The "NUEVO" tag keeps `realizar_impresion` from skipping the print prompt after
                // the save.
                txt_codigo.Tag = "NUEVO";
                dtp_fecreg.Value = DateTime.Now;
                // The user control is told the action is adding, and its amount editors are made
                // read-only. The beneficiary is reset, so a new entity must be searched.
                ucbancosCheque.AccionVarUltima = this.AccionVar.ToString().ToUpper();
                ucbancosCheque.ReadOnlyUltraNumericEditor();
                ucbancosCheque.EntidadId = null;
                uteBeneficiario.ReadOnly = true;
                uteBeneficiario.Tag = null;
                ucbancosCheque.MostrarUtpccxcAnticipos = false;
                ucbancosCheque.MostrarUtpccxcMenorValor = false;
                ucbancosCheque.MostrarUtpccxcPolizas = false;
                ucbancosCheque.MostrarUtpccxcRecupero = false;
                // Files from a previously shown cheque are removed. A missing table is created, so
                // the save can count its rows.
                if (ucArchivos.Dt != null) ucArchivos.Dt.Rows.Clear();
                else ucArchivos.CargarTabla();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Validates the header and checks that the entry balances. It then builds the DataSet that
        /// `_grabar` saves, reads back the assigned number, offers printing and clears the form.
        /// Each validation failure shows a message and then throws, so the exception reaches the
        /// caller.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                var inversionSinLiquidar = false;
                // For code 000601, each administrative row whose `Documento` is "IVSP" is checked
                // through `SOL_IVS_ACTUALIZA`. The first row whose first cell is true shows the
                // warning and cancels the whole save.
                if (ucbancosCheque.ExisteCxpAdministrativas)
                {
                    if (cbo_mov.Value.Equals("000601"))
                    {
                        foreach (DataRow dr in ucbancosCheque.TablaCxpAdministra.Rows.Cast<DataRow>().Where(dr => dr["Documento"].Equals("IVSP")))
                        {
                            object[] obj = { _acceso.Empresa, _acceso.Metodo, dr["Factura"].ToString(), "", 0 };
                            var dsSol = _traerFiltrado("SOL_IVS_ACTUALIZA", obj);

                            if (!Convert.ToBoolean(dsSol.Tables[0].Rows[0][0]))
                                continue;
                            MessageBox.Show(
                                        "No se puede registrar el capital de la inversión porque la inversión no esta liquidada " +
                                        "\n Por favor liquide la inversión y se procederá la cancelación de la inversión ",
                                        "Mensaje del sistema", MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                            inversionSinLiquidar = true;
                            break;
                        }
                    }

                }
                // A blocked investment returns without an exception, so the caller sees no
                // failure, only the warning.
                if (inversionSinLiquidar)
                    return;


                // The checks run in this order: bank account, cheque number, note, amount. The
                // first failure focuses its control and stops the save.
                if (CboCtaBanc.Value == null)
                {
                    CboCtaBanc.Focus();
                    string mensaje = "Debe Seleccionar la Cuenta Bancaria";
                    MessageBox.Show(mensaje, @"Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    throw new Exception(mensaje);
                }

                if (txt_codigo.Text == "")
                {
                    txt_codigo.Focus();
                    string mensaje = "Ingrese el número del Cheque";
                    MessageBox.Show(mensaje, @"Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    throw new Exception(mensaje);
                }
                if (uteNota.Text.Trim() == "")
                {
                    uteNota.Focus();
                    string mensaje = "Se requiere que escriba una la Nota";
                    MessageBox.Show(mensaje, @"Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    throw new Exception(mensaje);
                }
                // The amount is rounded to cents before the test. For example, 0.004 rounds to
                // 0.00 and is refused, while 0.005 rounds to 0.01 and passes.
                if (Math.Round(Convert.ToDouble(unePNeto.Value), 2) <= 0.00)
                {
                    string mensaje = "No ha ingresado el monto para generar el cheque";
                    MessageBox.Show(mensaje, @"Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    throw new Exception(mensaje);
                }
                var debe = ucbancosCheque.AsientoTotalDebe;
                var haber = ucbancosCheque.AsientoTotalHaber;
                // Debit and credit are compared rounded to two decimals, as they are written to
                // ASIENTO. Any difference in cents stops the save.
                if (Math.Round(debe, 2) != Math.Round(haber, 2))
                {
                    string mensaje = "El Asiento Contable no Cuadra";
                    MessageBox.Show(mensaje, @"Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    throw new Exception(mensaje);
                }
                if (Math.Round(debe, 2) == Math.Round(haber, 2))
                    uckeContabilizado.Checked = true;

                // Each header table gets exactly one row. Its values come from the column
                // `DefaultValue`s, because `NewRow` fills every column with its default.
                DataSet ds = new DataSet("frmCheque");
                ds.Tables.Add("Sucursal");
                ds.Tables["Sucursal"].Columns.Add("Empresa", typeof(string)).DefaultValue = _acceso.Empresa;
                ds.Tables["Sucursal"].Columns.Add("Sucursal", typeof(int)).DefaultValue = _acceso.Metodo;
                // The branch value is the `_acceso.Metodo` value, while the `ASIENTO` table uses
                // `SucursalMatriz`. The two can differ.
                ds.Tables["Sucursal"].Rows.Add(ds.Tables["Sucursal"].NewRow());

                ds.Tables.Add("BANCO");

                // A cheque being added is always stored as affecting the balance. A modification
                // keeps the box as it was loaded.
                if (AccionVar == AccionEnum.Adicionar)
                    uckeAplicado.Checked = true;
                ds.Tables["BANCO"].Columns.Add("Codigo", typeof(string)).DefaultValue = txt_codigo.Text;
                ds.Tables["BANCO"].Columns.Add("Observación").DefaultValue = uteNota.Text;
                ds.Tables["BANCO"].Columns.Add("Fecha", typeof(DateTime)).DefaultValue = Convert.ToDateTime(dtp_fecreg.Value);
                ds.Tables["BANCO"].Columns.Add("EntidadID", typeof(int)).DefaultValue = uteBeneficiario.Tag;
                ds.Tables["BANCO"].Columns.Add("Cobrador", typeof(string)).DefaultValue = uteCobrador.Text;
                ds.Tables["BANCO"].Columns.Add("CuentaBco", typeof(string)).DefaultValue = CboCtaBanc.Value.ToString();
                ds.Tables["BANCO"].Columns.Add("Monto", typeof(double)).DefaultValue = Convert.ToDouble(unePNeto.Value);
                ds.Tables["BANCO"].Columns.Add("TIPOMOVIMIENTO", typeof(string)).DefaultValue = cbo_mov.Value.ToString();
                ds.Tables["BANCO"].Columns.Add("Aplicado", typeof(bool)).DefaultValue = uckeAplicado.Checked;
                ds.Tables["BANCO"].Columns.Add("Contabilizado", typeof(bool)).DefaultValue = uckeContabilizado.Checked;
                ds.Tables["BANCO"].Columns.Add("Anulado", typeof(bool)).DefaultValue = uckeReverzado.Checked;
                ds.Tables["BANCO"].Columns.Add("Accion", typeof(string)).DefaultValue = AccionVar.ToString().ToUpper();
                ds.Tables["BANCO"].Columns.Add("usuario", typeof(string)).DefaultValue = _acceso.Usuario.ToString();
                ds.Tables["BANCO"].Columns.Add("ip", typeof(string)).DefaultValue = Datos.HostIp();
                ds.Tables["BANCO"].Rows.Add(ds.Tables["BANCO"].NewRow());

                // `CODIGO` "AUTOMATICO" goes with the entry, and the totals are the rounded values
                // that were just compared.
                ds.Tables.Add("ASIENTO");
                ds.Tables["ASIENTO"].Columns.Add("CODIGO", typeof(string)).DefaultValue = "AUTOMATICO";
                ds.Tables["ASIENTO"].Columns.Add("Sucursal", typeof(int)).DefaultValue = _acceso.SucursalMatriz;
                ds.Tables["ASIENTO"].Columns.Add("TotDebe", typeof(double)).DefaultValue = Math.Round(debe, 2);
                ds.Tables["ASIENTO"].Columns.Add("TotHaber", typeof(double)).DefaultValue = Math.Round(haber, 2);
                ds.Tables["ASIENTO"].Columns.Add("Accion").DefaultValue = AccionVar.ToString().ToUpper();
                ds.Tables["ASIENTO"].Rows.Add(ds.Tables["ASIENTO"].NewRow());
                // The detail tables and the entry lines from the user control are added only when
                // adding. A modification sends just the header, the entry totals and any files.
                if (AccionVar == AccionEnum.Adicionar)
                {
                    if (ucbancosCheque.ExisteCxpFacturas)
                        ds.Tables.Add(ucbancosCheque.TablaCxpFacturas);
                    if (ucbancosCheque.ExisteCxpAdministrativas)
                        ds.Tables.Add(ucbancosCheque.TablaCxpAdministrativas);
                    if (ucbancosCheque.ExisteCxpSiniestros)
                        ds.Tables.Add(ucbancosCheque.TablaCxpSiniestros);
                    if (ucbancosCheque.ExisteCxpPrimas)
                        ds.Tables.Add(ucbancosCheque.TablaCxpPrimas);
                    if (ucbancosCheque.ExisteCxcAnticipos)
                        ds.Tables.Add(ucbancosCheque.TablaCxcAnticipos);
                    if (ucbancosCheque.ExisteCxcRecupero)
                        ds.Tables.Add(ucbancosCheque.TablaCxcRecupero);
                    if (ucbancosCheque.ExisteCxcMenorValor)
                        ds.Tables.Add(ucbancosCheque.TablaCxcMenorValor);
                    ds.Tables.Add(ucbancosCheque.TablaContabilidad);
                }
                // Each attached file row is stamped with the company, branch and document code. A
                // copy named `InsertaDocumentosAdjuntos` is sent, so the grid's own table stays in
                // place.
                if (ucArchivos.Dt.Rows.Count > 0)
                {
                    foreach (DataRow r in ucArchivos.Dt.Rows)
                    {
                        r["cia"] = _acceso.Empresa.ToString();
                        r["suc"] = long.Parse(_acceso.Metodo.ToString());
                        r["doc"] = Coddocumento;
                    }
                    DataTable t = ucArchivos.Dt.Copy();
                    t.TableName = "InsertaDocumentosAdjuntos";
                    ds.Tables.Add(t);
                }
                // All rows are marked unchanged before the DataSet is handed to `_grabar`.
                ds.AcceptChanges();
                ds = _grabar(ds);
                // The returned `BANCO` row carries the stored cheque code. This replaces
                // "AUTOMATICO" when the account auto-increments.
                txt_codigo.Text = ds.Tables["BANCO"].Rows[0]["Codigo"].ToString();
                realizar_impresion();
                metLimpiarFormaBase();
                mensaje("Registro Grabado");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Opens the loaded cheque for editing only when it is neither reversed nor applied. The
        /// code, note, date and beneficiary stay locked, so mainly the account, type and detail can
        /// change.
        /// </summary>
        public override void metModificarFormaBase()
        {
            try
            {
                // The reversal check comes first. A cheque that is both reversed and applied
                // reports only "Anulado".
                if (!uckeReverzado.Checked)
                    if (!uckeAplicado.Checked)
                    {
                        AccionesBloqueo(Controls, AccionEnum.Modificar);
                        txt_codigo.Enabled = false;
                        uteNota.Enabled = false;
                        EstablecerControlesEnSoloLectura();
                        uckeReverzado.Enabled = false;
                        uckeAplicado.Enabled = false;
                        uckeContabilizado.Enabled = false;
                        dtp_fecreg.ReadOnly = true;
                        uteBeneficiario.ReadOnly = true;
                    }
                    else
                    {
                        MessageBox.Show("Este recibo esta aplicado a Cuentas por Cobrar", "Nota", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                else
                    MessageBox.Show("Este recibo esta Anulado", "Atención", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Reverses a loaded cheque after confirmation. A cheque that was already reversed only
        /// gets an information message.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            try
            {
                if (!uckeReverzado.Checked)
                {
                    if (!validar_desicion(this, "Desea Reversar el Recibo")) return;
                    bool existeCabecera = false;
                    object[] obj = { _acceso.Empresa, _acceso.Metodo, _acceso.SucursalMatriz, Coddocumento, txt_codigo.Text, CboCtaBanc.Value.ToString() };
                    // `BCO_MOV_VALIDA` returns unnamed result sets, which the DataSet names
                    // "Table" for the cheque header and "Table1" for pending detail.
                    DataSet ds = _traerFiltrado("BCO_MOV_VALIDA", obj);
                    if (ds.Tables.Contains("Table") | ds.Tables.Contains("Table1"))
                    {
                        if (ds.Tables.Contains("Table"))//Cabecera del Movimiento
                        {
                            // A reconciled cheque cannot be reversed. The check stops at the
                            // header, before any pending detail is looked at.
                            var conciliado = Convert.ToBoolean(ds.Tables[0].Rows[0]["MOV_Concil"]);
                            if (conciliado)
                            {
                                MessageBox.Show("El Cheque esta Conciliado, No se Puede Reversar", "Informe", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            existeCabecera = true;
                        }
                        // Pending detail rows mean the cheque was issued but not yet cashed, so a
                        // second confirmation is needed.
                        if (existeCabecera)
                            if (ds.Tables.Contains("Table1"))//Detalle Pendiente
                                if (ds.Tables["Table1"].Rows.Count > 0)//conteo de Registros
                                {
                                    if (!validar_desicion(this, "Este Cheque consta como girado y no Cobrado, ¿desea reversarlo de todas maneras?"))
                                        return;
                                }
                    }
                    // Without a header row, the method returns silently and sends nothing.
                    if (!existeCabecera)
                        return;
                    //ANULACIÓN DE ASIENTOS POR BACK END

                    DataSet newds = new DataSet();

                    // The reversal is a one-row request table holding the company, branch,
                    // accounting branch, document, cheque code and account. The handler behind
                    // `_grabar` performs the reversal from it.
                    newds.Tables.Add("BCO_MOV_ANULACIONPAGOS");
                    newds.Tables["BCO_MOV_ANULACIONPAGOS"].Columns.Add("CIA");
                    newds.Tables["BCO_MOV_ANULACIONPAGOS"].Columns.Add("SUC", typeof(int));
                    newds.Tables["BCO_MOV_ANULACIONPAGOS"].Columns.Add("SUCCONTABLE", typeof(int));
                    newds.Tables["BCO_MOV_ANULACIONPAGOS"].Columns.Add("DOCBCO", typeof(int));
                    newds.Tables["BCO_MOV_ANULACIONPAGOS"].Columns.Add("DOCBCOCOD");
                    newds.Tables["BCO_MOV_ANULACIONPAGOS"].Columns.Add("DOCBCOCTA");
                    DataRow newr = newds.Tables["BCO_MOV_ANULACIONPAGOS"].NewRow();
                    newr["CIA"] = _acceso.Empresa;
                    newr["SUC"] = _acceso.Metodo;
                    newr["SUCCONTABLE"] = _acceso.SucursalMatriz;
                    newr["DOCBCO"] = Coddocumento;
                    newr["DOCBCOCOD"] = txt_codigo.Text;
                    newr["DOCBCOCTA"] = CboCtaBanc.Value.ToString();
                    newds.Tables["BCO_MOV_ANULACIONPAGOS"].Rows.Add(newr);


                    // The result of `_grabar` is not read here. Only an exception from it stops
                    // the print prompt and the clearing that follow.
                    _grabar(newds);
                    realizar_impresion();
                    metLimpiarFormaBase();
                    mensaje("Registro Reversado)");
                }
                else
                {
                    MessageBox.Show("El cheque ya fue reversado", "Informe", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Resets the user control and the editable controls and locks the form in the `Limpiar`
        /// state. It also sets today's date and hides the receivables tabs that only loaded
        /// advances reopen.
        /// </summary>
        public sealed override void metLimpiarFormaBase()
        {
            try
            {
                ucbancosCheque.LimpiarControl();
                LimpiarControlesEditables(Controls, true);
                AccionesBloqueo(Controls, AccionEnum.Limpiar);
                dtp_fecreg.Value = DateTime.Now;
                ucbancosCheque.MostrarUtcValoresPorCobrar = false;
                ucbancosCheque.MostrarUtpccxcAnticipos = false;
                ucbancosCheque.MostrarUtpccxcMenorValor = false;
                ucbancosCheque.MostrarUtpccxcPolizas = false;
                ucbancosCheque.MostrarUtpccxcRecupero = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Opens the cheque search on `BCO_CHEQUES_CS`. The chosen row goes to `CargarMovimiento`,
        /// and the grid is shaped by `sp_bus_InitializeLayout`.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            try
            {
                Busqueda_Inteligente frmMostrarBuqueda = new Busqueda_Inteligente(this);
                if (WindowState == FormWindowState.Maximized)
                {
                    WindowState = FormWindowState.Normal;
                }
                frmMostrarBuqueda.MdiParent = MdiParent;
                frmMostrarBuqueda.Dock = DockStyle.Bottom;
                frmMostrarBuqueda.Buscar += _leer;
                frmMostrarBuqueda.Exportar += CargarMovimiento;
                frmMostrarBuqueda.sp_bus.InitializeLayout += sp_bus_InitializeLayout;
                frmMostrarBuqueda.Procedimiento = "BCO_CHEQUES_CS";
                frmMostrarBuqueda.NumeroColumnaCampoConsulta = 3;
                frmMostrarBuqueda.NumeroColumnaValorConsulta = 4;
                frmMostrarBuqueda.NumeroColumnaRegistrosPedidos = 6;
                // The filter sends this document code with "0", "%" and "True", and 999 as the
                // requested row count, against 20 in the entity search.
                object[] obj = { _acceso.Empresa, _acceso.Metodo, Coddocumento, "0", "%", "True", 999 };
                frmMostrarBuqueda.DatosBusqueda = obj;
                frmMostrarBuqueda.Show();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Prints the loaded cheque. If it is already marked as printed, only the voucher is
        /// offered. Otherwise the cheque pages are added after the voucher, and the cheque is
        /// marked as printed.
        /// </summary>
        public override void metImprimirFormaBase()
        {
            try
            {
                try
                {
                    // The question changes with the printed box, so the user knows whether the
                    // cheque itself will come out again.
                    string mens = uckeChImpreso.Checked
                                      ? "Desea Imprimir sólo el Comprobante de Egreso"
                                      : "Desea Imprimir el Cheque y Comprobante de Egreso ";
                    if (!validar_desicion(this, mens)) return;
                    object[] obj = { _acceso.Empresa, _acceso.Metodo, CboCtaBanc.Value.ToString(), Coddocumento, txt_codigo.Text, _acceso.Nombresuc };
                    InvokeChkAsi comprobante = new InvokeChkAsi(obj, _traerFiltrado, "Comprobante de Egreso", _acceso.Usuario.ToString());

                    XtraReport Recibo = new XtraReport();

                    // The voucher pages come first and the cheque pages after them in one report,
                    // so a single preview shows both.
                    Recibo.Pages.AddRange(comprobante.GetComprobante().Pages);
                    if (!uckeChImpreso.Checked)
                    {
                        Recibo.Pages.AddRange(comprobante.GetDocumento().Pages);
                    }
                    // The report is shown with `ShowPreview`, with the parameters panel turned
                    // off.
                    ReportPrintTool imprimir = new ReportPrintTool(Recibo) { AutoShowParametersPanel = false };
                    imprimir.ShowPreview();
                    // When the cheque was not yet printed, `BCO_ESTADODEIMPRESION` stores `ESTADO`
                    // true for this account and code with an empty movement type. This is written
                    // after the preview is shown, not after any confirmation that paper was
                    // printed.
                    if (!uckeChImpreso.Checked)
                    {
                        DataSet ds = new DataSet();

                        ds.Tables.Add("BCO_ESTADODEIMPRESION");
                        ds.Tables["BCO_ESTADODEIMPRESION"].Columns.Add("CIA", typeof(string));
                        ds.Tables["BCO_ESTADODEIMPRESION"].Columns.Add("SUC", typeof(int));
                        ds.Tables["BCO_ESTADODEIMPRESION"].Columns.Add("CTA", typeof(string));
                        ds.Tables["BCO_ESTADODEIMPRESION"].Columns.Add("DOC", typeof(string));
                        ds.Tables["BCO_ESTADODEIMPRESION"].Columns.Add("COD", typeof(string));
                        ds.Tables["BCO_ESTADODEIMPRESION"].Columns.Add("TMOV", typeof(string));
                        ds.Tables["BCO_ESTADODEIMPRESION"].Columns.Add("ESTADO", typeof(bool));
                        DataRow r = ds.Tables["BCO_ESTADODEIMPRESION"].NewRow();

                        r["CIA"] = _acceso.Empresa;
                        r["SUC"] = _acceso.Metodo;
                        r["CTA"] = CboCtaBanc.Value.ToString();
                        r["DOC"] = Coddocumento;
                        r["COD"] = txt_codigo.Text;
                        r["TMOV"] = "";
                        r["ESTADO"] = true;
                        ds.Tables["BCO_ESTADODEIMPRESION"].Rows.Add(r);
                        _grabar(ds);
                        // The box is updated locally too, but the form is cleared right after.
                        uckeChImpreso.Checked = true;
                    }
                    // Clearing runs after every confirmed print, so the cheque must be loaded
                    // again to view it.
                    metLimpiarFormaBase();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        #region Vista Previa

        /// <summary>
        /// Adds the preview button to the first toolbar at position 5 with the first image of
        /// `imageList1`. It is disabled until `CargarControlesMovAsi` enables it.
        /// </summary>
        private void InitializeToolbarComponent()
        {
            ubtVistaPrevia = new ButtonTool("Vista Previa");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance { Image = imageList1.Images[0] };
            ubtVistaPrevia.SharedProps.AppearancesSmall.Appearance = appearance1;
            ubtVistaPrevia.SharedProps.ToolTipText = "Vista Previa del Cheque / Comprobante de egreso";
            utbm_menu.Tools.Add(ubtVistaPrevia);
            utbm_menu.Toolbars[0].Tools.InsertTool(5, "Vista Previa");
            utbm_menu.Toolbars[0].Tools["Vista Previa"].SharedProps.Enabled = false;
            ubtVistaPrevia.ToolClick += ubtVistaPrevia_ToolClick;
        }
        /// <summary>
        /// Previews the voucher and the cheque together for the loaded record. Unlike
        /// `metImprimirFormaBase`, it asks nothing, records no printed state and does not clear the
        /// form.
        /// </summary>
        public void ubtVistaPrevia_ToolClick(object sender, ToolClickEventArgs e)
        {
            try
            {
                // `CboCtaBanc.Value` is passed as the object itself here. The print path passes
                // its string form.
                object[] obj = { _acceso.Empresa, _acceso.Metodo, CboCtaBanc.Value, Coddocumento, txt_codigo.Text, _acceso.Nombresuc };
                InvokeChkAsi comprobante = new InvokeChkAsi(obj, _traerFiltrado, "Comprobante de Egreso", _acceso.Usuario.ToString());

                XtraReport Recibo = new XtraReport();
                Recibo.Pages.AddRange(comprobante.GetComprobante().Pages);
                Recibo.Pages.AddRange(comprobante.GetDocumento().Pages);
                ReportPrintTool imprimir = new ReportPrintTool(Recibo) { AutoShowParametersPanel = false };
                imprimir.ShowPreview();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion
    }
}
