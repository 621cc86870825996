/*
 * A Windows form that looks up, loads, saves, reverses and prints group crossing records,
 * delegating the crossing detail grids and the journal entry totals to the embedded UCBANCOS
 * control. The four-argument constructor takes the data-access handlers and loads the setup data
 * that the control and the save check need, including the closed-period date. A search window
 * hands the chosen record to CargarRecibo and then CargarControles, which fill the header, the
 * control's grids and the attachments tab. The save method validates the dates and totals, sets
 * the status checkboxes, sends the header, entry and detail tables through _grabar in one DataSet,
 * then prints and clears. txt_codigo.Tag works as a mode marker that decides whether printing is
 * offered or allowed.
 */
using System;
using System.Data;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using Common;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using ModeloDeDatos;
using Utilidad;
using Utilidad_Base;
using Utilidad_Vo;
using DevExpress.XtraReports.UI;
using UserControls.Interfaz;
using UserControls.Reportes.Rpt;
using UserControls.Reportes.Rpt.CajaBanco;

namespace MdlCajaBanco.Movimientos.Cruces
{
	public class BCO_CrucesGrupo : frm_Base,IUcBase
	{
        /// <summary>
        /// Document code sent with every stored procedure call, the attachment lookup and the save
        /// and reversal payloads for this form.
        /// </summary>
        const string Coddocumentocruce = "210007";
        /// <summary>
        /// Movement type passed only as a filter to the record search procedure.
        /// </summary>
        const string Tipomov = "000001";
        private readonly Acceso _acceso;
        /// <summary>
        /// Save handler: it receives the assembled DataSet and returns a DataSet from which the
        /// saved code is read back.
        /// </summary>
        private readonly TransactionHandler _grabar;
        private readonly Common.TransactionHandler _leer;
        /// <summary>
        /// Entity context for the attachments store, built from two global connection settings
        /// joined together. It is queried when a record loads.
        /// </summary>
        private readonly archivo_digitalEntities _ad = new archivo_digitalEntities($"{VariablesGlobales.BaseArchivoDigital}{VariablesGlobales.ModoConexion}");
        /// <summary>
        /// Closed-period cutoff read in the constructor. It keeps its default DateTime.MinValue
        /// when the setup data has no such row, and then the save date check never rejects.
        /// </summary>
        private readonly DateTime _mesBloqueo;
        private readonly Traer_FiltradoHandler _traerFiltrado;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private UltraTextEditor txtNota;
        private UltraTextEditor txt_codigo;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private UltraCheckEditor uckeContabilizado;
        private UltraCheckEditor uckeAnulado;
        private UltraCheckEditor uckeAplicado;
        private UserControls.UCBANCOS UCCruce;
        private UltraToolTipManager uttmNotasdeControles;
        private UltraDateTimeEditor dtp_fecreg;
        private UltraComboEditor txt_desEntidad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tpCruce;
        private DevExpress.XtraTab.XtraTabPage tpArchivos;
        private UserControls.ucArchivosDigitales ucArchivos;

        /// <summary>
        /// Forwards a message to the base form's Mensaje so that outside callers can report through
        /// this form.
        /// </summary>
        public void MensajeControl(string mensajeBase)
        {
            Mensaje(mensajeBase);
        }

        /// <summary>
        /// Asks before printing, and gives no prompt at all while the code tag reads MODIFICAR. It
        /// is called after a save and after a reversal, before the form is cleared, so the code
        /// still holds the record to print.
        /// </summary>
        private void realizar_impresion()
        {
            if (txt_codigo.Tag.Equals("MODIFICAR"))  return;
            if (validar_desicion(this, "Desea Imprimir el Cruce"))  metImprimirFormaBase();
        }

