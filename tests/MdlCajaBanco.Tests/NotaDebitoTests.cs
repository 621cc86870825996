/*
 * Drives the debit-note screen end to end against a MySQL test database. Preparar seeds a bank
 * account, the note numbering, a provider and three open invoices, and NuevaNota fills a new note
 * through the screen. The asserts then compare the screen, the print preview and the stored rows
 * with numbers traced from that seed. Preparar clears leftovers itself through Limpiar, and the
 * two screen tests call Limpiar again in finally. The third test skips the screen and calls the
 * data layer directly to check the balance recalculation and the reversal.
 */
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using MySqlConnector;
using MdlCajaBanco.Movimientos;
using UserControls;
using Xunit;

namespace MdlCajaBanco.Tests
{
    /// <summary>Movimientos > Notas de débito (documento 110003).</summary>
    public class NotaDebitoTests
    {
        /// <summary>
        /// Code of the test account; every cleanup and balance query filters on it.
        /// </summary>
        private const string Cuenta = "ND-T01";
        /// <summary>
        /// Used as the entity code in SOL_SEGURO_ENTIDAD and, passed as text, as MOV_PROV of the
        /// invoices.
        /// </summary>
        private const int Proveedor = 9311;

        /// <summary>A bank account of its own (its ledger account 1.1.01.002), automatic numbering of the notes, the
        /// movement type of the note, a provider and three open invoices of that provider.</summary>
        private static void Preparar()
        {
            // Clears first, so the plain INSERTs below start from no rows left by an interrupted
            // run.
            Limpiar();
            Entorno.Ejecutar("INSERT INTO BCO_CTAS (CTA_CIA, CTA_SUC, CTA_COD, CTA_CTACONTABLE, CTA_SALINI, CTA_SALACT) " +
                             "VALUES ('01', 1, @p0, '1.1.01.002', 1000, 1000)", Cuenta);
            // INSERT IGNORE keeps an existing movement type. REPLACE resets the numbering to 70 on
            // every run, so the first note saved is 71.
            Entorno.Ejecutar("INSERT IGNORE INTO BCO_TIPOS_MOVIMIENTO (CIA, DOC, CODIGO, SUC, DESCRIPCION) VALUES ('01', '110003', '000003', 1, 'PAGO A PROVEEDORES')");
            Entorno.Ejecutar("REPLACE INTO BCO_CONSECUTIVOS (CIA, SUC, DOC, ACTUAL, MAXIMO, ACTIVO) VALUES ('01', 1, '110003', 70, 0, 1)");
            Entorno.Ejecutar("INSERT INTO SOL_SEGURO_ENTIDAD (codigo, cia, razonSocial, num_Id, status, tipoEntidadDefault) " +
                             "VALUES (@p0, '01', 'SUMINISTROS NOTA S.A.', '0990000093001', 'A', 105)", Proveedor);
            Entorno.Ejecutar("INSERT INTO CXP_MOV (MOV_CIA, MOV_SUC, MOV_DOC, MOV_COD, MOV_CLASE, MOV_PROV, MOV_NUMFACT, MOV_FECHA, MOV_MONTO, MOV_SALDO, MOV_CTACONTABLE) VALUES " +
                             "('01', 1, '120001', 'NDT1', 'FACTURA', @p0, '001-001-931', '2024-01-10', 300, 300, '2.1.01.001'), " +
                             "('01', 1, '120001', 'NDT2', 'FACTURA', @p0, '001-001-932', '2024-01-11', 250, 200, '2.1.01.001'), " +
                             "('01', 1, '120001', 'NDT3', 'FACTURA', @p0, '001-001-933', '2024-01-12', 80, 80, '2.1.01.001')", Proveedor.ToString());
        }

