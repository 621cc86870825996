/*
 * Lets the user create, load, change, reverse and print a cruce that offsets one entity's payables
 * against its receivables. The constructor loads start-up settings through the injected query
 * handler and configures the UCCruce control that holds the detail grids and totals. Two
 * SegurosBusqueda forms report the chosen row back through CargarEntidad and CargarRecibo, and
 * CargarRecibo hands the code to CargarControles, which fills the header, the grids and the
 * attachments list. Saving validates UCCruce's totals and then sends a DataSet of named tables to
 * _grabar. Reversing sends a one-row table to the same handler. Both saving and reversing then
 * offer to print and clear the form, in that order, and printing depends on the state marker kept
 * in txt_codigo.Tag.
 */
using Common;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ModeloDeDatos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ucArchivosDigitales = UserControls.ucArchivosDigitales;
using Utilidad;
using Utilidad_Vo;

namespace MdlCajaBanco.Movimientos.Cruces

{
    /// <summary>
    /// Cruces de cuentas por pagar y cuentas por cobrar de una entidad
    /// </summary>
    public partial class BCO_CrucesEntidad : Utilidad_Base.frm_Base, UserControls.Interfaz.IUcBase
    {
        /// <summary>
        /// Entity context for the digital-archive database, named by joining two global settings.
        /// It is created once per form and is read only in CargarControles, to list the attachments
        /// of a loaded cruce.
        /// </summary>
        private readonly archivo_digitalEntities _ad =
            new archivo_digitalEntities($"{VariablesGlobales.BaseArchivoDigital}{VariablesGlobales.ModoConexion}");

        /// <summary>
        /// Codigo del Documento de Cruce
        /// </summary>
        private const string Coddocumentocruce = "210005";

        /// <summary>
        /// Codigo del Tipo de movimiento de Bancos
        /// </summary>
        private const string Tipomov = "000001";

        /// <summary>
        /// Son datos de sesion del Usuario
        /// </summary>
        private readonly Acceso _acceso;

        /// <summary>
        /// Ejecuta la grabación de los datos en base
        /// </summary>
        private readonly TransactionHandler _grabar;

        /// <summary>
        /// Ejecuta la transaccion de solo lectura
        /// </summary>
        private readonly TransactionHandler _leer;

        /// <summary>
        /// Fecha de Bloqueo
        /// </summary>
        private DateTime _mesBloqueo;

        /// <summary>
        /// Ejecuta la consulta listando en el filtrado dado
        /// </summary>
        private readonly Common.Traer_FiltradoHandler _traerFiltrado;

        /// <summary>
        /// Only builds the controls. _acceso, _leer, _grabar and _traerFiltrado stay null, so every
        /// method that queries, saves or searches needs the four-argument constructor.
        /// </summary>
        public BCO_CrucesEntidad()
        {
            InitializeComponent();
        }

        #region Constructor

        /// <summary>
        /// Stores the session and handlers, clears the form, then loads start-up data from
        /// BCOCAJ_CrucesDocumentosCargaInicial, passing company, branch (Metodo) and the cruce
        /// document code.
        /// </summary>
        public BCO_CrucesEntidad(Acceso acceso, Common.Traer_FiltradoHandler traerFiltrado, TransactionHandler leer, TransactionHandler transaccion)
        {
            InitializeComponent();
            _traerFiltrado = traerFiltrado;
            _leer = leer;
            _grabar = transaccion;
            _acceso = acceso;
            // Runs after the handlers are stored. It hides all four optional UCCruce tabs, and two
            // of them are switched back on at the end of this constructor.
            metLimpiarFormaBase();
            UCCruce.ReadOnlyUltraNumericEditor();
            var ds = traerFiltrado(
                    "BCOCAJ_CrucesDocumentosCargaInicial",
                    new object[]
                    {
                        acceso.Empresa,
                        acceso.Metodo,
                        Coddocumentocruce
                    });
            // When the start-up query returns nothing, the constructor stops here. UCCruce then
            // has no accounts, cost centres, Leer handler or Forma, and _mesBloqueo stays
            // DateTime.MinValue.
            if (ds == null) return;
            if (ds.Tables.Count <= 0) return;

            // Row 0 of table 0 supplies the two surplus accounts. When that table is empty the
            // user is warned, but construction goes on and the later tables are still read.
            if (ds.Tables[0].Rows.Count > 0)
            {
                UCCruce.CtaContSobrantesDev = ds.Tables[0].Rows[0]["CtaSobranteOP"].ToString();
                UCCruce.CtaContSobrantesUtilidad = ds.Tables[0].Rows[0]["CtaSobranteUtilidad"].ToString();
            }
            else
            {
                MessageBox.Show("No está asignada la cuentas de sobrantes en la plantilla");
            }

            // Tables 1, 2, 4 and 6 are read by index, so the start-up result must hold at least
            // seven tables. Tables 3 and 5 are not used here.
            UCCruce.SetearSobranteCiaDno = ds.Tables[1];

            // The closing date comes from the first row of table 6. If that table is empty,
            // _mesBloqueo keeps DateTime.MinValue, and the date check in metGuardarFormaBase only
            // rejects a date equal to that minimum.
            if (ds.Tables[6] != null)
                if (ds.Tables[6].Rows.Count > 0)
                    _mesBloqueo = Convert.ToDateTime(ds.Tables[6].Rows[0]["PCON_FECCIENAC"]);

            UCCruce.Cuentas = ds.Tables[2];
            UCCruce.CentrosDeCosto = ds.Tables[4];
            UCCruce.Leer = leer;
            // The form passes itself to UCCruce. It implements IUcBase, whose MensajeControl
            // forwards text to the base Mensaje.
            UCCruce.Forma = this;
            UCCruce.CiaId = acceso.Empresa.ToString();
            // Metodo converted to int is the operating branch. SucursalMatriz is the branch used
            // for accounting, and it also goes into the ASIENTO table and the reversal row.
            UCCruce.Sucursal = Convert.ToInt32(acceso.Metodo);
            UCCruce.SucursalContable = Convert.ToInt32(acceso.SucursalMatriz);
            UCCruce.EntidadRequeridad = true;
            UCCruce.MostrarUtpccxcRecupero = false;
            UCCruce.MostrarUtpccxcMenorValor = false;
            // Payable tabs for siniestros and devolución de primas are shown, and the receivable
            // tabs for recupero and menor valor stay hidden. metLimpiarFormaBase hides all four
            // again.
            UCCruce.MostrarUtpccxpSiniestros = true;
            UCCruce.MostrarUtpccxpDevPrimas = true;

            // The form activates the attachments page once and then returns to the detail page, so
            // it opens on Detalle Cruce.
            tabControl.SelectedTabPage = tpArchivos;
            tabControl.SelectedTabPage = tpCruce;
        }

