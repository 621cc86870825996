/*
 * Drives the cash-and-bank screens through their UI and through the data layer, against a live
 * database that Preparar seeds. It covers cheques that pay provider invoices, attending payment
 * orders, the cheque listing, and the procedures' own rules on balancing, numbering, reversal and
 * paid orders. Each test reseeds account CHQ-T01, providers 9401 and 9402 and their payables, so
 * the consecutive starts at 500 and the first cheque is 501. UI tests open the main form with
 * Entorno.Abrir, start Responder before pressing the button that raises a message box, and close
 * the main form in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Common_UI.Busqueda;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlCajaBanco.Movimientos;
using MdlCajaBanco.Movimientos.PagosCXP;
using MdlCajaBanco.Reportes;
using MySqlConnector;
using UserControls;
using Xunit;

namespace MdlCajaBanco.Tests
{
    /// <summary>Pagos CxP > Cheques (documento 110001), Movimientos > Atención de O/P, Reportes > Listado de cheques.</summary>
    public class ChequesTests
    {
        /// <summary>
        /// The bank account of these tests; every delete in Preparar and every check below is
        /// limited to it.
        /// </summary>
        private const string Cuenta = "CHQ-T01";
        /// <summary>
        /// Entity codes of the two providers; CXP_MOV and CXC_MOV keep them as text, so they are
        /// passed with ToString when those tables are queried.
        /// </summary>
        private const int Proveedor = 9401;
        private const int Taller = 9402;

        /// <summary>A bank account of its own (ledger account 1.1.01.003, automatic cheques), the cheque's movement type
        /// for providers, the overage account of the template, the cheque consecutive, two providers, three open
        /// invoices of the first, and pending payment orders: one of the first, two of the second.</summary>
        private static void Preparar()
        {
            // Clears the account's earlier payments, collections, entry lines and movements, so
            // counts and sums start from zero on every run.
            foreach (string tabla in new[] { "BCO_MOV_PAGOS WHERE PAG_CIA='01' AND PAG_CTA=@p0", "BCO_MOV_COBROS WHERE COB_CIA='01' AND COB_CTA=@p0",
                                             "BCO_DECO WHERE DECO_CIA='01' AND DECO_CTB=@p0", "BCO_MOV WHERE MOV_CIA='01' AND MOV_CTA=@p0" })
                Entorno.Ejecutar("DELETE FROM " + tabla, Cuenta);
            Entorno.Ejecutar("DELETE FROM CXP_MOV WHERE MOV_CIA='01' AND MOV_PROV IN (@p0, @p1)", Proveedor.ToString(), Taller.ToString());
            Entorno.Ejecutar("DELETE FROM CXC_MOV WHERE MOV_CIA='01' AND MOV_PROV=@p0", Proveedor.ToString());
            Entorno.Ejecutar("DELETE FROM Archivos_BCO WHERE doc='110001' AND nombre='factura-941'");
            Entorno.Ejecutar("REPLACE INTO BCO_BANCOS (CIA, COD, SUC, DES, EST) VALUES ('01', 94, 1, 'BANCO CHEQUES', 1)");
            Entorno.Ejecutar("REPLACE INTO BCO_CTAS (CTA_CIA, CTA_SUC, CTA_COD, CTA_BCO, CTA_CTACONTABLE, CTA_SALINI, CTA_SALACT) " +
                             "VALUES ('01', 1, @p0, 94, '1.1.01.003', 5000, 5000)", Cuenta);
            Entorno.Ejecutar("REPLACE INTO BCO_CTACONSEC (CIA, CTA, DOC, SUC, ACTUAL, MAXIMO, ACTIVO) VALUES ('01', @p0, '110001', 1, 0, 0, 1)", Cuenta);
            // GRUPOENTIDAD 105 matches the tipoEntidadDefault 105 given to both entities below.
            Entorno.Ejecutar("REPLACE INTO BCO_TIPOS_MOVIMIENTO (CIA, DOC, CODIGO, SUC, DESCRIPCION, GRUPOENTIDAD) " +
                             "VALUES ('01', '110001', '000101', 1, 'PAGO A PROVEEDORES', '105')");
            // INSERT IGNORE leaves any existing row for code 941 untouched, unlike the REPLACE
            // statements around it.
            Entorno.Ejecutar("INSERT IGNORE INTO SOL_FACTORING_PARAMETROS_CONTABLES (CIA, CODIGO, SUC, TIPO, CUENTA) VALUES ('01', 941, 1, 1, '2.1.01.001')");
            // ACTUAL 500: the next AUTOMATICO cheque takes 501, and every save that fails must
            // leave it at 500.
            Entorno.Ejecutar("REPLACE INTO BCO_CONSECUTIVOS (CIA, SUC, DOC, ACTUAL, MAXIMO, ACTIVO) VALUES ('01', 1, '110001', 500, 0, 1)");
            Entorno.Ejecutar("REPLACE INTO SOL_SEGURO_ENTIDAD (codigo, cia, razonSocial, num_Id, status, tipoEntidadDefault) VALUES " +
                             "(@p0, '01', 'PAPELERA CHEQUES S.A.', '0990000094001', 'A', 105), (@p1, '01', 'TALLER ORDENES S.A.', '0990000094002', 'A', 105)",
                             Proveedor, Taller);
            // Three invoices of 9401 dated in this order: CHT1 300, CHT2 with a balance of 200 out
            // of 250, and CHT3 80. Then the payment orders OP-951 120 and OP-952 80 of 9402, and
            // OP-953 60 of 9401; only these orders have MOV_ORDEN set.
            Entorno.Ejecutar("INSERT INTO CXP_MOV (MOV_CIA, MOV_SUC, MOV_DOC, MOV_COD, MOV_CLASE, MOV_PROV, MOV_NUMFACT, MOV_ORDEN, MOV_FECHA, MOV_MONTO, MOV_SALDO, MOV_CTACONTABLE, MOV_MODULO) VALUES " +
                             "('01', 1, '120001', 'CHT1', 'FACTURA', @p0, '001-001-941', NULL, '2024-01-10', 300, 300, '2.1.01.001', 'CXP'), " +
                             "('01', 1, '120001', 'CHT2', 'FACTURA', @p0, '001-001-942', NULL, '2024-01-11', 250, 200, '2.1.01.001', 'CXP'), " +
                             "('01', 1, '120001', 'CHT3', 'FACTURA', @p0, '001-001-943', NULL, '2024-01-12', 80, 80, '2.1.01.001', 'CXP'), " +
                             "('01', 1, '220001', 'OPT1', 'ADMINISTRATIVA', @p1, 'F-951', 'OP-951', '2024-02-10', 120, 120, '2.1.01.001', 'CXP'), " +
                             "('01', 1, '220001', 'OPT2', 'ADMINISTRATIVA', @p1, 'F-952', 'OP-952', '2024-02-11', 80, 80, '2.1.01.001', 'CXP'), " +
                             "('01', 1, '220001', 'OPT3', 'ADMINISTRATIVA', @p0, 'F-953', 'OP-953', '2024-02-12', 60, 60, '2.1.01.001', 'CXP')",
                             Proveedor.ToString(), Taller.ToString());
            // Attached files are stored in this same database, which is why Archivos_BCO is
            // cleared above and queried later.
            Utilidad.VariablesGlobales.BaseArchivoDigital = Entorno.Conexion;
        }

        private static object Valor(string sql, params object[] valores) { return Entorno.Escalar(sql, valores); }

        /// <summary>
        /// A code with no row gives null, which Convert.ToDecimal turns into 0 rather than
        /// throwing.
        /// </summary>
        private static decimal Saldo(string cod)
        {
            return Convert.ToDecimal(Valor("SELECT MOV_SALDO FROM CXP_MOV WHERE MOV_CIA='01' AND MOV_COD=@p0", cod));
        }

        /// <summary>
        /// 500 after Preparar, and one more for each AUTOMATICO cheque that is saved.
        /// </summary>
        private static long Consecutivo()
        {
            return Convert.ToInt64(Valor("SELECT ACTUAL FROM BCO_CONSECUTIVOS WHERE CIA='01' AND SUC=1 AND DOC='110001'"));
        }

        /// <summary>
        /// Finds a control by type and Name anywhere under the screen; Single throws when none or
        /// several match, so a renamed control fails here.
        /// </summary>
        private static T Control<T>(Control pantalla, string nombre) where T : Control
        {
            return Entorno.Todos(pantalla).OfType<T>().Single(c => c.Name == nombre);
        }

        /// <summary>Answers the next message boxes in turn with the buttons given; returns their texts.</summary>
        private static Func<List<string>> Responder(params string[] botones)
        {
            var textos = new List<string>();
            // A WinForms Timer ticks on the UI thread, so it keeps firing inside the modal box's
            // message loop while the calling code is blocked in the click that opened the box.
            var reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only modal forms and message boxes are considered; a form without the
                    // expected button is skipped and tried again on the next tick.
                    if (!f.Modal && !f.GetType().Name.Contains("MessageBox")) continue;
                    // The expected button is the one whose position equals the number of boxes
                    // answered so far, compared with its & accelerator removed; once every button
                    // is used the timer has stopped, so the index never passes the end.
                    var b = Entorno.Todos(f).OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == botones[textos.Count]);
                    if (b == null) continue;
                    // The message text is read from a private msgbox_text field when the form's
                    // type has one; otherwise the window title is recorded.
                    var campo = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    textos.Add(campo != null ? (string)campo.GetValue(f) : f.Text);
                    // Stopping before the click means no later box is answered once all buttons
                    // are used.
                    if (textos.Count == botones.Length) reloj.Stop();
                    b.PerformClick();
                    return;
                }
            };
            reloj.Start();
            // The returned function stops the timer even when fewer boxes appeared than buttons,
            // and returns the texts recorded so far for the caller to compare.
            return () => { reloj.Stop(); return textos; };
        }

        /// <summary>The grid of the payables tab the movement type shows.</summary>
        private static UltraGrid Facturas(BCO_ChequesCxp pantalla)
        {
            // Looks for a tab page titled Facturas inside the UCBANCOS control and takes its only
            // grid; Single fails if the chosen movement type shows no such tab.
            return Entorno.Todos(Control<UCBANCOS>(pantalla, "ucbancosCheque")).OfType<TabPage>().Single(p => p.Text == "Facturas")
                .Controls.OfType<UltraGrid>().Single();
        }

        /// <summary>Opens the cheque screen, starts a cheque of the movement type for the first provider on the test account
        /// and opens the list of its payables with the payables tab's button.</summary>
        private static BCO_ChequesCxp NuevoCheque(out frmPrincipal principal, string movimiento)
        {
            var pantalla = Entorno.Abrir<BCO_ChequesCxp>("Pagos CxP", "Cheques valores por pagar / anticipos", out principal);
            Entorno.Boton(pantalla, "Nuevo");
            Entorno.Elegir(Control<UltraCombo>(pantalla, "cbo_mov"), movimiento);
            // The beneficiary editor's visible button opens the entity search, which is filtered
            // and then chosen by the provider's code.
            Entorno.Todos(Control<UltraTextEditor>(pantalla, "uteBeneficiario")).OfType<Button>().Single(b => b.Visible).PerformClick();
            Entorno.Filtrar(principal, "CODIGO", Proveedor.ToString());
            Entorno.ElegirEnBusqueda(principal, "CODIGO", Proveedor.ToString());
            Entorno.Elegir(Control<UltraCombo>(pantalla, "CboCtaBanc"), Cuenta);
            var pestanas = Control<TabControl>(pantalla, "tabControl");
            pestanas.SelectedTab = pestanas.TabPages.Cast<TabPage>().Single(p => p.Text == "Movimientos");
            Entorno.Todos(pantalla).OfType<Button>().Single(b => b.Text == "Buscar documentos").PerformClick();
            // DoEvents lets the list of payables, opened as an MDI child by the button, appear
            // before the caller looks for it among MdiChildren.
            Application.DoEvents();
            return pantalla;
        }

        [Fact]
        public void A_cheque_pays_invoices_and_is_saved_found_printed_and_reversed()
        {
            Preparar();
            frmPrincipal principal = null;
            try
            {
                var pantalla = NuevoCheque(out principal, "PAGO A PROVEEDORES");
                Assert.Equal("PAPELERA CHEQUES S.A.", Control<UltraTextEditor>(pantalla, "uteBeneficiario").Text);
                // A new cheque shows AUTOMATICO in place of a number until saving takes the next
                // consecutive.
                Assert.Equal("AUTOMATICO", Control<UltraTextEditor>(pantalla, "txt_codigo").Text);

                // The invoices of the provider, 400 spread over them in date order.
                var lista = principal.MdiChildren.OfType<BCO_Documentos_CXP>().Single();
                Assert.Equal(3, Control<UltraGrid>(lista, "ugDocumentos").Rows.Count);
                Control<CheckBox>(lista, "chkTodos").Checked = false;
                Control<UltraNumericEditor>(lista, "uneMonto").Value = 400d;
                Control<UltraButton>(lista, "btn_Distribuir").PerformClick();
                Control<UltraButton>(lista, "btn_AceptarPagos").PerformClick();
                Application.DoEvents();
                var facturas = Facturas(pantalla);
                Assert.Equal(new[] { 300d, 100d }, facturas.Rows.Cast<UltraGridRow>().Select(r => Convert.ToDouble(r.Cells["Este Pago"].Value)));
                // The net equals the 400 paid, since nothing is discounted.
                Assert.Equal(400d, Convert.ToDouble(Control<UltraNumericEditor>(pantalla, "unePNeto").Value));

                Control<UltraTextEditor>(pantalla, "uteNota").Text = "PAGO FACTURAS 941 Y 942";
                // A file row is added straight to the attachments table; saving is expected to
                // store it under the cheque's number.
                Control<ucArchivosDigitales>(pantalla, "ucArchivos").Dt.Rows.Add(null, null, 0, null, null, "factura-941", ".pdf", new byte[] { 1, 2, 3 }, "BCO", "N");
                // Responder must run before Guardar, because the print question is modal and
                // Guardar returns only after it is answered.
                var preguntas = Responder("No");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal(new[] { "Desea Imprimir el Cheque" }, preguntas());

                // The number the consecutive gave, the balanced entry, the invoices' balances down.
                Assert.Equal(501L, Consecutivo());
                Assert.Equal(400m, Convert.ToDecimal(Valor("SELECT MOV_MONTOT FROM BCO_MOV WHERE MOV_CIA='01' AND MOV_CTA=@p0 AND MOV_DOC='110001' AND MOV_COD='501'", Cuenta)));
                Assert.Equal(400m, Convert.ToDecimal(Valor("SELECT SUM(DECO_DEBE) FROM BCO_DECO WHERE DECO_CIA='01' AND DECO_CTB=@p0 AND DECO_COD='501' AND DECO_CTA='2.1.01.001'", Cuenta)));
                Assert.Equal(400m, Convert.ToDecimal(Valor("SELECT SUM(DECO_HABER) FROM BCO_DECO WHERE DECO_CIA='01' AND DECO_CTB=@p0 AND DECO_COD='501' AND DECO_CTA='1.1.01.003'", Cuenta)));
                Assert.Equal(0m, Saldo("CHT1"));
                Assert.Equal(100m, Saldo("CHT2"));
                Assert.Equal(80m, Saldo("CHT3"));
                Assert.Equal("501", Valor("SELECT cod FROM Archivos_BCO WHERE doc='110001' AND nombre='factura-941'"));

                // Buscar reloads the saved cheque, so what follows checks what was stored, not
                // what is left on screen.
                Entorno.Boton(pantalla, "Buscar");
                Entorno.ElegirEnBusqueda(principal, "CODIGO", "501");
                Assert.Equal("501", Control<UltraTextEditor>(pantalla, "txt_codigo").Text);
                Assert.Equal("PAGO FACTURAS 941 Y 942", Control<UltraTextEditor>(pantalla, "uteNota").Text);
                Assert.Equal("PAPELERA CHEQUES S.A.", Control<UltraTextEditor>(pantalla, "uteBeneficiario").Text);
                // Only the two invoices actually paid come back with the cheque.
                Assert.Equal(new[] { "CHT1", "CHT2" }, Facturas(pantalla).Rows.Cast<UltraGridRow>().Select(r => Convert.ToString(r.Cells["MOV_Cod"].Value)));
                Assert.Equal("factura-941", Control<ucArchivosDigitales>(pantalla, "ucArchivos").Dt.Rows.Cast<DataRow>().Single()["nombre"]);

                // A saved cheque is applied: it is not modified.
                preguntas = Responder("OK");
                // Modificar on a saved cheque shows just this message, which OK answers.
                Entorno.Boton(pantalla, "Modificar");
                Assert.Equal(new[] { "Este recibo esta aplicado a Cuentas por Cobrar" }, preguntas());

                Entorno.Boton(pantalla, "Vista Previa");
                string vista = Entorno.VistaPrevia();
                Assert.Contains("PAPELERA CHEQUES S.A.", vista);
                Assert.Matches(new Regex(@"Cheque No\.:\s*501"), vista);
                // A preview does not mark the cheque printed; MOV_IMPRESO becomes true only after
                // Imprimir below.
                Assert.Equal(false, Valor("SELECT MOV_IMPRESO FROM BCO_MOV WHERE MOV_CIA='01' AND MOV_CTA=@p0 AND MOV_COD='501'", Cuenta));

                preguntas = Responder("Yes");
                Entorno.Boton(pantalla, "Imprimir");
                // The question is matched exactly, including its trailing space.
                Assert.Equal(new[] { "Desea Imprimir el Cheque y Comprobante de Egreso " }, preguntas());
                Assert.Contains("PAGO FACTURAS 941 Y 942", Entorno.VistaPrevia());
                Assert.Equal(true, Valor("SELECT MOV_IMPRESO FROM BCO_MOV WHERE MOV_CIA='01' AND MOV_CTA=@p0 AND MOV_COD='501'", Cuenta));

                // Eliminar reverses it; a printed cheque not yet cashed asks once more.
                Entorno.Boton(pantalla, "Buscar");
                // The cheque is loaded again before Eliminar acts on it.
                Entorno.ElegirEnBusqueda(principal, "CODIGO", "501");
                preguntas = Responder("Yes", "Yes");
                Entorno.Boton(pantalla, "Eliminar");
                Assert.Equal(new[] { "Desea Reversar el Recibo", "Este Cheque consta como girado y no Cobrado, ¿desea reversarlo de todas maneras?" }, preguntas());
                // The reversal marks MOV_NULO and gives the balances back: CHT1 goes from 0 to 300
                // and CHT2 from 100 to 200.
                Assert.Equal(true, Valor("SELECT MOV_NULO FROM BCO_MOV WHERE MOV_CIA='01' AND MOV_CTA=@p0 AND MOV_COD='501'", Cuenta));
                Assert.Equal(300m, Saldo("CHT1"));
                Assert.Equal(200m, Saldo("CHT2"));
            }
            finally { principal?.Close(); }
        }

        [Fact]
        public void Attending_payment_orders_gives_one_cheque_per_entity_and_account_and_leaves_them_paid()
        {
            Preparar();
            frmPrincipal principal = null;
            try
            {
                var pantalla = Entorno.Abrir<BCO_AtencionOP>("Movimientos", "Atención de O/P", out principal);
                Entorno.Boton(pantalla, "Buscar");
                // Both providers are picked in the search, so their three pending orders load into
                // the grid.
                Entorno.ElegirEnBusqueda(principal, "CODIGO", Proveedor.ToString(), Taller.ToString());
                Entorno.Elegir(Control<UltraCombo>(pantalla, "cbo_mov"), "PAGO A PROVEEDORES");
                // The chosen type and today's date show: written in a colour other than the editors' background.
                var tipo = Entorno.Todos(Control<UltraCombo>(pantalla, "cbo_mov")).OfType<ComboBox>().Single();
                // The combo and the calendar host a ComboBox and a DateTimePicker, and the checks
                // read these inner controls because they hold the text shown.
                var fecha = Entorno.Todos(Control<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(pantalla, "dtp_fecreg")).OfType<DateTimePicker>().Single();
                Assert.Equal(new[] { "PAGO A PROVEEDORES", DateTime.Today.ToString("dd/MM/yyyy") }, new[] { tipo.Text, fecha.Text });
                Assert.All(new Control[] { tipo, fecha }, c => Assert.NotEqual(c.BackColor.ToArgb(), c.ForeColor.ToArgb()));
                var ordenes = Control<UltraGrid>(pantalla, "uwg_CXP");
                // Sorted, so the grid's own row order does not matter.
                Assert.Equal(new[] { "OP-951", "OP-952", "OP-953" }, ordenes.Rows.Cast<UltraGridRow>().Select(r => Convert.ToString(r.Cells["No orden"].Value)).OrderBy(o => o));

                // The account numbers its cheques automatically.
                for (int i = 0; i < ordenes.Rows.Count; i++)
                {
                    // Escribir reports whether the cell accepted the value; each order needs its
                    // account before saving.
                    Assert.True(Entorno.Escribir(ordenes, i, "Cta Bancaria", Cuenta));
                    Assert.Equal("AUTOMATICO", Convert.ToString(ordenes.Rows[i].Cells["No Cheque"].Value));
                }
                Control<UltraTextEditor>(pantalla, "txt_adjudica").Text = "PAGO DE ORDENES";
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("Cheque(s) generado(s)", Entorno.Todos(pantalla).OfType<Infragistics.Win.UltraWinStatusBar.UltraStatusBar>().Single().Text);

                // Two cheques, one per entity on this account: 500 becomes 502.
                Assert.Equal(502L, Consecutivo());
                var cheques = new DataTable();
                // Joins each cheque to its entry lines by company, account, document and code;
                // grouping by MOV_COD gives one row per cheque, ordered by beneficiary.
                using (var conexion = new MySqlConnection(Entorno.Conexion))
                using (var adaptador = new MySqlDataAdapter("SELECT m.MOV_BENEF, m.MOV_MONTOT, m.MOV_OBS, SUM(d.DECO_DEBE) AS DEBE, SUM(d.DECO_HABER) AS HABER " +
                    "FROM BCO_MOV m JOIN BCO_DECO d ON d.DECO_CIA = m.MOV_CIA AND d.DECO_CTB = m.MOV_CTA AND d.DECO_DOC = m.MOV_DOC AND d.DECO_COD = m.MOV_COD " +
                    "WHERE m.MOV_CIA = '01' AND m.MOV_CTA = 'CHQ-T01' AND m.MOV_DOC = '110001' GROUP BY m.MOV_COD ORDER BY m.MOV_BENEF", conexion))
                    adaptador.Fill(cheques);
                // 9401 gets one cheque for OP-953's 60; 9402 gets one for OP-951 120 + OP-952 80 =
                // 200. In each, debits and credits equal the amount.
                Assert.Equal(new[] { "9401:60.00:60.00:60.00", "9402:200.00:200.00:200.00" },
                    cheques.Rows.Cast<DataRow>().Select(f => f["MOV_BENEF"] + ":" + f["MOV_MONTOT"] + ":" + f["DEBE"] + ":" + f["HABER"]));
                // The note typed in txt_adjudica is stored as the observation of the first cheque.
                Assert.Equal("PAGO DE ORDENES", cheques.Rows[0]["MOV_OBS"]);
                Assert.Equal(0m, Saldo("OPT1"));
                Assert.Equal(0m, Saldo("OPT2"));
                Assert.Equal(0m, Saldo("OPT3"));

                // Paid orders are no longer pending: their entities leave the search.
                Entorno.Boton(pantalla, "Buscar");
                // The search opened by Buscar is the one not yet disposed; DoEvents lets it load
                // its rows before they are read.
                var busqueda = principal.MdiChildren.OfType<SegurosBusqueda>().Single(b => !b.IsDisposed);
                Application.DoEvents();
                // Neither entity is offered again, since all their orders now have a zero balance.
                Assert.DoesNotContain(busqueda.sp_bus.Rows.Cast<UltraGridRow>(), r => new[] { "9401", "9402" }.Contains(Convert.ToString(r.Cells["CODIGO"].Value)));
                busqueda.Close();
            }
            finally { principal?.Close(); }
        }

        /// <summary>The frmCheque document as the cheque screen sends it: header, entry totals, the invoices it pays
        /// (MOV_Cod and payment), the receivables it discounts, the entry lines (each payment debits 2.1.01.001, each
        /// discount credits 1.1.02.002, the bank's 1.1.01.003 takes the net) and the grabbing.</summary>
        private static DataSet Cheque(string codigo, double totDebe, double totHaber, (string cod, double pago)[] facturas,
            (string cod, double pago)[] anticipos = null, DateTime? fecha = null)
        {
            // The net is payments minus discounts: 300 paid and 50 discounted gives 250, which
            // becomes BANCO.Monto and the bank's credit line.
            anticipos = anticipos ?? new (string, double)[0];
            double neto = facturas.Sum(f => f.pago) - anticipos.Sum(a => a.pago);
            var ds = new DataSet("frmCheque");
            ds.Tables.Add("Sucursal").Columns.AddRange(new[] { new DataColumn("Empresa"), new DataColumn("Sucursal", typeof(int)) });
            ds.Tables["Sucursal"].Rows.Add("01", 1);
            var banco = ds.Tables.Add("BANCO");
            foreach (var c in new[] { "Codigo", "Observación" }) banco.Columns.Add(c);
            banco.Columns.Add("Fecha", typeof(DateTime));
            banco.Columns.Add("EntidadID", typeof(int));
            banco.Columns.Add("Cobrador");
            banco.Columns.Add("CuentaBco");
            banco.Columns.Add("Monto", typeof(double));
            banco.Columns.Add("TIPOMOVIMIENTO");
            foreach (var c in new[] { "Aplicado", "Contabilizado", "Anulado" }) banco.Columns.Add(c, typeof(bool));
            foreach (var c in new[] { "Accion", "usuario", "ip" }) banco.Columns.Add(c);
            // Values follow the columns added above: the code (AUTOMATICO or a typed number),
            // note, date, entity, collector, account, net, movement type 000101, applied, posted,
            // not voided, action ADICIONAR, user and ip.
            banco.Rows.Add(codigo, "CHEQUE " + codigo, fecha ?? DateTime.Now, Proveedor, "COBRADOR " + codigo, Cuenta, neto, "000101", true, true, false, "ADICIONAR", "ADMIN", "127.0.0.1");
            var asiento = ds.Tables.Add("ASIENTO");
            asiento.Columns.Add("CODIGO");
            asiento.Columns.Add("Sucursal", typeof(int));
            asiento.Columns.Add("TotDebe", typeof(double));
            asiento.Columns.Add("TotHaber", typeof(double));
            asiento.Columns.Add("Accion");
            // totDebe and totHaber are taken as given, not computed from the lines, so a caller
            // can make them disagree with each other or with the lines.
            asiento.Rows.Add("AUTOMATICO", 1, totDebe, totHaber, "ADICIONAR");
            var lineas = Documentos("DETALLEASIENTO", "MOV_SUC", "MOV_DOC", "MOV_COD", "CuentaNombre", "MOV_CTA", "MOV_GAS", "MOV_DEBITO", "MOV_CREDITO", "MOV_DES", "MOV_CLIENTE");
            var pagos = Documentos("CXPFACTURAS", "MOV_Suc", "MOV_Doc", "MOV_Cod", "Mov_CtaContable", "MOV_Prov", "Documento", "Factura", "Cliente", "Fecha", "Monto", "Saldo", "Este Pago", "Nuevo Saldo");
            foreach (var f in facturas)
            {
                // Monto, Saldo and Este Pago all carry the payment. The procedure checks the
                // payment against the stored balance, as shown by the 80.5 case below, whose
                // message quotes 80.00.
                pagos.Rows.Add(1, "120001", f.cod, "2.1.01.001", Proveedor, "120001", f.cod, "", DateTime.Today, f.pago, f.pago, f.pago, 0);
                lineas.Rows.Add(1, "120001", f.cod, "", "2.1.01.001", null, f.pago, 0, "Factura " + f.cod, Proveedor);
            }
            var cobros = Documentos("CXCANTICIPOS", "MOV_Suc", "MOV_Doc", "MOV_Cod", "Mov_CtaContable", "MOV_Prov", "Documento", "Factura", "Cliente", "Fecha", "Monto", "Saldo", "Este Pago", "Nuevo Saldo");
            foreach (var a in anticipos)
            {
                cobros.Rows.Add(1, "130001", a.cod, "1.1.02.002", Proveedor, "130001", a.cod, "", DateTime.Today, a.pago, a.pago, a.pago, 0);
                lineas.Rows.Add(1, "130001", a.cod, "", "1.1.02.002", null, 0, a.pago, "Anticipo " + a.cod, Proveedor);
            }
            // The bank line credits the whole net under the cheque's own code.
            lineas.Rows.Add(1, "110001", "AUTOMATICO", "", "1.1.01.003", null, 0, neto, "Cuenta bancaria", null);
            ds.Tables.Add(pagos);
            // CXCANTICIPOS is added only when there are discounts, so a plain cheque sends no such
            // table.
            if (anticipos.Length > 0) ds.Tables.Add(cobros);
            ds.Tables.Add(lineas);
            // Rows are still sent after AcceptChanges marks them unchanged, as the saves below
            // show.
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// Every column is object-typed, so any value can be placed by position.
        /// </summary>
        private static DataTable Documentos(string nombre, params string[] columnas)
        {
            var tabla = new DataTable(nombre);
            foreach (string c in columnas) tabla.Columns.Add(c, typeof(object));
            return tabla;
        }

        /// <summary>
        /// One call of the reversal procedure for a cheque code on the test account: company,
        /// branch, accounting branch, document 110001, code and account.
        /// </summary>
        private static DataSet Anulacion(string codigo)
        {
            var datos = new DataSet();
            var tabla = datos.Tables.Add("BCO_MOV_ANULACIONPAGOS");
            foreach (string columna in new[] { "CIA", "SUC", "SUCCONTABLE", "DOCBCO", "DOCBCOCOD", "DOCBCOCTA" }) tabla.Columns.Add(columna);
            tabla.Rows.Add("01", 1, 1, "110001", codigo, Cuenta);
            return datos;
        }

        private static long Cheques()
        {
            // Reversed cheques stay in BCO_MOV with MOV_NULO set, so they are still counted here.
            return Convert.ToInt64(Valor("SELECT COUNT(*) FROM BCO_MOV WHERE MOV_CIA='01' AND MOV_CTA=@p0", Cuenta));
        }

        [Fact]
        public void The_capital_of_an_investment_is_paid_only_once_the_investment_is_liquidated()
        {
            Preparar();
            // Movement type 000601 has no GRUPOENTIDAD and is chosen in the combo by its
            // description.
            Entorno.Ejecutar("REPLACE INTO BCO_TIPOS_MOVIMIENTO (CIA, DOC, CODIGO, SUC, DESCRIPCION) VALUES ('01', '110001', '000601', 1, 'CAPITAL DE INVERSIONES')");
            // Capital payable IVT1 of 1000 for 9401; its MOV_NUMFACT equals the number of
            // investment INV-941, which starts unliquidated.
            Entorno.Ejecutar("INSERT INTO CXP_MOV (MOV_CIA, MOV_SUC, MOV_DOC, MOV_COD, MOV_CLASE, MOV_PROV, MOV_NUMFACT, MOV_FECHA, MOV_MONTO, MOV_SALDO, MOV_CTACONTABLE) " +
                             "VALUES ('01', 1, 'IVSP', 'IVT1', 'ADMINISTRATIVA', @p0, 'INV-941', '2024-03-01', 1000, 1000, '2.1.01.001')", Proveedor.ToString());
            Entorno.Ejecutar("REPLACE INTO SOL_INVERSIONES (CIA, NUMERO, LIQUIDADA) VALUES ('01', 'INV-941', 0)");
            Entorno.Ejecutar("DELETE FROM CXP_MOV WHERE MOV_CIA = '01' AND MOV_COD = 'OPT3'");
            frmPrincipal principal = null;
            try
            {
                var pantalla = NuevoCheque(out principal, "CAPITAL DE INVERSIONES");
                var lista = principal.MdiChildren.OfType<BCO_Documentos_CXP>().Single();
                Control<UltraButton>(lista, "btn_AceptarPagos").PerformClick();
                Application.DoEvents();
                Assert.Equal(1000d, Convert.ToDouble(Control<UltraNumericEditor>(pantalla, "unePNeto").Value));
                Control<UltraTextEditor>(pantalla, "uteNota").Text = "CAPITAL INVERSION 941";

                var avisos = Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                // Refused while LIQUIDADA is 0: no movement is saved and IVT1 keeps its 1000.
                Assert.StartsWith("No se puede registrar el capital de la inversión porque la inversión no esta liquidada", avisos().Single());
                Assert.Equal(0L, Cheques());
                Assert.Equal(1000m, Saldo("IVT1"));

                // Once the investment is liquidated, the same screen saves without any data being
                // entered again, and only the print question is asked.
                Entorno.Ejecutar("UPDATE SOL_INVERSIONES SET LIQUIDADA = 1 WHERE CIA = '01' AND NUMERO = 'INV-941'");
                avisos = Responder("No");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal(new[] { "Desea Imprimir el Cheque" }, avisos());
                Assert.Equal(1L, Cheques());
                Assert.Equal(0m, Saldo("IVT1"));
            }
            finally { principal?.Close(); }
        }

        [Fact]
        public void The_cheque_listing_shows_the_saved_cheques_by_the_filters_chosen()
        {
            Preparar();
            var datos = Entorno.Datos();
            // Saved through the data layer: 501 and 502 come from the consecutive, a third cheque
            // (503) is dated a year back, and then 502 is reversed.
            Assert.Equal("501", datos.Transaccion(Cheque("AUTOMATICO", 300, 300, new[] { ("CHT1", 300d) })).Tables["BANCO"].Rows[0]["Codigo"]);
            Assert.Equal("502", datos.Transaccion(Cheque("AUTOMATICO", 80, 80, new[] { ("CHT3", 80d) })).Tables["BANCO"].Rows[0]["Codigo"]);
            datos.Transaccion(Cheque("AUTOMATICO", 50, 50, new[] { ("CHT2", 50d) }, fecha: DateTime.Today.AddYears(-1)));
            datos.Transaccion(Anulacion("502"));
            frmPrincipal principal = null;
            try
            {
                var pantalla = Entorno.Abrir<RPTListadoCheques>("Reportes", "Listado de cheques", out principal);
                var filtros = Control<ListadoChkTrans>(pantalla, "ucListado");
                // The account and movement-type filters give their values joined by commas; the
                // test account and type 000101 must be among them.
                Assert.Contains(Cuenta, filtros.asignaValoresCuenta().Split(','));
                Assert.Contains("000101", filtros.asignaValoresMov().Split(','));
                // Lowercase papelera still finds the uppercase beneficiary name.
                filtros.txt_beneficiario.Text = "papelera";
                // V and A pick the cheques printed as VIGENTE and ANULADO.
                filtros.uos_estado.Value = "V";
                Entorno.Boton(pantalla, "Imprimir");
                string listado = Entorno.VistaPrevia();
                Assert.Contains("LISTADO DE CHEQUES", listado);
                Assert.Matches(new Regex(@"CHQ-T01\s+501\s+\S+\s+PAPELERA CHEQUES S\.A\..*VIGENTE\s+300\.00"), listado);
                Assert.DoesNotMatch(new Regex(@"CHQ-T01\s+50[23]\s"), listado);

                filtros.uos_estado.Value = "A";
                Entorno.Boton(pantalla, "Imprimir");
                listado = Entorno.VistaPrevia();
                Assert.Matches(new Regex(@"CHQ-T01\s+502\s.*ANULADO\s+80\.00"), listado);
                Assert.DoesNotMatch(new Regex(@"CHQ-T01\s+50[13]\s"), listado);
            }
            finally { principal?.Close(); }
        }

        [Fact]
        public void A_cheque_is_saved_whole_with_the_next_number_or_not_at_all()
        {
            Preparar();
            var datos = Entorno.Datos();

            // An entry that does not balance, a payment above the invoice's balance, lines beyond the entry's totals:
            // nothing is saved and the number is not used.
            var error = Assert.ThrowsAny<MySqlException>(() => datos.Transaccion(Cheque("AUTOMATICO", 300, 250, new[] { ("CHT1", 300d) })));
            Assert.Equal("El asiento contable no cuadra", error.Message);
            // The payment check runs before the lines are compared with the totals: these lines
            // add to 380.5 against totals of 380, yet the error names CHT3's 80.5 over its balance
            // of 80.
            error = Assert.ThrowsAny<MySqlException>(() => datos.Transaccion(Cheque("AUTOMATICO", 380, 380, new[] { ("CHT1", 300d), ("CHT3", 80.5d) })));
            Assert.Equal("El pago del documento CHT3 pasa de su saldo (80.00)", error.Message);
            // The totals of 250 balance each other, but the lines carry 300 on each side.
            error = Assert.ThrowsAny<MySqlException>(() => datos.Transaccion(Cheque("AUTOMATICO", 250, 250, new[] { ("CHT1", 300d) })));
            Assert.Equal("Las líneas del asiento no cuadran con sus totales", error.Message);
            // None of the three failures used a number or touched a balance.
            Assert.Equal(0L, Cheques());
            Assert.Equal(500L, Consecutivo());
            Assert.Equal(300m, Saldo("CHT1"));

            // AUTOMATICO takes the next consecutive, returned in BANCO.Codigo and MOVIMIENTO; a typed number is kept once.
            var guardado = datos.Transaccion(Cheque("AUTOMATICO", 300, 300, new[] { ("CHT1", 300d) }));
            // The number taken comes back both in BANCO.Codigo and in the MOVIMIENTO table of the
            // returned DataSet.
            Assert.Equal("501", guardado.Tables["BANCO"].Rows[0]["Codigo"]);
            Assert.Equal("501", guardado.Tables["MOVIMIENTO"].Rows[0]["CODIGO"]);
            Assert.Equal(501L, Consecutivo());
            // A typed number, 777, is stored as given and does not move the consecutive.
            Assert.Equal("777", datos.Transaccion(Cheque("777", 80, 80, new[] { ("CHT3", 80d) })).Tables["BANCO"].Rows[0]["Codigo"]);
            // The same number again on this account is refused; CHT2 keeps its 200, and only 501
            // and 777 exist.
            error = Assert.ThrowsAny<MySqlException>(() => datos.Transaccion(Cheque("777", 50, 50, new[] { ("CHT2", 50d) })));
            Assert.Equal("Ya existe un cheque con ese número en la cuenta", error.Message);
            Assert.Equal(501L, Consecutivo());
            Assert.Equal(200m, Saldo("CHT2"));
            Assert.Equal(2L, Cheques());
        }

        [Fact]
        public void A_reversal_gives_back_once_what_the_cheque_paid_and_discounted()
        {
            Preparar();
            // Receivable ANT1 of 90 for 9401, which the cheque then discounts.
            Entorno.Ejecutar("INSERT INTO CXC_MOV (MOV_CIA, MOV_SUC, MOV_DOC, MOV_COD, MOV_CLASE, MOV_PROV, MOV_FECHA, MOV_MONTO, MOV_SALDO, MOV_CTACONTABLE) " +
                             "VALUES ('01', 1, '130001', 'ANT1', 'ANTICIPO', @p0, '2024-01-05', 90, 90, '1.1.02.002')", Proveedor.ToString());
            var datos = Entorno.Datos();
            // 300 is paid to CHT1 and 50 discounted from ANT1, so the cheque is 250 and ANT1 falls
            // to 90-50=40.
            datos.Transaccion(Cheque("AUTOMATICO", 300, 300, new[] { ("CHT1", 300d) }, new[] { ("ANT1", 50d) }));
            Assert.Equal(250m, Convert.ToDecimal(Valor("SELECT MOV_MONTOT FROM BCO_MOV WHERE MOV_CIA='01' AND MOV_CTA=@p0 AND MOV_COD='501'", Cuenta)));
            Assert.Equal(0m, Saldo("CHT1"));
            Assert.Equal(40m, Convert.ToDecimal(Valor("SELECT MOV_SALDO FROM CXC_MOV WHERE MOV_CIA='01' AND MOV_COD='ANT1'")));

            // The reversal restores CHT1 to 300 and ANT1 to 90.
            datos.Transaccion(Anulacion("501"));
            Assert.Equal(300m, Saldo("CHT1"));
            Assert.Equal(90m, Convert.ToDecimal(Valor("SELECT MOV_SALDO FROM CXC_MOV WHERE MOV_CIA='01' AND MOV_COD='ANT1'")));
            // A second reversal is refused, and the balances are not given back twice.
            var error = Assert.ThrowsAny<MySqlException>(() => datos.Transaccion(Anulacion("501")));
            Assert.Equal("El documento ya está anulado", error.Message);
            Assert.Equal(300m, Saldo("CHT1"));
            Assert.Equal(90m, Convert.ToDecimal(Valor("SELECT MOV_SALDO FROM CXC_MOV WHERE MOV_CIA='01' AND MOV_COD='ANT1'")));
        }

        private static DataSet Ordenes(params (int entidad, string orden, double valor)[] filas)
        {
            var ds = new DataSet();
            // dt_bco_mov supplies the movement columns, and each row's values follow their order:
            // the order number, its value twice, and the action NUEVO last.
            var tabla = DS_BCO_AME.dt_bco_mov();
            foreach (var f in filas)
                tabla.Rows.Add("01", 1, Cuenta, "110001", "AUTOMATICO", "000101", DateTime.Now, f.entidad.ToString(), "ORDENES", null, null, null, null,
                    true, false, 11, "220001", f.orden, f.valor, null, f.valor, "A", null, false, true, "", "NUEVO");
            // The name makes the table call generarChequesCXP; the empty CXP and DNO tables travel
            // with it.
            tabla.TableName = "generarChequesCXP";
            ds.Tables.Add(tabla);
            ds.Tables.Add(DS_BCO_AME.dt_cxp_mov());
            ds.Tables.Add(DS_BCO_AME.dt_cxp_dno());
            return ds;
        }

        [Fact]
        public void Payment_orders_saved_apart_make_cheques_apart_and_a_paid_order_is_refused()
        {
            Preparar();
            var datos = Entorno.Datos();
            // Each save makes its own cheque, even for the same entity: two cheques, and the
            // consecutive at 502.
            datos.Transaccion(Ordenes((Taller, "OP-951", 120)));
            datos.Transaccion(Ordenes((Taller, "OP-952", 80)));
            Assert.Equal(2L, Cheques());
            Assert.Equal(502L, Consecutivo());

            // OP-951 is already paid, so the whole save fails: OP-953 in the same call stays
            // unpaid (OPT3 at 60) and no number is used.
            var error = Assert.ThrowsAny<MySqlException>(() => datos.Transaccion(Ordenes((Proveedor, "OP-953", 60), (Taller, "OP-951", 120))));
            Assert.Equal("La orden de pago OP-951 tiene pendientes 0.00", error.Message);
            Assert.Equal(2L, Cheques());
            Assert.Equal(60m, Saldo("OPT3"));
            Assert.Equal(502L, Consecutivo());
        }
    }
}
