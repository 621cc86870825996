/*
 * Runs the bank transfer form's actions: choosing each beneficiary's bank account in the grid,
 * exporting the transfer list to a spreadsheet, building a bank text file, and saving, annulling
 * or searching movements. Handlers share state through fields: DsSocio holds the accounts fetched
 * when the account combo opens, DsCombos holds one account table per grid row, and DsAsiCalculo
 * holds accounting lines whose "Este pago" values follow the grid's payments. Saving sends one
 * transfer DataSet through the injected _grabar delegate, then makes more _grabar calls for the
 * balance, each beneficiary's chosen date and each invoice, and finally prints and clears the
 * form. Reads go through _traerFiltrado and _leer, which the constructor supplies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common_UI.Busqueda;
using DevExpress.Spreadsheet;
using Infragistics.Win.UltraWinGrid;
using ModeloDeDatos;
using Utilidad;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlCajaBanco.Movimientos
{
    public partial class BCO_Transferencias : frm_Base
    {
        private string _ncuen = " ";

        /// <summary>
        /// One account table per grid row; ugTrans_AfterCellActivate picks the table whose index
        /// equals the active row's index.
        /// </summary>
        public readonly DataSet DsCombos = new DataSet();

        /// <summary>
        /// Accounting lines with MOV_Prov, "Este pago", Mov_TipMov and Mov_CtaContable columns;
        /// ugTrans_AfterCellUpdate replaces it with a copy sorted by MOV_Prov.
        /// </summary>
        public DataTable DsAsiCalculo = new DataTable();

        private DataTable _asiento = new DataTable();

        /// <summary>
        /// Latest SOL_SEGURO_REFERENCIA_BANCARIA_BCO result for the beneficiary whose combo was
        /// opened; ugTrans_AfterCellListCloseUp reads it by the combo's active row index, so it
        /// must hold the same rows the combo shows.
        /// </summary>
        public DataSet DsSocio = new DataSet();

        /// <summary>
        /// Set to the saved transfer DataSet; its BCO_MOV_CXP rows drive one date save per
        /// beneficiary.
        /// </summary>
        private DataSet _benef = new DataSet();

        private string _codigo = "";

        /// <summary>
        /// Code of the last saved movement, read from the MOVIMIENTO table returned by _grabar;
        /// reset when a new record starts.
        /// </summary>
        private string _codigoMovBanco = "";

        private string _codigoCartaTrans = "";

        private readonly Numero_Letras _convert = new Numero_Letras();


        /// <summary>
        /// Maps spreadsheet column letters to header text; ExportarDatosExcel uses the first and
        /// last keys to build the header and title ranges, so entries must stay ordered A to G.
        /// </summary>
        private readonly Dictionary<string, string> _cabecera = new Dictionary<string, string>
        {
            {"A", "CÉDULA"},
            {"B", "BENEFICIARIO"},
            {"C", "OBSERVACIÓN"},
            {"D", "CUENTA"},
            {"E", "VALOR"},
            {"F", "ESTE PAGO"},
            {"G", "FACTURA"}
        };

        private IContainer components = null;

        public BCO_Transferencias()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the data delegates and creates the entity context that the export uses to read
        /// templates and entities.
        /// </summary>
        public BCO_Transferencias(Acceso acceso, Traer_FiltradoHandler traerFiltrado, TransactionHandler leer,
            TransactionHandler grabar)
        {
            InitializeComponent();
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            _leer = leer;
            _grabar = grabar;
            _context = new ModeloDeDatos.scEntities();
            // Hides the accounting control's receivable, payable, surplus and summary panels, so
            // only the accounting lines are shown.
            ucbancosAsientos.MostrarUtcValoresPorCobrar = false;
            ucbancosAsientos.MostrarUtcValoresPorPagar = false;
            ucbancosAsientos.MostrarResumenValoresPorCobrar = false;
            ucbancosAsientos.MostrarResumenValoresPorPagar = false;
            ucbancosAsientos.MostrarUtcSobrantes = false;
            ucbancosAsientos.MostrarResumenPanel = false;
            AccionVar = AccionEnum.Inicio;
            TXT.Enabled = false;
        }

        /// <summary>
        /// Copies the bank, account type and account number of the chosen combo row into the active
        /// grid row. Example: Banco "B", Tipo Cuenta "AHORROS", Numero Cta "123" gives cuentaA "B
        /// AHORROS  123", with two spaces between parts.
        /// </summary>
        private void ugTrans_AfterCellListCloseUp(object sender, CellEventArgs e)
        {
            if (ucbCtaAc.DisplayLayout.ActiveRow == null) return;
            var fila = ucbCtaAc.DisplayLayout.ActiveRow.Index;

            // Only fills the cells when DsSocio has a "Table" with rows; otherwise the grid row
            // keeps its previous account.
            if (DsSocio.Tables.Contains("Table"))
                if (DsSocio.Tables[0].Rows.Count != 0)
                {
                    _codigo = DsSocio.Tables[0].Rows[fila]["Banco"] + "  " + DsSocio.Tables[0].Rows[fila]["Tipo Cuenta"] + "  " +
                              DsSocio.Tables[0].Rows[fila]["Numero Cta"];
                    ugTrans.ActiveRow.Cells["cuentaA"].Value = _codigo;
                    ugTrans.ActiveRow.Cells["ctaB"].Value = DsSocio.Tables[0].Rows[fila]["Numero Cta"].ToString();
                    ugTrans.ActiveRow.Cells["codBanco"].Value = DsSocio.Tables[0].Rows[fila]["cod_banco"].ToString();
                    ugTrans.ActiveRow.Cells["tipoCta"].Value = DsSocio.Tables[0].Rows[fila]["tipo Cuenta"].ToString();
                    ugTrans.ActiveRow.Cells["codigotxt"].Value = "";
                }

            var codCliente = Convert.ToString(ugTrans.ActiveRow.Cells["cod"].Value);

            var idBenefic = Convert.ToString(ugTrans.ActiveRow.Cells["codBeneficiario"].Value);

            var codigo = Convert.ToString(ucbTmov.Value);
        }

        /// <summary>
        /// Shows only Numero Cta, Tipo Cuenta and Banco in the account dropdown, while its text
        /// comes from the "cuenta" column.
        /// </summary>
        private void udd_ctaBan_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.ScrollStyle = ScrollStyle.Immediate;
            var columns = udd_ctaBan.DisplayLayout.Bands[0].Columns;

            if (columns.Count > 0)
            {
                foreach (var column in columns)
                    column.Hidden = true;
                columns["Numero Cta"].Hidden = false;
                columns["Tipo Cuenta"].Hidden = false;
                columns["Banco"].Hidden = false;
            }

            udd_ctaBan.DisplayMember = "cuenta";
            udd_ctaBan.DisplayLayout.Bands[0].Columns["cuenta"].Width = 300;
        }

        /// <summary>
        /// Writes the selected dropdown account into the active grid row. It acts only when the row
        /// was activated and the grid has an active row; any error is shown through mensaje.
        /// </summary>
        private void udd_ctaBan_RowSelected(object sender, RowSelectedEventArgs e)
        {
            try
            {
                if (e.Row == null) return;
                if (!e.Row.Activated || ugTrans.ActiveRow == null) return;
                _codigo = e.Row.Cells["Numero Cta"].Value.ToString();
                var data = udd_ctaBan.DataSource as DataTable;

                // codigoEntidad is compared without quotes, so the beneficiary code goes into the
                // filter as a numeric literal, while the account number is quoted.
                DataRow[] result =
                    data.Select(string.Format("codigoEntidad = {0}AND [Numero Cta]='{1}'",
                        ugTrans.ActiveRow.Cells["codBeneficiario"].Value, _codigo));

                // If several rows match, each overwrites the cells, so the last match wins.
                foreach (var r in result)
                {
                    ugTrans.ActiveRow.Cells["ctaB"].Value = r["Numero Cta"];
                    ugTrans.ActiveRow.Cells["codBanco"].Value = r["cod_banco"];
                    ugTrans.ActiveRow.Cells["tipoCta"].Value = r["tipoCuenta"];
                    ugTrans.ActiveRow.Cells["cuentaA"].Value = r["cuenta"];
                }

                udd_ctaBan.Refresh();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        private void ugTrans_AfterCellActivate(object sender, EventArgs e)
        {
            // Binds the dropdown only when DsCombos has a table at the active row's index.
            // Example: 3 tables and active row 2 uses Tables[2]; active row 3 leaves the previous
            // source in place. The single & means both sides are always evaluated.
            if (DsCombos.Tables.Count > 0 & DsCombos.Tables.Count >= ugTrans.ActiveRow.Index + 1)
                udd_ctaBan.DataSource = DsCombos.Tables[ugTrans.ActiveRow.Index];
        }

        public int Elimina = 0;

        /// <summary>
        /// Fetches the accounts of the active row's beneficiary just before the combo opens and
        /// keeps them in DsSocio for ugTrans_AfterCellListCloseUp. FilaGeneral records which grid
        /// row is being edited.
        /// </summary>
        private void ucbCtaAc_BeforeDropDown(object sender, CancelEventArgs e)
        {
            var fila = ugTrans.ActiveCell.Row.Index;
            FilaGeneral = fila;

            var idBenefic = Convert.ToString(ugTrans.DisplayLayout.Bands[0].Layout.Rows[fila].Cells["codBeneficiario"].Value);

            _dst = _traerFiltrado("SOL_SEGURO_REFERENCIA_BANCARIA_BCO", idBenefic);

            DsSocio = _dst;

            // With no accounts the combo is emptied and a warning is shown; the Yes/No answer is
            // not read.
            if (_dst.Tables["Table"].Rows.Count == 0)
            {
                ucbCtaAc.DataSource = null;

                MessageBox.Show("El Socio Selecionado no tiene Cuenta Asignada, favor asignarle una",
                    "Mensaje del Sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            else
            {
                ucbCtaAc.DataSource = _dst;

                var columns = ucbCtaAc.DisplayLayout.Bands[0].Columns;

                if (columns.Count > 0)
                {
                    foreach (var column in columns)
                        column.Hidden = true;
                    columns["Numero Cta"].Hidden = false;
                    columns["Tipo Cuenta"].Hidden = false;
                    columns["Banco"].Hidden = false;
                }

                ucbCtaAc.DisplayMember = "cuenta";
                // Numero Cta is the combo value and "cuenta" is its visible text.
                ucbCtaAc.ValueMember = "Numero Cta";
                ucbCtaAc.DisplayLayout.Bands[0].Columns["cuenta"].Width = 280;
            }
        }

        /// <summary>
        /// Looks up the institution code of the selected debit account and takes the second column
        /// of the first result row; an empty result throws. Code "3" calls Generatxt, "4" calls
        /// GeneratxtGye, and any other code does nothing.
        /// </summary>
        private void TXT_Click(object sender, EventArgs e)
        {
            var codigoInst = _traerFiltrado("SOL_BCO_CODINST_C",_acceso.Empresa,_acceso.SucursalMatriz, ucbCtaDebe.Value.ToString()).Tables[0].Rows[0][1].ToString();

            switch(codigoInst)
            {
                case "3":
                    Generatxt();
                    break;

                case "4":
                    GeneratxtGye();
                    break;
            }
        }

        /// <summary>
        /// Copies seven grid columns into a table whose order matches the _cabecera headers A to G.
        /// valor and pago keep their raw cell values for numeric parsing later.
        /// </summary>
        private void EXCEL_Click(object sender, EventArgs e)
        {
            if (ugTrans.Rows.Count <= 0) return;

            DataTable dt = new DataTable();
            dt.Columns.Add("codBeneficiario");
            dt.Columns.Add("beneficiario");
            dt.Columns.Add("observacion");
            dt.Columns.Add("cuentaA");
            dt.Columns.Add("valor");
            dt.Columns.Add("pago");
            dt.Columns.Add("factura");

            foreach (UltraGridRow Fila in ugTrans.Rows)
            {
                DataRow Linea = dt.NewRow();
                Linea["codBeneficiario"] = Convert.ToString(Fila.Cells["codBeneficiario"].Value);
                Linea["beneficiario"] = Convert.ToString(Fila.Cells["beneficiario"].Value);
                Linea["observacion"] = Convert.ToString(Fila.Cells["observacion"].Value);
                Linea["cuentaA"] = Convert.ToString(Fila.Cells["cuentaA"].Value);
                Linea["valor"] = Fila.Cells["valor"].Value;
                Linea["pago"] = Fila.Cells["pago"].Value;
                Linea["factura"] = Convert.ToString(Fila.Cells["factura"].Value);

                dt.Rows.Add(Linea);
            }

            if (dt.Rows.Count > 0)
            {
                mensaje("Generando Excel...");

                ExportarDatosExcel(dt);

                mensaje("Excel Generado");
                
            }
            else
            {
                MessageBox.Show("No existe información a mostrar con esos criterios", "Mensaje del Sistema",
                   MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Loads template 9 from SYS_PLANTILLAS into the spreadsheet control; First throws when it
        /// is missing, and the catch shows the message and stops the export. Headers go on row 8,
        /// data starts on row 9, and the workbook is exported under a timestamped name.
        /// </summary>
        private void ExportarDatosExcel(DataTable datos)
        {
            try
            {
                SYS_PLANTILLAS plantilla = _context.SYS_PLANTILLAS.First(c => c.id == 9);

                if (plantilla != null)
                {
                    using (var stream = new System.IO.MemoryStream(plantilla.archivo))
                    {
                        ctrExcel.LoadDocument(stream, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
                    }
                }

                int fila = 8;
                var workSheet = ctrExcel.Document.Worksheets[0];

                workSheet.Cells["C3"].Value = "Listado de Transferencias";

                foreach (var celda in _cabecera)
                    workSheet[String.Format("{0}{1}", celda.Key, fila)].Value = celda.Value;

                // Merges the title across C3 to the last header column, G3.
                workSheet.Range["C3:" + _cabecera.Last().Key + "3"].Merge();

                workSheet.Range["C3:" + _cabecera.Last().Key + "3"].Font.Bold = true;
                workSheet.Range[String.Format("{0}{1}:{2}{3}", _cabecera.First().Key, fila, _cabecera.Last().Key, fila)]
                    .Font.Bold = true;

                for (int i = 0; i < datos.Rows.Count; i++)
                {
                    // Replaces the internal beneficiary code with the entity's num_Id. A
                    // non-numeric code makes int.Parse throw, which aborts the whole export, and
                    // codes with no entity keep their internal value.
                    int codSocio = int.Parse(datos.Rows[i]["codBeneficiario"].ToString());
                    var datosSocio = _context.SOL_SEGURO_ENTIDAD.FirstOrDefault(c => c.codigo == codSocio);
                    if (datosSocio == null)
                        continue;

                    // Pads short identifiers with a single leading zero. Example: "912345678" (9
                    // characters) becomes "0912345678"; longer values pass unchanged.
                    if (datosSocio.num_Id.Length < 10)
                        datos.Rows[i]["codBeneficiario"] = "0" + datosSocio.num_Id;
                    else
                        datos.Rows[i]["codBeneficiario"] = datosSocio.num_Id;
                }

                // Data starts on the row below the headers, row 9.
                fila += 1;
                foreach (DataRow dr in datos.Rows)
                {
                    workSheet[String.Format("A{0}", fila)].Value = dr["codBeneficiario"].ToString();
                    workSheet[String.Format("B{0}", fila)].Value = dr["beneficiario"].ToString();
                    workSheet[String.Format("C{0}", fila)].Value = dr["observacion"].ToString();
                    workSheet[String.Format("D{0}", fila)].Value = dr["cuentaA"].ToString();

                    // valor and pago are parsed as decimals so the cells hold numbers with two
                    // decimals; an empty or non-numeric value throws into the catch.
                    workSheet[String.Format("E{0}", fila)].Value = decimal.Parse(dr["valor"].ToString());
                    workSheet[String.Format("E{0}", fila)].NumberFormat = "#,##0.00";

                    workSheet[String.Format("F{0}", fila)].Value = decimal.Parse(dr["pago"].ToString());
                    workSheet[String.Format("F{0}", fila)].NumberFormat = "#,##0.00";

                    workSheet[String.Format("G{0}", fila)].Value = dr["factura"].ToString();

                    fila += 1;
                }

                workSheet.Columns["B"].Width = 9.50 * 100;
                workSheet.Columns["C"].Width = 7 * 100;
                workSheet.Columns["D"].Width = 4 * 100;

                // The file name holds the current day, month, year, hour, minute and second, so
                // repeated exports get distinct names.
                CargaDeExcel.ExportExcel(ctrExcel, String.Format("Transferencia_{0:ddMMyyyyHHmmss}.xlsx", DateTime.Now));

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// In add mode only, copies each grid payment into the accounting line of the same
        /// beneficiary. Both tables are sorted by beneficiary code and paired by position, so row i
        /// of the accounting table is compared with row i of the grid. The grid must have at least
        /// as many rows as the accounting table.
        /// </summary>
        private void ugTrans_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (AccionVar != AccionEnum.ADICIONAR) return;
            // Commits the pending cell edit so the bound DataTable holds the new value before it
            // is copied.
            ugTrans.Update();

            _cancelarEliminar = false;


            var dtFacturas = ugTrans.DataSource as DataTable;


            var dtAsiento = DsAsiCalculo;

            var dvTrans = new DataView(dtFacturas);

            dvTrans.Sort = "codBeneficiario asc";

            dtFacturas = dvTrans.ToTable();


            var dvAsiento = dtAsiento.DefaultView;


            dvAsiento.Sort = "MOV_Prov asc";

            dtAsiento = dvAsiento.ToTable();


            for (int i = 0; i < dtAsiento.Rows.Count; i++)
            {
                if (Convert.ToString(dtAsiento.Rows[i]["MOV_Prov"]) ==
                    Convert.ToString(dtFacturas.Rows[i]["codBeneficiario"]))
                {
                    // Only pairs whose codes match are copied; other accounting rows keep their
                    // previous "Este pago".
                    dtAsiento.Rows[i]["Este pago"] = dtFacturas.Rows[i]["pago"];
                }
            }

            // Keeps the sorted, updated lines so the next edit starts from them.
            DsAsiCalculo = dtAsiento.Copy();

            DataSet dsParcial = new DataSet();

            dsParcial.Tables.Add(dtAsiento.Copy());

            // Sums "Este pago" over lines of the selected movement type, then collapses the copy
            // to one row holding that total. Example: matching payments of 100 and 50 leave row 0
            // with 150 and every other row deleted.
            var pago = dsParcial.Tables[0].Compute("sum([Este pago])", string.Format("Mov_TipMov='{0}'", ucbTmov.Value));

            var codCuentaBanco = dsParcial.Tables[0].Rows[0]["Mov_CtaContable"].ToString();

            if (pago == null) return;

            dsParcial.Tables[0].Rows[0]["Este pago"] = pago;
            dsParcial.Tables[0].Rows[0]["Mov_CtaContable"] = codCuentaBanco;
            dsParcial.Tables[0].AcceptChanges();

            for (int i = 1; i < dsParcial.Tables[0].Rows.Count; i++)
            {
                dsParcial.Tables[0].Rows[i].Delete();
            }

            dsParcial.Tables[0].AcceptChanges();

            dsParcial.AcceptChanges();

            EsteValor = true;
        }

        /// <summary>
        /// Asks before clearing only when a previous action was done; if the user declines, the
        /// form is left untouched. It then unlocks the form for adding, locks the flags and balance
        /// fields, shows "AUTOMATICO" as the code, and empties or creates the attachment table.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            try
            {
                var limpiar = true;
                if (UltimaAccion != AccionEnum.Inicio && UltimaAccion != AccionEnum.Ninguna)
                {
                    limpiar = validar_desicion(this, "Desea Limpiar el Formulario");
                    if (limpiar) metLimpiarFormaBase();
                }

                if (!limpiar) return;

                Inicializar();
                _codigoMovBanco = "";
                AccionesBloqueo(Controls, AccionEnum.ADICIONAR);
                chk_afectsald.Enabled = false;
                chkReverzado.Enabled = false;
                chk_consil.Enabled = false;
                uneSaldoActual.Enabled = false;
                txt_montoletra.Enabled = false;
                uteDescBanco.Enabled = false;
                uteCodigo.Tag = Accion.ToUpper();
                ucbTmov.Focus();
                txt_monto.SelectAll();
                ucbCtaAc.ReadOnly = false;
                TXT.Enabled = false;
                EXCEL.Enabled = false;
                uteCodigo.Text = "AUTOMATICO";
                ucbancosAsientos.AccionVarUltima = AccionVar.ToString().ToUpper();
                dtp_fecreg.Enabled = true;
                dtp_fecreg.ReadOnly = false;

                if (ucArchivo.Dt != null)
                    ucArchivo.Dt.Rows.Clear();
                else
                    ucArchivo.CargarTabla();

                mensaje("Formulario Listo, Para un nuevo Registro....");
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Saves the transfer. It commits grid edits, stops if Validar fails, and sends the branch,
        /// accounting header, payables and accounting tables, plus attachments, in one _grabar
        /// call. Balance, date and invoice saves follow as separate calls, so any exception shows a
        /// message and leaves earlier calls as they are.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                ugTrans.Update();
                ugTrans.UpdateData();

                if (!Validar()) return;

                var dsTransferencia = new DataSet("Transferencia");
                dsTransferencia.Tables.Add(DtSucursal);
                dsTransferencia.Tables.Add(DtConAsi);
                dsTransferencia.Tables.Add(DtBcoCxp);
                dsTransferencia.Tables.Add(ucbancosAsientos.TablaContabilidad);

                if (ucArchivo.Dt.Rows.Count > 0)
                {
                    // Each attachment is stamped with company, branch, document code, module "BCO"
                    // and action "M" before a copy is sent as InsertaDocumentosAdjuntos.
                    foreach (DataRow archivo in ucArchivo.Dt.Rows)
                    {
                        archivo["cia"] = _acceso.Empresa.ToString();
                        archivo["suc"] = long.Parse(_acceso.Metodo.ToString());
                        archivo["doc"] = Coddocumento;
                        archivo["modulo"] = "BCO";
                        archivo["accion"] = "M";
                    }

                    var dtAdjuntos = ucArchivo.Dt.Copy();
                    dtAdjuntos.TableName = "InsertaDocumentosAdjuntos";
                    dsTransferencia.Tables.Add(dtAdjuntos);
                }

                var resultado = _grabar(dsTransferencia);

                var dtSaldo = new DataTable("BCO_CTASALDO_ACT");
                dtSaldo.Columns.Add("CIA", typeof(string)).DefaultValue = _acceso.Empresa;
                dtSaldo.Columns.Add("SUC", typeof(int)).DefaultValue = _acceso.Metodo;
                dtSaldo.Columns.Add("COD", typeof(string)).DefaultValue = _acceso.Empresa;
                dtSaldo.Columns.Add("MONT", typeof(double)).DefaultValue = _acceso.Metodo;
                dtSaldo.Columns.Add("EST", typeof(bool)).DefaultValue = _acceso.Metodo;

                // Tables[1] is DtConAsi, the second table added. Its TOTDEBE is rounded to two
                // decimals, e.g. 1234.567 becomes 1234.57, and becomes the balance amount for the
                // debit account.
                var monto = Math.Round(Convert.ToDouble(dsTransferencia.Tables[1].Rows[0]["TOTDEBE"]), 2);

                var filaSaldo = dtSaldo.NewRow();
                filaSaldo["CIA"] = _acceso.Empresa;
                // The row values, not the column defaults, are what gets sent: branch 1, the debit
                // account text and state 0.
                filaSaldo["SUC"] = 1;
                filaSaldo["COD"] = ucbCtaDebe.Text;
                filaSaldo["MONT"] = monto;
                filaSaldo["EST"] = 0;
                dtSaldo.Rows.Add(filaSaldo);

                var dsSaldo = new DataSet();
                dsSaldo.Tables.Add(dtSaldo);
                _grabar(dsSaldo);

                _benef = dsTransferencia;

                if (_benef.Tables.Contains("BCO_MOV_CXP"))
                {
                    // Sends one table per beneficiary row with the form's registration date and
                    // option 1, so each beneficiary's chosen date is stored; CodBenef ends holding
                    // the last beneficiary.
                    for (int i = 0; i < _benef.Tables["BCO_MOV_CXP"].Rows.Count; i++)
                    {
                        var dtFecha = new DataTable("BCOCAJ_TRANSFERENCIAMASIVA_FECHA_ELEGIDA");
                        dtFecha.Columns.Add("CIA", typeof(string));
                        dtFecha.Columns.Add("SUC", typeof(int));
                        dtFecha.Columns.Add("CLIENTE", typeof(string));
                        dtFecha.Columns.Add("FECHA_REAL", typeof(DateTime));
                        dtFecha.Columns.Add("OPCION", typeof(string));

                        CodBenef = _benef.Tables["BCO_MOV_CXP"].Rows[i]["BENEF"].ToString();

                        var filaFecha = dtFecha.NewRow();
                        filaFecha["CIA"] = _acceso.Empresa;
                        filaFecha["SUC"] = _acceso.SucursalMatriz;
                        filaFecha["CLIENTE"] = CodBenef;
                        filaFecha["FECHA_REAL"] = Convert.ToDateTime(dtp_fecreg.Value);
                        filaFecha["OPCION"] = 1;
                        dtFecha.Rows.Add(filaFecha);

                        var dsFecha = new DataSet();
                        dsFecha.Tables.Add(dtFecha.Copy());
                        dsFecha = _grabar(dsFecha);
                        dsFecha.Clear();
                        dsFecha.Dispose();
                        dsFecha.Reset();
                        dtFecha.Clear();
                        dtFecha.Dispose();
                        dtFecha.Reset();
                    }
                }

                // Sends each grid invoice with its 1-based row position as CANTIDAD; e.g. the
                // third row sends 3.
                for (int i = 0; i < ugTrans.Rows.Count; i++)
                {
                    var dtFactura = new DataTable("SOL_BCO_TRANS_GUARDAR_FACTOPE");
                    dtFactura.Columns.Add("CIA", typeof(string));
                    dtFactura.Columns.Add("SUC", typeof(int));
                    dtFactura.Columns.Add("FACTURA", typeof(string));
                    dtFactura.Columns.Add("CANTIDAD", typeof(int));

                    var filaFactura = dtFactura.NewRow();
                    filaFactura["CIA"] = _acceso.Empresa;
                    filaFactura["SUC"] = _acceso.SucursalMatriz;
                    filaFactura["FACTURA"] = ugTrans.DisplayLayout.Bands[0].Layout.Rows[i].Cells["factura"].Value;
                    filaFactura["CANTIDAD"] = i + 1;
                    dtFactura.Rows.Add(filaFactura);

                    var dsFactura = new DataSet();
                    dsFactura.Tables.Add(dtFactura.Copy());
                    dsFactura = _grabar(dsFactura);
                    dsFactura.Clear();
                    dsFactura.Dispose();
                    dsFactura.Reset();
                    dtFactura.Clear();
                    dtFactura.Dispose();
                    dtFactura.Reset();
                }

                AccionesBloqueo(Controls, AccionEnum.Guardar);
                uteCodigo.Enabled = false;
                chk_afectsald.Enabled = false;
                chkReverzado.Enabled = false;
                chk_consil.Enabled = false;

                MessageBox.Show("Movimiento guardado con éxito", "Mensaje del Sistema", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

                // The movement code is set before printing and clearing, so metImprimirFormaBase
                // runs with the new code in place.
                _codigoMovBanco = resultado.Tables["MOVIMIENTO"].Rows[0]["CODIGO"].ToString();
                metImprimirFormaBase();
                metLimpiarFormaBase();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Editing a saved transfer does nothing here.
        /// </summary>
        public override void metModificarFormaBase()
        {
        }

        /// <summary>
        /// Annuls the loaded transfer after a Yes/No confirmation by sending the Anulacion table
        /// through _grabar, then clears the form. If chkReverzado is already checked, the user is
        /// only told it was annulled.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            if (chkReverzado.Checked)
            {
                MessageBox.Show("Transferencia ya fue Anulada", "Mensaje del Sistema", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            else
            {
                try
                {
                    var respuesta = MessageBox.Show("Seguro que desea Anular la Transferencia", "Mensaje del Sistema",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    if (respuesta != DialogResult.Yes) return;

                    var dsAnulacion = new DataSet();
                    dsAnulacion.Tables.Add(Anulacion());
                    _grabar(dsAnulacion);

                    MessageBox.Show("Transferencia Anulada con éxito", "Mensaje del Siatema", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

                    metLimpiarFormaBase();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Opens the search panel docked at the bottom. It runs BCO_CARTATRANS_C through _leer,
        /// uses columns 3 and 4 as the query field and value, and passes the chosen result to
        /// CargarConsulta. A maximized form is restored first so the panel can show alongside it.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            var busqueda = new SegurosBusqueda(this) { MdiParent = MdiParent, Dock = DockStyle.Bottom };

            if (WindowState == FormWindowState.Maximized)
                WindowState = FormWindowState.Normal;

            busqueda.Buscar += _leer;
            busqueda.Exportar += new ExportarHandler(CargarConsulta);
            busqueda.sp_bus.InitializeLayout += new InitializeLayoutEventHandler(consulta_InitializeLayout);
            busqueda.Procedimiento = "BCO_CARTATRANS_C";
            busqueda.NumeroColumnaCampoConsulta = 3;
            busqueda.NumeroColumnaValorConsulta = 4;

            object[] datos = { _acceso.Empresa, _acceso.Metodo, Coddocumento, "0", "%", "True", 9999 };
            busqueda.DatosBusqueda = datos;
            busqueda.Show();
        }
    }
}