        /// <summary>Takes away the account, its movements and the provider with its invoices (other screens list them).</summary>
        private static void Limpiar()
        {
            // Payments, entry lines and movements are removed before the account row they belong
            // to, then the invoices and the provider.
            Entorno.Ejecutar("DELETE FROM BCO_MOV_PAGOS WHERE PAG_CIA='01' AND PAG_CTA=@p0", Cuenta);
            Entorno.Ejecutar("DELETE FROM BCO_DECO WHERE DECO_CIA='01' AND DECO_CTB=@p0", Cuenta);
            Entorno.Ejecutar("DELETE FROM BCO_MOV WHERE MOV_CIA='01' AND MOV_CTA=@p0", Cuenta);
            Entorno.Ejecutar("DELETE FROM BCO_CTAS WHERE CTA_CIA='01' AND CTA_COD=@p0", Cuenta);
            Entorno.Ejecutar("DELETE FROM CXP_MOV WHERE MOV_CIA='01' AND MOV_PROV=@p0", Proveedor.ToString());
            Entorno.Ejecutar("DELETE FROM SOL_SEGURO_ENTIDAD WHERE codigo=@p0", Proveedor);
        }

        private static object Valor(string sql, params object[] valores) { return Entorno.Escalar(sql, valores); }

        private static decimal SaldoFactura(string cod)
        {
            // Open balance MOV_SALDO of one invoice, found by its code only.
            return Convert.ToDecimal(Valor("SELECT MOV_SALDO FROM CXP_MOV WHERE MOV_CIA='01' AND MOV_COD=@p0", cod));
        }

        private static decimal SaldoCuenta()
        {
            // Current balance CTA_SALACT of the test account.
            return Convert.ToDecimal(Valor("SELECT CTA_SALACT FROM BCO_CTAS WHERE CTA_CIA='01' AND CTA_COD=@p0", Cuenta));
        }

        private static T Control<T>(Control pantalla, string nombre) where T : Control
        {
            // Searches all nested controls. Single throws when no control of that type has the
            // name or more than one does, so a renamed control fails here.
            return Entorno.Todos(pantalla).OfType<T>().Single(c => c.Name == nombre);
        }

        private static DataTable Asiento(BCO_NotaDebito_Cxp pantalla)
        {
            // The entry lines the screen built, read from the data source of its entry-detail
            // control.
            return Control<UCASIENTODETALLE>(pantalla, "ucAsiento").TablaContabilidadDataSource;
        }

        private static double Suma(DataTable asiento, string columna, string cuenta = null)
        {
            return asiento.Rows.Cast<DataRow>().Where(f => cuenta == null || Convert.ToString(f["MOV_CTA"]) == cuenta).Sum(f => Convert.ToDouble(f[columna]));
        }

        /// <summary>Opens the screen, starts a note on the test account for the provider and adds the invoices with the +.</summary>
        private static BCO_NotaDebito_Cxp NuevaNota(out frmPrincipal principal, params string[] facturas)
        {
            var pantalla = Entorno.Abrir<BCO_NotaDebito_Cxp>("Movimientos", "Notas de débito", out principal);
            Entorno.Boton(pantalla, "Nuevo");
            Entorno.Elegir(Control<UltraCombo>(pantalla, "CboCtaBanc"), Cuenta);
            // The provider search opens from the only button inside txtProveedor. It is filtered
            // and then chosen by CODIGO.
            Entorno.Todos(Control<UltraTextEditor>(pantalla, "txtProveedor")).OfType<Button>().Single().PerformClick();
            Entorno.Filtrar(principal, "CODIGO", Proveedor.ToString());
            Entorno.ElegirEnBusqueda(principal, "CODIGO", Proveedor.ToString());
            // The + opens the invoice search, where each code in facturas is chosen.
            Botones(pantalla)[0].PerformClick();
            Entorno.ElegirEnBusqueda(principal, "MOV_Cod", facturas);
            return pantalla;
        }

        /// <summary>The + and − of the invoices' status bar.</summary>
        private static System.Collections.Generic.List<Button> Botones(BCO_NotaDebito_Cxp pantalla)
        {
            return Entorno.Todos(Control<UltraStatusBar>(pantalla, "usbCXPFacturas")).OfType<Button>().ToList();
        }