        /// <summary>
        /// Sets column widths, alignment and a two-decimal value format on the record search grid.
        /// If a named column is missing, the column indexer throws and the catch shows the message.
        /// </summary>
        private void sp_busRecibos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                ((UltraGridBase)sender).DisplayLayout.Bands[0].ResetSortedColumns();
                var layout = ((UltraGridBase)sender).DisplayLayout.Bands[0].Columns;
                ((UltraGridBase)sender).DisplayLayout.Bands[0].ResetSortedColumns();
                layout["CODIGO"].Width = 85;
                layout["FECHA"].Width = 70;
                layout["CONCEPTO"].Width = 350;
                layout["ANULADO"].Width = 70;
                layout["CONTAB."].Width = 70;
                layout["APLICADO"].Width = 70;
                layout["ANULADO"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                layout["CONTAB."].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                layout["APLICADO"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                layout["VALOR"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                layout["VALOR"].Format = "0.00";

            }
            catch (Exception exception)
            {
                mensaje(exception.Message);
            }
        }

        /// <summary>
        /// Receives the search result and loads the record whose code sits in the first column of
        /// the first row. A null result, a result with no tables or one with no rows is ignored.
        /// </summary>
        public void CargarRecibo(DataSet ds)
        {
            try
            {
                if (ds == null) return;
                if (ds.Tables.Count <= 0) return;
                if (ds.Tables[0].Rows.Count > 0)
                    CargarControles(Convert.ToString(ds.Tables[0].Rows[0][0]));
            }
            catch (Exception exception)
            {
                Mensaje(exception.Message);
            }
        }

        /// <summary>
        /// Clears the form, runs the crossing query and distributes its result tables: table 0
        /// holds the header, 1 the accounting detail, 2 the client, 3 and 4 the payable invoices
        /// and administrative payables, and 5 and 6 the receivable policies and advances. Each
        /// detail table is copied into its own DataSet before it is handed to UCCruce.
        /// </summary>
        public void CargarControles(string codigo)
        {
            try
            {
                LimpiarControlesEditables(Controls, true);
                UCCruce.AccionVarUltima= AccionVar.ToString().ToUpper();
                var parametros = new object[]
                {
                    _acceso.Empresa,
                    _acceso.Metodo,
                    Coddocumentocruce,
                    codigo
                };
                var ds = _traerFiltrado("BCOCAJ_CRUCE_GRUPO_S", parametros);
                // A null result aborts the load through the catch, which shows the message.
                if (ds == null) throw new Exception("NO SE REALIZAR CONSULTA, INTENTE NUEVAMENTE");

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The entity is first taken from the header row and is replaced below by table
                    // 2's MOV_Prov when that table has rows.
                    txt_desEntidad.Tag = ds.Tables[0].Rows[0]["MOV_CODCLI"].ToString();
                    txt_desEntidad.Text = ds.Tables[0].Rows[0]["Cliente"].ToString();
                }
                if (ds.Tables[1] != null)
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        foreach (DataRow rowDetCont in ds.Tables[1].Rows)
                            UCCruce.DetContAgregar(rowDetCont);
                    }

                if (ds.Tables[2] != null)
                    if (ds.Tables[2].Rows.Count > 0)
                    {
                        txt_desEntidad.Tag = ds.Tables[2].Rows[0]["MOV_Prov"].ToString();
                        txt_desEntidad.Text = ds.Tables[2].Rows[0]["Cliente"].ToString();
                        UCCruce.clienteAgregar(ds.Tables[2].Copy());
                    }

                if (ds.Tables[3] != null)
                    if (ds.Tables[3].Rows.Count > 0)
                    {
                        var CxpF = new DataSet();
                        CxpF.Tables.Add(ds.Tables[3].Copy());
                        UCCruce.CargarCxpFacturas(CxpF);
                    }

                if (ds.Tables[4] != null)
                    if (ds.Tables[4].Rows.Count > 0)
                    {
                        var CxpA = new DataSet();
                        CxpA.Tables.Add(ds.Tables[4].Copy());
                        UCCruce.CargarCxpAdministrativas(CxpA);
                    }

                if (ds.Tables[5] != null)
                    if (ds.Tables[5].Rows.Count > 0)
                    {
                        var dsCxcPolizas = new DataSet();
                        dsCxcPolizas.Tables.Add(ds.Tables[5].Copy());
                        UCCruce.CargarCxcPolizas(dsCxcPolizas);
                    }

                if (ds.Tables[6] != null)
                    if (ds.Tables[6].Rows.Count > 0)
                    {
                        var dsCxcAnticipos = new DataSet();
                        dsCxcAnticipos.Tables.Add(ds.Tables[6].Copy());
                        UCCruce.CargarCxcAnticipos(dsCxcAnticipos);
                    }

                // Header values fill the controls. If the header ever held several rows, the last
                // one would win.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    txtNota.Text = dr["MOV_ADJUDICA"].ToString();                    
                    UCCruce.ValorSobranteUtilidad = dr.IsNull("MOV_MTOUTILIDADEMPRESA") ? 0 : Convert.ToDouble(dr["MOV_MTOUTILIDADEMPRESA"]);
                    uckeAplicado.Checked = Convert.ToBoolean(dr["MOV_AFECTOCXC"]);
                    uckeContabilizado.Checked = Convert.ToBoolean(dr["MOV_GENASI"]);
                    uckeAnulado.Checked = Convert.ToBoolean(dr["MOV_ANULADO"]);
                    // The tag is set to INICIALIZAR before the code text, which marks the form as
                    // showing a loaded record and lets metImprimirFormaBase print it.
                    txt_codigo.Tag = "INICIALIZAR";
                    txt_codigo.Text = dr["MOV_COD"].ToString();
                    dtp_fecreg.Value = dr["MOV_FECHA"];
                    UCCruce.NumeroAsiento = dr["MOV_CODASI"].ToString();                    
                    string tt;
                    tt = "";
                    var ultra = new UltraToolTipInfo(tt, Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
                    if (uckeContabilizado.Checked)
                        tt = "El cruce se contabilizo con el asiento # " + dr["MOV_CODASI"];
                    ultra.ToolTipText = tt;
                    if (uckeAnulado.Checked && uckeContabilizado.Checked)
                        tt = "El cruce se anuló con el asiento # " + dr["MOV_CODASIANU"];
                    ultra.ToolTipText = tt;
                }

                // Attachments are matched by document code and the loaded record's code, so this
                // step must follow the assignment of txt_codigo.Text.
                var archivos = _ad.Archivos_BCO.Where(c => c.doc == Coddocumentocruce && c.cod == txt_codigo.Text).ToList();
                // The table is created on first use and emptied afterwards, so attachments from a
                // previously loaded record do not carry over.
                if (ucArchivos.Dt == null) ucArchivos.CargarTabla();
                else ucArchivos.Dt.Rows.Clear();
                foreach (var item in archivos)
                {
                    var row = ucArchivos.Dt.NewRow();
                    row["id"] = item.id;
                    row["cia"] = item.cia;
                    row["suc"] = item.suc;
                    row["doc"] = item.doc;
                    row["cod"] = item.cod;
                    row["nombre"] = item.nombre;
                    row["extension"] = item.extension;
                    row["archivo"] = item.archivo;
                    row["modulo"] = "BCO";
                    // Each attachment row is tagged with module BCO and action M, the same values
                    // the save method stamps on every attachment row.
                    row["accion"] = "M";
                    ucArchivos.Dt.Rows.Add(row);
                }

                // Puts the controls in the search-result state and then keeps the three status
                // checkboxes read-only, while the attachments grid stays usable.
                AccionesBloqueo(Controls, AccionEnum.Buscar);
                uckeAnulado.Enabled = false;
                uckeAplicado.Enabled = false;
                uckeContabilizado.Enabled = false;
                ucArchivos.Enabled = true;
                ucArchivos.gcArchivos.Enabled = true;

            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void UCCruce_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the entity search as a window docked at the bottom of the same MDI parent. A
        /// maximized form is first restored to normal size. The chosen row comes back through
        /// CargarEntidad.
        /// </summary>
        private void txt_desEntidad_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            var busqueda = new SegurosBusqueda(this);
            if (WindowState == FormWindowState.Maximized)
                WindowState = FormWindowState.Normal;
            busqueda.MdiParent = MdiParent;
            busqueda.Dock = DockStyle.Bottom;
            busqueda.Buscar += _leer;
            busqueda.Exportar += CargarEntidad;
            busqueda.sp_bus.InitializeLayout += sp_bus_InitializeLayout;
            busqueda.Procedimiento = "SOL_SEGURO_GRUPO_C"; ;
            busqueda.NumeroColumnaCampoConsulta = 0;
            busqueda.NumeroColumnaValorConsulta = 1;
            object[] parameters = { "0", "%", "True", 100 };
            busqueda.DatosBusqueda = parameters;
            busqueda.Show();
        }