        #endregion Constructor

        #region Métodos mensajes

        public void MensajeControl(string mensajeBase)
        {
            Mensaje(mensajeBase);
        }

        #endregion Métodos mensajes

        #region Métodos privados

        /// <summary>
        /// Called after save and after reversal. Nothing happens when txt_codigo.Tag is
        /// "MODIFICAR". Otherwise the user is asked, and a yes goes to metImprimirFormaBase, which
        /// applies its own Tag check.
        /// </summary>
        private void realizar_impresion()
        {
            if (txt_codigo.Tag.Equals("MODIFICAR")) { return; }

            if (validar_desicion(this, "Desea Imprimir el Cruce"))
                metImprimirFormaBase();
        }

        /// <summary>
        /// Layout handler for the cruce search grid filled by BCOCAJ_CRUCES_CS. It clears sorting
        /// and sets widths and alignment by column name. A missing column throws, and the message
        /// is shown through mensaje.
        /// </summary>
        private void sp_busRecibos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                ((UltraGrid)sender).DisplayLayout.Bands[0].ResetSortedColumns();
                Infragistics.Win.UltraWinGrid.ColumnsCollection columnasReceptorCxc = ((UltraGrid)sender).DisplayLayout.Bands[0].Columns;
                ((UltraGrid)sender).DisplayLayout.Bands[0].ResetSortedColumns();
                columnasReceptorCxc["CODIGO"].Width = 85;
                columnasReceptorCxc["FECHA"].Width = 70;
                columnasReceptorCxc["CONCEPTO"].Width = 350;
                columnasReceptorCxc["ANULADO"].Width = 70;
                columnasReceptorCxc["CONTAB."].Width = 70;
                columnasReceptorCxc["APLICADO"].Width = 70;
                columnasReceptorCxc["ANULADO"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                columnasReceptorCxc["CONTAB."].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                columnasReceptorCxc["APLICADO"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                columnasReceptorCxc["VALOR"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                // VALOR shows two decimals, so a value of 1234.5 displays as 1234.50.
                columnasReceptorCxc["VALOR"].Format = "0.00";
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Export callback of the cruce search. It takes the first column of the first row as the
        /// cruce code. A null result, a result with no tables or an empty first table loads
        /// nothing.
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
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }
        }

        /// <summary>
        /// True only for a non-null table with at least one row, and used to skip empty result
        /// tables.
        /// </summary>
        private static bool TieneDatos(DataTable tabla)
        {
            return tabla != null && tabla.Rows.Count > 0;
        }

        /// <summary>
        /// Wraps a copy in a new DataSet. A DataTable can belong to only one DataSet, and the
        /// original stays in the query result.
        /// </summary>
        private static DataSet ConCopia(DataTable tabla)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(tabla.Copy());
            return ds;
        }