        [Fact]
        public void A_debit_note_pays_invoices_and_is_saved_reloaded_printed_and_reversed()
        {
            Preparar();
            frmPrincipal principal = null;
            try
            {
                var pantalla = NuevaNota(out principal, "NDT1", "NDT2");
                Assert.Equal("ASISTENTE DE TESORERIA", Control<UltraTextEditor>(pantalla, "txt_hecho").Text);
                Assert.Equal("AUTOMATICO", Control<UltraTextEditor>(pantalla, "txt_codigo").Text);
                Assert.Equal("SUMINISTROS NOTA S.A.", Control<UltraTextEditor>(pantalla, "txtProveedor").Text);

                // Each invoice debits its payable account; the bank account's ledger account takes the total.
                var facturas = Control<UltraGrid>(pantalla, "uwgCXPFacturas");
                var total = Control<UltraNumericEditor>(pantalla, "txt_total");
                Assert.Equal(2, facturas.Rows.Count);
                // 500 is NDT1's 300 plus NDT2's open 200, not its 250 amount: the note pays
                // balances.
                Assert.Equal(500d, Convert.ToDouble(total.Value));
                var asiento = Asiento(pantalla);
                Assert.Equal(500d, Suma(asiento, "MOV_DEBITO", "2.1.01.001"));
                Assert.Equal(500d, Suma(asiento, "MOV_CREDITO", "1.1.01.002"));

                // The − removes the active invoice with its entry line, and the bank line follows the total.
                facturas.ActiveRow = facturas.Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells["MOV_Cod"].Value) == "NDT2");
                // The − acts on ActiveRow, so NDT2 is made active first. 300 is what is left once
                // its 200 goes.
                Botones(pantalla)[1].PerformClick();
                Application.DoEvents();
                Assert.Equal(1, facturas.Rows.Count);
                Assert.Equal(300d, Convert.ToDouble(total.Value));
                asiento = Asiento(pantalla);
                // One debit line for NDT1 and the bank line.
                Assert.Equal(2, asiento.Rows.Count);
                Assert.Equal(300d, Suma(asiento, "MOV_DEBITO", "2.1.01.001"));
                Assert.Equal(300d, Suma(asiento, "MOV_CREDITO", "1.1.01.002"));

                Control<UltraTextEditor>(pantalla, "txt_obs").Text = "PAGO FACTURA 931";
                // Responder is armed before the click that raises the question. Calling pregunta
                // afterwards gives the question's text, and the Yes answer leads to the print
                // preview read below.
                var pregunta = Entorno.Responder("Yes");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("Desea imprimir el recibo", pregunta());
                // The voucher printed right after saving carries the number the consecutive gave.
                string comprobante = Entorno.VistaPrevia();
                // 71 is the consecutive 70 plus one. The trailing \s keeps numbers such as 710
                // from matching.
                Assert.Matches(new Regex(@"Número:\s+71\s"), comprobante);
                Assert.Contains("SUMINISTROS NOTA S.A.", comprobante);

                Assert.Equal(300m, Convert.ToDecimal(Valor("SELECT MOV_MONTOT FROM BCO_MOV WHERE MOV_CIA='01' AND MOV_CTA=@p0 AND MOV_DOC='110003' AND MOV_COD='71'", Cuenta)));
                Assert.Equal(71L, Convert.ToInt64(Valor("SELECT ACTUAL FROM BCO_CONSECUTIVOS WHERE CIA='01' AND SUC=1 AND DOC='110003'")));
                Assert.Equal(300m, Convert.ToDecimal(Valor("SELECT SUM(DECO_HABER) FROM BCO_DECO WHERE DECO_CIA='01' AND DECO_CTB=@p0 AND DECO_COD='71' AND DECO_CTA='1.1.01.002'", Cuenta)));
                Assert.Equal(0m, SaldoFactura("NDT1"));
                // NDT2 was removed before saving, so its 200 is untouched.
                Assert.Equal(200m, SaldoFactura("NDT2"));
                // The initial 1000 less the note's 300.
                Assert.Equal(700m, SaldoCuenta());