        /// <summary>
        /// Takes the first result row as the selected entity, stores its code in the combo Tag and
        /// its name as text, and passes the code to UCCruce with Todas set to false. An empty
        /// result leaves everything unchanged.
        /// </summary>
        public void CargarEntidad(DataSet ds)
        {
            if (ds.Tables.Count == 0) return;
            if (ds.Tables[0].Rows.Count == 0) return;
            var dr = ds.Tables[0].Rows[0];
            txt_desEntidad.Tag = dr["CODIGO"].ToString();
            txt_desEntidad.Text = dr["NOMBRE"].ToString();
            UCCruce.Todas = false;
            UCCruce.EntidadId = dr["CODIGO"].ToString();
        }

        /// <summary>
        /// Column widths for the entity search grid. It is static because it touches only the
        /// event's layout.
        /// </summary>
        private static void sp_bus_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["CODIGO"].Width = 100;
            e.Layout.Bands[0].Columns["NOMBRE"].Width = 300;
            e.Layout.Bands[0].Columns["ESTADO"].Width = 100;
        }

        /// <summary>
        /// Builds the controls only. No handler, access or setup data is assigned, so the data
        /// methods need the other constructor.
        /// </summary>
        public BCO_CrucesGrupo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the handlers and access data, then loads the setup tables: table 0 gives the
        /// surplus accounts, 1 the surplus setting, 2 the accounts, 4 the cost centres and 6 the
        /// closed-period date.
        /// </summary>
        public BCO_CrucesGrupo(Acceso acceso, Traer_FiltradoHandler traerFiltrado,
            TransactionHandler leer,
            TransactionHandler transaccion)
        {
            InitializeComponent();
            _traerFiltrado = traerFiltrado;
            _leer = leer;
            _grabar = transaccion;
            _acceso = acceso;
            UCCruce.ReadOnlyUltraNumericEditor();
            var ds = traerFiltrado("BCOCAJ_CrucesDocumentosCargaInicial", new object[] { acceso.Empresa, acceso.Metodo, Coddocumentocruce });
            // A null or table-less setup result returns here and skips all the later UCCruce
            // wiring, including Leer, TraerFiltradoHandler and the branch values.
            if (ds == null) return;
            if (ds.Tables.Count <= 0) return;
            if (ds.Tables[0].Rows.Count > 0)
            {
                UCCruce.CtaContSobrantesDev = ds.Tables[0].Rows[0]["CtaSobranteOP"].ToString();
                UCCruce.CtaContSobrantesUtilidad = ds.Tables[0].Rows[0]["CtaSobranteUtilidad"].ToString();
            }
            else MessageBox.Show("No está asignada la cuentas de sobrantes en la plantilla");
            UCCruce.SetearSobranteCiaDno = ds.Tables[1];
            if (ds.Tables[6] != null)
                if (ds.Tables[6].Rows.Count > 0)
                    _mesBloqueo = Convert.ToDateTime(ds.Tables[6].Rows[0]["PCON_FECCIENAC"]);
            UCCruce.Cuentas = ds.Tables[2];
            UCCruce.CentrosDeCosto = ds.Tables[4];
            UCCruce.Leer = leer;
            UCCruce.TraerFiltradoHandler = _traerFiltrado;
            UCCruce.Forma = this;
            UCCruce.CiaId = acceso.Empresa.ToString();
            UCCruce.Sucursal = Convert.ToInt32(acceso.Metodo);
            UCCruce.SucursalContable = Convert.ToInt32(acceso.SucursalMatriz);
            UCCruce.EntidadRequeridad = true;
            tabControl.SelectedTabPage = tpArchivos;
            tabControl.SelectedTabPage = tpCruce;
        }