        /// <summary>
        /// Loads one saved cruce by code. It clears the form, queries BCOCAJ_CRUCE_S with company,
        /// branch, document code and code, and spreads the result tables over the header, UCCruce
        /// and the attachments.
        /// </summary>
        public void CargarControles(string codigo)
        {
            try
            {
                LimpiarControlesEditables(Controls, true);
                // UCCruce receives the current action in upper case before any data is loaded into
                // it.
                UCCruce.AccionVarUltima = AccionVar.ToString().ToUpper();
                object[] envia =
                {
                    _acceso.Empresa,
                    _acceso.Metodo,
                    Coddocumentocruce,
                    codigo
                };
                DataSet ds = _traerFiltrado("BCOCAJ_CRUCE_S", envia);
                // A null result raises an exception. The catch block below shows its text in a
                // message box, and the form stays cleared.
                if (ds == null) throw new Exception("NO SE REALIZAR CONSULTA, INTENTE NUEVAMENTE");

                // Table 0 sets the entity from MOV_CODCLI. When table 2 has rows, its MOV_Prov and
                // Cliente overwrite that, so the table 2 values win.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    txt_desEntidad.Tag = ds.Tables[0].Rows[0]["MOV_CODCLI"].ToString();
                    txt_desEntidad.Text = ds.Tables[0].Rows[0]["Cliente"].ToString();
                }

                if (TieneDatos(ds.Tables[1]))
                {
                    // Each row of table 1 becomes one line of the accounting detail.
                    foreach (DataRow detalle in ds.Tables[1].Rows)
                        UCCruce.DetContAgregar(detalle);
                }

                if (TieneDatos(ds.Tables[2]))
                {
                    txt_desEntidad.Tag = ds.Tables[2].Rows[0]["MOV_Prov"].ToString();
                    txt_desEntidad.Text = ds.Tables[2].Rows[0]["Cliente"].ToString();
                    UCCruce.clienteAgregar(ds.Tables[2].Copy());
                }

                // Tables 3 to 10 feed four payable grids and four receivable grids, each only when
                // it has rows. Reading Tables[10] requires the result to hold at least eleven
                // tables.
                if (TieneDatos(ds.Tables[3])) UCCruce.CargarCxpFacturas(ConCopia(ds.Tables[3]));
                if (TieneDatos(ds.Tables[4])) UCCruce.CargarCxpAdministrativas(ConCopia(ds.Tables[4]));
                if (TieneDatos(ds.Tables[5])) UCCruce.CargarCxpSiniestros(ConCopia(ds.Tables[5]));
                if (TieneDatos(ds.Tables[6])) UCCruce.CargarCxpPrimas(ConCopia(ds.Tables[6]));
                if (TieneDatos(ds.Tables[7])) UCCruce.CargarCxcPolizas(ConCopia(ds.Tables[7]));
                if (TieneDatos(ds.Tables[8])) UCCruce.CargarCxcAnticipos(ConCopia(ds.Tables[8]));
                if (TieneDatos(ds.Tables[9])) UCCruce.CargarCxcRecupero(ConCopia(ds.Tables[9]));
                if (TieneDatos(ds.Tables[10])) UCCruce.CargarCxcMenorValor(ConCopia(ds.Tables[10]));

                // Header fields come from every row of table 0 in turn. With more than one row,
                // the last row's values are the ones left.
                foreach (DataRow fila in ds.Tables[0].Rows)
                {
                    txtNota.Text = fila["MOV_ADJUDICA"].ToString();
                    // A null utility amount is loaded as 0.
                    UCCruce.ValorSobranteUtilidad = fila.IsNull("MOV_MTOUTILIDADEMPRESA")
                        ? 0
                        : Convert.ToDouble(fila["MOV_MTOUTILIDADEMPRESA"]);
                    uckeAplicado.Checked = Convert.ToBoolean(fila["MOV_AFECTOCXC"]);
                    uckeContabilizado.Checked = Convert.ToBoolean(fila["MOV_GENASI"]);
                    uckeAnulado.Checked = Convert.ToBoolean(fila["MOV_ANULADO"]);
                    // The INICIALIZAR marker lets metImprimirFormaBase print a loaded cruce, and
                    // realizar_impresion does not skip it.
                    txt_codigo.Tag = "INICIALIZAR";
                    txt_codigo.Text = fila["MOV_COD"].ToString();
                    dtp_fecreg.Value = fila["MOV_FECHA"];
                    UCCruce.NumeroAsiento = fila["MOV_CODASI"].ToString();

                    // Builds tooltip text. It is empty when the cruce is not accounted, it names
                    // MOV_CODASI when accounted, and it names MOV_CODASIANU when the cruce is both
                    // accounted and annulled.
                    string notaAsiento = "";
                    var infoAsiento = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(notaAsiento,
                        Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
                    if (uckeContabilizado.Checked)
                        notaAsiento = "El cruce se contabilizo con el asiento # " + fila["MOV_CODASI"];
                    infoAsiento.ToolTipText = notaAsiento;
                    if (uckeAnulado.Checked && uckeContabilizado.Checked)
                        notaAsiento = "El cruce se anuló con el asiento # " + fila["MOV_CODASIANU"];
                    infoAsiento.ToolTipText = notaAsiento;
                }

                // Attachments are matched on the cruce document code and the code now in
                // txt_codigo. When table 0 had no rows, that code is whatever the clearing step
                // left.
                List<Archivos_BCO> archivos = _ad.Archivos_BCO
                    .Where(c => c.doc == Coddocumentocruce && c.cod == txt_codigo.Text)
                    .ToList();

                // The attachment table is created on first use and emptied afterwards, so files
                // from a previously shown cruce do not remain.
                if (ucArchivos.Dt == null)
                    ucArchivos.CargarTabla();
                else
                    ucArchivos.Dt.Rows.Clear();

                // Each stored file is copied into the grid with module "BCO" and action "M", the
                // same values metGuardarFormaBase stamps before saving.
                foreach (Archivos_BCO archivo in archivos)
                {
                    DataRow filaArchivo = ucArchivos.Dt.NewRow();
                    filaArchivo["id"] = archivo.id;
                    filaArchivo["cia"] = archivo.cia;
                    filaArchivo["suc"] = archivo.suc;
                    filaArchivo["doc"] = archivo.doc;
                    filaArchivo["cod"] = archivo.cod;
                    filaArchivo["nombre"] = archivo.nombre;
                    filaArchivo["extension"] = archivo.extension;
                    filaArchivo["archivo"] = archivo.archivo;
                    filaArchivo["modulo"] = "BCO";
                    filaArchivo["accion"] = "M";
                    ucArchivos.Dt.Rows.Add(filaArchivo);
                }

                // Controls are locked as for a search result. The three status boxes stay
                // disabled, and the attachments control and its grid are left enabled.
                AccionesBloqueo(Controls, AccionEnum.Buscar);
                uckeAnulado.Enabled = false;
                uckeAplicado.Enabled = false;
                uckeContabilizado.Enabled = false;
                ucArchivos.Enabled = true;
                ucArchivos.gcArchivos.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Wired to UCCruce.Load in the designer and does nothing.
        /// </summary>
        private void UCCruce_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the entity search docked at the bottom of the MDI parent, restoring this form from
        /// maximized first. The search runs SOL_SEGURO_ENTIDAD_C through _leer with fixed
        /// parameters. Column 0 is the search field and column 1 the value, and the pick comes back
        /// through CargarEntidad.
        /// </summary>
        private void txt_desEntidad_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            SegurosBusqueda busqueda = new SegurosBusqueda(this);
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
            }

            busqueda.MdiParent = MdiParent;
            busqueda.Dock = DockStyle.Bottom;
            busqueda.Buscar += _leer;
            busqueda.Exportar += CargarEntidad;
            busqueda.sp_bus.InitializeLayout += sp_bus_InitializeLayout;
            busqueda.Procedimiento = "SOL_SEGURO_ENTIDAD_C";
            busqueda.NumeroColumnaCampoConsulta = 0;
            busqueda.NumeroColumnaValorConsulta = 1;
            object[] datosBusqueda = {
                "2",
                "",
                "True",
                25
            };
            busqueda.DatosBusqueda = datosBusqueda;
            busqueda.Show();
        }