                // Searching by code 71 reloads the saved note: its observation, provider, the
                // single invoice NDT1 with its 300 payment and two entry lines.
                Entorno.Boton(pantalla, "Buscar");
                Entorno.ElegirEnBusqueda(principal, "CODIGO", "71");
                Assert.Equal("71", Control<UltraTextEditor>(pantalla, "txt_codigo").Text);
                Assert.Equal("PAGO FACTURA 931", Control<UltraTextEditor>(pantalla, "txt_obs").Text);
                Assert.Equal("SUMINISTROS NOTA S.A.", Control<UltraTextEditor>(pantalla, "txtProveedor").Text);
                Assert.Equal(300d, Convert.ToDouble(total.Value));
                Assert.Equal("NDT1", Convert.ToString(facturas.Rows.Cast<UltraGridRow>().Single().Cells["MOV_Cod"].Value));
                Assert.Equal(300m, Convert.ToDecimal(facturas.Rows[0].Cells["Este Pago"].Value));
                asiento = Asiento(pantalla);
                Assert.Equal(2, asiento.Rows.Count);
                Assert.Equal(300d, Suma(asiento, "MOV_DEBITO", "2.1.01.001"));

                Entorno.Boton(pantalla, "Imprimir");
                // Imprimir prints the note now loaded, observation included.
                Assert.Contains("PAGO FACTURA 931", Entorno.VistaPrevia());