        /// <summary>
        /// Starts a new crossing. The user is asked for confirmation only when the last action was
        /// a modification or a search, because only then does the form hold a loaded record.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            try
            {
                bool RealizarAccion = true;
                if ((UltimaAccion == AccionEnum.Modificar) || (UltimaAccion == AccionEnum.Buscar))
                    RealizarAccion = validar_desicion(this, "Desea Limpiar el Formulario");

                if (!RealizarAccion) return;
                LimpiarControlesEditables(Controls, true);
                UCCruce.LimpiarControl();
                AccionesBloqueo(Controls, AccionEnum.Aceptar);
                txt_codigo.ReadOnly = true;
                uckeAnulado.Enabled = false;
                uckeContabilizado.Enabled = false;
                uckeAplicado.Enabled = false;
                txt_codigo.Enabled = false;
                // The NUEVO tag lets metImprimirFormaBase print right after the first save and
                // marks the record as new for the form.
                txt_codigo.Tag = "NUEVO";
                dtp_fecreg.Value = DateTime.Now;
                UCCruce.LimpiarControl();
                UCCruce.AccionVarUltima = AccionVar.ToString().ToUpper();
                UCCruce.ReadOnlyUltraNumericEditor();
                
                UCCruce.EntidadId = null;
                UCCruce.EntidadRequeridad = true;
                UCCruce.EsGrupoEconomico = true;
                // The attachments table is created or emptied in the same way as in
                // CargarControles, so a new crossing starts with no attachments.
                if (ucArchivos.Dt == null) ucArchivos.CargarTabla();
                else ucArchivos.Dt.Rows.Clear();
            }
            catch (Exception exception)
            {
                mensaje(exception.Message);
            }
        }

        /// <summary>
        /// Validates and saves. Each failed check shows a box and then throws, so the catch also
        /// writes the reason to the status message and nothing is sent.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                // Aplicado is reset first so that it reflects only the checks below. For example,
                // a record loaded as applied whose totals no longer match is saved unapplied.
                uckeAplicado.Checked = false;
                String res;
                // The comparison uses <=, so a crossing dated on the cutoff day itself is
                // rejected: with a cutoff of 31 January, any date up to and including 31 January
                // is refused.
                if (Convert.ToDateTime(dtp_fecreg.Value ) <= _mesBloqueo) //Cambio de periodo
                {
                    res = "La fecha de Cruce NO puede ser menor a la fecha del periodo Contable Bloqueado";
                    MessageBox.Show(res, @"Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    throw new Exception(res);
                }

                if (txtNota.Text.Trim()=="")
                {
                    res = "Se requiere de la Nota del Cruce";
                    MessageBox.Show(res, @"Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    throw new Exception(res);
                }

                // Both totals are rounded to two decimals before comparison. For example, 100.004
                // and 99.996 both become 100.00 and count as balanced.
                var sumaDebe = Math.Round(UCCruce.AsientoTotalDebe, 2);
                var sumaHaber = Math.Round(UCCruce.AsientoTotalHaber, 2);

                if (sumaDebe == 0 && sumaHaber==0)
                {
                    res = "Esta transaccion esta vacia, Acción no premitida ";
                    MessageBox.Show(res, @"Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    throw new Exception(res);
                }

                if(sumaDebe!=sumaHaber)
                {
                    res = "El Asiento Contable no Cuadra, porfavor revise";
                    uckeContabilizado.Checked=false;
                    MessageBox.Show(res, @"Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    throw new Exception(res);
                }

                // A balanced entry with a positive debit marks the crossing as posted.
                if (sumaDebe > 0 && sumaDebe == sumaHaber)
                    uckeContabilizado.Checked = true;

                // The final crossing value is the net payable minus both surpluses. For example,
                // 500 - 20 - 30 = 450, and the crossing counts as applied only if the net
                // receivable is also 450.
                var ValorFinalCruce =
                    Math.Round(
                        UCCruce.ValorPorPagarNeto - UCCruce.ValorSobranteDevolucion - UCCruce.ValorSobranteUtilidad,
                        2);

                if (UCCruce.ValorPorPagarNeto>0 && ValorFinalCruce == UCCruce.ValorPorCobarNeto && sumaDebe==sumaHaber )
                    uckeAplicado.Checked = true;

                // A nonzero document difference does not block the save but requires a Yes. No is
                // the default button, and choosing it aborts through the catch.
                if (UCCruce.ResumenDiferencia != 0 && sumaDebe == sumaHaber)
                {
                    res = string.Format("Existe una diferencia de  {0:0.00} en los cruces de(los) Documento(s) \n" ,UCCruce.ResumenDiferencia);
                    res += " ¿Desea Guardar el cruce?";
                    if (MessageBox.Show(res, @"Advertencia", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                        == DialogResult.No)
                    {
                        res = @"Proceso suspendido por el Usuario";
                        MessageBox.Show(res, @"Informe", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        throw new Exception(res);
                    }
                }



                // The save payload is built here. Each single-row table gets its values from
                // column DefaultValue settings, and the NewRow added after the columns picks them
                // up.
                var ds = new DataSet("frmCrucesGrupo");

                ds.Tables.Add("Sucursal");
                ds.Tables["Sucursal"].Columns.Add("Empresa", typeof(string)).DefaultValue = _acceso.Empresa;
                ds.Tables["Sucursal"].Columns.Add("Sucursal", typeof(int)).DefaultValue = _acceso.Metodo;
                ds.Tables["Sucursal"].Columns.Add("Documento", typeof(int)).DefaultValue = Convert.ToInt32(Coddocumentocruce);
                ds.Tables["Sucursal"].Rows.Add(ds.Tables["Sucursal"].NewRow());
                ds.Tables.Add("Cruces");
                // For a new record the Codigo column allows null and has no default, so the code
                // is sent empty and is read back from the returned DataSet after the save.
                if (AccionVar == AccionEnum.Aceptar)
                    ds.Tables["Cruces"].Columns.Add("Codigo").AllowDBNull = true;
                else
                    ds.Tables["Cruces"].Columns.Add("Codigo").DefaultValue = txt_codigo.Text;
                ds.Tables["Cruces"].Columns.Add("Observación").DefaultValue = txtNota.Text;
                ds.Tables["Cruces"].Columns.Add("Fecha", typeof(DateTime)).DefaultValue = dtp_fecreg.Value;
                ds.Tables["Cruces"].Columns.Add("MntoAplicacionOP", typeof(double)).DefaultValue = UCCruce.ValorPorPagarAplicado;
                ds.Tables["Cruces"].Columns.Add("MntoDescuentos", typeof(double)).DefaultValue = UCCruce.ValorPorCobrarNoPolizas;

                // The net amount is the applied payable amount when that is positive and otherwise
                // the non-policy receivable amount. For example, 0 applied and 75 receivable gives
                // 75.
                ds.Tables["Cruces"].Columns.Add("MntoNeto", typeof(double)).DefaultValue =
                    UCCruce.ValorPorPagarAplicado > 0
                        ? UCCruce.ValorPorPagarAplicado
                        : UCCruce.ValorPorCobrarNoPolizas;


                ds.Tables["Cruces"].Columns.Add("MntoSobranteOP", typeof(double)).DefaultValue =UCCruce.ValorSobranteDevolucion;
                ds.Tables["Cruces"].Columns.Add("MntoSobranteUtilidad", typeof(double)).DefaultValue = UCCruce.ValorSobranteUtilidad;

                ds.Tables["Cruces"].Columns.Add("Aplicado").DefaultValue = uckeAplicado.Checked;
                ds.Tables["Cruces"].Columns.Add("Contabilizado").DefaultValue = uckeContabilizado.Checked;
                ds.Tables["Cruces"].Columns.Add("Anulado").DefaultValue = uckeAnulado.Checked;
                ds.Tables["Cruces"].Columns.Add("Accion").DefaultValue = AccionVar.ToString().ToUpper();
                ds.Tables["Cruces"].Columns.Add("codCliente").DefaultValue = txt_desEntidad.Tag?.ToString();
                ds.Tables["Cruces"].Rows.Add(ds.Tables["Cruces"].NewRow());

                ds.Tables.Add("ASIENTO");
                // The entry code is sent as the literal AUTOMATICO, and the entry uses the main
                // accounting branch rather than the working branch.
                ds.Tables["ASIENTO"].Columns.Add("CODIGO", typeof(string)).DefaultValue = "AUTOMATICO";
                ds.Tables["ASIENTO"].Columns.Add("Sucursal", typeof(int)).DefaultValue = _acceso.SucursalMatriz;
                ds.Tables["ASIENTO"].Columns.Add("TotDebe", typeof(double)).DefaultValue = sumaDebe;
                ds.Tables["ASIENTO"].Columns.Add("TotHaber", typeof(double)).DefaultValue = sumaHaber;
                ds.Tables["ASIENTO"].Columns.Add("Accion").DefaultValue = AccionVar.ToString().ToUpper();
                ds.Tables["ASIENTO"].Rows.Add(ds.Tables["ASIENTO"].NewRow());

                // Each UCCruce table is added only when the control reports that it has data, so
                // the payload's table set changes from one crossing to the next.
                if (UCCruce.ExisteCxpAdministrativas) ds.Tables.Add(UCCruce.TablaCxpAdministrativas);
                if (UCCruce.ExisteCxpFacturas) ds.Tables.Add(UCCruce.TablaCxpFacturas);
                if (UCCruce.ExisteCxcAnticipos) ds.Tables.Add(UCCruce.TablaCxcAnticipos);
                if (UCCruce.ExisteCxcPolizas) ds.Tables.Add(UCCruce.TablaCxcPolizas);
                if (UCCruce.ExisteDetalleContable) ds.Tables.Add(UCCruce.TablaContabilidad);
                if (UCCruce.ExisteSaldoFavorDevoluciones) ds.Tables.Add(UCCruce.TablaSaldoFavorDevoluciones);

                // The DataSet must by now hold a DETALLEASIENTO table, which can only come from
                // the UCCruce tables just added. Every detail line gets the crossing note as its
                // description.
                for (int i = 0; i < ds.Tables["DETALLEASIENTO"].Rows.Count; i++)
                    ds.Tables["DETALLEASIENTO"].Rows[i]["MOV_DES"] = txtNota.Text;

                // Attachment rows are stamped with company, branch, document code, module and
                // action, then sent as a copy named InsertaDocumentosAdjuntos.
                if (ucArchivos.Dt != null && ucArchivos.Dt.Rows.Count > 0)
                {
                    foreach (DataRow item in ucArchivos.Dt.Rows)
                    {
                        item["cia"] = _acceso.Empresa.ToString();
                        item["suc"] = long.Parse(_acceso.Metodo.ToString());
                        item["doc"] = Coddocumentocruce;
                        item["modulo"] = "BCO";
                        item["accion"] ="M";
                    }
                    var dt = ucArchivos.Dt.Copy();
                    dt.TableName = "InsertaDocumentosAdjuntos";
                    ds.Tables.Add(dt);
                }

                // AcceptChanges marks every row in the payload as Unchanged before it is handed to
                // the save handler.
                ds.AcceptChanges();               
                ds = _grabar(ds);
                // The returned DataSet must contain a Cruces table with a Codigo. That code is
                // shown before printing, because the print query reads txt_codigo.Text.
                txt_codigo.Text = ds.Tables["Cruces"].Rows[0]["Codigo"].ToString();
                realizar_impresion();
                metLimpiarFormaBase();
                mensaje("Registro Grabado");
            }
            catch (Exception exception)
            {
                mensaje(exception.Message);                
            }
        }

        /// <summary>
        /// Unlocks the form for editing only when the crossing is neither reversed nor applied.
        /// Code, note, date and the status checkboxes stay locked, so only the UCCruce detail can
        /// change.
        /// </summary>
        public override void metModificarFormaBase()
        {
            try
            {
                if (!uckeAnulado.Checked)
                    if (!uckeAplicado.Checked)
                    {
                        AccionesBloqueo(Controls, AccionEnum.Modificar);
                        txt_codigo.Enabled = false;
                        txtNota.Enabled = false;
                        UCCruce.ReadOnlyUltraNumericEditor();
                        uckeAnulado.Enabled = false;
                        uckeAplicado.Enabled = false;
                        uckeContabilizado.Enabled = false;
                        dtp_fecreg.ReadOnly = true;
                    }
                    else
                    {
                        MessageBox.Show("Este recibo esta aplicado a Cuentas por Cobrar",
                            @"Nota", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                else
                    MessageBox.Show("Este recibo esta Anulado",
                        @"Atención", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            catch (Exception exception)
            {
                mensaje(exception.Message);
            }
        }

        /// <summary>
        /// Reverses a crossing that is not already reversed, after a confirmation. It sends one row
        /// with company, branch, accounting branch, document code and the crossing code in a table
        /// named BCOCAJ_MOV_ANULACIONCRUCE, and it ignores the handler's return value.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            try
            {
                if (!uckeAnulado.Checked)
                {
                    if (!validar_desicion(this,"Desea Reversar el Recibo")) return;
                    //REALIZAR REVERSO DEL RECIBO
                    var ds = new DataSet();
                    ds.Tables.Add("BCOCAJ_MOV_ANULACIONCRUCE");
                    ds.Tables["BCOCAJ_MOV_ANULACIONCRUCE"].Columns.Add("CIA", typeof(string));
                    ds.Tables["BCOCAJ_MOV_ANULACIONCRUCE"].Columns.Add("SUC", typeof(int));
                    ds.Tables["BCOCAJ_MOV_ANULACIONCRUCE"].Columns.Add("SUCCONTABLE", typeof(int));
                    ds.Tables["BCOCAJ_MOV_ANULACIONCRUCE"].Columns.Add("DOC", typeof(string));
                    ds.Tables["BCOCAJ_MOV_ANULACIONCRUCE"].Columns.Add("COD", typeof(string));
                    DataRow dr = ds.Tables["BCOCAJ_MOV_ANULACIONCRUCE"].NewRow();
                    dr["CIA"]=_acceso.Empresa;
                    dr["SUC"] =_acceso.Metodo;
                    dr["SUCCONTABLE"] =_acceso.SucursalMatriz;
                    dr["DOC"] = Coddocumentocruce;
                    dr["COD"] =txt_codigo.Text;
                    ds.Tables["BCOCAJ_MOV_ANULACIONCRUCE"].Rows.Add(dr);

                    _grabar(ds);
                    // Printing comes before clearing for the same reason as in the save method:
                    // the code must still be in txt_codigo.
                    realizar_impresion();
                    metLimpiarFormaBase();
                    mensaje("Registro Reversado)");
                }
                else
                {
                    MessageBox.Show("El recibo ya fue Reversar", @"Informe", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exception)
            {
                mensaje(exception.Message);
            }
        }

        /// <summary>
        /// Empties the editable controls, sets the cleared state, resets the date to today and
        /// hides four optional UCCruce panels. The form's Load event calls this method.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            try
            {
                LimpiarControlesEditables(Controls, true);
                AccionesBloqueo(Controls, AccionEnum.Limpiar);
                dtp_fecreg.Value = DateTime.Now;
                UCCruce.AccionVarUltima = AccionVar.ToString().ToUpper();
                UCCruce.LimpiarControl();
                UCCruce.MostrarUtpccxcRecupero = false;
                UCCruce.MostrarUtpccxcMenorValor = false;
                UCCruce.MostrarUtpccxpSiniestros = false;
                UCCruce.MostrarUtpccxpDevPrimas = false;
            }
            catch (Exception exception)
            {
                mensaje(exception.Message);
            }
        }

        /// <summary>
        /// Opens the crossing search in the same docked way as the entity search. Selecting a row
        /// calls CargarRecibo, which loads the chosen record.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            try
            {
                var busqueda = new SegurosBusqueda(this);
                if (WindowState == FormWindowState.Maximized)
                    WindowState = FormWindowState.Normal;
                busqueda.MdiParent = MdiParent;
                busqueda.Dock = DockStyle.Bottom;
                busqueda.Buscar += _leer;
                busqueda.Exportar += CargarRecibo;
                busqueda.sp_bus.InitializeLayout += sp_busRecibos_InitializeLayout;
                busqueda.Procedimiento = "BCOCAJ_CRUCES_GRUPO_CS";
                busqueda.NumeroColumnaCampoConsulta = 3;
                busqueda.NumeroColumnaValorConsulta = 4;
                // Search arguments in procedure order: company, branch, movement type, a literal
                // "0", a database null and false.
                var parameters = new object[]
                {
                    _acceso.Empresa,  
                    _acceso.Metodo, 
                    Tipomov, 
                    "0", 
                    DBNull.Value,
                    false
                };
                busqueda.DatosBusqueda = parameters;
                busqueda.Show();
            }
            catch (Exception exception)
            {
                mensaje(exception.Message);
            }
        }

        /// <summary>
        /// Prints only while the code tag is MODIFICAR, INICIALIZAR or NUEVO, so a cleared form
        /// returns without doing anything.
        /// </summary>
        public override void metImprimirFormaBase()
        {
            try
            {
                if (!txt_codigo.Tag.Equals("MODIFICAR") && !txt_codigo.Tag.Equals("INICIALIZAR") && !txt_codigo.Tag.Equals("NUEVO")) return;
                var parameters = new object[]
                {
                    _acceso.Empresa,
                    _acceso.Metodo,
                    Coddocumentocruce,
                    txt_codigo.Text
                };
                var ds = _traerFiltrado("BCOCAJ_CRUCES_IMPRIMIR", parameters);

                // Result tables are renamed so that the report binds by name: header, detail,
                // entry detail and company.
                ds.Tables[0].TableName = "BCOCAJ_CRUCES_IMPRIMIR";
                ds.Tables[1].TableName = "BCOCAJ_CRUCES_IMPRIMIR_DET";

                if (ds.Tables[2] != null) ds.Tables[2].TableName = "CHEQCOMP_DETASI";
                if (ds.Tables[3] != null) ds.Tables[3].TableName = "empresa";
                ds.DataSetName = "DS_RECIBO_CRUCES";

                // Header and detail are linked by MOV_COD. DataRelations.Add creates constraints
                // by default, so a detail MOV_COD with no matching header row throws and is
                // reported by the catch.
                ds.Relations.Add("BCOCAJ_CRUCES_IMPRIMIR_BCOCAJ_CRUCES_IMPRIMIR_DET",
                    ds.Tables["BCOCAJ_CRUCES_IMPRIMIR"].Columns["MOV_COD"],
                    ds.Tables["BCOCAJ_CRUCES_IMPRIMIR_DET"].Columns["MOV_COD"]);

                if (ds.Tables.Contains("CHEQCOMP_DETASI"))
                    ds.Relations.Add("BCOCAJ_CRUCES_IMPRIMIR_CHEQCOMP_DETASI",
                        ds.Tables["BCOCAJ_CRUCES_IMPRIMIR"].Columns["MOV_COD"],
                        ds.Tables["CHEQCOMP_DETASI"].Columns["MOV_COD"]);

                // The report is bound to the DataSet, given the current user's name, rendered, and
                // shown in a preview with the parameters panel hidden.
                var rpt = new rptReciboCruce{ DataSource = ds };
                rpt.lblUsuario.Text = _acceso.Usuario.ToString();
                rpt.CreateDocument();
                var printTool = new DevExpress.XtraReports.UI.ReportPrintTool(rpt) { AutoShowParametersPanel = false };
                printTool.ShowPreview();
            }
            catch (Exception exception)
            {
                mensaje(exception.Message);
            }
        }

        /// <summary>
        /// Clearing on Load puts the form into its initial state after the constructor's setup.
        /// </summary>
        private void BCO_CrucesGrupo_Load(object sender, EventArgs e)
        {
            metLimpiarFormaBase();
        }

        #region Disposer

        /// <summary>
        /// Disposes the designer component container, which holds the tooltip manager, before the
        /// base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the layout. A panel docked at the top holds the general data group, with code,
        /// date, entity and note, and the status group docked to its right. Below it a tab control
        /// fills the rest, with the crossing detail page and the attachments page. The entity box
        /// is read-only, so an entity can only be picked through its button. The note allows 100
        /// characters and the code 12.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButtonRight4 = new Infragistics.Win.UltraWinEditors.EditorButton("btnEntidad");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Nota del Cruce", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCO_CrucesGrupo));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Indica si el cruce esta Contabilizado", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Indica si el cruce esta Anulado", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Indica si el Cruce está totalmente Procesado", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_desEntidad = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.dtp_fecreg = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.txtNota = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_codigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uckeContabilizado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uckeAnulado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uckeAplicado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCCruce = new UserControls.UCBANCOS();
            this.uttmNotasdeControles = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tpCruce = new DevExpress.XtraTab.XtraTabPage();
            this.tpArchivos = new DevExpress.XtraTab.XtraTabPage();
            this.ucArchivos = new UserControls.ucArchivosDigitales();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_desEntidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_fecreg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uckeContabilizado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeAnulado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeAplicado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tpCruce.SuspendLayout();
            this.tpArchivos.SuspendLayout();
            this.SuspendLayout();
            // frm_Base_Toolbars_Manager
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // frm_Base_StatusBar
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 464);
            this.stb_mensages.Size = new System.Drawing.Size(944, 21);
            // frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 437);
            // frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(944, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 437);
            // frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(944, 0);
            // frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 437);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(944, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.tabControl);
            this.frm_Base_Fill_Panel.Controls.Add(this.panel1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(944, 437);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.panel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.tabControl, 0);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(250, 441);
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraGroupBox1);
            this.panel1.Controls.Add(this.ultraGroupBox3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(944, 116);
            this.panel1.TabIndex = 1;
            // 
            // ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ActiveBorder;
            this.ultraGroupBox1.ContentAreaAppearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel25);
            this.ultraGroupBox1.Controls.Add(this.txt_desEntidad);
            this.ultraGroupBox1.Controls.Add(this.dtp_fecreg);
            this.ultraGroupBox1.Controls.Add(this.txtNota);
            this.ultraGroupBox1.Controls.Add(this.txt_codigo);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(250)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance7.FontData.BoldAsString = "True";
            appearance7.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance7;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(835, 116);
            this.ultraGroupBox1.TabIndex = 3;
            this.ultraGroupBox1.Text = "Datos generales";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraLabel3
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance9;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel3.Location = new System.Drawing.Point(187, 24);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(43, 19);
            this.ultraLabel3.TabIndex = 440;
            this.ultraLabel3.Text = "Fecha";
            // 
            // ultraLabel2
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance10.ForeColorDisabled = System.Drawing.Color.Black;
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance10;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 74);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(61, 19);
            this.ultraLabel2.TabIndex = 439;
            this.ultraLabel2.Text = "Nota";
            // 
            // ultraLabel1
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance11.ForeColorDisabled = System.Drawing.Color.Black;
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance11;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 49);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(61, 19);
            this.ultraLabel1.TabIndex = 438;
            this.ultraLabel1.Text = "Grupo";
            // 
            // ultraLabel25
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance12.ForeColorDisabled = System.Drawing.Color.Black;
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel25.Appearance = appearance12;
            this.ultraLabel25.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel25.Location = new System.Drawing.Point(12, 24);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(61, 19);
            this.ultraLabel25.TabIndex = 437;
            this.ultraLabel25.Text = "Codigo";
            // 
            // txt_desEntidad
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.White;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.txt_desEntidad.Appearance = appearance13;
            this.txt_desEntidad.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.txt_desEntidad.BackColor = System.Drawing.Color.White;
            editorButtonRight4.Key = "btnEntidad";
            editorButtonRight4.Text = "...";
            this.txt_desEntidad.ButtonsRight.Add(editorButtonRight4);
            this.txt_desEntidad.CausesValidation = false;
            this.txt_desEntidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_desEntidad.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.txt_desEntidad.Location = new System.Drawing.Point(81, 46);
            this.txt_desEntidad.Name = "txt_desEntidad";
            this.txt_desEntidad.ReadOnly = true;
            this.txt_desEntidad.Size = new System.Drawing.Size(614, 22);
            this.txt_desEntidad.TabIndex = 435;
            this.txt_desEntidad.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txt_desEntidad_EditorButtonClick);
            // 
            // dtp_fecreg
            // 
            appearance14.BackColor = System.Drawing.Color.LightGray;
            appearance14.BackColor2 = System.Drawing.Color.White;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.dtp_fecreg.Appearance = appearance14;
            this.dtp_fecreg.BackColor = System.Drawing.Color.LightGray;
            this.dtp_fecreg.DateTime = new System.DateTime(2022, 2, 25, 0, 0, 0, 0);
            this.dtp_fecreg.Location = new System.Drawing.Point(236, 21);
            this.dtp_fecreg.Name = "dtp_fecreg";
            this.dtp_fecreg.Size = new System.Drawing.Size(93, 22);
            this.dtp_fecreg.TabIndex = 434;
            this.dtp_fecreg.Value = new System.DateTime(2022, 2, 25, 0, 0, 0, 0);
            // 
            // txtNota
            // 
            appearance15.BackColor = System.Drawing.Color.LightGray;
            appearance15.BackColor2 = System.Drawing.Color.White;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.FontData.Name = "Tahoma";
            appearance15.FontData.SizeInPoints = 8F;
            this.txtNota.Appearance = appearance15;
            this.txtNota.BackColor = System.Drawing.Color.LightGray;
            this.txtNota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNota.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNota.Location = new System.Drawing.Point(81, 71);
            this.txtNota.MaxLength = 100;
            this.txtNota.Name = "txtNota";
            this.txtNota.Size = new System.Drawing.Size(683, 22);
            this.txtNota.TabIndex = 2;
            ultraToolTipInfo1.ToolTipText = "Nota del Cruce";
            this.uttmNotasdeControles.SetUltraToolTip(this.txtNota, ultraToolTipInfo1);
            // 
            // txt_codigo
            // 
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance19.BackColor2 = System.Drawing.Color.White;
            appearance19.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance19.BackColorDisabled2 = System.Drawing.Color.White;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.FontData.Name = "Courier New";
            appearance19.FontData.SizeInPoints = 8F;
            appearance19.ForeColorDisabled = System.Drawing.Color.Black;
            this.txt_codigo.Appearance = appearance19;
            this.txt_codigo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt_codigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_codigo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_codigo.Location = new System.Drawing.Point(81, 22);
            this.txt_codigo.MaxLength = 12;
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.OverflowIndicatorImage = ((System.Drawing.Image)(resources.GetObject("txt_codigo.OverflowIndicatorImage")));
            this.txt_codigo.Size = new System.Drawing.Size(96, 21);
            this.txt_codigo.TabIndex = 368;
            this.txt_codigo.Text = "123456789012";
            // 
            // ultraGroupBox3
            // 
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ActiveBorder;
            this.ultraGroupBox3.ContentAreaAppearance = appearance4;
            this.ultraGroupBox3.Controls.Add(this.uckeContabilizado);
            this.ultraGroupBox3.Controls.Add(this.uckeAnulado);
            this.ultraGroupBox3.Controls.Add(this.uckeAplicado);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Right;
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(250)))));
            appearance25.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance25.FontData.BoldAsString = "True";
            appearance25.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox3.HeaderAppearance = appearance25;
            this.ultraGroupBox3.Location = new System.Drawing.Point(835, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(109, 116);
            this.ultraGroupBox3.TabIndex = 2;
            this.ultraGroupBox3.Text = "Estado de Cruce";
            this.ultraGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // uckeContabilizado
            // 
            this.uckeContabilizado.BackColor = System.Drawing.Color.Transparent;
            this.uckeContabilizado.BackColorInternal = System.Drawing.Color.Transparent;
            this.uckeContabilizado.Location = new System.Drawing.Point(8, 35);
            this.uckeContabilizado.Name = "uckeContabilizado";
            this.uckeContabilizado.Size = new System.Drawing.Size(89, 20);
            this.uckeContabilizado.TabIndex = 2;
            this.uckeContabilizado.Text = "Contabilizado";
            ultraToolTipInfo2.ToolTipText = "Indica si el cruce esta Contabilizado";
            this.uttmNotasdeControles.SetUltraToolTip(this.uckeContabilizado, ultraToolTipInfo2);
            // 
            // uckeAnulado
            // 
            this.uckeAnulado.BackColor = System.Drawing.Color.Transparent;
            this.uckeAnulado.BackColorInternal = System.Drawing.Color.Transparent;
            this.uckeAnulado.Location = new System.Drawing.Point(8, 53);
            this.uckeAnulado.Name = "uckeAnulado";
            this.uckeAnulado.Size = new System.Drawing.Size(89, 20);
            this.uckeAnulado.TabIndex = 1;
            this.uckeAnulado.Text = "Reversado";
            ultraToolTipInfo3.ToolTipText = "Indica si el cruce esta Anulado";
            this.uttmNotasdeControles.SetUltraToolTip(this.uckeAnulado, ultraToolTipInfo3);
            // 
            // uckeAplicado
            // 
            this.uckeAplicado.BackColor = System.Drawing.Color.Transparent;
            this.uckeAplicado.BackColorInternal = System.Drawing.Color.Transparent;
            this.uckeAplicado.Location = new System.Drawing.Point(8, 17);
            this.uckeAplicado.Name = "uckeAplicado";
            this.uckeAplicado.Size = new System.Drawing.Size(89, 20);
            this.uckeAplicado.TabIndex = 0;
            this.uckeAplicado.Text = "Procesado";
            ultraToolTipInfo4.ToolTipText = "Indica si el Cruce está totalmente Procesado";
            this.uttmNotasdeControles.SetUltraToolTip(this.uckeAplicado, ultraToolTipInfo4);
            // 
            // UCCruce
            // 
            this.UCCruce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UCCruce.Location = new System.Drawing.Point(0, 0);
            this.UCCruce.Name = "UCCruce";
            this.UCCruce.Size = new System.Drawing.Size(938, 293);
            this.UCCruce.TabIndex = 0;
            this.UCCruce.Todas = false;
            this.UCCruce.ValorSobranteUtilidad = 0D;
            this.UCCruce.Load += new System.EventHandler(this.UCCruce_Load);
            // 
            // uttmNotasdeControles
            // 
            this.uttmNotasdeControles.ContainingControl = this;
            // 
            // tabControl
            // 
            this.tabControl.Appearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.tabControl.Appearance.Options.UseBackColor = true;
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 116);
            this.tabControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tpCruce;
            this.tabControl.Size = new System.Drawing.Size(944, 321);
            this.tabControl.TabIndex = 2;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpCruce,
            this.tpArchivos});
            // 
            // tpCruce
            // 
            this.tpCruce.Appearance.PageClient.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.tpCruce.Appearance.PageClient.Options.UseBackColor = true;
            this.tpCruce.Controls.Add(this.UCCruce);
            this.tpCruce.Name = "tpCruce";
            this.tpCruce.Size = new System.Drawing.Size(938, 293);
            this.tpCruce.Text = "Detalle Cruce";
            // 
            // tpArchivos
            // 
            this.tpArchivos.Controls.Add(this.ucArchivos);
            this.tpArchivos.Name = "tpArchivos";
            this.tpArchivos.Size = new System.Drawing.Size(938, 293);
            this.tpArchivos.Text = "Archivos Adjuntos";
            // 
            // ucArchivos
            // 
            this.ucArchivos.Cia = null;
            this.ucArchivos.Cod = null;
            this.ucArchivos.Doc = null;
            this.ucArchivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArchivos.Location = new System.Drawing.Point(0, 0);
            this.ucArchivos.Name = "ucArchivos";
            this.ucArchivos.Size = new System.Drawing.Size(938, 293);
            this.ucArchivos.Suc = ((long)(0));
            this.ucArchivos.TabIndex = 0;
            // 
            // BCO_CrucesGrupo
            // 
            this.ClientSize = new System.Drawing.Size(944, 485);
            this.Name = "BCO_CrucesGrupo";
            this.Text = "Otras Aplicaciones de Pagos";
            this.Load += new System.EventHandler(this.BCO_CrucesGrupo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_desEntidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_fecreg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uckeContabilizado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeAnulado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeAplicado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tpCruce.ResumeLayout(false);
            this.tpArchivos.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