        /// <summary>
        /// Takes the first row of the entity search result. CODIGO becomes both the combo Tag and
        /// UCCruce.EntidadId, and RAZON SOCIAL is shown. An empty result leaves the current entity
        /// unchanged.
        /// </summary>
        public void CargarEntidad(DataSet ds)
        {
            // ds itself is not checked, so a null DataSet throws here.
            if (ds.Tables.Count == 0)
            {
                return;
            }
            if (ds.Tables[0].Rows.Count == 0)
            {
                return;
            }

            DataRow fila = ds.Tables[0].Rows[0];
            txt_desEntidad.Tag = fila["CODIGO"].ToString();
            txt_desEntidad.Text = fila["RAZON SOCIAL"].ToString();
            UCCruce.Todas = false;
            UCCruce.EntidadId = fila["CODIGO"].ToString();
        }

        /// <summary>
        /// Sizes and captions the entity search grid by column name. TIPO DE ENTIDAD gets a caption
        /// but keeps its default width. There is no catch here, so a missing column throws to the
        /// caller.
        /// </summary>
        private static void sp_bus_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["CODIGO"].Width = 100;
            e.Layout.Bands[0].Columns["CEDULA/RUC"].Width = 120;
            e.Layout.Bands[0].Columns["NOMBRE"].Width = 300;
            e.Layout.Bands[0].Columns["RAZON SOCIAL"].Width = 300;
            e.Layout.Bands[0].Columns["ESTADO"].Width = 100;

            e.Layout.Bands[0].Columns["CODIGO"].Header.Caption = "Codigo";
            e.Layout.Bands[0].Columns["CEDULA/RUC"].Header.Caption = "Identificación";
            e.Layout.Bands[0].Columns["NOMBRE"].Header.Caption = "Nombre";
            e.Layout.Bands[0].Columns["RAZON SOCIAL"].Header.Caption = "Razon Social";
            e.Layout.Bands[0].Columns["TIPO DE ENTIDAD"].Header.Caption = "Tipo de Entidad";
            e.Layout.Bands[0].Columns["ESTADO"].Header.Caption = "Estado";
        }

        #endregion Métodos privados

        #region Métodos heredados de la forma base

        #region nuevoRegistro

