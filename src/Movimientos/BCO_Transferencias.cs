/*
 * Windows Forms screen, split over a partial class, that builds a bank transfer: the user picks a
 * debit bank account and a movement type, pulls pending payable rows through a multi-select
 * search, and each row becomes a grid line with a beneficiary bank account looked up per provider.
 * Rows enter through CargarDatos, either from the search's Exportar event or from CargarDetalles
 * when a saved transfer is shown, and each one is built by CreaRegistroOp. The accounting entry
 * control ucbancosAsientos is rebuilt when the pay total, the debit account or the grid rows
 * change. DsAsiCalculo keeps the source rows, DsCombos keeps one bank account table per looked-up
 * row, and _cancelarEliminar carries the user's delete answer from EliminarDetalle into the grid's
 * delete event.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Infragistics.Documents.Excel;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using MdlCajaBanco.Properties;
using Utilidad;
using Utilidad_Base;
using Utilidad_Vo;

using Convert = System.Convert;

namespace MdlCajaBanco.Movimientos
{
    public partial class BCO_Transferencias : frm_Base
    {
        /// <summary>
        /// Supplies the Empresa and Metodo values passed as the first parameters of the stored
        /// procedure calls.
        /// </summary>
        private readonly Acceso _acceso;
        /// <summary>
        /// Called with a stored procedure name and a parameter array and returns a DataSet; every
        /// database read in this file goes through it.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Attached to the search window's Buscar event in BusquedaOp.
        /// </summary>
        private readonly TransactionHandler _leer;
        private readonly TransactionHandler _grabar;
        private ModeloDeDatos.scEntities _context;
        private string _codbancacre;
        public bool EsteValor;
        /// <summary>
        /// Document code passed both to DetContCtaBco when the bank line of the entry is built and
        /// to BCO_CXP_MOVASI_C when a saved transfer is read back.
        /// </summary>
        private const string Coddocumento = "110005";
        /// <summary>
        /// Set by EliminarDetalle and read by ugTrans_BeforeRowsDeleted, so a deletion the user
        /// declined is cancelled there.
        /// </summary>
        private bool _cancelarEliminar;
        public int FilaGeneral;
        /// <summary>
        /// Counts ugTrans_SummaryValueChanged events; only while it is below 2 is the entry table
        /// copied into _asiento.
        /// </summary>
        public int Band;
        private DataSet _dst;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDescBanco;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbo_ciudad;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteCodigo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_montoletra;
        private Infragistics.Win.Misc.UltraLabel label8;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtp_fecreg;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txt_monto;
        private Infragistics.Win.Misc.UltraLabel label7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chk_consil;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReverzado;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chk_afectsald;
        private UltraCombo ucbTmov;
        private PrintDialog pdConfiguracion;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog UPD;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private UltraCombo ucbCtaAc;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcTrans;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private ImageList imageList1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udsDocumentos;
        private UltraGrid ugTrans;
        private UserControls.UCBANCOS ucbancosAsientos;
        private UltraCombo ucbCtaDebe;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneSaldoActual;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txt_montoefectivo;
        /// <summary>
        /// Rebound in CreaRegistroOp to the bank accounts of the provider most recently looked up.
        /// </summary>
        private UltraDropDown udd_ctaBan;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource uds_ctas;
        private Infragistics.Win.Misc.UltraButton TXT;
        private Infragistics.Win.Misc.UltraButton EXCEL;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_operacion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Asiento;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor Asiento;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescAsiento;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpArchivos;
        private UserControls.ucArchivosDigitales ucArchivo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl ctrExcel;

        #region Funciones Iniciales

        //Funcion de validacion principal

        private bool Validar()
        {
            // Checks run in order: debit account, code, movement type, then every grid row's
            // cuentaA. A failing check focuses the control, shows a message and throws, so the
            // catch shows the exception text as a second message and returns false; only the first
            // failure is reported.
            bool result = true;
            try
            {
                if (ucbCtaDebe.Text == "")
                {
                    ucbCtaDebe.Focus();
                    MessageBox.Show("Seleccione la Cuenta", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    throw new Exception("Ingrese la Cuenta");
                }
                if (uteCodigo.Text == "")
                {
                    uteCodigo.Focus();
                    MessageBox.Show("Ingrese el Codigo", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    throw new Exception("Ingrese el Codigo");
                }
                if (ucbTmov.Text == "")
                {
                    ucbTmov.Focus();
                    MessageBox.Show("Ingrese el Tipo de Movimiento", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    throw new Exception("Ingrese el Tipo de Movimiento");
                }
                // Commits pending cell edits so the DataTable read next matches what the grid
                // shows.
                ugTrans.UpdateData();
                var dtBan = (DataTable)ugTrans.DataSource;
                // A single row with an empty cuentaA ends validation, because the throw leaves the
                // loop on the first match.
                foreach (var drFor in from DataRow dr in dtBan.Rows where Convert.ToString(dr["cuentaA"]) == "" select dr)
                {
                    MessageBox.Show(
                        $"El Beneficiario {drFor["beneficiario"]} no tiene cuenta bancaria asignada\n Ingrese o seleccione una cuenta ",
                        "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    throw new Exception("Escoja una cuenta Bancaria");
                }

                object[] parametro = { _acceso.Empresa, _acceso.Metodo, "TODOS" };
                var dsParametroBanco = _traerFiltrado("BCO_PARAMETROS_T", parametro);
                var dbPagoCxp = Convert.ToDouble(DtBcoCxp.Compute("sum(PAGO)", "TRANS_BCO NOT IN(3)") != DBNull.Value ? DtBcoCxp.Compute("sum(PAGO)", "TRANS_BCO NOT IN(3)") : 0);
                var dbDebeAsiento = ucbancosAsientos.AsientoTotalDebe; 
                var dbHaberAsiento = ucbancosAsientos.AsientoTotalHaber; 
                // An entry whose debit and credit totals differ returns false directly, without
                // the catch's second message.
                if (dbDebeAsiento != dbHaberAsiento)
                {
                    MessageBox.Show("Asiento no cuadra.  Revise ", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
                return false;
            }
            return result;
        }

        /// <summary>
        /// Opens a multi-select search docked to the bottom of the same MDI parent; its Buscar
        /// event runs _leer and its Exportar event hands the chosen rows to CargarDatos.
        /// </summary>
        private void BusquedaOp()
        {
            Common_UI.Busqueda.Busqueda_Inteligente busqueda = new Common_UI.Busqueda.Busqueda_Inteligente(this);
            if (WindowState == FormWindowState.Maximized) WindowState = FormWindowState.Normal;
            busqueda.MdiParent = MdiParent;
            busqueda.Dock = DockStyle.Bottom;
            busqueda.Buscar += _leer;
            busqueda.Exportar += CargarDatos;
            busqueda.ShowButtonSalir = true;
            busqueda.ShowButtonExportar = true;
            // These numbers point into param: position 3 holds "0", position 4 holds "%" and
            // position 6 holds 9999.
            busqueda.NumeroColumnaCampoConsulta = 3;
            busqueda.NumeroColumnaValorConsulta = 4;
            busqueda.NumeroColumnaRegistrosPedidos = 6;
            busqueda.Procedimiento = "SOL_CXP_BROKPROVSIN_TRANSF";
            // The last element is the movement type selected when the search opens, so changing
            // the type afterwards does not change this search.
            object[] param = { _acceso.Empresa, null, null, "0", "%", "True", 9999, ucbTmov.Value };
            busqueda.sp_bus.InitializeLayout += busqueda_InitializeLayout;
            busqueda.DatosBusqueda = param;
            busqueda.IsMultiSelection = true;
            busqueda.Show();

        }

        /// <summary>
        /// Adds the payable rows of ds to the grid and loads the entry control from them. In
        /// ADICIONAR mode the entry, the grid and DsCombos are cleared first, so each export
        /// replaces the previous one; in any mode other than ADICIONAR or CONSULTAR nothing more
        /// happens.
        /// </summary>
        private void CargarDatos(DataSet ds)
        {
            try
            {
                if (AccionVar == AccionEnum.ADICIONAR)
                {
                    ucbancosAsientos.LimpiarControl();
                    Datos.LimpiarUltraGrid(ugTrans);
                    DsCombos.Tables.Clear();
                }
                if (AccionVar != AccionEnum.ADICIONAR && AccionVar != AccionEnum.CONSULTAR) return;
                // The copy kept in DsAsiCalculo is the table that ugTrans_AfterRowsDeleted later
                // prunes when grid rows are removed.
                if (ds.Tables.Contains("Table")) DsAsiCalculo = ds.Tables["Table"].Copy();
                TXT.Enabled = true;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    var dtOp = (DataTable)ugTrans.DataSource;
                    // Each source row is looked up in the grid table by cod, doc and suc, and only
                    // rows with no match are turned into grid rows by CreaRegistroOp.
                    var query = ds.Tables[0].Rows.Cast<DataRow>().Select(dr => new { dr, drR = dtOp.Select("cod ='" + dr["MOV_Cod"] + " ' and doc ='" + dr["MOV_Doc"] + "' and suc =" + dr["MOV_Suc"]) }).Where(e => e.drR.Length == 0).Select(e => e.dr);
                    foreach (var dr in query)
                    {
                        dtOp.Rows.Add(CreaRegistroOp(dtOp, dr));
                    }

                    var ds1 = new DataSet();
                    ds1.Tables.Add(dtOp.Copy());
                    if (AccionVar == AccionEnum.ADICIONAR || AccionVar == AccionEnum.CONSULTAR)
                    {
                        // Movement type 000005 loads the entry through CargarCxpSiniestros; any
                        // other type uses CargarCxpAdministrativas.
                        if (ucbTmov.Value.ToString() == "000005")
                        {
                            ucbancosAsientos.CargarCxpSiniestros(ds);
                        }
                        else
                        {
                            ucbancosAsientos.CargarCxpAdministrativas(ds);
                            if (Convert.ToString(ucbTmov.Value) == "000101" | Convert.ToString(ucbTmov.Value) == "000101") ugTrans.DisplayLayout.Bands[0].Columns["pago"].CellActivation = Activation.AllowEdit;    
                        }

                    }
                    // For the listed movement types the beneficiary account column cuentaA is made
                    // editable, and for all others it is disabled; pago is made editable whenever
                    // rows were loaded.
                    if (Convert.ToString(ucbTmov.Value) == "000101" | Convert.ToString(ucbTmov.Value) == "000204" | Convert.ToString(ucbTmov.Value) == "000205" | Convert.ToString(ucbTmov.Value) == "000401" | Convert.ToString(ucbTmov.Value) == "000501" | Convert.ToString(ucbTmov.Value) == "000901" | Convert.ToString(ucbTmov.Value) == "110101" | Convert.ToString(ucbTmov.Value) == "000001" | Convert.ToString(ucbTmov.Value) == "000009")
                    {
                        for (int i = 0; i < dtOp.Rows.Count; i++)
                        {
                            if(dtOp.Rows[i]["cuentaA"].ToString()=="") ugTrans.DisplayLayout.Bands[0].Columns["cuentaA"].CellActivation = Activation.AllowEdit;
                            ugTrans.DisplayLayout.Bands[0].Columns["cuentaA"].CellActivation = Activation.AllowEdit;
                        }
                    }
                    else ugTrans.DisplayLayout.Bands[0].Columns["cuentaA"].CellActivation = Activation.Disabled;
                    ugTrans.DisplayLayout.Bands[0].Columns["pago"].CellActivation = Activation.AllowEdit;
                }
                TXT.Enabled = true;
                EXCEL.Enabled = true;
                // With no grid rows there is no total to push into the entry, so the method stops
                // here.
                if (ugTrans.DisplayLayout.Bands[0].Layout.Rows.Count <= 0) return;
                // Runs the cell update handler once with null sender and arguments, so that
                // handler has to accept nulls.
                ugTrans_AfterCellUpdate(null, null);
                // Each pago is written as 0 and then back to its value, so the final write is a
                // real change even when the amount is the same, which makes the grid process every
                // row's amount again.
                foreach (UltraGridRow ugr in ugTrans.DisplayLayout.Bands[0].Layout.Rows)
                {
                    double dbpago = Convert.ToDouble(ugr.Cells["pago"].Value);
                    ugr.Cells["pago"].Value = 0;
                    ugr.Cells["pago"].Value = dbpago;
                }
            }
            catch (Exception e)
            {
                mensaje(e.Message);
            }
        }

        /// <summary>
        /// Maps one payable source row onto a new row of the grid table; the row is returned, not
        /// added, and CargarDatos adds it. It also fetches the provider's bank accounts and stores
        /// them in DsCombos.
        /// </summary>
        private DataRow CreaRegistroOp(DataTable dtOp, DataRow dr)
        {
            var newRow = dtOp.NewRow();
            newRow["codBeneficiario"] = dr["MOV_Prov"];
            newRow["beneficiario"] = dr["Cliente"];
            newRow["factura"] = dr["Factura"];
            // Picks the observation text by movement type; for the Factura-based cases an empty
            // Factura gives an empty suffix, and a non-empty one needs at least 15 characters
            // because Substring(8, 7) takes characters 8 to 14.
            switch (ucbTmov.Value.ToString())
            {
                case "000001":
                    newRow["observacion"] = "Proveedor, Fact: " +
                                            (dr["Factura"].ToString().Length == 0
                                                ? ""
                                                : dr["Factura"].ToString().Substring(8, 7));
                    break;
                case "000002":
                    newRow["observacion"] = "Comisiones,  Fact: " +
                                            (dr["Factura"].ToString().Length == 0
                                                ? ""
                                                : dr["Factura"].ToString().Substring(8, 7));
                    break;
                // In CONSULTAR mode the number comes from Orden, otherwise from the text after the
                // first '|' in Factura. It needs at least 19 characters: characters 9 to 12, then
                // "/", then characters 0 to 4, then characters 14 to 18 after "OP#:".
                case "000005":
                    var nsini2 = AccionVar == AccionEnum.CONSULTAR
                        ? dr["Orden"].ToString()
                        : dr["Factura"].ToString().Split('|')[1];
                    newRow["observacion"] = "Por Siniestro#: " + nsini2.Substring(9, 4) + "/" + nsini2.Substring(0, 5) +
                                            ", OP#:" + nsini2.Substring(14, 5) + "  " + dr["Ramo"];
                    break;
                case "000006":
                    newRow["observacion"] = "Dev. Primas,  Fact: " +
                                            (dr["Factura"].ToString().Length == 0
                                                ? ""
                                                : dr["Factura"].ToString().Substring(8, 7));
                    break;
                default:
                    newRow["observacion"] = dr["Movimiento"].ToString();
                    break;
            }
            newRow["cuentaC"] = dr["Mov_CtaContable"];
            newRow["valor"] = dr["Saldo"];
            newRow["cia"] = dr["Mov_Cia"];
            newRow["suc"] = dr["Mov_Suc"];
            newRow["doc"] = dr["Mov_doc"];
            newRow["cod"] = dr["Mov_Cod"];
            // A new transfer proposes paying the whole Saldo; a saved one shows the amount stored
            // in "Este pago".
            if (AccionVar == AccionEnum.ADICIONAR)
                newRow["pago"] = dr["Saldo"];
            else
                newRow["pago"] = dr["Este pago"];
            // One stored procedure call per source row; when it returns no table or no rows, the
            // row keeps empty account fields, which Validar later rejects through cuentaA.
            var dsbanco = _traerFiltrado("SOL_SEGURO_REFERENCIA_BANCARIA_BCO",
                new object[] { dr["MOV_Prov"] });
            if (dsbanco.Tables.Count <= 0) return newRow;
            if (dsbanco.Tables[0].Rows.Count <= 0) return newRow;
            udd_ctaBan.SetDataBinding(dsbanco.Tables[0], null, true);
            udd_ctaBan.DataSource = dsbanco.Tables[0];
            // Only accounts with cod_banco above 0 are kept, and the filtered copy is named
            // "tabla" plus the grid's row count at the time of the call before being added to
            // DsCombos.
            dsbanco.Tables[0].DefaultView.RowFilter = "cod_banco > 0";
            var filtrado = dsbanco.Tables[0].DefaultView.ToTable().Copy();
            string nombreTabla = "tabla" + ugTrans.Rows.Count;
            filtrado.TableName = nombreTabla;
            DsCombos.Tables.Add(filtrado);
            if (filtrado.Rows.Count <= 0) return newRow;
            // The first remaining account fills ctaB, codBanco, tipoCta and cuentaA; if the filter
            // left none, the row returns with those fields empty.
            newRow["ctaB"] = filtrado.Rows[0]["Numero Cta"];
            newRow["codBanco"] = filtrado.Rows[0]["cod_banco"];
            newRow["tipoCta"] = filtrado.Rows[0]["tipoCuenta"];
            newRow["cuentaA"] = filtrado.Rows[0]["cuenta"];
            newRow["codigotxt"] = "";
            return newRow;
        }

        /// <summary>
        /// In ADICIONAR mode a change of the TotalPago summary rebuilds the bank line of the entry
        /// with the new total as its amount, using the selected debit account and its CTA. CONTABLE
        /// cell.
        /// </summary>
        private void ugTrans_SummaryValueChanged(object sender, SummaryValueChangedEventArgs e)
        {
            var table = ugTrans.DataSource as DataTable;
            if (table.Rows.Count == 0) return;
            try
            {
                if (AccionVar == AccionEnum.ADICIONAR)
                    if (e.SummaryValue.Key == "TotalPago")
                        ucbancosAsientos.DetContCtaBco(Coddocumento, "AUTOMATICO", ucbCtaDebe.Value.ToString(), ucbCtaDebe.SelectedRow.Cells["CTA. CONTABLE"].Value.ToString(), Convert.ToDouble(e.SummaryValue.Value));
                // Band starts each event below or at its current count, so with Band at 0 and 1
                // the entry table is copied into _asiento, and from the third event on it is not.
                if (Band < 2) _asiento = ucbancosAsientos.TablaContabilidad;
                Band++;
            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Hides every column of the debit account dropdown except CUENTA and BANCO; CUENTA is both
        /// display and value member, so Value is the account number passed to DetContCtaBco.
        /// </summary>
        private void ucbCtaDebe_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var columnsCollection1 = ucbCtaDebe.DisplayLayout.Bands[0].Columns;
            if (columnsCollection1.Count > 0)
            {
                foreach (var columna in columnsCollection1)
                {
                    columna.Hidden = true;
                }
                columnsCollection1["CUENTA"].Hidden = false;

                columnsCollection1["BANCO"].Hidden = false;
                columnsCollection1["BANCO"].Width = 150;
            }

            ucbCtaDebe.DisplayMember = "CUENTA";
            ucbCtaDebe.ValueMember = "CUENTA";

        }

        /// <summary>
        /// When an account is chosen, copies its bank name and current balance into the form and
        /// rebuilds the bank line of the entry, taking the amount from the grid's second summary
        /// value (index 1).
        /// </summary>
        private void ucbCtaDebe_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(ucbCtaDebe.Value) != "")
            {
                uteDescBanco.Text = ucbCtaDebe.ActiveRow.Cells["BANCO"].Value.ToString();
                uneSaldoActual.Value = ucbCtaDebe.ActiveRow.Cells["SALDO ACT."].Value.ToString();
                ucbancosAsientos.DetContCtaBco(
                    Coddocumento,
                    "AUTOMATICO",
                    ucbCtaDebe.Value.ToString(),
                    ucbCtaDebe.ActiveRow.Cells["Cta. Contable"].Value.ToString(),
                    Convert.ToDouble(ugTrans.Rows.SummaryValues[1].Value));
            }
        }

        /// <summary>
        /// Keys.Delete is 46, so pressing Delete in the grid runs EliminarDetalle.
        /// </summary>
        private void ugTrans_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == Convert.ToChar(Keys.Delete))
                    EliminarDetalle();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Asks before removing the selected grid rows. On Yes, each row's lines are first removed
        /// from the entry by GridEliminarFila, keyed by movement type, suc, doc and cod, and then
        /// the rows are deleted and the table accepts the changes so deleted rows leave the
        /// DataTable. On No or on an exception the flag is set so ugTrans_BeforeRowsDeleted cancels
        /// a deletion raised by the grid afterwards.
        /// </summary>
        private void EliminarDetalle()
        {
            _cancelarEliminar = false;
            try
            {
                var selected = ugTrans.Selected;
                if (selected.Rows.Count <= 0) return;
                var msgResult = MessageBox.Show(
                    "Desea Eliminar el(los) detalle(s) seleccionados",
                    "Mensaje del Sistema",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation);
                if (msgResult == DialogResult.Yes)
                {
                    foreach (UltraGridRow row in selected.Rows)
                        ucbancosAsientos.GridEliminarFila(ucbTmov.Value.ToString(), Convert.ToInt32(row.Cells["suc"].Value), row.Cells["doc"].Value.ToString(), row.Cells["cod"].Value.ToString());
                    ugTrans.DeleteSelectedRows();
                    ugTrans.UpdateData();
                    ((DataTable)ugTrans.DataSource).AcceptChanges();
                }
                else
                {
                    _cancelarEliminar = true;
                }
            }
            catch (Exception ex)
            {
                _cancelarEliminar = true;
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// The grid's own delete prompt is turned off because EliminarDetalle has already asked.
        /// </summary>
        private void ugTrans_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                e.DisplayPromptMsg = false;
                e.Cancel = _cancelarEliminar;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Runs after grid rows are deleted: it clears the cancel flag and removes from
        /// DsAsiCalculo every source row that no longer has a grid row.
        /// </summary>
        private void ugTrans_AfterRowsDeleted(object sender, EventArgs e)
        {
            ugTrans.Update();
            _cancelarEliminar = false;
            var dtOp = ugTrans.DataSource as DataTable;
            var dsOp = DsAsiCalculo;
            // Both tables are sorted by provider, and each source row with no grid row of the same
            // cod, doc and suc is deleted.
            dtOp = new DataView(dtOp) { Sort = "codBeneficiario asc" }.ToTable();
            dsOp.DefaultView.Sort = "MOV_Prov asc";
            dsOp = dsOp.DefaultView.ToTable();
            for (int i = dsOp.Rows.Count - 1; i >= 0; i--)
            {
                var drG = dtOp.Select(string.Format("cod ='{0} ' and doc ='{1}' and suc ={2}", dsOp.Rows[i]["MOV_Cod"], dsOp.Rows[i]["MOV_Doc"], dsOp.Rows[i]["MOV_Suc"]));
                if (drG.Length > 0) continue;
                dsOp.Rows[i].Delete();
            }
            // The pruned copy replaces DsAsiCalculo, so a later load or deletion works only with
            // the rows still in the grid.
            DsAsiCalculo = dsOp.Copy();
            var ds1 = new DataSet();
            ds1.Tables.Add(dsOp.Copy());

            // The rest runs only in ADICIONAR mode and sums "Este pago" over the rows whose
            // Mov_TipMov equals the selected movement type.
            if (AccionVar != AccionEnum.ADICIONAR) return;
            var dbTotDiv = ds1.Tables[0].Compute("sum([Este pago])", $"Mov_TipMov='{ucbTmov.Value}'");
            if (ds1.Tables[0].Rows.Count == 0) return;
            var ctadev = ds1.Tables[0].Rows[0]["Mov_CtaContable"].ToString();
            if (dbTotDiv == null) return;
            ds1.Tables[0].Rows[0]["Este pago"] = dbTotDiv;
            ds1.Tables[0].Rows[0]["Mov_CtaContable"] = ctadev;
            ds1.Tables[0].AcceptChanges();
            for (int i = 1; i < ds1.Tables[0].Rows.Count; i++)
                ds1.Tables[0].Rows[i].Delete();
            ds1.Tables[0].AcceptChanges();
            ds1.AcceptChanges();
        }

        /// <summary>
        /// Public entry point that shows a saved transfer, given a bank account and a transfer
        /// code. From the result, table 0 sets the status checkboxes and the entry number, table 2
        /// adds the saved entry lines, and table 3 holds the payable rows that go through
        /// CargarDatos.
        /// </summary>
        public void CargarDetalles(string cta, string codigo)
        {
            try
            {
                // Tells the entry control that it is now showing a saved record, before any of its
                // lines are added.
                ucbancosAsientos.AccionVarUltima = AccionEnum.CONSULTAR.ToString().ToUpper();
                object[] parametros = { _acceso.Empresa, _acceso.Metodo, cta, Coddocumento, codigo, "ESPECIFICO" };
                var ds = _traerFiltrado("BCO_CXP_MOVASI_C", parametros);
                if (ds == null) throw new Exception("NO SE REALIZO CONSULTA, INTENTE NUEVAMENTE");
                if (ds.Tables[0] != null)
                {
                    if (ds.Tables[0].Rows[0] != null)
                    {
                        chk_afectsald.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["Mov_APLIC"].ToString());
                        chkReverzado.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["MOV_NULO"].ToString());
                        chk_consil.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["MOV_Concil"].ToString());
                        // The entry number is Mov_CODASI when MOV_NULO is true and Mov_CODASIANU
                        // otherwise.
                        ucbancosAsientos.NumeroAsiento = Convert.ToBoolean(ds.Tables[0].Rows[0]["MOV_NULO"]) ? ds.Tables[0].Rows[0]["Mov_CODASI"].ToString() : ds.Tables[0].Rows[0]["Mov_CODASIANU"].ToString();
                    }
                    txt_Asiento.Visible = true;
                    txt_Asiento.ReadOnly = true;
                    txt_Asiento.Text = ds.Tables[0].Rows[0]["MOV_CODASI"].ToString();
                }
                if (ds.Tables[2] != null) if (ds.Tables[2].Rows.Count > 0) foreach (DataRow itemAst in ds.Tables[2].Rows) ucbancosAsientos.DetContAgregar(itemAst);
                if (ds.Tables[3] != null)
                    if (ds.Tables[3].Rows.Count > 0)
                    {
                        // A DataTable can belong to only one DataSet, so table 3 is removed from
                        // ds before it is added to ds1.
                        var ndtOp = ds.Tables[3];
                        ds.Tables.Remove(ndtOp);
                        var ds1 = new DataSet();
                        ds1.Tables.Add(ndtOp);
                        CargarDatos(ds1);
                    }
                // Locks the form's controls for viewing; the three status checkboxes are then
                // disabled explicitly as well.
                AccionesBloqueo(Controls, AccionEnum.CONSULTAR);
                chk_afectsald.Enabled = false;
                chk_consil.Enabled = false;
                chkReverzado.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// After the account dropdown closes, the control is repainted and the grid's pending edits
        /// are committed so the chosen account reaches the DataTable.
        /// </summary>
        private void ucbCtaAc_AfterCloseUp(object sender, EventArgs e)
        {
            try
            {
                ucbCtaAc.Update();
                ugTrans.UpdateData();
            }

            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
    }
}
