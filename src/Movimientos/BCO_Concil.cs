/*
 * Drives a bank reconciliation screen: the user picks an account and a cut-off date, loads the
 * company's movements and pending items into uwgGenMovInt, then picks a bank report whose lines
 * and pending items fill uwgGenInfBco. Rows in the two grids are paired by a key made of the
 * document type value joined to the number text. Ticking a row in one grid ticks the matching row
 * in the other, and the Conciliar button ticks company rows whose amount equals a running sum of
 * bank rows with the same key. The shared _ds field is replaced by each loader and is rebuilt by
 * crear_dataset and the Recogerdatosdet methods just before metGuardarFormaBase hands it to the
 * save delegate. A simulation report of the unticked rows can be previewed at any time, and it is
 * shown modally before a definitive save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Common_UI.Busqueda;
using DevExpress.XtraPrinting;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

using Utilidad;
using MdlCajaBanco.Properties;
using Utilidad_Vo;
using Infragistics.Documents.Excel;
using System.Data.Common;
using System.Data.SqlClient;
using Utilidad_Base;
using UserControls.Reportes.Invokes.CajaBanco;
using UserControls.Reportes.Rpt.CajaBanco;
using DevExpress.XtraReports.UI;

namespace MdlCajaBanco.Movimientos
{
    public partial class BCO_Concil : frm_Base
    {
        #region Fields
        /// <summary>
        /// Save delegate that metGuardarFormaBase calls with two procedure names and the two-table
        /// _ds built by crear_dataset and the Recogerdatosdet methods.
        /// </summary>
        private readonly p_guardar_tranzaccion_muchos _pGuardarTranzaccionMuchos;
        /// <summary>
        /// Query delegate used for every read; it takes a procedure name and a positional argument
        /// array and returns a DataSet whose tables and columns are read by index or name.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        private UltraDateTimeEditor dtp_fecreg;
        /// <summary>
        /// Delegate wired to the search forms' Buscar event and also used to send the attachment
        /// table during a save.
        /// </summary>
        private readonly TransactionHandler _transaction;
        /// <summary>
        /// Session data; Empresa and Metodo lead every procedure argument list, and Usuario is
        /// printed on both reports.
        /// </summary>
        private readonly Acceso _acceso;
        /// <summary>
        /// Set to 1 only while CargarCtabanco fills the account fields; while it is 1,
        /// dtp_fecreg_ValueChanged skips its date checks and reloads the company balance instead.
        /// </summary>
        private int _band = 0;
        /// <summary>
        /// Shared DataSet that cargar_movempresa, cargar_combo, cbo_banc_ValueChanged and
        /// crear_dataset each replace; the save relies on nothing else replacing it between
        /// crear_dataset and the save call.
        /// </summary>
        private DataSet _ds;
        /// <summary>
        /// When true, uwggen_BeforeRowsDeleted cancels a grid deletion; uwg_gen_AfterRowsDeleted
        /// sets it back to false after each deletion.
        /// </summary>
        private bool _cancelarEliminar = false;
        private GroupBox groupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private GroupBox groupBox1;
        private UltraTextEditor txt_codcta;
        private UltraTextEditor txt_codbanco;
        private UltraTextEditor txt_descbanco;
        private GroupBox groupBox3;
        private UltraButton btn_desmarcar;
        private UltraButton bton_conciliacion;
        private UltraButton btn_cargar;
        private UltraCombo cbo_banc;
        private Label label7;
        private Label label8;
        private Label label9;
        private UltraNumericEditor txt_montobco;
        private UltraNumericEditor txt_montocia;
        private UltraNumericEditor txt_montodist;
        /// <summary>
        /// Date of the last reconciliation; dtp_fecreg_ValueChanged rejects any cut-off on or
        /// before it. CargarCtabanco sets it to 1 January of the current year or to the account's
        /// stored date.
        /// </summary>
        private DateTime _ultimacon = DateTime.Now;
        private UltraGrid uwgGenMovInt;
        private UltraDataSource ultraDataSource1;
        private UltraDataSource ultraDataSource2;
        private UltraComboEditor cboTipoMovBan;
        private UltraDataSource ultraDataSource3;
        private UltraDataSource ultraDataSource4;
        private UltraGroupBox ultraGroupBox1;
        private UltraOptionSet checoncilacion;
        private UltraGrid uwgGenInfBco;
        private UltraTextEditor txt_obs;
        private UltraTextEditor txt_beneficiario;
        private Label label6;
        private UltraTextEditor txt_cobrador;
        private UltraButton Simulacion;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tpConciliacion;
        private DevExpress.XtraTab.XtraTabPage tpArchivos;
        private UserControls.ucArchivosDigitales ucArchivos;
        private Panel panel2;
        private Panel panel1;
        private Infragistics.Win.Misc.UltraLabel ulPagador;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        #endregion Fields

        #region Constructors

        /// <summary>
        /// Inicializar BCO Conciliacion.
        /// </summary>        
        public BCO_Concil()
        {
            // Builds the controls only; the delegates and session stay unassigned and Inicializar
            // is not run.
            InitializeComponent();
        }

        /// <summary>
        /// Inicializar BCO Conciliacion.
        /// </summary>
        /// <param name="acceso"></param>
        /// <param name="traerFiltrado"></param>
        /// <param name="transaction"></param>
        public BCO_Concil(
            Acceso acceso,
            Traer_FiltradoHandler traerFiltrado,
            TransactionHandler transaction,
            p_guardar_tranzaccion_muchos pGuardarTranzaccionMuchos
        )
        {
            // InitializeComponent runs first because Inicializar writes to the designer-created
            // controls.
            InitializeComponent();
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            _transaction = transaction;
            _pGuardarTranzaccionMuchos = pGuardarTranzaccionMuchos;
            // Inicializar calls _traerFiltrado, so the delegates are stored before it runs.
            Inicializar();
            VerBtonBuscar = false;
            // BloquearBotones takes eight positional flags from the base form; metLimpiarFormaBase
            // passes the same set, so a cleared form matches a fresh one.
            BloquearBotones(false, true, true, false, true, true, true, false);
            AccionesBloqueo(Controls, AccionEnum._Nuevo);
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Inicializar Controles.
        /// </summary>
        /// 
        private void Inicializar()
        {
            // Evaluated before txt_codcta is cleared below, so the date stays editable only if an
            // account was loaded when the reset began.
            dtp_fecreg.ReadOnly = txt_codcta.Text == "";
            Datos.LimpiarUltraGrid(uwgGenMovInt);
            Datos.LimpiarUltraGrid(uwgGenInfBco);
            // Fills cboTipoMovBan, the editor behind the TIPO DOC. column of both grids, from
            // BCO_DOC_T using its DESCRIPCION and CODIGO columns.
            Datos.CargarCombo(_traerFiltrado, cboTipoMovBan, "BCO_DOC_T", new object[] { "", 9, "TODOS" }, 0, "DESCRIPCION", "CODIGO");
            // Setting the value fires dtp_fecreg_ValueChanged, which checks it against _ultimacon.
            dtp_fecreg.Value = DateTime.Now;
            cbo_banc.Text = "";
            label7.Text = "";
            label8.Text = "";
            // Clearing the account fires txt_codcta_ValueChanged, which hands both grids to
            // Datos.LimpiarUltraGrid again.
            txt_codcta.Text = "";
            // CargarCtabanco deja la cuenta deshabilitada; se vuelve a elegir al limpiar.
            txt_codcta.Enabled = true;
            txt_codbanco.Text = "";
            txt_descbanco.Text = "";
            txt_montocia.Value = 0;
            txt_montobco.Value = 0;
            txt_montodist.Value = 0;
            ucArchivos.CargarTabla();
        }

        /// <summary>
        /// Cargar Cuenta de Banco.
        /// </summary>
        /// <param name="ds"></param>
        public void CargarCtabanco(DataSet ds)
        {
            // Receives the row chosen in a SegurosBusqueda form through its Exportar event. Column
            // 0 is the account, 1 the bank code and 2 the bank name, and a ULTIMA CONCILIACION
            // column holds the last reconciliation date.
            try
            {
                // Returns quietly for a null set, a set with no tables or a table with no rows,
                // leaving the form unchanged.
                if (ds == null) return;
                if (!(ds.Tables.Count > 0)) return;
                if (!(ds.Tables[0].Rows.Count > 0)) return;
                // _band stays 1 while the fields and the date are written, so date changes made
                // here skip the range checks in dtp_fecreg_ValueChanged.
                _band = 1;
                txt_codbanco.Text = Convert.ToString(ds.Tables[0].Rows[0][1]);
                txt_descbanco.Text = Convert.ToString(ds.Tables[0].Rows[0][2]);
                // Writing the account fires txt_codcta_ValueChanged, which empties both grids so
                // rows of a previous account are not kept.
                txt_codcta.Text = Convert.ToString(ds.Tables[0].Rows[0][0]);
                // Default floor when the account has no reconciliation yet; the string is 01/01/
                // plus the year, which reads the same in day/month and month/day order.
                _ultimacon = Convert.ToDateTime("01/01/" + DateTime.Now.Year);

                // An empty value means there is no earlier reconciliation. Otherwise the stored
                // date becomes the floor and the date box is emptied so the user must pick a new
                // cut-off.
                if (ds.Tables[0].Rows[0]["ULTIMA CONCILIACION"].ToString() != "")
                {
                    _ultimacon = Convert.ToDateTime(ds.Tables[0].Rows[0]["ULTIMA CONCILIACION"]);
                    MessageBox.Show("Seleccione la fecha a conciliar", "Mensaje Del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dtp_fecreg.Text = "";
                }
                _band = 0;

                // Once an account is loaded, the account, bank and company balance fields are
                // disabled; Inicializar re-enables only the account field.
                txt_codbanco.Enabled = false;
                txt_descbanco.Enabled = false;
                txt_codcta.Enabled = false;
                txt_montocia.Enabled = false;
            }
            catch (Exception e)
            {
                Mensaje(e.Message);
            }
        }

        /// <summary>
        /// Evento Click uwgMovInt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uwgGenMovInt_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the hidden GIRADOA, COBRADOR and OBS columns of the active company row
                // into the three boxes under the grids and makes them editable. A row whose
                // GIRADOA text is empty leaves the boxes as they were, and any exception, for
                // example with no active row, is shown through mensaje.
                if (!(uwgGenMovInt.Rows.Count > 0)) return;
                if (uwgGenMovInt.Rows[uwgGenMovInt.ActiveRow.Index].Cells["GIRADOA"].Value.ToString() == "") return;
                txt_beneficiario.Text = Common.Common.DBNullToNull(uwgGenMovInt.Rows[uwgGenMovInt.ActiveRow.Index].Cells["GIRADOA"].Value).ToString();
                txt_cobrador.Text = Common.Common.DBNullToNull(uwgGenMovInt.Rows[uwgGenMovInt.ActiveRow.Index].Cells["COBRADOR"].Value).ToString();
                txt_obs.Text = Common.Common.DBNullToNull(uwgGenMovInt.Rows[uwgGenMovInt.ActiveRow.Index].Cells["OBS"].Value).ToString();
                txt_beneficiario.ReadOnly = false;
                txt_cobrador.ReadOnly = false;
                txt_obs.ReadOnly = false; 
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Evento Click uwg_BancInf
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>     
        private void uwgGenInfBco_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Evento CellChange uwgGenInfBco: marcar o desmarcar un documento del banco marca igual el
        /// movimiento de la compañía del mismo tipo y número (buscar_sp).
        /// </summary>
        private void uwgGenInfBco_CellChange(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key != "CHECK") return;
                // buscar_sp takes the grid to search first and the grid that changed second; the
                // new tick state is read from the text being edited in the cell.
                buscar_sp(uwgGenMovInt, uwgGenInfBco, e.Cell.Row.Index, Convert.ToBoolean(e.Cell.Text));
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Evento CellChange uwgGenMovInt: marcar o desmarcar un movimiento de la compañía marca igual el
        /// documento del banco del mismo tipo y número (buscar_sp).
        /// </summary>
        private void uwgGenMovInt_CellChange(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key != "CHECK") return;
                // Same pairing in the other direction: the bank grid is searched for the company
                // row's key.
                buscar_sp(uwgGenInfBco, uwgGenMovInt, e.Cell.Row.Index, Convert.ToBoolean(e.Cell.Text));
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Evento BeforeRowsDeleted uwg_gen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uwggen_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // Both grids share this handler, and the grid's own confirmation prompt is
                // suppressed for each of them.
                e.DisplayPromptMsg = false;
                e.Cancel = _cancelarEliminar;
            }
            catch (Exception exception)
            {
                mensaje(exception.Message);
            }
        }

        /// <summary>
        /// Evento AfterRowsDeleted uwg_gen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uwg_gen_AfterRowsDeleted(object sender, EventArgs e)
        {
            // Resetting the flag makes a cancel apply to one deletion only.
            _cancelarEliminar = false;
        }

        /// <summary>
        ///     Evento ClickButton CtaBCO.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_codcta_EditorButtonClick(object sender,
            EditorButtonEventArgs e)
        {
            try
            {
                // The account search opens only in _Adicionar mode, which metNuevoFormaBase sets
                // after a confirmed clear.
                if (AccionVar != AccionEnum._Adicionar) return;
                // Searches BCO_CTAS_CS1 with the current cut-off date. Columns 3 and 4 are the
                // search field and value, one position further than in metBuscarFormaBase, whose
                // procedure takes no date.
                var frm =
                    new SegurosBusqueda(this)
                    {
                        MdiParent = MdiParent,
                        Dock = DockStyle.Bottom,
                        Procedimiento = "BCO_CTAS_CS1",
                        NumeroColumnaCampoConsulta = 3,
                        NumeroColumnaValorConsulta = 4,
                        DatosBusqueda = new object[] { _acceso.Empresa, _acceso.Metodo, Convert.ToDateTime(dtp_fecreg.Value), "0", "%", "True" }
                    };
                // A maximized form is set back to normal size before the search form, docked at
                // the bottom of the MDI parent, is shown.
                if (WindowState == FormWindowState.Maximized)
                {
                    WindowState = FormWindowState.Normal;
                }
                frm.Buscar += _transaction;
                // The row the user picks comes back through Exportar into CargarCtabanco.
                frm.Exportar += CargarCtabanco;
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void txt_montobco_ValueChanged(object sender, EventArgs e)
        {
            // Difference of balances, company minus bank; for example, 1500 in txt_montocia and
            // 1200 in txt_montobco give 300. Only the bank editor's ValueChanged is wired here,
            // and buscar_sp uses the result as its tolerance when pairing amounts.
            txt_montodist.Value = Convert.ToString(Convert.ToDouble(txt_montocia.Value) - Convert.ToDouble(txt_montobco.Value));
        }

        private void dtp_fecreg_AfterCloseUp(object sender, EventArgs e)
        {
            // Runs after the calendar drop-down closes on a real date. The company balance for the
            // account at that date is read from column 3 of the first row returned by
            // BCO_CTA_BANCO_CONCILIACION.
            if (!dtp_fecreg.Text.Equals("") && !dtp_fecreg.Text.Equals("(none)"))
                if (dtp_fecreg.Value != null)
                {
                    var obj = new object[] { _acceso.Empresa, _acceso.Metodo, dtp_fecreg.Value, txt_codcta.Text };
                    var ds = _traerFiltrado(
                    "BCO_CTA_BANCO_CONCILIACION", obj);
                    if (ds.Tables[0].Rows.Count > 0)
                        txt_montocia.Value = Convert.ToDouble(ds.Tables[0].Rows[0][3]);
                }
        }

        private void dtp_fecreg_ValueChanged(object sender, EventArgs e)
        {
            // When _band is not 1, the chosen date must fall after _ultimacon and not after today.
            // While CargarCtabanco runs (_band is 1), the company balance for the date is reloaded
            // instead.
            if (dtp_fecreg.Value != null)
                if (!dtp_fecreg.Text.Equals(""))
                    if (_band != 1)
                    {
                        // Example: with a last reconciliation on the 31st of a month, a pick of
                        // the 15th shows the message and moves the date to the 1st of the next
                        // month.
                        if (_ultimacon >= Convert.ToDateTime(dtp_fecreg.Value))
                        {
                            MessageBox.Show("La fecha es menor o igual a la fecha de la ultima conciliacion", "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The date is rebuilt from day, month and year text, in the
                            // day/month/year order the main window sets. Setting Value here fires
                            // this handler again with the next day.
                            dtp_fecreg.Value = Convert.ToDateTime(_ultimacon.Day + "/" + _ultimacon.Month + "/" + _ultimacon.Year).AddDays(1);                           
                            return;
                        }
                        // Only the date part is compared, so any time on the current day passes.
                        if (Convert.ToDateTime(dtp_fecreg.Value).Date > DateTime.Now.Date)
                        {
                            MessageBox.Show("La fecha es mayor a la fecha actual", "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Resetting to now fires this handler again, which repeats the checks
                            // with the current date.
                            dtp_fecreg.Value = DateTime.Now;
                            return;
                        }
                    }
                    else
                    {
                        if (dtp_fecreg.Value != null)
                        {
                            var obj = new object[] { _acceso.Empresa, _acceso.Metodo, dtp_fecreg.Value, txt_codcta.Text };
                            var ds = _traerFiltrado(
                            "BCO_CTA_BANCO_CONCILIACION", obj);
                            if (ds.Tables[0].Rows.Count > 0)
                                txt_montocia.Value = Convert.ToDouble(ds.Tables[0].Rows[0][3]);
                        }
                    }
        }      

        private void Simulacion_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds a two-table DataSet for the simulation report: one header row with the
                // account, bank name, both balances and the cut-off, then one detail row for each
                // unticked row in either grid.
                DataSet ds = new DataSet();
                // Both properties build a new table on each read, so each click starts from empty
                // tables that can join the new DataSet.
                DataTable cabecera = cabeceraconcil;
                DataTable DETALLE = PENCONCIL1;

               
                DataRow dr = cabecera.NewRow();
                dr["CTA"] = txt_codcta.Text;
                dr["DESCBANC"] = txt_descbanco.Text;
                dr["SALACTBANC"] = Convert.ToDouble(txt_montobco.Text);
                dr["TOTAL1"] = Convert.ToDouble(txt_montocia.Text);
                dr["TOTAL2"] = Convert.ToDouble(txt_montobco.Text);
                dr["FEC"] = Convert.ToDateTime(dtp_fecreg.Value);
                cabecera.Rows.Add(dr);



                // Only rows whose CHECK is the boolean false are listed, that is, the items still
                // pending. Any other value, such as an empty cell, leaves the row out.
                for (int k = 0; k < uwgGenMovInt.Rows.Count; k++)
                {
                    if(uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[k].Cells["CHECK"].Value.Equals(false))
                    {
                        DataRow drDET = DETALLE.NewRow();
                        drDET["DESCCORTA"] = uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[k].Cells["DOCUMENTO"].Text;
                        drDET["COD"] = uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[k].Cells["NUMERO"].Value;
                        drDET["TIPO"] = "COMPAÑIA";
                        drDET["FEC"] = uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[k].Cells["FECHA"].Value;                       
                        drDET["MONTO"] = uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[k].Cells["MONTO"].Value;
                        drDET["BENEFICIARIO"] = uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[k].Cells["GIRADOA"].Value;
                        drDET["COBRADOR"] = uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[k].Cells["COBRADOR"].Value;
                        drDET["OBS"] = uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[k].Cells["OBS"].Value;
                        DETALLE.Rows.Add(drDET);
                    }                   
                }
                // Bank rows carry no beneficiary, collector or note, so those columns stay null.
                for (int k = 0; k < uwgGenInfBco.Rows.Count; k++)
                {
                    if (uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[k].Cells["CHECK"].Value.Equals(false))
                    {
                        DataRow drDET = DETALLE.NewRow();
                        drDET["DESCCORTA"] = uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[k].Cells["DOCUMENTO"].Text;
                        drDET["COD"] = uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[k].Cells["NUMERO"].Value;                       
                        drDET["FEC"] = uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[k].Cells["FECHA"].Value;
                        drDET["MONTO"] = uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[k].Cells["MONTO"].Value;
                        drDET["TIPO"] = "BANCO";
                        DETALLE.Rows.Add(drDET);
                    }
                }
                ds.Tables.Add(cabecera);
                ds.Tables.Add(DETALLE);

                // InvokeSimulaConsil receives the DataSet, the query delegate, the company and the
                // head-office branch parsed as an int; a branch value that is not an integer
                // throws here.
                var invoke = new InvokeSimulaConsil(ds, _traerFiltrado, _acceso.Empresa.ToString(), int.Parse(_acceso.SucursalMatriz.ToString()));

                var rpt = new rptConciliacion();
                rpt.DataSource = invoke.GetDataSet();
                // The heading shows the cut-off as day/month/year.
                rpt.lblConciliado.Text = string.Format("Simulación de Conciliacion a : {0:dd/MM/yyyy}", dtp_fecreg.DateTime);
                rpt.lblUsuario.Text = _acceso.Usuario.ToString();
                rpt.CreateDocument();

                var tool = new ReportPrintTool(rpt);
                tool.AutoShowParametersPanel = false;
                // ShowPreview does not block, unlike the dialog used by Simulacion_Guardado.
                tool.ShowPreview();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Builds the same data as Simulacion_Click and shows it before the definitive save is
        /// confirmed.
        /// </summary>
        private void Simulacion_Guardado()
        {
            // Unlike Simulacion_Click, this method has no try/catch, so a conversion error
            // propagates to metGuardarFormaBase, whose catch stops the save before anything is
            // written.
            DataSet ds = new DataSet();
            DataTable cabecera = cabeceraconcil;
            DataTable DETALLE = PENCONCIL1;

      
            DataRow dr = cabecera.NewRow();
            dr["CTA"] = txt_codcta.Text;
            dr["DESCBANC"] = txt_descbanco.Text;           
            dr["SALACTBANC"] = Convert.ToDouble(txt_montobco.Text);
            dr["TOTAL1"] = Convert.ToDouble(txt_montocia.Text);
            dr["TOTAL2"] = Convert.ToDouble(txt_montobco.Text);
            dr["FEC"] = Convert.ToDateTime(dtp_fecreg.Value);
            cabecera.Rows.Add(dr);



            for (int k = 0; k < uwgGenMovInt.Rows.Count; k++)
            {
                if (uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[k].Cells["CHECK"].Value.Equals(false))
                {
                    DataRow drDET = DETALLE.NewRow();
                    drDET["DESCCORTA"] = uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[k].Cells["DOCUMENTO"].Text;
                    drDET["COD"] = uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[k].Cells["NUMERO"].Value;
                    drDET["TIPO"] = "COMPAÑIA";
                    drDET["FEC"] = uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[k].Cells["FECHA"].Value;
                    drDET["MONTO"] = uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[k].Cells["MONTO"].Value;
                    drDET["BENEFICIARIO"] = uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[k].Cells["GIRADOA"].Value;
                    drDET["COBRADOR"] = uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[k].Cells["COBRADOR"].Value;
                    drDET["OBS"] = uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[k].Cells["OBS"].Value;
                    DETALLE.Rows.Add(drDET);
                }
            }
            for (int k = 0; k < uwgGenInfBco.Rows.Count; k++)
            {
                if (uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[k].Cells["CHECK"].Value.Equals(false))
                {
                    DataRow drDET = DETALLE.NewRow();
                    drDET["DESCCORTA"] = uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[k].Cells["DOCUMENTO"].Text;
                    drDET["COD"] = uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[k].Cells["NUMERO"].Value;
                    drDET["FEC"] = uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[k].Cells["FECHA"].Value;
                    drDET["MONTO"] = uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[k].Cells["MONTO"].Value;
                    drDET["TIPO"] = "BANCO";
                    DETALLE.Rows.Add(drDET);
                }
            }
            ds.Tables.Add(cabecera);
            ds.Tables.Add(DETALLE);          
            var rpt = new rptConciliacion();
            rpt.DataSource = new InvokeSimulaConsil(ds, _traerFiltrado, _acceso.Empresa.ToString(), int.Parse(_acceso.SucursalMatriz.ToString())).GetDataSet();
            rpt.lblConciliado.Text = string.Format("Simulación de Conciliacion a : {0:dd/MM/yyyy}", dtp_fecreg.DateTime);
            rpt.lblUsuario.Text = _acceso.Usuario.ToString();
            rpt.CreateDocument();
            // ShowPreviewDialog blocks until the preview closes, so metGuardarFormaBase asks its
            // final question only after the user has seen the report.
            new ReportPrintTool(rpt) { AutoShowParametersPanel = false }.ShowPreviewDialog();
        }

        #endregion Public Methods

        #region Dispose

        /// <summary>
        /// Disposes the designer container that owns the data sources, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Desings

        /// <summary>
        /// Designer layout. Both grids bind to band DOC with the column order CHECK, DOCUMENTO,
        /// NUMERO, FECHA, MONTO, INGRESO, and the company grid adds hidden GIRADOA, COBRADOR and
        /// OBS columns. Most methods here address cells by position 0 to 5, so reordering these
        /// columns changes what they read. The Definitivo/Parcial option set stores D or P, which
        /// metGuardarFormaBase tests.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BCO_Concil));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DOC", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CHECK");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DOCUMENTO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NUMERO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FECHA", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MONTO");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INGRESO");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CHECK");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DOCUMENTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("NUMERO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FECHA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MONTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("INGRESO");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DOC", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CHECK");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DOCUMENTO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NUMERO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FECHA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MONTO");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INGRESO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GIRADOA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COBRADOR");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OBS");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CHECK");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DOCUMENTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("NUMERO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FECHA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MONTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("INGRESO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GIRADOA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("COBRADOR");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("OBS");
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CHECK");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DOCUMENTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("NUMERO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FECHA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MONTO");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 0");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 2");
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            this.cboTipoMovBan = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.Simulacion = new Infragistics.Win.Misc.UltraButton();
            this.txt_cobrador = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_obs = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_codbanco = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_beneficiario = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uwgGenInfBco = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.uwgGenMovInt = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource4 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.checoncilacion = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.cbo_banc = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.btn_desmarcar = new Infragistics.Win.Misc.UltraButton();
            this.bton_conciliacion = new Infragistics.Win.Misc.UltraButton();
            this.btn_cargar = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ulPagador = new Infragistics.Win.Misc.UltraLabel();
            this.txt_codcta = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_descbanco = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_montodist = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_montobco = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txt_montocia = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.ucArchivos = new UserControls.ucArchivosDigitales();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tpConciliacion = new DevExpress.XtraTab.XtraTabPage();
            this.tpArchivos = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dtp_fecreg = new UltraDateTimeEditor();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoMovBan)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cobrador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_obs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codbanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_beneficiario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwgGenInfBco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwgGenMovInt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checoncilacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_banc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codcta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descbanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_montodist)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_montobco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_montocia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tpConciliacion.SuspendLayout();
            this.tpArchivos.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_fecreg)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            //             
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            //
            // stb_mensages
            //
            this.stb_mensages.Location = new System.Drawing.Point(0, 513);
            this.stb_mensages.Size = new System.Drawing.Size(947, 23);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 486);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(947, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 486);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(947, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 486);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(947, 27);
            // 
            // Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.tabControl);
            this.frm_Base_Fill_Panel.Controls.Add(this.panel2);
            this.frm_Base_Fill_Panel.Controls.Add(this.panel1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(947, 486);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.panel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.panel2, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.tabControl, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // cboTipoMovBan
            // 
            valueListItem1.DataValue = "0";
            valueListItem1.DisplayText = "CHEQUE";
            valueListItem2.DataValue = "1";
            valueListItem2.DisplayText = "DEPOSITO";
            valueListItem3.DataValue = "2";
            valueListItem3.DisplayText = "NOTA DEBITO";
            valueListItem4.DataValue = "3";
            valueListItem4.DisplayText = "NOTA CREDITO";
            this.cboTipoMovBan.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.cboTipoMovBan.Location = new System.Drawing.Point(227, 176);
            this.cboTipoMovBan.Name = "cboTipoMovBan";
            this.cboTipoMovBan.Size = new System.Drawing.Size(144, 21);
            this.cboTipoMovBan.TabIndex = 400;
            this.cboTipoMovBan.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.ultraLabel9);         
            this.groupBox2.Controls.Add(this.ultraLabel8);      
            this.groupBox2.Controls.Add(this.ultraLabel7);
            this.groupBox2.Controls.Add(this.Simulacion);
            this.groupBox2.Controls.Add(this.txt_cobrador);
            this.groupBox2.Controls.Add(this.txt_obs);
            this.groupBox2.Controls.Add(this.txt_codbanco);
            this.groupBox2.Controls.Add(this.txt_beneficiario);
            this.groupBox2.Controls.Add(this.uwgGenInfBco);
            this.groupBox2.Controls.Add(this.cboTipoMovBan);
            this.groupBox2.Controls.Add(this.uwgGenMovInt);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(941, 305);
            this.groupBox2.TabIndex = 342;
            this.groupBox2.TabStop = false;
            // 
            // ultraLabel9
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance1;
            this.ultraLabel9.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel9.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ultraLabel9.Location = new System.Drawing.Point(9, 270);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(75, 19);
            this.ultraLabel9.TabIndex = 464;
            this.ultraLabel9.Text = "Observación";
            // 
            // ultraLabel8
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance2.ForeColor = System.Drawing.Color.Black;
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance2;
            this.ultraLabel8.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel8.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ultraLabel8.Location = new System.Drawing.Point(470, 244);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(75, 19);
            this.ultraLabel8.TabIndex = 463;
            this.ultraLabel8.Text = "Cobrador";
            // 
            // ultraLabel7
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance3.ForeColor = System.Drawing.Color.Black;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance3;
            this.ultraLabel7.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ultraLabel7.Location = new System.Drawing.Point(9, 244);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(75, 19);
            this.ultraLabel7.TabIndex = 462;
            this.ultraLabel7.Text = "Beneficiario";
            // 
            // Simulacion
            // 
            appearance4.ForeColor = System.Drawing.Color.Black;
            appearance4.Image = global::MdlCajaBanco.Properties.Resources.check;
            appearance4.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance4.ImageBackground")));
            this.Simulacion.Appearance = appearance4;
            this.Simulacion.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.Simulacion.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Simulacion.ImageSize = new System.Drawing.Size(19, 18);
            this.Simulacion.Location = new System.Drawing.Point(837, 268);
            this.Simulacion.Name = "Simulacion";
            appearance5.FontData.BoldAsString = "True";
            appearance5.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance5.ImageBackground")));
            this.Simulacion.PressedAppearance = appearance5;
            this.Simulacion.Size = new System.Drawing.Size(96, 24);
            this.Simulacion.TabIndex = 400;
            this.Simulacion.Text = "Simulacion";
            this.Simulacion.Click += new System.EventHandler(this.Simulacion_Click);
            // 
            // txt_cobrador
            // 
            appearance6.BackColor = System.Drawing.Color.LightGray;
            appearance6.BackColor2 = System.Drawing.Color.White;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.Color.White;
            appearance6.FontData.Name = "Courier New";
            appearance6.FontData.SizeInPoints = 8F;           
            this.txt_cobrador.Appearance = appearance6;
            this.txt_cobrador.BackColor = System.Drawing.Color.LightGray;
            this.txt_cobrador.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txt_cobrador.Location = new System.Drawing.Point(551, 243);
            this.txt_cobrador.Name = "txt_cobrador";
            this.txt_cobrador.ReadOnly = true;
            this.txt_cobrador.Size = new System.Drawing.Size(382, 21);
            this.txt_cobrador.TabIndex = 411;
            // 
            // txt_obs
            // 
            appearance7.BackColor = System.Drawing.Color.LightGray;
            appearance7.BackColor2 = System.Drawing.Color.White;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.Color.White;
            appearance7.FontData.Name = "Courier New";
            appearance7.FontData.SizeInPoints = 8F;
            this.txt_obs.Appearance = appearance7;
            this.txt_obs.BackColor = System.Drawing.Color.LightGray;
            this.txt_obs.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txt_obs.Location = new System.Drawing.Point(88, 269);
            this.txt_obs.Name = "txt_obs";
            this.txt_obs.ReadOnly = true;
            this.txt_obs.Size = new System.Drawing.Size(743, 21);
            this.txt_obs.TabIndex = 409;
            // 
            // txt_codbanco
            // 
            appearance8.BackColor = System.Drawing.Color.LightGray;
            appearance8.BackColor2 = System.Drawing.Color.White;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.Color.White;
            appearance8.FontData.Name = "Courier New";
            appearance8.FontData.SizeInPoints = 8F;
            this.txt_codbanco.Appearance = appearance8;
            this.txt_codbanco.BackColor = System.Drawing.Color.LightGray;
            this.txt_codbanco.Location = new System.Drawing.Point(534, 176);
            this.txt_codbanco.Name = "txt_codbanco";
            this.txt_codbanco.ReadOnly = true;
            this.txt_codbanco.Size = new System.Drawing.Size(81, 21);
            this.txt_codbanco.TabIndex = 329;
            this.txt_codbanco.Visible = false;
            // 
            // txt_beneficiario
            // 
            appearance9.BackColor = System.Drawing.Color.LightGray;
            appearance9.BackColor2 = System.Drawing.Color.White;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.Color.White;
            appearance9.FontData.Name = "Courier New";
            appearance9.FontData.SizeInPoints = 8F;
            this.txt_beneficiario.Appearance = appearance9;
            this.txt_beneficiario.BackColor = System.Drawing.Color.LightGray;
            this.txt_beneficiario.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txt_beneficiario.Location = new System.Drawing.Point(88, 244);
            this.txt_beneficiario.Name = "txt_beneficiario";
            this.txt_beneficiario.ReadOnly = true;
            this.txt_beneficiario.Size = new System.Drawing.Size(376, 21);
            this.txt_beneficiario.TabIndex = 407;
            // 
            // uwgGenInfBco
            // 
            this.uwgGenInfBco.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uwgGenInfBco.DataSource = this.ultraDataSource2;
            appearance10.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.uwgGenInfBco.DisplayLayout.Appearance = appearance10;
            this.uwgGenInfBco.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn1.Header.Editor = null;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 119;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn2.EditorComponent = this.cboTipoMovBan;
            ultraGridColumn2.Header.Caption = "TIPO DOC.";
            ultraGridColumn2.Header.Editor = null;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn2.Width = 116;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn3.Header.Editor = null;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 55;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn4.Header.Editor = null;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 116;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance11;
            ultraGridColumn5.Header.Caption = "VALOR";
            ultraGridColumn5.Header.Editor = null;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.MaskInput = "nnn,nnn,nnn,nnn.nn";
            ultraGridColumn5.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraGridColumn5.Width = 55;
            ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn6.Header.Editor = null;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.uwgGenInfBco.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.uwgGenInfBco.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendFirstCell;
            this.uwgGenInfBco.DisplayLayout.GroupByBox.Hidden = true;
            this.uwgGenInfBco.DisplayLayout.InterBandSpacing = 10;
            this.uwgGenInfBco.DisplayLayout.MaxColScrollRegions = 1;
            this.uwgGenInfBco.DisplayLayout.MaxRowScrollRegions = 1;
            this.uwgGenInfBco.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.uwgGenInfBco.DisplayLayout.Override.CardAreaAppearance = appearance12;
            this.uwgGenInfBco.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(250)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance13.ForeColor = System.Drawing.Color.White;
            appearance13.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.uwgGenInfBco.DisplayLayout.Override.HeaderAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.uwgGenInfBco.DisplayLayout.Override.RowAlternateAppearance = appearance14;
            appearance15.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwgGenInfBco.DisplayLayout.Override.RowAppearance = appearance15;
            this.uwgGenInfBco.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.AppearancesOnly;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(250)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            this.uwgGenInfBco.DisplayLayout.Override.RowSelectorAppearance = appearance16;
            this.uwgGenInfBco.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.uwgGenInfBco.DisplayLayout.Override.RowSelectorWidth = 12;
            this.uwgGenInfBco.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.ForeColor = System.Drawing.Color.Black;
            this.uwgGenInfBco.DisplayLayout.Override.SelectedRowAppearance = appearance17;
            this.uwgGenInfBco.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.uwgGenInfBco.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.uwgGenInfBco.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.uwgGenInfBco.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.None;            
            this.uwgGenInfBco.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwgGenInfBco.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.uwgGenInfBco.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uwgGenInfBco.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uwgGenInfBco.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.uwgGenInfBco.Font = new System.Drawing.Font("Tahoma", 9F);
            this.uwgGenInfBco.Location = new System.Drawing.Point(464, 7);
            this.uwgGenInfBco.Name = "uwgGenInfBco";
            this.uwgGenInfBco.Size = new System.Drawing.Size(475, 231);
            this.uwgGenInfBco.TabIndex = 405;
            this.uwgGenInfBco.AfterRowsDeleted += new System.EventHandler(this.uwg_gen_AfterRowsDeleted);
            this.uwgGenInfBco.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uwgGenInfBco_CellChange);
            this.uwgGenInfBco.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.uwggen_BeforeRowsDeleted);
            this.uwgGenInfBco.Click += new System.EventHandler(this.uwgGenInfBco_Click);
            // 
            // ultraDataSource2
            // 
            ultraDataColumn1.DataType = typeof(bool);
            ultraDataColumn4.DataType = typeof(System.DateTime);
            ultraDataColumn5.DataType = typeof(double);
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            this.ultraDataSource2.Band.Key = "DOC";
            // 
            // uwgGenMovInt
            // 
            this.uwgGenMovInt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.uwgGenMovInt.DataSource = this.ultraDataSource4;
            appearance18.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.uwgGenMovInt.DisplayLayout.Appearance = appearance18;
            this.uwgGenMovInt.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn7.Header.Editor = null;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Width = 40;
            ultraGridColumn8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn8.EditorComponent = this.cboTipoMovBan;
            ultraGridColumn8.Header.Caption = "TIPO DOC.";
            ultraGridColumn8.Header.Editor = null;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn8.Width = 100;
            ultraGridColumn9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn9.Header.Editor = null;
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn9.MaxLength = 25;
            ultraGridColumn9.Width = 137;
            ultraGridColumn10.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn10.Header.Editor = null;
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn10.Width = 90;
            ultraGridColumn11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance19.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance19;
            ultraGridColumn11.Header.Caption = "VALOR";
            ultraGridColumn11.Header.Editor = null;
            ultraGridColumn11.Header.VisiblePosition = 4;
            ultraGridColumn11.MaskInput = "nnn,nnn,nnn,nnn.nn";
            ultraGridColumn11.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraGridColumn11.Width = 79;
            ultraGridColumn12.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn12.Header.Editor = null;
            ultraGridColumn12.Header.VisiblePosition = 5;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn13.Header.Caption = "GIRADO A";
            ultraGridColumn13.Header.Editor = null;
            ultraGridColumn13.Header.VisiblePosition = 6;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.Width = 203;
            ultraGridColumn14.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn14.Header.Editor = null;
            ultraGridColumn14.Header.VisiblePosition = 7;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn15.Header.Editor = null;
            ultraGridColumn15.Header.VisiblePosition = 8;
            ultraGridColumn15.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
            ultraGridBand2.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.uwgGenMovInt.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.uwgGenMovInt.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendFirstCell;
            this.uwgGenMovInt.DisplayLayout.GroupByBox.Hidden = true;
            this.uwgGenMovInt.DisplayLayout.InterBandSpacing = 10;
            this.uwgGenMovInt.DisplayLayout.MaxColScrollRegions = 1;
            this.uwgGenMovInt.DisplayLayout.MaxRowScrollRegions = 1;
            this.uwgGenMovInt.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.uwgGenMovInt.DisplayLayout.Override.CardAreaAppearance = appearance20;
            this.uwgGenMovInt.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.uwgGenMovInt.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(250)))));
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance21.ForeColor = System.Drawing.Color.White;
            appearance21.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.uwgGenMovInt.DisplayLayout.Override.HeaderAppearance = appearance21;
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.uwgGenMovInt.DisplayLayout.Override.RowAlternateAppearance = appearance22;
            appearance23.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwgGenMovInt.DisplayLayout.Override.RowAppearance = appearance23;
            this.uwgGenMovInt.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.AppearancesOnly;
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(250)))));
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            this.uwgGenMovInt.DisplayLayout.Override.RowSelectorAppearance = appearance24;
            this.uwgGenMovInt.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.uwgGenMovInt.DisplayLayout.Override.RowSelectorWidth = 12;
            this.uwgGenMovInt.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance25.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.ForeColor = System.Drawing.Color.Black;
            this.uwgGenMovInt.DisplayLayout.Override.SelectedRowAppearance = appearance25;
            this.uwgGenMovInt.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.uwgGenMovInt.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.uwgGenMovInt.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.uwgGenMovInt.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.None;           
            this.uwgGenMovInt.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwgGenMovInt.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.uwgGenMovInt.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uwgGenMovInt.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uwgGenMovInt.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.uwgGenMovInt.Font = new System.Drawing.Font("Tahoma", 9F);
            this.uwgGenMovInt.Location = new System.Drawing.Point(4, 5);
            this.uwgGenMovInt.Name = "uwgGenMovInt";
            this.uwgGenMovInt.Size = new System.Drawing.Size(460, 233);
            this.uwgGenMovInt.TabIndex = 404;
            this.uwgGenMovInt.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.uwgGenMovInt.AfterRowsDeleted += new System.EventHandler(this.uwg_gen_AfterRowsDeleted);
            this.uwgGenMovInt.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uwgGenMovInt_CellChange);
            this.uwgGenMovInt.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.uwggen_BeforeRowsDeleted);
            this.uwgGenMovInt.Click += new System.EventHandler(this.uwgGenMovInt_Click);
            // 
            // ultraDataSource4
            // 
            ultraDataColumn7.DataType = typeof(bool);
            ultraDataColumn10.DataType = typeof(System.DateTime);
            ultraDataColumn11.DataType = typeof(double);
            this.ultraDataSource4.Band.Columns.AddRange(new object[] {
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15});
            this.ultraDataSource4.Band.Key = "DOC";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.checoncilacion);
            this.ultraGroupBox1.Location = new System.Drawing.Point(464, 2);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(103, 80);
            this.ultraGroupBox1.TabIndex = 398;
            this.ultraGroupBox1.Text = "Proceso de Concilacion";
            // 
            // checoncilacion
            // 
            this.checoncilacion.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.checoncilacion.CheckedIndex = 0;
            valueListItem5.DataValue = "D";
            valueListItem5.DisplayText = "Definitivo";
            valueListItem6.DataValue = "P";
            valueListItem6.DisplayText = "Parcial";
            this.checoncilacion.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
            this.checoncilacion.Location = new System.Drawing.Point(14, 37);
            this.checoncilacion.Name = "checoncilacion";
            this.checoncilacion.Size = new System.Drawing.Size(83, 42);
            this.checoncilacion.TabIndex = 0;
            this.checoncilacion.Text = "Definitivo";
            // 
            // cbo_banc
            // 
            appearance26.BackColor = System.Drawing.Color.LightGray;
            appearance26.BackColor2 = System.Drawing.Color.White;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.Color.White;
            appearance26.FontData.Name = "Courier New";
            appearance26.FontData.SizeInPoints = 8F;
            this.cbo_banc.Appearance = appearance26;
            this.cbo_banc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance27.BackColor = System.Drawing.Color.White;
            this.cbo_banc.DisplayLayout.Appearance = appearance27;
            appearance28.BackColor = System.Drawing.Color.Transparent;
            this.cbo_banc.DisplayLayout.Override.CardAreaAppearance = appearance28;
            appearance29.FontData.Name = "Courier New";
            appearance29.FontData.SizeInPoints = 8F;
            appearance29.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance39.ImageBackground")));
            appearance29.TextHAlignAsString = "Left";
            appearance29.TextVAlignAsString = "Middle";
            this.cbo_banc.DisplayLayout.Override.CellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance30.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.FontData.BoldAsString = "True";
            appearance30.FontData.Name = "Arial";
            appearance30.FontData.SizeInPoints = 8F;
            appearance30.ForeColor = System.Drawing.Color.White;
            appearance30.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.cbo_banc.DisplayLayout.Override.HeaderAppearance = appearance30;
            this.cbo_banc.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance31.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_banc.DisplayLayout.Override.RowSelectorAppearance = appearance31;
            appearance32.FontData.Name = "Times New Roman";
            appearance32.FontData.SizeInPoints = 8F;
            appearance32.ForeColor = System.Drawing.Color.Black;
            appearance32.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance42.ImageBackground")));
            this.cbo_banc.DisplayLayout.Override.SelectedCellAppearance = appearance32;
            appearance33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance33.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_banc.DisplayLayout.Override.SelectedRowAppearance = appearance33;
            this.cbo_banc.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_banc.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.cbo_banc.Location = new System.Drawing.Point(591, 85);
            this.cbo_banc.Name = "cbo_banc";
            this.cbo_banc.Size = new System.Drawing.Size(121, 22);
            this.cbo_banc.TabIndex = 347;
            this.cbo_banc.Tag = "2";
            this.cbo_banc.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbo_banc_InitializeLayout);
            this.cbo_banc.ValueChanged += new System.EventHandler(this.cbo_banc_ValueChanged);
            // 
            // ultraLabel2
            // 
            appearance34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraLabel2.Appearance = appearance34;
            this.ultraLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel2.Location = new System.Drawing.Point(463, 88);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(128, 16);
            this.ultraLabel2.TabIndex = 48;
            this.ultraLabel2.Text = "Selec. Informe Bancario";
            // 
            // ultraDataSource1
            // 
            ultraDataColumn16.DataType = typeof(bool);
            ultraDataColumn19.DataType = typeof(System.DateTime);
            ultraDataColumn20.DataType = typeof(double);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20});
            this.ultraDataSource1.Band.Key = "DOC";
            // 
            // btn_desmarcar
            // 
            appearance35.ForeColor = System.Drawing.Color.Black;
            appearance35.Image = resources.GetObject("appearance51.Image");
            appearance35.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance51.ImageBackground")));
            this.btn_desmarcar.Appearance = appearance35;
            this.btn_desmarcar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btn_desmarcar.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btn_desmarcar.ImageSize = new System.Drawing.Size(19, 18);
            this.btn_desmarcar.Location = new System.Drawing.Point(312, 83);
            this.btn_desmarcar.Name = "btn_desmarcar";
            appearance36.FontData.BoldAsString = "True";
            appearance36.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            appearance36.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance52.ImageBackground")));
            this.btn_desmarcar.PressedAppearance = appearance36;
            this.btn_desmarcar.Size = new System.Drawing.Size(138, 24);
            this.btn_desmarcar.TabIndex = 390;
            this.btn_desmarcar.Text = "Desmarcar Todos";
            this.btn_desmarcar.Click += new System.EventHandler(this.btn_desmarcar_Click);
            // 
            // bton_conciliacion
            // 
            appearance37.ForeColor = System.Drawing.Color.Black;
            appearance37.Image = resources.GetObject("appearance49.Image");
            appearance37.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance49.ImageBackground")));
            this.bton_conciliacion.Appearance = appearance37;
            this.bton_conciliacion.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.bton_conciliacion.Font = new System.Drawing.Font("Arial", 8.25F);
            this.bton_conciliacion.ImageSize = new System.Drawing.Size(19, 18);
            this.bton_conciliacion.Location = new System.Drawing.Point(149, 83);
            this.bton_conciliacion.Name = "bton_conciliacion";
            appearance38.FontData.BoldAsString = "True";
            appearance38.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            appearance38.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance50.ImageBackground")));
            this.bton_conciliacion.PressedAppearance = appearance38;
            this.bton_conciliacion.Size = new System.Drawing.Size(156, 24);
            this.bton_conciliacion.TabIndex = 389;
            this.bton_conciliacion.Text = "Conciliar";
            this.bton_conciliacion.Click += new System.EventHandler(this.bton_conciliacion_Click);
            // 
            // btn_cargar
            // 
            appearance39.ForeColor = System.Drawing.Color.Black;
            appearance39.Image = resources.GetObject("appearance27.Image");
            appearance39.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance27.ImageBackground")));
            this.btn_cargar.Appearance = appearance39;
            this.btn_cargar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.btn_cargar.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btn_cargar.ImageSize = new System.Drawing.Size(19, 18);
            this.btn_cargar.Location = new System.Drawing.Point(3, 82);
            this.btn_cargar.Name = "btn_cargar";
            appearance40.FontData.BoldAsString = "True";
            appearance40.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            appearance40.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance28.ImageBackground")));
            this.btn_cargar.PressedAppearance = appearance40;
            this.btn_cargar.Size = new System.Drawing.Size(144, 24);
            this.btn_cargar.TabIndex = 391;
            this.btn_cargar.Text = "Cargar Movimientos";
            this.btn_cargar.Click += new System.EventHandler(this.btn_cargar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.dtp_fecreg);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.ulPagador);           
            this.groupBox1.Controls.Add(this.txt_codcta);
            this.groupBox1.Controls.Add(this.txt_descbanco);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(428, 76);
            this.groupBox1.TabIndex = 392;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos de la Cuenta";
            // 
            // ultraLabel3
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            appearance41.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance41.ForeColorDisabled = System.Drawing.Color.Black;
            appearance41.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance41;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel3.Location = new System.Drawing.Point(222, 17);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(94, 19);
            this.ultraLabel3.TabIndex = 462;
            this.ultraLabel3.Text = "Conciliar Hasta";
            // 
            // ultraLabel1
            // 
            appearance42.BackColor = System.Drawing.Color.Transparent;
            appearance42.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance42.ForeColorDisabled = System.Drawing.Color.Black;
            appearance42.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance42;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel1.Location = new System.Drawing.Point(7, 41);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(75, 19);
            this.ultraLabel1.TabIndex = 461;
            this.ultraLabel1.Text = "Banco";
            // 
            // ulPagador
            // 
            appearance43.BackColor = System.Drawing.Color.Transparent;
            appearance43.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance43.ForeColorDisabled = System.Drawing.Color.Black;
            appearance43.TextVAlignAsString = "Middle";
            this.ulPagador.Appearance = appearance43;
            this.ulPagador.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ulPagador.Location = new System.Drawing.Point(7, 17);
            this.ulPagador.Name = "ulPagador";
            this.ulPagador.Size = new System.Drawing.Size(75, 19);
            this.ulPagador.TabIndex = 460;
            this.ulPagador.Text = "Num.Cta.";
            // 
            // txt_codcta
            // 
            appearance44.BackColor = System.Drawing.Color.LightGray;
            appearance44.BackColor2 = System.Drawing.Color.White;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance44.BorderColor = System.Drawing.Color.White;
            appearance44.FontData.Name = "Tahoma";
            appearance44.FontData.SizeInPoints = 8F;
            appearance44.TextHAlignAsString = "Right";
            this.txt_codcta.Appearance = appearance44;
            this.txt_codcta.BackColor = System.Drawing.Color.LightGray;
            appearance45.Image = global::MdlCajaBanco.Properties.Resources.findhs;
            editorButton1.Appearance = appearance45;
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button;
            editorButton1.Text = "";
            this.txt_codcta.ButtonsRight.Add(editorButton1);
            this.txt_codcta.Location = new System.Drawing.Point(84, 16);
            this.txt_codcta.Name = "txt_codcta";
            this.txt_codcta.ReadOnly = true;
            this.txt_codcta.Size = new System.Drawing.Size(132, 22);
            this.txt_codcta.TabIndex = 333;
            this.txt_codcta.ValueChanged += new System.EventHandler(this.txt_codcta_ValueChanged);
            this.txt_codcta.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txt_codcta_EditorButtonClick);
            // 
            // txt_descbanco
            // 
            appearance46.BackColor = System.Drawing.Color.LightGray;
            appearance46.BackColor2 = System.Drawing.Color.White;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance46.BorderColor = System.Drawing.Color.White;
            appearance46.FontData.Name = "Tahoma";
            appearance46.FontData.SizeInPoints = 8F;
            this.txt_descbanco.Appearance = appearance46;
            this.txt_descbanco.BackColor = System.Drawing.Color.LightGray;
            this.txt_descbanco.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txt_descbanco.Location = new System.Drawing.Point(84, 39);
            this.txt_descbanco.Name = "txt_descbanco";
            this.txt_descbanco.ReadOnly = true;
            this.txt_descbanco.Size = new System.Drawing.Size(333, 22);
            this.txt_descbanco.TabIndex = 330;
            // 
            // txt_montodist
            // 
            appearance47.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance47.BackColor2 = System.Drawing.Color.White;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance47.BorderColor = System.Drawing.Color.White;
            appearance47.FontData.BoldAsString = "True";
            appearance47.FontData.Name = "Courier New";
            appearance47.FontData.SizeInPoints = 8F;
            this.txt_montodist.Appearance = appearance47;
            this.txt_montodist.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txt_montodist.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_montodist.FormatString = "";
            this.txt_montodist.Location = new System.Drawing.Point(807, 85);
            this.txt_montodist.MaskInput = "-nnn,nnn,nnn.nn";
            this.txt_montodist.MinValue = -2147483647;
            this.txt_montodist.Name = "txt_montodist";
            this.txt_montodist.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txt_montodist.PromptChar = ' ';
            this.txt_montodist.Size = new System.Drawing.Size(128, 21);
            this.txt_montodist.TabIndex = 399;
            this.txt_montodist.Tag = "6";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.ultraLabel5);
            this.groupBox3.Controls.Add(this.ultraLabel4);
            this.groupBox3.Controls.Add(this.txt_montobco);
            this.groupBox3.Controls.Add(this.txt_montocia);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox3.Location = new System.Drawing.Point(573, -1);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(368, 81);
            this.groupBox3.TabIndex = 393;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Saldo";
            // 
            // ultraLabel5
            // 
            appearance48.BackColor = System.Drawing.Color.Transparent;
            appearance48.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance48.ForeColorDisabled = System.Drawing.Color.Black;
            appearance48.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance48;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel5.Location = new System.Drawing.Point(9, 47);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(152, 19);
            this.ultraLabel5.TabIndex = 463;
            this.ultraLabel5.Text = "Saldo Según Banco";
            // 
            // ultraLabel4
            // 
            appearance49.BackColor = System.Drawing.Color.Transparent;
            appearance49.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance49.ForeColorDisabled = System.Drawing.Color.Black;
            appearance49.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance49;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel4.Location = new System.Drawing.Point(9, 21);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(152, 19);
            this.ultraLabel4.TabIndex = 462;
            this.ultraLabel4.Text = "Saldo Según Sistema";
            // 
            // txt_montobco
            // 
            this.txt_montobco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance50.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance50.BackColor2 = System.Drawing.Color.White;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance50.BorderColor = System.Drawing.Color.White;
            appearance50.FontData.BoldAsString = "True";
            appearance50.FontData.Name = "Courier New";
            appearance50.FontData.SizeInPoints = 8F;
            this.txt_montobco.Appearance = appearance50;
            this.txt_montobco.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txt_montobco.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_montobco.FormatString = "";
            this.txt_montobco.Location = new System.Drawing.Point(167, 45);
            this.txt_montobco.MaskInput = "-nnn,nnn,nnn.nn";
            this.txt_montobco.Name = "txt_montobco";
            this.txt_montobco.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txt_montobco.PromptChar = ' ';
            this.txt_montobco.Size = new System.Drawing.Size(186, 21);
            this.txt_montobco.TabIndex = 363;
            this.txt_montobco.Tag = "6";
            this.txt_montobco.ValueChanged += new System.EventHandler(this.txt_montobco_ValueChanged);
            // 
            // txt_montocia
            // 
            this.txt_montocia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance51.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance51.BackColor2 = System.Drawing.Color.White;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance51.BorderColor = System.Drawing.Color.White;
            appearance51.FontData.BoldAsString = "True";
            appearance51.FontData.Name = "Courier New";
            appearance51.FontData.SizeInPoints = 8F;
            this.txt_montocia.Appearance = appearance51;
            this.txt_montocia.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txt_montocia.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_montocia.FormatString = "";
            this.txt_montocia.Location = new System.Drawing.Point(167, 19);
            this.txt_montocia.MaskInput = "-nnn,nnn,nnn.nn";
            this.txt_montocia.Name = "txt_montocia";
            this.txt_montocia.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txt_montocia.PromptChar = ' ';
            this.txt_montocia.Size = new System.Drawing.Size(186, 21);
            this.txt_montocia.TabIndex = 362;
            this.txt_montocia.Tag = "6";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.BackColor = System.Drawing.Color.CornflowerBlue;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Font = new System.Drawing.Font("Courier New", 9F);
            this.label7.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label7.Location = new System.Drawing.Point(242, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(222, 21);
            this.label7.TabIndex = 395;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.BackColor = System.Drawing.Color.LimeGreen;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Font = new System.Drawing.Font("Courier New", 9F);
            this.label8.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label8.Location = new System.Drawing.Point(758, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(180, 21);
            this.label8.TabIndex = 397;
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(521, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(231, 21);
            this.label9.TabIndex = 396;
            this.label9.Text = "Documentos Pendientes Bancos";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ultraDataSource3
            // 
            this.ultraDataSource3.Band.Columns.AddRange(new object[] {
            ultraDataColumn21,
            ultraDataColumn22,
            ultraDataColumn23});
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(7, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(231, 21);
            this.label6.TabIndex = 394;
            this.label6.Text = "Documentos Pendientes Compañia";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucArchivos
            // 
            this.ucArchivos.Cia = null;
            this.ucArchivos.Cod = null;
            this.ucArchivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArchivos.Doc = null;
            this.ucArchivos.Location = new System.Drawing.Point(0, 0);
            this.ucArchivos.Name = "ucArchivos";
            this.ucArchivos.Size = new System.Drawing.Size(941, 305);
            this.ucArchivos.Suc = ((long)(0));
            this.ucArchivos.TabIndex = 400;
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 114);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tpConciliacion;
            this.tabControl.Size = new System.Drawing.Size(947, 333);
            this.tabControl.TabIndex = 401;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpConciliacion, this.tpArchivos});
            // 
            // tpConciliacion
            // 
            this.tpConciliacion.Controls.Add(this.groupBox2);
            this.tpConciliacion.Name = "tpConciliacion";
            this.tpConciliacion.Size = new System.Drawing.Size(941, 305);
            this.tpConciliacion.Text = "Detalle Conciliación";
            // 
            // tpArchivos
            // 
            this.tpArchivos.Controls.Add(this.ucArchivos);
            this.tpArchivos.Name = "tpArchivos";
            this.tpArchivos.Size = new System.Drawing.Size(941, 305);
            this.tpArchivos.Text = "Archivos Adjuntos";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraLabel6);
            this.panel1.Controls.Add(this.btn_cargar);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.cbo_banc);
            this.panel1.Controls.Add(this.txt_montodist);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.bton_conciliacion);
            this.panel1.Controls.Add(this.btn_desmarcar);
            this.panel1.Controls.Add(this.ultraGroupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(947, 114);
            this.panel1.TabIndex = 402;
            // 
            // ultraLabel6
            // 
            appearance52.BackColor = System.Drawing.Color.Transparent;
            appearance52.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance52.ForeColorDisabled = System.Drawing.Color.Black;
            appearance52.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance52;
            this.ultraLabel6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel6.Location = new System.Drawing.Point(718, 86);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(84, 19);
            this.ultraLabel6.TabIndex = 464;
            this.ultraLabel6.Text = "Dif. de Saldos";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 447);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(947, 39);
            this.panel2.TabIndex = 403;
            // 
            // dtp_fecreg
            // 
            this.dtp_fecreg.BackColor = System.Drawing.Color.LightSkyBlue;
            this.dtp_fecreg.Location = new System.Drawing.Point(317, 15);
            this.dtp_fecreg.Name = "dtp_fecreg";
            this.dtp_fecreg.Size = new System.Drawing.Size(100, 22);
            this.dtp_fecreg.TabIndex = 465;
            this.dtp_fecreg.ValueChanged += new System.EventHandler(this.dtp_fecreg_ValueChanged);
            this.dtp_fecreg.AfterCloseUp += new System.EventHandler(this.dtp_fecreg_AfterCloseUp);
            // 
            // BCO_Concil
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(947, 536);
            this.Name = "BCO_Concil";
            this.Text = "Conciliación";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoMovBan)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cobrador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_obs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codbanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_beneficiario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwgGenInfBco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwgGenMovInt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checoncilacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_banc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codcta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descbanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_montodist)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_montobco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_montocia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tpConciliacion.ResumeLayout(false);
            this.tpArchivos.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtp_fecreg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Desings

        #region Methods


        /// <summary>
        /// Looks for a company row whose key, the type value joined to the number text, equals
        /// codigo. When found, it paints that first row CornflowerBlue and returns false; otherwise
        /// it returns true, so cargar_movempresa adds only pending items not already listed.
        /// </summary>
        private bool validar_codigos_sp1(string codigo)
        {
            bool estado = true;
            int cont = 0;
            while (cont < uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows.Count)
            {
                // With zero or one row the search stops at once and returns true, even when that
                // one row has the same key.
                if (uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows.Count <= 1)
                { break; }
                else
                {
                    string codigoini = uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[cont].Cells[1].Value + uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[cont].Cells[2].Text;
                    if (codigoini == codigo & estado == true)
                    {
                        estado = false;
                        uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[cont].Appearance.BackColor = System.Drawing.Color.CornflowerBlue; ;
                        // Setting cont to the row count, followed by the increment below, ends the
                        // loop after the first match.
                        cont = uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows.Count;
                    }
                }
                cont++;
            }
            return estado;
        }

        /// <summary>
        /// Same search on the bank grid, painting a match LimeGreen; cbo_banc_ValueChanged uses it
        /// for the bank's pending items.
        /// </summary>
        private bool validar_codigos_sp2(string codigo)
        {
            bool estado = true;
            int cont = 0;
            while (cont < uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows.Count)
            {
                if (uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows.Count <= 1)
                { break; }
                else
                {
                    string codigoini = uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[cont].Cells[1].Value + uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[cont].Cells[2].Text;
                    if (codigoini == codigo & estado == true)
                    {
                        estado = false;
                        uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[cont].Appearance.BackColor = System.Drawing.Color.LimeGreen; ;
                        cont = uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows.Count;
                    }
                }
                cont++;
            }
            return estado;
        }

        /// <summary>
        /// Pairs the row at index ind of spVal with the first row of spBus that has the same key
        /// and an amount within txt_montodist of it, then copies est into that row's CHECK cell.
        /// Example: amounts 100 and 97 with a balance difference of 5 differ by 3, so the row is
        /// marked; with a difference of 2 it is skipped and the search moves on to the next row
        /// with that key.
        /// </summary>
        private bool buscar_sp(Infragistics.Win.UltraWinGrid.UltraGrid spBus, Infragistics.Win.UltraWinGrid.UltraGrid spVal, int ind, bool est)
        {
            // If the searched grid has zero or one row, nothing is marked.
            if (spBus.DisplayLayout.Bands[0].Layout.Rows.Count <= 1)
            { return true; }
            else
            {
                // The key joins the DOCUMENTO value and the NUMERO text with no separator, as in
                // the loaders and the Conciliar button.
                string codigopago = spVal.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[1].Value + spVal.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[2].Text;
                for (int k = 0; k < spBus.DisplayLayout.Bands[0].Layout.Rows.Count; k++)
                {
                    string codigobusqueda = spBus.DisplayLayout.Bands[0].Layout.Rows[k].Cells[1].Value + spBus.DisplayLayout.Bands[0].Layout.Rows[k].Cells[2].Text;
                    if (codigobusqueda != codigopago) continue;
                    // Amounts are parsed back from their text with float.Parse in the current
                    // culture, so they are compared in single precision.
                    var monpago = float.Parse(spVal.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[4].Value.ToString());
                    var monbusc = float.Parse(spBus.DisplayLayout.Bands[0].Layout.Rows[k].Cells[4].Value.ToString());
                    if (monpago > monbusc)
                    {
                        var dif = monpago - monbusc;
                        // When txt_montodist is negative, no row can pass this test or the one in
                        // the next branch; only the equal-amount branch can mark a row.
                        if (dif <= float.Parse(txt_montodist.Value.ToString()))
                        {
                            spBus.DisplayLayout.Bands[0].Layout.Rows[k].Cells[0].Value = est;
                            k = spBus.DisplayLayout.Bands[0].Layout.Rows.Count;
                        }
                    }
                    else if (monpago < monbusc)
                    {
                        var dif = monbusc - monpago;
                        if (dif <= float.Parse(txt_montodist.Value.ToString()))
                        {
                            spBus.DisplayLayout.Bands[0].Layout.Rows[k].Cells[0].Value = est;
                            k = spBus.DisplayLayout.Bands[0].Layout.Rows.Count;
                        }
                    }
                    else
                    {
                        // Equal amounts mark the row whatever the tolerance.
                        spBus.DisplayLayout.Bands[0].Layout.Rows[k].Cells[0].Value = est;
                        k = spBus.DisplayLayout.Bands[0].Layout.Rows.Count;
                    }
                }
                return true;
            }
        }

        private void btn_cargar_Click(object sender, EventArgs e)
        {

            // Loads only when an account and a real date are set. The company rows come first,
            // then the list of bank reports; the bank grid fills later, when a report is picked in
            // cbo_banc.
            if (!txt_codcta.Text.Equals("") && !dtp_fecreg.Text.Equals("(none)") && !dtp_fecreg.Text.Equals(""))
            {
                cargar_movempresa();
                cargar_infbancario();
                cbo_banc.Enabled = true;
                mensaje("Empezar Conciliación....");

            }
        }

        private void bton_conciliacion_Click(object sender, EventArgs e)
        {
            // marcadosCia and marcadosBco feed the pending counts shown in label7 and label8.
            int marcadosCia = 0, marcadosBco = 0;
            // montoacum is declared outside the company loop, so it keeps the last running sum
            // from earlier company rows until a bank row with the current key updates it.
            string montoacum = "0";
            if (uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows.Count > 0 && uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows.Count > 0)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow filaCia in uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows)
                {
                    double sumMonto = 0;
                    // Company key with its amount appended: type value 0, number 15 and amount 100
                    // give 015100.
                    string codigomonto = filaCia.Cells[1].Value + filaCia.Cells[2].Text + filaCia.Cells[4].Value;
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow filaBco in uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows)
                    {
                        // sumMonto restarts for each company row and grows with every bank row of
                        // the same key, in grid order.
                        if (filaCia.Cells[1].Value + filaCia.Cells[2].Text == filaBco.Cells[1].Value + filaBco.Cells[2].Text)
                        {
                            sumMonto = Convert.ToDouble(filaBco.Cells[4].Value) + sumMonto;
                            montoacum = Convert.ToString(sumMonto);
                        }
                        // This uses filaBco's own key with the running total. When filaBco's key
                        // differs from filaCia's, the strings can only be equal through the
                        // text-joining collision described above.
                        string codigomonto1 = filaBco.Cells[1].Value + filaBco.Cells[2].Text + montoacum;
                        // Example: a company row 0/15 for 100 and bank rows 0/15 for 60 and 40.
                        // After the first bank row the bank string is 01560 and does not match;
                        // after the second it is 015100, so the company row and both bank rows are
                        // ticked.
                        if (codigomonto == codigomonto1)
                        {
                            filaCia.Cells[0].Value = true;
                            // Column 5 is the hidden INGRESO column; Recogerdatosdet1 and
                            // Recogerdatosdet2 send its AUTOMATICO tag with each row.
                            filaCia.Cells[5].Value = "AUTOMATICO";
                            filaCia.Cells[0].Activation = Activation.AllowEdit;
                            // Every bank row sharing the company row's key is marked, not only the
                            // rows that made up the sum. marcadosBco therefore counts each such bank
                            // row once for every time a match is found.
                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow filaBcoMarca in uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows)
                            {
                                if (filaCia.Cells[1].Value + filaCia.Cells[2].Text == filaBcoMarca.Cells[1].Value + filaBcoMarca.Cells[2].Text)
                                {
                                    filaBcoMarca.Cells[0].Value = true;
                                    filaBcoMarca.Cells[5].Value = "AUTOMATICO";
                                    filaBcoMarca.Cells[0].Activation = Activation.AllowEdit;
                                    marcadosBco++;
                                }
                            }
                            // marcadosCia can rise more than once for the same company row when several
                            // bank rows hit the key. The pending count in label7 can then go below
                            // the real number, or even below zero.
                            marcadosCia++;
                        }
                        // Every bank row, and below every company row, is left editable in CHECK
                        // whether or not it matched, so the automatic result can be adjusted by
                        // hand.
                        filaBco.Cells[0].Activation = Activation.AllowEdit;
                    }

                    filaCia.Cells[0].Activation = Activation.AllowEdit;
                }
                // label7 shows company rows minus matches, and label8 shows bank rows minus ticked
                // bank rows.
                label7.Text = Convert.ToString(uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows.Count - marcadosCia);
                label8.Text = Convert.ToString(uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows.Count - marcadosBco);
            }
            else MessageBox.Show("Debe seleccionar un informe bancario", "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btn_desmarcar_Click(object sender, EventArgs e)
        {
            // Clears every tick and every INGRESO tag in both grids and sets both counters to 0;
            // when either grid is empty it only shows a warning.
            if (uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows.Count > 0 && uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows.Count > 0)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow filaCia in uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows)
                {
                    filaCia.Cells[0].Value = false;
                    filaCia.Cells[5].Value = "";
                }
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow filaBco in uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows)
                {
                    filaBco.Cells[0].Value = false;
                    filaBco.Cells[5].Value = "";
                }
                label7.Text = Convert.ToString(0);
                label8.Text = Convert.ToString(0);
            }
            else MessageBox.Show("Debe seleccionar un informe bancario", "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Any change of account empties both grids, including the writes made by CargarCtabanco
        /// and Inicializar.
        /// </summary>
        private void txt_codcta_ValueChanged(object sender, EventArgs e)
        {
            Datos.LimpiarUltraGrid(uwgGenMovInt);
            Datos.LimpiarUltraGrid(uwgGenInfBco);
        }

        private void cargar_movempresa()
        {
            try
            {
                // BCO_MOVCONCIL_T, called with company, branch, account and cut-off, returns
                // movements in table 0 and pending items in table 1.
                Datos.LimpiarUltraGrid(uwgGenMovInt);
                var obj = new object[] { _acceso.Empresa, _acceso.Metodo, txt_codcta.Text, dtp_fecreg.Value };
                _ds = new DataSet();
                _ds = _traerFiltrado(
                "BCO_MOVCONCIL_T", obj);
                foreach (DataRow row in _ds.Tables[0].Rows)
                {
                    // The index is read before AddNew, so it points at the row AddNew appends at
                    // the end.
                    int ind = uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows.Count;
                    uwgGenMovInt.DisplayLayout.Bands[0].AddNew();
                    // Each row starts unticked, and its type, number, date and amount cells are
                    // disabled so that only CHECK can be edited.
                    uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[0].Value = false;
                    uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[1].Value = row["MOV_DOC"];
                    uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[2].Value = row["MOV_COD"].ToString();
                    uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[3].Value = row["MOV_FEC"].ToString();
                    uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[4].Value = row["MOV_MONTOT"].ToString();
                    uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[ind].Cells["GIRADOA"].Value = row["BENEFICIARIO"].ToString();
                    uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[ind].Cells["COBRADOR"].Value = row["COBRADOR"].ToString();
                    uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[ind].Cells["OBS"].Value = row["MOV_OBS"].ToString();
                    uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[1].Activation = Activation.Disabled;
                    uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[2].Activation = Activation.Disabled;
                    uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[3].Activation = Activation.Disabled;
                    uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[4].Activation = Activation.Disabled;
                }
                foreach (DataRow row in _ds.Tables[1].Rows)
                {
                    // Movements are loaded first, so a pending item with the same key only colours
                    // the existing row instead of adding a second one. New pending rows are
                    // coloured as well, so CornflowerBlue marks every pending item.
                    if (validar_codigos_sp1(row["PEN_DOC"] + row["PEN_COD"].ToString()))
                    {
                        int ind = uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows.Count;
                        uwgGenMovInt.DisplayLayout.Bands[0].AddNew();
                        uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[0].Value = false; 
                        uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[1].Value = row["PEN_DOC"];
                        uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[2].Value = row["PEN_COD"].ToString();
                        uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[3].Value = row["PEN_FECDOC"].ToString();
                        uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[4].Value = row["PEN_MONTO"].ToString();
                        uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[ind].Appearance.BackColor = System.Drawing.Color.CornflowerBlue;
                        uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[1].Activation = Activation.Disabled;
                        uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[2].Activation = Activation.Disabled;
                        uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[3].Activation = Activation.Disabled;
                        uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[4].Activation = Activation.Disabled;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors show in a plain message box, and rows added before the failure stay in
                // the grid.
                MessageBox.Show(ex.Message);
            }
        }

        private void cargar_infbancario()
        {
            // Lists the bank reports for the account and cut-off in cbo_banc, with CODIGO shown
            // and stored; picking one fires cbo_banc_ValueChanged.
            var obj = new object[] { _acceso.Empresa, _acceso.Metodo, txt_codcta.Text, dtp_fecreg.Value };
            cargar_combo(cbo_banc, "BCO_INFCONCIL_T", obj, "CODIGO", "CODIGO");
        }

        public void cargar_combo(UltraCombo cbo, string procedimiento, object[] obj, string displayMember, string valueMember)
        {
            try
            {
                // Replaces the shared _ds with the query result and binds its first table, setting
                // DisplayMember and ValueMember before DataSource.
                _ds = new DataSet();
                _ds = _traerFiltrado(
                procedimiento, obj);
                cbo.DisplayMember = displayMember;
                cbo.ValueMember = valueMember;
                cbo.DataSource = _ds.Tables[0];
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        private void cbo_banc_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Fixed widths and alignment for the three report columns. Column 2 is right-aligned,
            // and it is the one cbo_banc_ValueChanged copies into the bank balance.
            e.Layout.Bands[0].Columns[0].Header.Column.Width = 70;
            e.Layout.Bands[0].Columns[1].Header.Column.Width = 80;
            e.Layout.Bands[0].Columns[2].Header.Column.Width = 80;
            e.Layout.Bands[0].Columns[0].CellAppearance.TextHAlign = HAlign.Center;
            e.Layout.Bands[0].Columns[1].CellAppearance.TextHAlign = HAlign.Center;
            e.Layout.Bands[0].Columns[2].CellAppearance.TextHAlign = HAlign.Right;
        }

        private void cbo_banc_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Empty text, as after Inicializar clears the combo, loads nothing.
                if (cbo_banc.Text == "") return;
                Datos.LimpiarUltraGrid(uwgGenInfBco);
                // BCO_INFD_T, called with the chosen report code and CONCILIADOS, returns report
                // lines in table 0 and bank pending items in table 1.
                var obj = new object[] { _acceso.Empresa, _acceso.Metodo, txt_codcta.Text, cbo_banc.Value, "CONCILIADOS" };
                _ds = new DataSet();
                _ds = _traerFiltrado(
                "BCO_INFD_T", obj);
                foreach (DataRow row in _ds.Tables[0].Rows)
                {
                    int ind = uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows.Count;
                    uwgGenInfBco.DisplayLayout.Bands[0].AddNew();
                    uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[0].Value = false;
                    uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[1].Value = row["INFD_DOC"].ToString();
                    uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[2].Value = row["INFD_NUMDOC"].ToString();
                    uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[3].Value = row["INFD_FECH"].ToString();
                    uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[4].Value = row["INFD_MONDOC"].ToString();
                    uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[1].Activation = Activation.Disabled;
                    uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[2].Activation = Activation.Disabled;
                    uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[3].Activation = Activation.Disabled;
                    uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[4].Activation = Activation.Disabled;
                }
                foreach (DataRow row in _ds.Tables[1].Rows)
                {
                    // Report lines go in first, so a pending item already present only turns that
                    // line LimeGreen, while new pending rows are added in the same colour.
                    if (validar_codigos_sp2(row["PEN_DOC"].ToString() + row["PEN_COD"]))
                    {
                        int ind = uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows.Count;
                        uwgGenInfBco.DisplayLayout.Bands[0].AddNew();
                        uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[0].Value = false;
                        uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[1].Value = row["PEN_DOC"].ToString();
                        uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[2].Value = row["PEN_COD"].ToString();
                        uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[3].Value = row["PEN_FECDOC"].ToString();
                        uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[4].Value = row["PEN_MONTO"].ToString();
                        uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[ind].Appearance.BackColor = System.Drawing.Color.LimeGreen;
                        uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[1].Activation = Activation.Disabled;
                        uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[2].Activation = Activation.Disabled;
                        uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[3].Activation = Activation.Disabled;
                        uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows[ind].Cells[4].Activation = Activation.Disabled;
                    }
                }
                // Column 2 of the chosen report row becomes the bank balance. This fires
                // txt_montobco_ValueChanged and updates the difference used as the pairing
                // tolerance.
                txt_montobco.Value = cbo_banc.SelectedRow.Cells[2].Value;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
       

        /// <summary>
        /// Replaces _ds with two empty tables whose columns are named by position, par and par2 of
        /// them; column 5 is typed DateTime, column 6 double and all others object.
        /// metGuardarFormaBase passes 11 and 12 to match the argument lists of Recogerdatosdet1 and
        /// Recogerdatosdet2.
        /// </summary>
        public void crear_dataset(int par, int par2)
        {
            _ds = new DataSet();
            DataTable conf = _ds.Tables.Add();
            for (int i = 0; i < par; i++)
            {
                switch (i)
                {
                    case 5:
                        conf.Columns.Add(i.ToString(), typeof(DateTime));
                        break;
                    case 6:
                        conf.Columns.Add(i.ToString(), typeof(double));
                        break;
                    default:
                        conf.Columns.Add(i.ToString(), typeof(object));
                        break;
                }
            }
            DataTable pen = _ds.Tables.Add();
            for (int i = 0; i < par2; i++)
            {
                switch (i)
                {
                    case 5:
                        pen.Columns.Add(i.ToString(), typeof(DateTime));
                        break;
                    case 6:
                        pen.Columns.Add(i.ToString(), typeof(double));
                        break;
                    default:
                        pen.Columns.Add(i.ToString(), typeof(object));
                        break;
                }
            }
        }

        /// <summary>
        /// Fills a new row of table tabla by position from args. Fewer arguments than columns leave
        /// the rest null, and more raise an exception; argument 5 must convert to a date and
        /// argument 6 to a number.
        /// </summary>
        private void InsertarDataRow(int tabla, params object[] args)
        {
            var objDataRow = _ds.Tables[tabla].NewRow();
            for (int i = 0; i < args.Length; i++)
            {
                objDataRow[i] = args.GetValue(i);
            }

            _ds.Tables[tabla].Rows.Add(objDataRow);
        }

        public void Recogerdatosdet1(int tabla)
        {
            foreach (UltraGridRow row in uwgGenMovInt.DisplayLayout.Bands[0].Layout.Rows)
            {
                // Every company row is sent, ticked or not, and the state is also left on the
                // cell's Tag: ticked rows get PARCIAL and the rest PENDIENTE. The positions are 0
                // company, 1 branch, 2 account, 3 type, 4 number, 5 date, 6 amount, 7 true, 8
                // state, 9 INGRESO and 10 bank report.
                row.Cells[0].Tag = row.Cells[0].Value.Equals(true) ? "PARCIAL" : "PENDIENTE";
                InsertarDataRow(tabla, _acceso.Empresa, _acceso.Metodo, txt_codcta.Text,
                       row.Cells[1].Value, row.Cells[2].Value, row.Cells[3].Value, row.Cells[4].Value, true,
                       row.Cells[0].Tag, row.Cells[5].Value,cbo_banc.Value);
            }
        }

        public void Recogerdatosdet2(int tabla)
        {
            foreach (UltraGridRow row in uwgGenInfBco.DisplayLayout.Bands[0].Layout.Rows)
            {
                // Same as Recogerdatosdet1 for bank rows, except that the report code is placed at
                // position 8. The state moves to 9 and INGRESO to 10, and the report code appears
                // again at 11, giving the 12 columns of table 1.
                row.Cells[0].Tag = row.Cells[0].Value.Equals(true) ? "PARCIAL" : "PENDIENTE";
                InsertarDataRow(tabla, _acceso.Empresa, _acceso.Metodo, txt_codcta.Text,
                       row.Cells[1].Value, row.Cells[2].Value, row.Cells[3].Value, row.Cells[4].Value, true,
                        cbo_banc.Value, row.Cells[0].Tag, row.Cells[5].Value, cbo_banc.Value);
            }
        }

        public override void metNuevoFormaBase()
        {
            try
            {
                // After a confirmed clear, the form switches to _Adicionar, which both the account
                // search button and metImprimirFormaBase require.
                if (!validar_desicion(this, "Desea Limpiar el Formulario")) return;
                Inicializar();
                txt_codbanco.Enabled = false;
                AccionesBloqueo(Controls, AccionEnum._Adicionar);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, @"Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Saves the reconciliation. "D" asks for confirmation twice around a simulation step; "P"
        /// (partial) asks once and closes nothing.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                if (checoncilacion.Value.Equals("P"))
                {
                    if (MessageBox.Show("Esta seguro que desea guardar por parcial", "Mensaje del sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No) return;
                }
                if (checoncilacion.Value.Equals("D"))
                {
                    if (MessageBox.Show("¿Esta seguro que desea guardar la conciliación definitiva?, este proceso actualizará los movimientos bancarios hasta la fecha a conciliar...",
                        "Mensaje del sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                        return;
                    MessageBox.Show("Se mostrara la simulacion de la conciliacion, verifique que el proceso realizado es el correcto."
                        , "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The modal simulation sits between the two confirmations; an error while
                    // building it lands in the catch below before anything is saved.
                    Simulacion_Guardado();
                    if (MessageBox.Show("¿Desa guardar la conciliacion definitiva?", "Mensaje del sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                        return;
                }
                // Order matters: crear_dataset replaces _ds, the two collectors fill tables 0 and
                // 1, and only then is _ds handed to the save delegate with the movement and
                // pending procedure names.
                crear_dataset(11, 12);
                Recogerdatosdet1(0);
                Recogerdatosdet2(1);
                Cursor = Cursors.WaitCursor;
                _pGuardarTranzaccionMuchos(
                    "BCO_MOVCONCIL_ACT", "BCO_PENCONCIL_ACT", _ds
                );
                // Each attachment row is stamped with company, branch (Metodo parsed as long),
                // account and a document code CON-month-year; month 3, for example, gives CON-3-
                // followed by the four-digit year. A copy named InsertaDocumentosAdjuntos is then
                // sent through _transaction.
                if (ucArchivos.Dt.Rows.Count > 0)
                {
                    var ds = new DataSet();
                    foreach (DataRow row in ucArchivos.Dt.Rows)
                    {
                        row["cia"] = _acceso.Empresa.ToString();
                        row["suc"] = long.Parse(_acceso.Metodo.ToString());
                        row["doc"] = "CON-" + Convert.ToDateTime(dtp_fecreg.Value).Month.ToString() + "-" + Convert.ToDateTime(dtp_fecreg.Value).Year.ToString();
                        row["cod"] = txt_codcta.Text;
                    };
                    var dt = ucArchivos.Dt.Copy();
                    dt.TableName = "InsertaDocumentosAdjuntos";
                    ds.Tables.Add(dt);
                    _transaction(ds);
                }
                Cursor = Cursors.Default;
                // A definitive reconciliation makes three further calls with the cut-off, account
                // and report code, after the detail save and the attachments.
                if (checoncilacion.Value.Equals("D"))
                {
                    _traerFiltrado(
                 "BCO_MOVCONCIL_ACT", new object[] { _acceso.Empresa, _acceso.Metodo, txt_codcta.Value, "", "", dtp_fecreg.Value, 0d, true, "CONSILIADO", "", cbo_banc.Value });
                    _traerFiltrado(
                 "BCO_PENCONCIL_ACT", new object[] { _acceso.Empresa, _acceso.Metodo, txt_codcta.Value, "", "", dtp_fecreg.Value, 0d, true, "", "CONSILIADO", "", cbo_banc.Value });
                    _traerFiltrado(
                "BCO_FECHA_CONCIL_BANCO", new object[] { _acceso.Empresa, _acceso.Metodo, txt_codcta.Value,cbo_banc.Value });
                }
                MessageBox.Show("Concilacion Registrada con exito", "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Printing runs before metLimpiarFormaBase because metImprimirFormaBase returns at
                // once when the account box is empty.
                if (validar_desicion(this, "Desea Imprimir la Conciliación")) metImprimirFormaBase();
                metLimpiarFormaBase();

            }
            catch (Exception ex)
            {
                // An exception at any step shows its message and skips the steps after it,
                // including the clear.
                MessageBox.Show(ex.Message, @"Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public override void metLimpiarFormaBase()
        {
            try
            {
                // Resets fields and grids and restores the constructor's toolbar flags without
                // asking; it does not call AccionesBloqueo.
                Inicializar();
                BloquearBotones(false, true, true, false, true, true, true, false);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, @"Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public override void metBuscarFormaBase()
        {
            try
            {
                // Account search from the toolbar through BCO_CTAS_CS, which takes no date; as
                // with the editor button, the chosen row reaches CargarCtabanco.
                var frm =
                    new SegurosBusqueda(this)
                    {
                        MdiParent = MdiParent,
                        Dock = DockStyle.Bottom,
                        Procedimiento = "BCO_CTAS_CS",
                        NumeroColumnaCampoConsulta = 2,
                        NumeroColumnaValorConsulta = 3,
                        DatosBusqueda = new object[] { _acceso.Empresa, _acceso.Metodo, "0", "%", "True" }
                    };
                if (WindowState == FormWindowState.Maximized)
                {
                    WindowState = FormWindowState.Normal;
                }
                frm.Buscar += _transaction;
                frm.Exportar += CargarCtabanco;
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public override void metImprimirFormaBase()
        {
            try
            {
                // Prints only with an account loaded and in _Adicionar mode; InvokeConsil receives
                // the cut-off date in two positions, with the account last.
                if (txt_codcta.Text == "") return;
                if (AccionVar != AccionEnum._Adicionar) return;
                var obj = new object[] { _acceso.Empresa, _acceso.Metodo, dtp_fecreg.Value, dtp_fecreg.Value, txt_codcta.Text };
                var invoke = new InvokeConsil(obj, _traerFiltrado);

                var rpt = new rptConciliacion();
                rpt.DataSource = invoke.GetDataSet();
                rpt.lblConciliado.Text = string.Format("Conciliado a : {0:dd/MM/yyyy}", dtp_fecreg.DateTime);
                rpt.lblUsuario.Text = _acceso.Usuario.ToString();
                rpt.CreateDocument();

                var tool = new ReportPrintTool(rpt);
                tool.AutoShowParametersPanel = false;
                tool.ShowPreview();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion Methods

        /// <summary>
        /// Header table for the simulation report, with one row holding the account, bank name,
        /// bank balance in SALACTBANC and TOTAL2, company balance in TOTAL1 and the cut-off in FEC;
        /// each read builds a new table.
        /// </summary>
        private DataTable cabeceraconcil
        {
            get
            {
                var dt = new DataTable("cabecera");
                dt.Columns.Add("CTA", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("DESCBANC", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("SALACTBANC", typeof(double)).AllowDBNull = true;
                dt.Columns.Add("TOTAL1", typeof(double)).AllowDBNull = true;
                dt.Columns.Add("TOTAL2", typeof(double)).AllowDBNull = true;
                dt.Columns.Add("FEC", typeof(DateTime)).AllowDBNull = true;
                return dt;
            }
        }

        /// <summary>
        /// Detail table for the simulation report, built empty on each read. The simulation fills
        /// DESCCORTA, COD, TIPO, FEC, MONTO and, for company rows, BENEFICIARIO, COBRADOR and OBS,
        /// and leaves the other columns null.
        /// </summary>
        private DataTable PENCONCIL1
        {
            get
            {
                var dt = new DataTable("PENCONCIL");
                dt.Columns.Add("CTA", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("BCO", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("DESCBANC", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("SALACTBANC", typeof(double)).AllowDBNull = true;
                dt.Columns.Add("DOC", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("DESCCORTA", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("DESCLARGA", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("COD", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("TIPO", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("FEC", typeof(DateTime)).AllowDBNull = true;
                dt.Columns.Add("MONTO", typeof(double)).AllowDBNull = true;
                dt.Columns.Add("SALDOCIA", typeof(double)).AllowDBNull = true;
                dt.Columns.Add("SALDOBCO", typeof(double)).AllowDBNull = true;
                dt.Columns.Add("BENEFICIARIO", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("COBRADOR", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("OBS", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("NEG", typeof(DateTime)).AllowDBNull = true;
                return dt;
            }
        }

        private DataTable ConfirmaConciliacion {
            get {
                var dt = new DataTable("BCO_MOVCONCIL_ACT_C");
                dt.Columns.Add("EMPRESA", typeof(string));
                dt.Columns.Add("SUCURSAL", typeof(int));
                dt.Columns.Add("CTA", typeof(string));
                dt.Columns.Add("DOC", typeof(string));
                dt.Columns.Add("COD", typeof(string));
                dt.Columns.Add("FECHA", typeof(DateTime));
                dt.Columns.Add("MONTO", typeof(double));
                dt.Columns.Add("CONCILIAR", typeof(bool));
                dt.Columns.Add("OPCION", typeof(string));
                dt.Columns.Add("VACIO", typeof(string));
                dt.Columns.Add("DATO", typeof(string));
                return dt;
            }
        }

        private DataTable ConfirmaPenConciliacion {
            get {
                var dt = new DataTable("BCO_PENCONCIL_ACT_C");
                dt.Columns.Add("EMPRESA", typeof(string));
                dt.Columns.Add("SUCURSAL", typeof(int));
                dt.Columns.Add("CTA", typeof(string));
                dt.Columns.Add("DOC", typeof(string));
                dt.Columns.Add("COD", typeof(string));
                dt.Columns.Add("FECHA", typeof(DateTime));
                dt.Columns.Add("MONTO", typeof(double));
                dt.Columns.Add("CONCILIAR", typeof(bool));
                dt.Columns.Add("CODARC", typeof(string));
                dt.Columns.Add("OPCION", typeof(string));
                dt.Columns.Add("VACIO", typeof(string));
                dt.Columns.Add("DATO", typeof(string));
                return dt;
            }
        }
    }

}
