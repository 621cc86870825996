/*
 * UI tests that drive the Consultas and Reportes screens of the cash and bank module against
 * seeded database rows. Each test seeds its data with SembrarRecibos or SembrarProveedores, opens
 * a screen through the main menu, fills its fields, and checks the result in one of three places:
 * the screen's own controls, the print preview text, or an exported workbook. The helpers find
 * controls by name and tick rows in the entity list. Dialogs that block the calling click are
 * answered ahead of time: GuardarComo handles the save dialog and Entorno.Responder handles
 * message boxes. Each test closes the main form in finally, even when an assertion fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlCajaBanco.Consultas;
using MdlCajaBanco.Reportes;
using UserControls;
using Xunit;

namespace MdlCajaBanco.Tests
{
    /// <summary>Consultas > Aplicaciones por recibo o cheque, and the Reportes of receipts, cheques, advances and payables.</summary>
    public class ConsultasTests
    {
        /// <summary>
        /// Single throws when no control has the name or when more than one does, so a renamed
        /// control fails the test at lookup instead of letting it act on the wrong field.
        /// </summary>
        private static T Campo<T>(Control pantalla, string nombre) where T : Control
        {
            return Entorno.Todos(pantalla).OfType<T>().Single(c => c.Name == nombre);
        }

        private static bool HayVistaPrevia()
        {
            // Pending messages are pumped first, so a preview form that a click queued is already
            // in OpenForms when it is searched by name.
            Application.DoEvents();
            return Application.OpenForms.Cast<Form>().Any(f => f.Name == "ReportPreview");
        }

        /// <summary>Answers the next save dialog with the given path, as the user types it and presses Save.</summary>
        private static void GuardarComo(string ruta)
        {
            // A WinForms timer ticks on the UI thread, and a modal dialog pumps its own message
            // loop, so the timer still fires while the click that opened the dialog is blocked.
            // The timer must be started before that click.
            var reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    var guardar = f.AcceptButton as Button;
                    // The exact type check skips ComboBox subclasses, and the DropDown style picks
                    // the editable file-name box; a form without both, or without an accept
                    // button, is passed over.
                    var nombre = Entorno.Todos(f).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (!f.Modal || guardar == null || nombre == null) continue;
                    // The timer is stopped before typing, so a later tick cannot type into the
                    // dialog again or into some other modal form.
                    reloj.Stop();
                    nombre.Text = ruta;
                    guardar.PerformClick();
                    return;
                }
            };
            reloj.Start();
        }

        /// <summary>Exportar on the screen, saving to a new file; returns the rows of its first sheet as text.</summary>
        private static string[] Exportar(Form pantalla)
        {
            // A fresh GUID name keeps runs from colliding with each other or with a file left over
            // from an earlier run.
            string ruta = Path.Combine(Path.GetTempPath(), "mdl_" + Guid.NewGuid().ToString("N") + ".xlsx");
            GuardarComo(ruta);
            // Both answers are armed before the click, because the save dialog and the
            // confirmation message box each block Entorno.Boton until they are closed.
            var aviso = Entorno.Responder("OK");
            Entorno.Boton(pantalla, "Exportar");
            // The message must name the exact path typed into the dialog, which proves that the
            // chosen file, and not a default one, was written.
            Assert.Equal("Archivo generado: " + ruta, aviso());
            try
            {
                // Only used cells are joined, so empty cells vanish from a row. The expectations
                // below, such as "|500|300|200", rely on this. The file is deleted in finally even
                // if reading fails.
                using (var libro = new XLWorkbook(ruta))
                    return libro.Worksheet(1).RowsUsed().Select(r => string.Join("|", r.CellsUsed().Select(c => c.GetFormattedString()))).ToArray();
            }
            finally { File.Delete(ruta); }
        }

        private static void Marcar(Control pantalla, string codigo)
        {
            var lista = Entorno.Todos(pantalla).OfType<UCLISTAENTIDAD>().Single();
            var grid = Entorno.Todos(lista).OfType<UltraGrid>().Single();
            // Single throws if the code is not in the list or appears twice. Setting CHECK ticks
            // the entity, just as a user would in the grid.
            grid.Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells["CODIGO"].Value) == codigo).Cells["CHECK"].Value = true;
        }

        private static string Entidad(string identificacion, string nombre, int tipo)
        {
            // The entity is deleted and then inserted again, so each run starts with one row for
            // this identification and a fresh codigo.
            Entorno.Ejecutar("DELETE FROM SOL_SEGURO_ENTIDAD WHERE num_Id = @p0", identificacion);
            Entorno.Ejecutar("INSERT INTO SOL_SEGURO_ENTIDAD (num_Id, tipo_Id, razonSocial, status, tipoEntidadDefault) VALUES (@p0, '164', @p1, 'A', @p2)", identificacion, nombre, tipo);
            // The generated codigo is what the screens list and filter by, so callers use it to
            // tick entities and match payers.
            return Convert.ToString(Entorno.Escalar("SELECT codigo FROM SOL_SEGURO_ENTIDAD WHERE num_Id = @p0", identificacion));
        }

        /// <summary>
        /// Receipts of document 210002 as the receipt screens leave them: RC4901 (cash 100, a deposited cheque of 200, card 50)
        /// paying two receivables; RC4902 reversed; RC4903 of another payer with a pending cheque.
        /// </summary>
        private static string[] SembrarRecibos()
        {
            // Both payers use the same tipoEntidadDefault, so both can appear in the payer lists.
            // The second payer owns RC4903, which should be filtered out when the first payer is
            // chosen.
            string pagador = Entidad("T49-CLI-1", "CLIENTE CONSULTAS UNO", 102), otro = Entidad("T49-CLI-2", "CLIENTE CONSULTAS DOS", 102);
            Entorno.Ejecutar("INSERT IGNORE INTO BCO_BANCOS (CIA, COD, SUC, DES, EST) VALUES ('01', 49, 1, 'BANCO DE CONSULTAS', 1)");
            Entorno.Ejecutar("INSERT IGNORE INTO BCO_CTAS (CTA_CIA, CTA_SUC, CTA_COD, CTA_BCO, CTA_CTACONTABLE) VALUES ('01', 1, '4900001', 49, '1.1.01.002')");
            // Rows are removed by prefix in every table the test fills, so a rerun does not add
            // duplicate receipts, payment forms or applications.
            Entorno.Ejecutar("DELETE FROM BCO_MOV WHERE MOV_CIA = '01' AND MOV_COD LIKE 'RC49%'");
            Entorno.Ejecutar("DELETE FROM BCOCAJ_FORMAS_PAGO WHERE FP_CIA = '01' AND FP_COD LIKE 'RC49%'");
            Entorno.Ejecutar("DELETE FROM BCOCAJ_APLICACIONES WHERE AP_CIA = '01' AND AP_COD LIKE 'RC49%'");
            Entorno.Ejecutar("DELETE FROM CXC_MOV WHERE MOV_CIA = '01' AND MOV_COD LIKE 'CXC49%'");
            // Dates are relative to CURDATE, so a five-day range ending today covers every
            // receipt. MOV_NULO 1 marks RC4902 as the reversed receipt. RC4901's 350 equals its
            // forms: 100 + 200 + 50.
            Entorno.Ejecutar("INSERT INTO BCO_MOV (MOV_CIA, MOV_SUC, MOV_CTA, MOV_DOC, MOV_COD, MOV_FEC, MOV_BENEF, MOV_MONTOT, MOV_NULO) VALUES " +
                             "('01', 1, '', '210002', 'RC4901', CURDATE() - INTERVAL 2 DAY, @p0, 350, 0), " +
                             "('01', 1, '', '210002', 'RC4902', CURDATE() - INTERVAL 2 DAY, @p0, 80, 1), " +
                             "('01', 1, '', '210002', 'RC4903', CURDATE() - INTERVAL 1 DAY, @p1, 120, 0)", pagador, otro);
            // The RC4901 cheque carries a deposit account and number, so it counts as deposited.
            // The RC4903 cheque has NULL deposit fields, so it counts as pending. The cheque total
            // over the range is 200 + 120 = 320.
            Entorno.Ejecutar("INSERT INTO BCOCAJ_FORMAS_PAGO (FP_CIA, FP_SUC, FP_DOC, FP_COD, FP_IND, FP_TIPO, FP_BANCO, FP_CUENTA, FP_NUMERO, FP_FECHA, FP_MONTO, FP_DEPCTA, FP_DEPNUM) VALUES " +
                             "('01', 1, '210002', 'RC4901', 1, 'EFE', NULL, NULL, NULL, NULL, 100, NULL, NULL), " +
                             "('01', 1, '210002', 'RC4901', 2, 'CHQ', 49, '0012345', '000777', CURDATE() - INTERVAL 2 DAY, 200, '4900001', 'DP-4901'), " +
                             "('01', 1, '210002', 'RC4901', 3, 'TCR', NULL, NULL, '4111222233334444', NULL, 50, NULL, NULL), " +
                             "('01', 1, '210002', 'RC4902', 1, 'EFE', NULL, NULL, NULL, NULL, 80, NULL, NULL), " +
                             "('01', 1, '210002', 'RC4903', 1, 'CHQ', 49, '0099999', '000888', CURDATE() - INTERVAL 1 DAY, 120, NULL, NULL)");
            Entorno.Ejecutar("INSERT INTO CXC_MOV (MOV_CIA, MOV_SUC, MOV_DOC, MOV_COD, MOV_CLASE, MOV_PROV, MOV_NUMFACT, MOV_FECHA, MOV_MONTO, MOV_SALDO) VALUES " +
                             "('01', 1, '410002', 'CXC49-1', 'POLIZA', @p0, 'F-4901', CURDATE() - INTERVAL 20 DAY, 250, 0), " +
                             "('01', 1, '410002', 'CXC49-2', 'POLIZA', @p0, 'F-4902', CURDATE() - INTERVAL 15 DAY, 300, 200)", pagador);
            // The two applications add up to 250 + 100 = 350, the whole RC4901 receipt. CXC49-2
            // keeps its seeded balance of 200.
            Entorno.Ejecutar("INSERT INTO BCOCAJ_APLICACIONES (AP_CIA, AP_SUC, AP_DOC, AP_COD, AP_IND, AP_CXC_DOC, AP_CXC_COD, AP_MONTO, AP_MOTIVO) VALUES " +
                             "('01', 1, '210002', 'RC4901', 1, '410002', 'CXC49-1', 250, 'PAGO DE PRIMA'), " +
                             "('01', 1, '210002', 'RC4901', 2, '410002', 'CXC49-2', 100, 'ABONO')");
            return new[] { pagador, otro };
        }

        /// <summary>Advances (CXC_MOV ANTICIPO) and payables of type 000102 of two providers.</summary>
        private static string[] SembrarProveedores()
        {
            string uno = Entidad("T49-PRV-1", "PROVEEDOR CONSULTAS UNO", 105), dos = Entidad("T49-PRV-2", "PROVEEDOR CONSULTAS DOS", 105);
            Entorno.Ejecutar("DELETE FROM CXC_MOV WHERE MOV_CIA = '01' AND MOV_COD LIKE 'ANT49%'");
            Entorno.Ejecutar("DELETE FROM CXP_MOV WHERE MOV_CIA = '01' AND MOV_COD LIKE 'FP49%'");
            // For provider one, ANT49-1 was 500 and has 200 left, so 300 has been applied. ANT49-2
            // is untouched. Across both providers the amounts add up to 500 + 300 + 90 = 890.
            Entorno.Ejecutar("INSERT INTO CXC_MOV (MOV_CIA, MOV_SUC, MOV_DOC, MOV_COD, MOV_CLASE, MOV_PROV, MOV_FECHA, MOV_MONTO, MOV_SALDO, MOV_OBS) VALUES " +
                             "('01', 1, '110001', 'ANT49-1', 'ANTICIPO', @p0, CURDATE() - INTERVAL 3 DAY, 500, 200, 'ANTICIPO OBRA'), " +
                             "('01', 1, '110001', 'ANT49-2', 'ANTICIPO', @p0, CURDATE() - INTERVAL 1 DAY, 300, 300, 'ANTICIPO MATERIALES'), " +
                             "('01', 1, '110001', 'ANT49-3', 'ANTICIPO', @p1, CURDATE() - INTERVAL 2 DAY, 90, 90, 'ANTICIPO OTRO')", uno, dos);
            // Only FP49-1 has MOV_TIPMOV 000102, so the payables statement should show FAC-4901
            // and not FAC-4902. Its applied amount is 1000 - 400 = 600.
            Entorno.Ejecutar("INSERT INTO CXP_MOV (MOV_CIA, MOV_SUC, MOV_DOC, MOV_COD, MOV_CLASE, MOV_TIPMOV, MOV_PROV, MOV_NUMFACT, MOV_FECHA, MOV_MONTO, MOV_SALDO, MOV_OBS) VALUES " +
                             "('01', 1, '410001', 'FP49-1', 'FACTURA', '000102', @p0, 'FAC-4901', CURDATE() - INTERVAL 4 DAY, 1000, 400, 'SUMINISTROS'), " +
                             "('01', 1, '410001', 'FP49-2', 'FACTURA', '000101', @p0, 'FAC-4902', CURDATE() - INTERVAL 4 DAY, 777, 777, 'COMISION')", uno);
            return new[] { uno, dos };
        }

        private static void Rango(Control pantalla, string desde, string hasta, int dias)
        {
            // The range runs from the given number of days back up to today, which covers the
            // seeded dates.
            Campo<UltraDateTimeEditor>(pantalla, desde).Value = DateTime.Today.AddDays(-dias);
            Campo<UltraDateTimeEditor>(pantalla, hasta).Value = DateTime.Today;
        }

        [Fact]
        public void What_a_receipt_or_a_cheque_paid_is_shown_with_its_deposit()
        {
            SembrarRecibos();
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<PolizasXRecibos>("Consultas", "Aplicaciones por recibo o cheque", out principal);
            try
            {
                var detalle = Campo<UltraGrid>(pantalla, "ugDetalle");
                Campo<UltraTextEditor>(pantalla, "uteRecibo").Text = "RC4901";
                // ubtnConsultarx runs the search by receipt number, and ubtnConsultar runs the
                // search by cheque. The found receipt is echoed in uteRecibox.
                Campo<Button>(pantalla, "ubtnConsultarx").PerformClick();
                Assert.Equal("RC4901", Campo<UltraTextEditor>(pantalla, "uteRecibox").Text);
                // The breakdown comes from RC4901's payment forms: cash 100, cheque 200, card 50,
                // no transfer, and a total of 350.
                Assert.Equal(new[] { 100d, 200d, 50d, 0d, 350d }, new[] { "uneEfect", "uneChk", "uneTarC", "uneTransD", "uneTotal" }
                    .Select(n => Convert.ToDouble(Campo<UltraNumericEditor>(pantalla, n).Value)).ToArray());
                // Each application row repeats the deposit of the receipt's cheque. Invariant
                // culture keeps the decimal point the same on any machine.
                Assert.Equal(new[] { "F-4901|250.00|PAGO DE PRIMA|CLIENTE CONSULTAS UNO|DP-4901|4900001|1.1.01.002", "F-4902|100.00|ABONO|CLIENTE CONSULTAS UNO|DP-4901|4900001|1.1.01.002" },
                    detalle.Rows.Cast<UltraGridRow>().Select(r => string.Join("|", new[] { "Factura", "Pago", "Motivo", "Cliente", "NumDeposito", "CtaDeposito", "CtaContableDep" }
                        .Select(c => Convert.ToString(r.Cells[c].Value, System.Globalization.CultureInfo.InvariantCulture)))).ToArray());

                // By cheque: the bank comes from the combo; the pending cheque's receipt has no deposit.
                Campo<UltraOptionSet>(pantalla, "uosFiltro").Value = "CHK";
                // The bank name, account 0012345 and number 000777 together match only the RC4901
                // cheque.
                Campo<UltraCombo>(pantalla, "ucbBanco").Text = "BANCO DE CONSULTAS";
                Campo<UltraTextEditor>(pantalla, "uteCuenta").Text = "0012345";
                Campo<UltraTextEditor>(pantalla, "uteNchek").Text = "000777";
                Campo<Button>(pantalla, "ubtnConsultar").PerformClick();
                Assert.Equal("RC4901", Campo<UltraTextEditor>(pantalla, "uteRecibox").Text);
                Assert.Equal(2, detalle.Rows.Count);
                // MontoChk is the matched cheque's 200, while the grid still holds both
                // applications of the receipt.
                Assert.Equal(200d, Convert.ToDouble(detalle.Rows[0].Cells["MontoChk"].Value));

                Campo<UltraTextEditor>(pantalla, "uteNchek").Text = "000999";
                // The answer is armed before the click, because the not-found message box blocks
                // the click until it is closed.
                var aviso = Entorno.Responder("OK");
                Campo<Button>(pantalla, "ubtnConsultar").PerformClick();
                Assert.Equal("No se ha encontró información con esos datos", aviso());
                // A failed search clears the receipt box, so no earlier result is left on screen.
                Assert.Equal("", Campo<UltraTextEditor>(pantalla, "uteRecibox").Text);
            }
            finally { principal.Close(); }
        }

        [Fact]
        public void The_collections_listing_shows_the_receipts_of_the_range_by_payer_and_state()
        {
            string[] pagadores = SembrarRecibos();
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<RPTListadoCobros>("Reportes", "Listado de cobros", out principal);
            try
            {
                Rango(pantalla, "UCC_DESDE", "UCC_HASTA", 5);
                var pagador = Campo<UltraComboEditor>(pantalla, "ucePagador");
                // The payer combo holds numeric values. The Text check confirms that the value
                // resolved to the seeded payer.
                pagador.Value = Convert.ToInt32(pagadores[0]);
                Assert.Equal("CLIENTE CONSULTAS UNO", pagador.Text);
                Entorno.Boton(pantalla, "Imprimir");
                string texto = Entorno.VistaPrevia();
                Assert.Contains("EMPRESA DEMO", texto);
                Assert.Contains("RC4901", texto);
                Assert.Contains("RC4902", texto);
                // RC4903 belongs to the other payer, so filtering by payer must leave it out,
                // while the reversed RC4902 still appears with its state.
                Assert.DoesNotContain("RC4903", texto);
                Assert.Contains("REVERSADO", texto);

                // With state "E" and RC4901's card number, only RC4901 qualifies: one receipt with
                // a total of 350.00.
                Campo<UltraOptionSet>(pantalla, "uosEstadoReciboCaja").Value = "E";
                Campo<UltraTextEditor>(pantalla, "uteNoTarjCred").Text = "4111222233334444";
                Entorno.Boton(pantalla, "Imprimir");
                texto = Entorno.VistaPrevia();
                Assert.Contains("RC4901", texto);
                Assert.DoesNotContain("RC4902", texto);
                Assert.Contains("1 recibos", texto);
                Assert.Contains("350.00", texto);
            }
            finally { principal.Close(); }
        }

        [Fact]
        public void Received_cheques_are_listed_deposited_pending_or_all_and_nothing_opens_without_cheques()
        {
            SembrarRecibos();
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<frmListadoChequesCobro>("Reportes", "Listado de cheques recibidos", out principal);
            try
            {
                Rango(pantalla, "dtpDesde", "dtpHasta", 5);
                var opcion = Campo<UltraOptionSet>(pantalla, "uosOpcion");
                // With this option the preview is headed "Solo Pendientes" and lists only the
                // undeposited cheque 000888.
                opcion.Value = 102;
                Entorno.Boton(pantalla, "Imprimir");
                string texto = Entorno.VistaPrevia();
                Assert.Contains("Solo Pendientes", texto);
                Assert.Contains("000888", texto);
                Assert.DoesNotContain("000777", texto);

                opcion.Value = "T";
                Entorno.Boton(pantalla, "Imprimir");
                texto = Entorno.VistaPrevia();
                Assert.Contains("000777", texto);
                Assert.Contains("DEPOSITADO", texto);
                Assert.Contains("000888", texto);
                // "T" lists both cheques, and 200 + 120 gives the 320.00 total.
                Assert.Contains("320.00", texto);

                // An end date four days back excludes both cheques, which are one and two days
                // old. The test expects no preview to open then.
                Campo<UltraDateTimeEditor>(pantalla, "dtpHasta").Value = DateTime.Today.AddDays(-4);
                Entorno.Boton(pantalla, "Imprimir");
                Assert.False(HayVistaPrevia());
            }
            finally { principal.Close(); }
        }

        [Fact]
        public void Received_cheques_are_exported_to_the_file_the_user_chooses()
        {
            SembrarRecibos();
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<frmListadoChequesCobro>("Reportes", "Listado de cheques recibidos", out principal);
            try
            {
                Rango(pantalla, "dtpDesde", "dtpHasta", 5);
                Campo<UltraOptionSet>(pantalla, "uosOpcion").Value = "T";
                string[] filas = Exportar(pantalla);
                Assert.Contains("CHEQUE", filas[0]);
                // The exported row order is payer, bank, account, number, state, amount. Both
                // cheques appear under the "T" option.
                Assert.Contains(filas, f => f.Contains("CLIENTE CONSULTAS UNO|BANCO DE CONSULTAS|0012345|000777|DEPOSITADO|200"));
                Assert.Contains(filas, f => f.Contains("CLIENTE CONSULTAS DOS|BANCO DE CONSULTAS|0099999|000888|PENDIENTE|120"));
            }
            finally { principal.Close(); }
        }

        [Fact]
        public void The_advances_statement_lists_the_ticked_entities_and_exports_the_movements()
        {
            string[] proveedores = SembrarProveedores();
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<CXCEstadoCtaAnticipos>("Reportes", "Reporte de anticipos", out principal);
            try
            {
                Rango(pantalla, "dtpDesde", "dtpHasta", 10);
                // 105 is the tipoEntidadDefault given to both seeded providers, so they appear in
                // the entity list.
                Campo<UltraOptionSet>(pantalla, "uosGrupoEntidad").Value = 105;
                var aviso = Entorno.Responder("OK");
                // Printing with nothing ticked shows a message and opens no preview.
                Entorno.Boton(pantalla, "Imprimir");
                Assert.Equal("No ha marcado los Proveedores/Brokers deseado", aviso());
                Assert.False(HayVistaPrevia());

                Marcar(pantalla, proveedores[0]);
                Entorno.Boton(pantalla, "Imprimir");
                string texto = Entorno.VistaPrevia();
                Assert.Contains("Estado De Anticipos De Proveedores", texto);
                Assert.Contains("PROVEEDOR CONSULTAS UNO", texto);
                Assert.DoesNotContain("PROVEEDOR CONSULTAS DOS", texto);
                Assert.Contains("ANTICIPO MATERIALES", texto);
                Assert.Contains("APLICACION DEL ANTICIPO", texto);
                // 500.00 is ANT49-1's original amount. Its applied 300 appears under "APLICACION
                // DEL ANTICIPO".
                Assert.Contains("500.00", texto);

                string[] filas = Exportar(pantalla);
                Assert.Equal(4, filas.Length);
                // The row for ANT49-1 shows the 300 applied and ends with its 200 balance. The
                // test expects four used rows in all for provider one.
                Assert.Contains(filas, f => f.Contains("ANT49-1") && f.Contains("300") && f.EndsWith("200"));
            }
            finally { principal.Close(); }
        }

        [Fact]
        public void The_providers_statement_lists_the_payables_of_the_chosen_type_and_exports_them()
        {
            string[] proveedores = SembrarProveedores();
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<CXPEstadoCtaProveedor>("Reportes", "Estado de cuenta de proveedores", out principal);
            try
            {
                Rango(pantalla, "dtpDesde", "dtpHasta", 10);
                // The test selects the second option of the only RadioGroup on the screen. The
                // assertions tie that choice to FAC-4901 being shown and FAC-4902 being left out.
                Entorno.Todos(pantalla).OfType<DevExpress.XtraEditors.RadioGroup>().Single().SelectedIndex = 1;
                Marcar(pantalla, proveedores[0]);
                Entorno.Boton(pantalla, "Imprimir");
                string texto = Entorno.VistaPrevia();
                Assert.Contains("ESTADO DE CUENTA DE PROVEEDORES", texto);
                Assert.Contains("PROVEEDOR CONSULTAS UNO", texto);
                Assert.Contains("FAC-4901", texto);
                Assert.Contains("PAGOS APLICADOS", texto);
                Assert.DoesNotContain("FAC-4902", texto);

                string[] filas = Exportar(pantalla);
                Assert.Equal(3, filas.Length);
                // The applied-payments row shows 1000 - 400 = 600 and ends with the 400 balance.
                Assert.Contains(filas, f => f.Contains("PAGOS APLICADOS") && f.Contains("600") && f.EndsWith("400"));
            }
            finally { principal.Close(); }
        }

        [Fact]
        public void The_advances_listing_shows_value_applied_and_balance_and_exports_them()
        {
            string[] proveedores = SembrarProveedores();
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<RPTListadoAnticipos>("Reportes", "Listado de anticipos", out principal);
            try
            {
                Rango(pantalla, "UCC_DESDE", "UCC_HASTA", 10);
                Marcar(pantalla, proveedores[0]);
                Marcar(pantalla, proveedores[1]);
                Entorno.Boton(pantalla, "Imprimir");
                string texto = Entorno.VistaPrevia();
                Assert.Contains("Listado de Anticipos de Proveedores", texto);
                Assert.Contains("ANTICIPO OBRA", texto);
                Assert.Contains("ANTICIPO OTRO", texto);
                // With both providers ticked, the total is 500 + 300 + 90 = 890.00.
                Assert.Contains("890.00", texto);

                string[] filas = Exportar(pantalla);
                Assert.Equal(4, filas.Length);
                // ANT49-1 exports as amount 500, applied 300, balance 200, in adjacent used cells.
                Assert.Contains(filas, f => f.Contains("ANTICIPO OBRA") && f.Contains("|500|300|200"));
            }
            finally { principal.Close(); }
        }
    }
}