        /// <summary>
        /// Starts a new cruce. After a modify or a search the user must confirm, and declining
        /// leaves the loaded data in place.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            try
            {
                bool desicion = true;
                if (UltimaAccion == AccionEnum.Modificar || UltimaAccion == AccionEnum.Buscar)
                {
                    desicion = validar_desicion(this, "Desea Limpiar el Formulario");
                }

                if (desicion)
                {
                    // Clears and unlocks the form for a new entry. The code box is read-only and
                    // disabled, because the code comes back from _grabar on save. The Tag "NUEVO"
                    // also lets printing proceed.
                    LimpiarControlesEditables(Controls, true);
                    UCCruce.LimpiarControl();
                    AccionesBloqueo(Controls, AccionEnum.NUEVO);
                    txt_codigo.ReadOnly = true;
                    uckeAnulado.Enabled = false;
                    uckeContabilizado.Enabled = false;
                    uckeAplicado.Enabled = false;
                    txt_codigo.Enabled = false;
                    txt_codigo.Tag = "NUEVO";
                    dtp_fecreg.Value = DateTime.Now;
                    UCCruce.LimpiarControl();

                    UCCruce.AccionVarUltima = AccionVar.ToString().ToUpper();
                    UCCruce.ReadOnlyUltraNumericEditor();
                    // Clearing EntidadId while EntidadRequeridad stays true means an entity has to
                    // be picked again through the combo button.
                    UCCruce.EntidadId = null;
                    UCCruce.EntidadRequeridad = true;
                    // Resets the attachments the same way CargarControles does.
                    if (ucArchivos.Dt == null)
                        ucArchivos.CargarTabla();
                    else
                        ucArchivos.Dt.Rows.Clear();
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        #endregion nuevoRegistro

        #region guardarRegistro

        /// <summary>
        /// Saves the cruce. Each failed check shows a box and then throws, the catch passes the
        /// text to mensaje, and nothing is sent. Otherwise it builds the Sucursal, Cruces and
        /// ASIENTO tables, adds UCCruce's detail tables and the attachments, calls _grabar, shows
        /// the returned code, offers printing and clears the form.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                // The applied mark is cleared before validation starts; it is set below only when
                // the payable and receivable totals match.
                uckeAplicado.Checked = false;

                #region Validaciones

                // Uses <=, so a cruce dated on the closing day itself is also rejected. Only dates
                // after _mesBloqueo pass.
                if (Convert.ToDateTime(dtp_fecreg.Value) <= _mesBloqueo)
                {
                    string msgfecha = "La fecha de Cruce NO puede ser menor a la fecha del periodo Contable Bloqueado";
                    MessageBox.Show(msgfecha, @"Atención",

                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    throw new Exception(msgfecha);
                }

                if (txtNota.Text.Trim() == "")
                {
                    string mensajeFaltaNota = "Se requiere de la Nota del Cruce";
                    MessageBox.Show(mensajeFaltaNota, @"Atención",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    throw new Exception(mensajeFaltaNota);
                }

                // Both totals are rounded to two decimals before comparing. For example, 100.004
                // and 100.001 both become 100.00 and count as balanced.
                double antodebe = Math.Round(UCCruce.AsientoTotalDebe, 2);
                double antohaber = Math.Round(UCCruce.AsientoTotalHaber, 2);
                // Rejects a cruce whose debit and credit totals are both zero.
                if (antodebe == 0 && antohaber == 0)
                {
                    string mensajeSinCruce = "Esta transaccion esta vacia, Acción no premitida ";
                    MessageBox.Show(mensajeSinCruce, @"Atención",
                              MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    throw new Exception(mensajeSinCruce);
                }

                // An unbalanced entry clears the accounted mark before stopping the save.
                if (antodebe != antohaber)
                {
                    string mensajeAInforme = "El Asiento Contable no Cuadra, porfavor revise";
                    uckeContabilizado.Checked = false;
                    MessageBox.Show(mensajeAInforme, @"Atención",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    throw new Exception(mensajeAInforme);
                }

                // The accounted mark is set only for a balanced entry with a positive debit.
                if (antodebe > 0 && antodebe == antohaber)
                {
                    uckeContabilizado.Checked = true;
                }
                // Net payables minus both surpluses must equal net receivables. For example, 500
                // payable, a 20 devolución surplus and a 30 utilidad surplus give 450, so the
                // cruce is marked applied only when receivables are 450. The receivable side is
                // compared as UCCruce returns it.
                var totalcxp = Math.Round(UCCruce.ValorPorPagarNeto - UCCruce.ValorSobranteDevolucion - UCCruce.ValorSobranteUtilidad, 2);
                if (UCCruce.ValorPorPagarNeto > 0 && totalcxp == UCCruce.ValorPorCobarNeto
                      && antodebe == antohaber)
                {
                    uckeAplicado.Checked = true;
                }

                // A non-zero difference asks the user to confirm, with No as the default button.
                // Answering No shows a notice and throws, so nothing is sent.
                if (UCCruce.ResumenDiferencia != 0 && antodebe == antohaber)
                {
                    var mgsdif = $"Existe una diferencia de  {UCCruce.ResumenDiferencia:0.00} en los cruces de(los) Documento(s) \n";
                    mgsdif += " ¿Desea Guardar el cruce?";
                    if (MessageBox.Show(mgsdif,
                            @"Advertencia", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2) ==
                        DialogResult.No)
                    {
                        string mensajeAdvInforme = "Proceso suspendido por el Usuario";
                        MessageBox.Show(mensajeAdvInforme, @"Informe",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        throw new Exception(mensajeAdvInforme);
                    }
                }

                #endregion Validaciones

                // Each column's value is set through DefaultValue, and the single row is created
                // afterwards so it takes those defaults.
                DataSet ds = new DataSet("frmCruces");
                ds.Tables.Add("Sucursal");
                ds.Tables["Sucursal"].Columns.Add("Empresa", typeof(string)).DefaultValue = _acceso.Empresa;
                ds.Tables["Sucursal"].Columns.Add("Sucursal", typeof(int)).DefaultValue = _acceso.Metodo;
                // Documento is the cruce document, the one the attachments and the search use.
                ds.Tables["Sucursal"].Columns.Add("Documento", typeof(int)).DefaultValue = Convert.ToInt32(Coddocumentocruce);
                ds.Tables["Sucursal"].Rows.Add(ds.Tables["Sucursal"].NewRow());

                ds.Tables.Add("Cruces");

                // A new cruce sends a null Codigo and takes the code from the result of _grabar. A
                // modification sends the current code.
                if (AccionVar == AccionEnum.NUEVO)
                    ds.Tables["Cruces"].Columns.Add("Codigo").AllowDBNull = true;
                else
                    ds.Tables["Cruces"].Columns.Add("Codigo").DefaultValue = txt_codigo.Text;

                ds.Tables["Cruces"].Columns.Add("Observación").DefaultValue = txtNota.Text;
                ds.Tables["Cruces"].Columns.Add("Fecha", typeof(DateTime)).DefaultValue = dtp_fecreg.Value;
                ds.Tables["Cruces"].Columns.Add("MntoAplicacionOP", typeof(double)).DefaultValue = UCCruce.ValorPorPagarAplicado;
                ds.Tables["Cruces"].Columns.Add("MntoDescuentos", typeof(double)).DefaultValue = UCCruce.ValorPorCobrarNoPolizas;
                // MntoNeto is the applied payable amount when positive, otherwise the non-policy
                // receivable amount. For example, 0 applied and 150 receivable gives 150.
                ds.Tables["Cruces"].Columns.Add("MntoNeto", typeof(double)).DefaultValue =
                    UCCruce.ValorPorPagarAplicado > 0 ? UCCruce.ValorPorPagarAplicado : UCCruce.ValorPorCobrarNoPolizas;
                ds.Tables["Cruces"].Columns.Add("MntoSobranteOP", typeof(double)).DefaultValue = UCCruce.ValorSobranteDevolucion;
                ds.Tables["Cruces"].Columns.Add("MntoSobranteUtilidad", typeof(double)).DefaultValue = UCCruce.ValorSobranteUtilidad;
                ds.Tables["Cruces"].Columns.Add("Aplicado").DefaultValue = uckeAplicado.Checked;
                ds.Tables["Cruces"].Columns.Add("Contabilizado").DefaultValue = uckeContabilizado.Checked;
                ds.Tables["Cruces"].Columns.Add("Anulado").DefaultValue = uckeAnulado.Checked;
                ds.Tables["Cruces"].Columns.Add("Accion").DefaultValue = AccionVar.ToString().ToUpper();
                // With no entity chosen, Tag is null and codCliente is sent as null.
                ds.Tables["Cruces"].Columns.Add("codCliente").DefaultValue = txt_desEntidad.Tag?.ToString();
                ds.Tables["Cruces"].Rows.Add(ds.Tables["Cruces"].NewRow());

                // Asiento header: code "AUTOMATICO", the accounting branch and the rounded totals
                // already checked to match.
                ds.Tables.Add("ASIENTO");
                ds.Tables["ASIENTO"].Columns.Add("CODIGO", typeof(string)).DefaultValue = ("AUTOMATICO");
                ds.Tables["ASIENTO"].Columns.Add("Sucursal", typeof(int)).DefaultValue = _acceso.SucursalMatriz;
                ds.Tables["ASIENTO"].Columns.Add("TotDebe", typeof(double)).DefaultValue = (antodebe);
                ds.Tables["ASIENTO"].Columns.Add("TotHaber", typeof(double)).DefaultValue = (antohaber);
                ds.Tables["ASIENTO"].Columns.Add("Accion").DefaultValue = AccionVar.ToString().ToUpper();
                ds.Tables["ASIENTO"].Rows.Add(ds.Tables["ASIENTO"].NewRow());

                // Detail tables are added only when UCCruce reports they exist. The table objects
                // themselves are added, and a DataTable can belong to only one DataSet at a time.
                if (UCCruce.ExisteCxpAdministrativas) ds.Tables.Add(UCCruce.TablaCxpAdministrativas);
                if (UCCruce.ExisteCxpFacturas) ds.Tables.Add(UCCruce.TablaCxpFacturas);
                if (UCCruce.ExisteCxpPrimas) ds.Tables.Add(UCCruce.TablaCxpPrimas);
                if (UCCruce.ExisteCxpSiniestros) ds.Tables.Add(UCCruce.TablaCxpSiniestros);

                if (UCCruce.ExisteCxcAnticipos) ds.Tables.Add(UCCruce.TablaCxcAnticipos);
                if (UCCruce.ExisteCxcMenorValor) ds.Tables.Add(UCCruce.TablaCxcMenorValor);
                if (UCCruce.ExisteCxcPolizas) ds.Tables.Add(UCCruce.TablaCxcPolizas);
                if (UCCruce.ExisteCxcRecupero) ds.Tables.Add(UCCruce.TablaCxcRecupero);

                if (UCCruce.ExisteDetalleContable) ds.Tables.Add(UCCruce.TablaContabilidad);
                if (UCCruce.ExisteSaldoFavorDevoluciones) ds.Tables.Add(UCCruce.TablaSaldoFavorDevoluciones);

                // Every accounting detail row takes the note as its description. The loop reads
                // the table by the name DETALLEASIENTO, so one of the tables added above has to
                // carry that name.
                for (var i = 0; i < ds.Tables["DETALLEASIENTO"].Rows.Count; i++)
                    ds.Tables["DETALLEASIENTO"].Rows[i]["MOV_DES"] = txtNota.Value.ToString();

                #region guardar_documentos_digitales

                // Every attachment row is stamped with company, branch, document, module and
                // action. A renamed copy then goes into the DataSet, so ucArchivos keeps its own
                // table.
                if (ucArchivos.Dt?.Rows.Count > 0)
                {
                    foreach (DataRow fila in ucArchivos.Dt.Rows)
                    {
                        fila["cia"] = _acceso.Empresa.ToString();
                        fila["suc"] = long.Parse(_acceso.Metodo.ToString());
                        fila["doc"] = Coddocumentocruce;
                        fila["modulo"] = "BCO";
                        fila["accion"] = "M";
                    }
                    var dat = ucArchivos.Dt.Copy();
                    dat.TableName = "InsertaDocumentosAdjuntos";
                    ds.Tables.Add(dat);
                }

                #endregion guardar_documentos_digitales

                // All rows are marked unchanged before the DataSet goes to _grabar.
                ds.AcceptChanges();
                // _grabar returns a DataSet, and the saved code is read from row 0 of its Cruces
                // table. It is shown so the print step that follows queries the new cruce.
                ds = _grabar(ds);
                txt_codigo.Text = ds.Tables["Cruces"].Rows[0]["Codigo"].ToString();

                // Printing runs before clearing because metImprimirFormaBase reads txt_codigo.Text
                // and Tag.
                realizar_impresion();

                metLimpiarFormaBase();
                mensaje("Registro Grabado");
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        #endregion guardarRegistro

        #region modificarRegistro

        /// <summary>
        /// Modifying is allowed only for a cruce that is neither annulled nor applied, and a
        /// message explains a refusal. When allowed, the code, note, amounts, status boxes and date
        /// are locked, and other controls follow AccionesBloqueo.
        /// </summary>
        public override void metModificarFormaBase()
        {
            try
            {
                if (!uckeAnulado.Checked)
                {
                    if (!uckeAplicado.Checked)
                    {
                        /*
                       * controles que no se pueden cambiar en la modificacion de un comprobante
                       */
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
                        MessageBox.Show("Este recibo esta aplicado a Cuentas por Cobrar", @"Nota",
                            MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                }
                else
                {
                    MessageBox.Show("Este recibo esta Anulado", @"Atención",
                        MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        #endregion modificarRegistro

        #region eliminarRegistro

        /// <summary>
        /// Reverses a cruce that is not already annulled, after confirmation. A single row holding
        /// company, branch, accounting branch, document code and cruce code goes to _grabar, and
        /// the returned DataSet is not read.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            try
            {
                if (!uckeAnulado.Checked)
                {
                    if (!validar_desicion(this, "Desea Reversar el Recibo")) return;
                    DataSet ds = new DataSet();
                    ds.Tables.Add("BCOCAJ_MOV_ANULACIONCRUCE");

                    ds.Tables["BCOCAJ_MOV_ANULACIONCRUCE"].Columns.Add("CIA", typeof(string));
                    ds.Tables["BCOCAJ_MOV_ANULACIONCRUCE"].Columns.Add("SUC", typeof(int));
                    ds.Tables["BCOCAJ_MOV_ANULACIONCRUCE"].Columns.Add("SUCCONTABLE", typeof(int));
                    ds.Tables["BCOCAJ_MOV_ANULACIONCRUCE"].Columns.Add("DOC", typeof(string));
                    ds.Tables["BCOCAJ_MOV_ANULACIONCRUCE"].Columns.Add("COD", typeof(string));

                    DataRow fila = ds.Tables["BCOCAJ_MOV_ANULACIONCRUCE"].NewRow();

                    fila["CIA"] = _acceso.Empresa;
                    fila["SUC"] = _acceso.Metodo;
                    fila["SUCCONTABLE"] = _acceso.SucursalMatriz;
                    fila["DOC"] = Coddocumentocruce;
                    fila["COD"] = txt_codigo.Text;

                    ds.Tables["BCOCAJ_MOV_ANULACIONCRUCE"].Rows.Add(fila);

                    _grabar(ds);
                    // Offers printing before clearing, just as after a save.
                    realizar_impresion();

                    metLimpiarFormaBase();
                    mensaje("Registro Reversado)");
                }
                else
                {
                    MessageBox.Show("El recibo ya fue Reversar", @"Informe",
                          MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        #endregion eliminarRegistro

        #region limpiarRegistro

        /// <summary>
        /// Resets editable controls, locks them for the Limpiar action, sets today's date, empties
        /// UCCruce and hides its four optional tabs. It runs from the constructor and after each
        /// save or reversal.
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
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        #endregion limpiarRegistro

        #region buscarRegistro

        /// <summary>
        /// Opens the cruce search on BCOCAJ_CRUCES_CS with company, branch and movement type
        /// followed by fixed values. Columns 3 and 4 are the search field and value, and the chosen
        /// row returns through CargarRecibo.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            try
            {
                SegurosBusqueda busqueda = new SegurosBusqueda(this);
                if (WindowState == FormWindowState.Maximized)
                {
                    WindowState = FormWindowState.Normal;
                }

                busqueda.MdiParent = MdiParent;
                busqueda.Dock = DockStyle.Bottom;
                busqueda.Buscar += _leer;
                busqueda.Exportar += CargarRecibo;
                busqueda.sp_bus.InitializeLayout += sp_busRecibos_InitializeLayout;
                busqueda.Procedimiento = "BCOCAJ_CRUCES_CS";
                busqueda.NumeroColumnaCampoConsulta = 3;
                busqueda.NumeroColumnaValorConsulta = 4;
                object[] datosBusqueda =
                {
                    _acceso.Empresa,
                    _acceso.Metodo,
                    Tipomov,
                    "0",
                    DBNull.Value,
                    false
                };
                busqueda.DatosBusqueda = datosBusqueda;
                busqueda.Show();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        #endregion buscarRegistro

        #region imprimirRegistro

        /// <summary>
        /// Prints only when txt_codigo.Tag is MODIFICAR, INICIALIZAR or NUEVO, and otherwise
        /// returns quietly. The tables from BCOCAJ_CRUCES_IMPRIMIR are renamed to the names the
        /// report binds to.
        /// </summary>
        public override void metImprimirFormaBase()
        {
            try
            {
                if (!(txt_codigo.Tag.Equals("MODIFICAR") || txt_codigo.Tag.Equals("INICIALIZAR") || txt_codigo.Tag.Equals("NUEVO")))
                    return;

                object[] envia =
                {
                    _acceso.Empresa,
                    _acceso.Metodo,
                    Coddocumentocruce,
                    txt_codigo.Text
                };
                DataSet ds = _traerFiltrado("BCOCAJ_CRUCES_IMPRIMIR", envia);
                ds.Tables[0].TableName = "BCOCAJ_CRUCES_IMPRIMIR";
                ds.Tables[1].TableName = "BCOCAJ_CRUCES_IMPRIMIR_DET";
                if (ds.Tables[2] != null) ds.Tables[2].TableName = "CHEQCOMP_DETASI";
                if (ds.Tables[3] != null) ds.Tables[3].TableName = "empresa";
                ds.DataSetName = "DS_RECIBO_CRUCES";

                // Links header to detail on MOV_COD. With constraints, MOV_COD must be unique in
                // the header, and each detail MOV_COD needs a matching header row, or Add throws
                // and the message goes to mensaje.
                ds.Relations.Add("BCOCAJ_CRUCES_IMPRIMIR_BCOCAJ_CRUCES_IMPRIMIR_DET", ds.Tables["BCOCAJ_CRUCES_IMPRIMIR"].Columns["MOV_COD"],
                    ds.Tables["BCOCAJ_CRUCES_IMPRIMIR_DET"].Columns["MOV_COD"]);
                // The accounting detail is linked on MOV_COD only when the table was renamed
                // above.
                if (ds.Tables.Contains("CHEQCOMP_DETASI")) ds.Relations.Add("BCOCAJ_CRUCES_IMPRIMIR_CHEQCOMP_DETASI", ds.Tables["BCOCAJ_CRUCES_IMPRIMIR"].Columns["MOV_COD"],
                    ds.Tables["CHEQCOMP_DETASI"].Columns["MOV_COD"]);

                UserControls.Reportes.Rpt.CajaBanco.rptReciboCruce rpt = new UserControls.Reportes.Rpt.CajaBanco.rptReciboCruce();
                rpt.DataSource = ds;
                // The report shows the session user.
                rpt.lblUsuario.Text = _acceso.Usuario.ToString();              
                rpt.CreateDocument();
                // Opens a preview with the parameters panel hidden.
                DevExpress.XtraReports.UI.ReportPrintTool tool = new DevExpress.XtraReports.UI.ReportPrintTool(rpt);
                tool.AutoShowParametersPanel = false;                
                tool.ShowPreview();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        #endregion imprimirRegistro

        #endregion Métodos heredados de la forma base
    }
}