                // Eliminar reverses it: the invoice and the account get the amount back.
                pregunta = Entorno.Responder("Yes");
                Entorno.Boton(pantalla, "Eliminar");
                Assert.Equal("Desea Reversar la Nota de Débito", pregunta());
                // MOV_NULO is compared with a boxed true, so this holds only when the driver
                // returns the column as bool rather than as a number.
                Assert.Equal(true, Valor("SELECT MOV_NULO FROM BCO_MOV WHERE MOV_CIA='01' AND MOV_CTA=@p0 AND MOV_COD='71'", Cuenta));
                Assert.Equal(300m, SaldoFactura("NDT1"));
                // 700 plus the 300 given back.
                Assert.Equal(1000m, SaldoCuenta());
            }
            finally { principal?.Close(); Limpiar(); }
        }

        [Fact]
        public void A_note_whose_invoice_was_paid_meanwhile_is_refused_whole()
        {
            Preparar();
            frmPrincipal principal = null;
            try
            {
                var pantalla = NuevaNota(out principal, "NDT3");
                Control<UltraTextEditor>(pantalla, "txt_obs").Text = "PAGO FACTURA 933";
                // Another payment leaves less than the 80 the note pays.
                Entorno.Ejecutar("UPDATE CXP_MOV SET MOV_SALDO = 50 WHERE MOV_CIA='01' AND MOV_COD='NDT3'");
                var aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                // The refusal names the invoice by its number, 001-001-933, not by its code.
                Assert.Contains("001-001-933 pasa de su saldo", aviso());

                // Nothing of the refused note is stored: no movement, no entry lines, the
                // consecutive still at 70 and the invoice balance left at 50.
                Assert.Equal(0L, Convert.ToInt64(Valor("SELECT COUNT(*) FROM BCO_MOV WHERE MOV_CIA='01' AND MOV_CTA=@p0", Cuenta)));
                Assert.Equal(0L, Convert.ToInt64(Valor("SELECT COUNT(*) FROM BCO_DECO WHERE DECO_CIA='01' AND DECO_CTB=@p0", Cuenta)));
                Assert.Equal(70L, Convert.ToInt64(Valor("SELECT ACTUAL FROM BCO_CONSECUTIVOS WHERE CIA='01' AND SUC=1 AND DOC='110003'")));
                Assert.Equal(50m, SaldoFactura("NDT3"));
                // The screen keeps AUTOMATICO: no number was taken.
                Assert.Equal("AUTOMATICO", Control<UltraTextEditor>(pantalla, "txt_codigo").Text);
            }
            finally { principal?.Close(); Limpiar(); }
        }

        /// <summary>
        /// Builds the one-row request Transaccion reverses, keyed by company, branch, bank document
        /// 110003, the note's code and the account. Columns are added without a type, so the
        /// DataTable stores every value as a string.
        /// </summary>
        private static DataSet Anulacion(string codigo)
        {
            var datos = new DataSet();
            var tabla = datos.Tables.Add("BCO_MOV_ANULACIONPAGOS");
            foreach (string columna in new[] { "CIA", "SUC", "SUCCONTABLE", "DOCBCO", "DOCBCOCOD", "DOCBCOCTA" }) tabla.Columns.Add(columna);
            tabla.Rows.Add("01", 1, 1, 110003, codigo, Cuenta);
            return datos;
        }

        [Fact]
        public void The_balance_comes_from_the_accounts_movements_and_a_reversal_gives_back_once_what_was_paid()
        {
            Preparar();
            // A saved note of 400 that paid NDT1 and half of NDT2, and a deposit of 500.
            Entorno.Ejecutar("INSERT INTO BCO_MOV (MOV_CIA, MOV_SUC, MOV_CTA, MOV_DOC, MOV_COD, MOV_TMOV, MOV_FEC, MOV_MONTOT) VALUES " +
                             "('01', 1, @p0, '110003', '501', '000003', NOW(), 400), ('01', 1, @p0, '110002', 'D1', NULL, NOW(), 500)", Cuenta);
            Entorno.Ejecutar("INSERT INTO BCO_MOV_PAGOS (PAG_CIA, PAG_CTA, PAG_DOC, PAG_COD, PAG_CXPSUC, PAG_CXPDOC, PAG_CXPCOD, PAG_MONTO) VALUES " +
                             "('01', @p0, '110003', '501', 1, '120001', 'NDT1', 300), ('01', @p0, '110003', '501', 1, '120001', 'NDT2', 100)", Cuenta);
            Entorno.Ejecutar("UPDATE CXP_MOV SET MOV_SALDO = MOV_SALDO - IF(MOV_COD = 'NDT1', 300, 100) WHERE MOV_CIA='01' AND MOV_COD IN ('NDT1', 'NDT2')");
            var datos = Entorno.Datos();

            // 1100 is the initial 1000 plus the 500 deposit less the 400 note, so the stored
            // balance follows the movements and not the 800 passed in.
            datos.Traer_Filtrado("BCO_CTASALDO_ACT", "01", 1, Cuenta, 800d, false);
            Assert.Equal(1100m, SaldoCuenta());
            // The screen calls it again when a saved note is modified: the note is not taken twice.
            datos.Traer_Filtrado("BCO_CTASALDO_ACT", "01", 1, Cuenta, 800d, false);
            Assert.Equal(1100m, SaldoCuenta());

            // Voiding 501 gives NDT1 its 300 and NDT2 its 100 back, and the account returns to
            // 1000 + 500 = 1500.
            datos.Transaccion(Anulacion("501"));
            Assert.Equal(300m, SaldoFactura("NDT1"));
            Assert.Equal(200m, SaldoFactura("NDT2"));
            Assert.Equal(1500m, SaldoCuenta());
            Assert.Equal(true, Valor("SELECT MOV_NULO FROM BCO_MOV WHERE MOV_CIA='01' AND MOV_CTA=@p0 AND MOV_COD='501'", Cuenta));

            // A second reversal of the same note raises a MySqlException with the message below.
            // The balances stay as the first reversal left them.
            var error = Assert.ThrowsAny<MySqlException>(() => datos.Transaccion(Anulacion("501")));
            Assert.Equal("El documento ya está anulado", error.Message);
            Assert.Equal(300m, SaldoFactura("NDT1"));
            Assert.Equal(1500m, SaldoCuenta());
            // Not in finally here, so a failed assert leaves rows for the next Preparar to clear.
            Limpiar();
        }
    }
}
