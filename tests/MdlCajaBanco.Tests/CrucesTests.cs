using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlCajaBanco.Movimientos.Cruces;
using MdlCajaBanco.Movimientos.PagosCXP;
using UserControls;
using Xunit;

namespace MdlCajaBanco.Tests
{
    /// <summary>Cruces > Otras aplicaciones de pagos (sin entidad, por entidad y por grupo económico).</summary>
    public class CrucesTests
    {
        /// <summary>
        /// Accounts written on the pending documents, the surplus parameters and the hand-built
        /// entry lines; CtaSobrante carries the same code as CtaPorPagar.
        /// </summary>
        private const string CtaPorPagar = "2.1.01.001";
        private const string CtaPorCobrar = "1.1.02.001";
        private const string CtaSobrante = "2.1.01.001";
        private const string CtaUtilidad = "1.1.02.002";

        /// <summary>Cuentas de sobrantes de la empresa, una entidad y sus documentos pendientes (se rehacen en cada prueba).</summary>
        private static void Preparar(int entidad, string nombre, string grupo, params object[][] documentos)
        {
            // Upserts parameter rows 9401 (type 1, surplus account) and 9402 (type 2, utility
            // account) for company 01, branch 1, so a rerun resets the account instead of failing
            // on the key; Terminar deletes both rows.
            Entorno.Ejecutar("INSERT INTO SOL_FACTORING_PARAMETROS_CONTABLES (CIA, CODIGO, SUC, TIPO, CUENTA) VALUES " +
                             "('01', 9401, 1, 1, @p0), ('01', 9402, 1, 2, @p1) ON DUPLICATE KEY UPDATE CUENTA = VALUES(CUENTA)",
                CtaSobrante, CtaUtilidad);
            // Deleting before inserting gives every run the same entity row; num_Id is built from
            // the code, so 94101 gives "0994101001", and a null grupo leaves the entity outside
            // any economic group.
            Entorno.Ejecutar("DELETE FROM SOL_SEGURO_ENTIDAD WHERE codigo = @p0", entidad);
            Entorno.Ejecutar("INSERT INTO SOL_SEGURO_ENTIDAD (codigo, razonSocial, num_Id, status, grupoEconomico) VALUES (@p0, @p1, @p2, 'A', @p3)",
                entidad, nombre, "09" + entidad + "001", grupo);
            // Each document array is laid out as [0] table (CXP_MOV or CXC_MOV), [1] MOV_DOC, [2]
            // MOV_COD, [3] MOV_CLASE and [4] amount.
            foreach (object[] d in documentos)
            {
                string tabla = (string)d[0];
                // The table name is concatenated because it cannot be bound as a parameter; the
                // delete clears a leftover row with the same key from an earlier run.
                Entorno.Ejecutar("DELETE FROM " + tabla + " WHERE MOV_CIA = '01' AND MOV_SUC = 1 AND MOV_DOC = @p0 AND MOV_COD = @p1", d[1], d[2]);
                // @p1 fills both MOV_COD and MOV_NUMFACT, and @p4 fills both MOV_MONTO and
                // MOV_SALDO, so the document starts fully pending; the account depends on whether
                // the table is payable or receivable.
                Entorno.Ejecutar("INSERT INTO " + tabla + " (MOV_CIA, MOV_SUC, MOV_DOC, MOV_COD, MOV_CLASE, MOV_PROV, MOV_NUMFACT, MOV_FECHA, " +
                                 "MOV_MONTO, MOV_SALDO, MOV_CTACONTABLE) VALUES ('01', 1, @p0, @p1, @p2, @p3, @p1, CURDATE(), @p4, @p4, @p5)",
                    d[1], d[2], d[3], entidad.ToString(), d[4], tabla == "CXP_MOV" ? CtaPorPagar : CtaPorCobrar);
            }
        }

        /// <summary>
        /// Convert.ToDecimal turns the null of a missing row into 0, so a document that does not
        /// exist reads as a zero balance.
        /// </summary>
        private static decimal Saldo(string tabla, string doc, string cod)
        {
            return Convert.ToDecimal(Entorno.Escalar("SELECT MOV_SALDO FROM " + tabla + " WHERE MOV_CIA = '01' AND MOV_SUC = 1 AND MOV_DOC = @p0 AND MOV_COD = @p1", doc, cod));
        }

        /// <summary>
        /// Returns null when no offset header has that key, which the rollback test relies on
        /// through Assert.Null.
        /// </summary>
        private static object Cruce(string columna, string doc, string cod)
        {
            return Entorno.Escalar("SELECT " + columna + " FROM BCOCAJ_CRUCES WHERE MOV_CIA = '01' AND MOV_SUC = 1 AND MOV_DOC = @p0 AND MOV_COD = @p1", doc, cod);
        }

        /// <summary>
        /// The tests read the ACTUAL counter for a document code as the code of the last offset
        /// saved under it; a missing row gives an empty string.
        /// </summary>
        private static string UltimoCruce(string doc)
        {
            return Convert.ToString(Entorno.Escalar("SELECT ACTUAL FROM BCO_CONSECUTIVOS WHERE CIA = '01' AND SUC = 1 AND DOC = @p0", doc));
        }

        /// <summary>
        /// Single fails the test when no control, or more than one, in the whole tree carries the
        /// name.
        /// </summary>
        private static T Control<T>(Control raiz, string nombre) where T : Control
        {
            return Entorno.Todos(raiz).OfType<T>().Single(c => c.Name == nombre);
        }

        /// <summary>
        /// The screen is expected to hold exactly one status bar, whose text carries the save, void
        /// and error messages.
        /// </summary>
        private static string Estado(Form pantalla)
        {
            return Entorno.Todos(pantalla).OfType<Infragistics.Win.UltraWinStatusBar.UltraStatusBar>().Single().Text;
        }

        /// <summary>La pestaña de documentos de UCBANCOS, elegida como la elige el usuario.</summary>
        private static TabPage Pestana(UCBANCOS uc, string titulo)
        {
            TabPage pagina = Entorno.Todos(uc).OfType<TabPage>().Single(p => p.Text == titulo);
            // Every enclosing TabPage up to the user control is selected, so a page inside nested
            // tab controls becomes the visible one.
            for (Control c = pagina; c != null && c != uc; c = c.Parent)
                if (c is TabPage p && p.Parent is TabControl pestanas) pestanas.SelectedTab = p;
            // Lets the selection events run before the caller reads the page's grid or presses its
            // button.
            Application.DoEvents();
            return pagina;
        }

        private static void Pulsar(Control raiz, string texto)
        {
            // Visible is false while any parent is hidden, so after Pestana only the button on the
            // selected page matches, even though every page has one with the same text.
            Entorno.Todos(raiz).OfType<Button>().Single(b => b.Text == texto && b.Visible).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Pulsa el botón de un editor (la búsqueda de la entidad o del grupo).</summary>
        private static void BotonDeEditor(Control editor)
        {
            // Only a button that is a direct child of the editor counts, not buttons nested deeper
            // inside it.
            Entorno.Todos(editor).OfType<Button>().Single(b => b.Parent == editor).PerformClick();
            Application.DoEvents();
        }

        private static UltraGrid Grilla(Control raiz)
        {
            // Exactly one grid must sit under raiz, which is why callers pass a tab page or a list
            // window rather than the whole screen.
            return Entorno.Todos(raiz).OfType<UltraGrid>().Single();
        }

        /// <summary>Elige en una ventana de búsqueda abierta la fila cuya columna tiene el valor y la devuelve.</summary>
        private static void Elegir(SegurosBusqueda busqueda, string columna, string valor)
        {
            // Pumps messages first so the search window has loaded its rows; Single fails when the
            // value is missing or repeated.
            Application.DoEvents();
            UltraGridRow fila = busqueda.sp_bus.Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells[columna].Value) == valor);
            // Clearing the earlier selection ensures Devolver hands back only the chosen row.
            busqueda.sp_bus.Selected.Rows.Clear();
            fila.Selected = true;
            busqueda.sp_bus.ActiveRow = fila;
            busqueda.Devolver();
            Application.DoEvents();
        }

        /// <summary>
        /// Holds every timer Responder starts, so Terminar can stop those still ticking when a test
        /// fails before calling the returned function.
        /// </summary>
        private static readonly List<Timer> Relojes = new List<Timer>();

        /// <summary>Contesta en orden los siguientes mensajes con los botones dados; devuelve sus textos.</summary>
        private static Func<List<string>> Responder(params string[] botones)
        {
            // Answers already given are collected in order; contestados keeps a form whose button
            // was clicked from being answered twice before it closes.
            var textos = new List<string>();
            var contestados = new HashSet<Form>();
            // The timer ticks on the UI thread every 50 ms, and the message loop of a modal box
            // still runs it while the code under test waits for an answer.
            var reloj = new Timer { Interval = 50 };
            Relojes.Add(reloj);
            reloj.Tick += (s, e) =>
            {
                // Once every requested answer has been given, later message boxes are left alone.
                if (textos.Count >= botones.Length) { reloj.Stop(); return; }
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // A form is skipped when it was already answered, or when it is neither modal
                    // nor of a MessageBox type (&& binds tighter than ||).
                    if (contestados.Contains(f) || !f.Modal && !f.GetType().Name.Contains("MessageBox")) continue;
                    // Only the button for the next expected answer is looked for, with the &
                    // mnemonic marker stripped, so Responder("Yes", "No") clicks Yes on the first
                    // box and No on the second.
                    var b = Entorno.Todos(f).OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == botones[textos.Count]);
                    if (b == null) continue;
                    // The message is read from a private msgbox_text field when the form type has
                    // one, and otherwise the caption is used.
                    var campo = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    textos.Add(campo != null ? (string)campo.GetValue(f) : f.Text);
                    contestados.Add(f);
                    b.PerformClick();
                    // At most one form is answered per tick, which keeps the answers in the order
                    // given.
                    return;
                }
            };
            reloj.Start();
            // Stopping the timer here means a question that never came shows up as a shorter list
            // in the caller's Assert.Equal.
            return () => { reloj.Stop(); return textos; };
        }

        /// <summary>Al terminar una prueba: sin vistas previas abiertas, mensajes por contestar ni las cuentas de
        /// sobrantes de estas pruebas (la pantalla de parámetros contables las mostraría).</summary>
        private static void Terminar()
        {
            // Removes the parameter rows Preparar upserted, then stops leftover timers and closes
            // report previews; ToList is needed because closing a form changes OpenForms while it
            // is being enumerated.
            Entorno.Ejecutar("DELETE FROM SOL_FACTORING_PARAMETROS_CONTABLES WHERE CIA = '01' AND CODIGO IN (9401, 9402)");
            foreach (Timer reloj in Relojes) reloj.Stop();
            Relojes.Clear();
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Name == "ReportPreview").ToList()) f.Close();
        }

        /// <summary>
        /// A 150 invoice paid down by 120 against a 90 policy leaves a 30 surplus; the offset is
        /// saved, printed, found again and voided.
        /// </summary>
        [Fact]
        public void Offset_without_entity_is_saved_with_its_surplus_printed_found_and_voided()
        {
            Preparar(94101, "PROVEEDOR CRUCE SIN ENTIDAD", null,
                new object[] { "CXP_MOV", "FCC", "CC-F1", "FACTURA", 150m },
                new object[] { "CXC_MOV", "PCC", "CC-P1", "POLIZA", 90m });
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<BCO_CrucesC>("Cruces", "Otras aplicaciones de pagos", out principal);
            try
            {
                var uc = Entorno.Todos(pantalla).OfType<UCBANCOS>().Single();
                // Nuevo must come before typing, since the note field is filled on the new record.
                Entorno.Boton(pantalla, "Nuevo");
                Control<UltraTextEditor>(pantalla, "txtNota").Text = "CRUCE DE PRUEBA SIN ENTIDAD";

                // The invoice comes from the list of pending invoices; only ours is paid there.
                Pulsar(Pestana(uc, "Facturas"), "Buscar documentos");
                var lista = principal.MdiChildren.OfType<BCO_Documentos_CXP>().Single();
                UltraGrid pendientes = Grilla(lista);
                // Escribir returns false when the grid refuses to leave the cell, so each
                // Assert.True catches a rejected zero.
                foreach (UltraGridRow fila in pendientes.Rows.Cast<UltraGridRow>().ToList())
                    if (Convert.ToString(fila.Cells["MOV_Cod"].Value) != "CC-F1")
                        Assert.True(Entorno.Escribir(pendientes, fila.Index, "Este Pago", "0"));
                Control<Button>(lista, "btn_AceptarPagos").PerformClick();
                Application.DoEvents();
                // Rows left at zero are not carried into the tab, so only CC-F1 arrives with its
                // full 150 as the payment.
                UltraGrid facturas = Grilla(Pestana(uc, "Facturas"));
                Assert.Equal("CC-F1", Convert.ToString(facturas.Rows.Single().Cells["MOV_Cod"].Value));
                // Lowering the payment from 150 to 120 leaves 30 on the invoice.
                Assert.True(Entorno.Escribir(facturas, 0, "Este Pago", "120"));

                Pulsar(Pestana(uc, "Pólizas"), "Buscar documentos");
                Elegir(principal.MdiChildren.OfType<Busqueda_Inteligente>().Single(), "MOV_Cod", "CC-P1");
                // A policy picked through Busqueda_Inteligente arrives with its whole 90 balance
                // as the payment.
                Assert.Equal(90m, Convert.ToDecimal(Grilla(Pestana(uc, "Pólizas")).Rows.Single().Cells["Este Pago"].Value));
                // 120 paid on the invoice minus 90 collected from the policy gives the 30 surplus
                // owed back.
                Assert.Equal(30d, uc.ValorSobranteDevolucion);

                // Saving raises a modal print question while Boton waits, so the answering timer
                // must already be running; Yes opens the report preview read below.
                var respuestas = Responder("Yes");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal(new[] { "Desea Imprimir el Cruce" }, respuestas());
                Assert.Equal("Registro Grabado", Estado(pantalla));
                string codigo = UltimoCruce("210005");
                string recibo = Entorno.VistaPrevia();
                // The regex needs whitespace after the code so that, for example, code 12 does not
                // match a receipt showing 123.
                Assert.Matches(@"Cruce No\.:\s+" + codigo + @"\s", recibo);
                Assert.Contains("PROVEEDOR CRUCE SIN ENTIDAD", recibo);
                Assert.Contains("FACTURA POR PAGAR FCC", recibo);
                Assert.Contains("CRUCE DE PRUEBA SIN ENTIDAD", recibo);

                // Balances: 120 of the invoice, the whole policy; the 30 left over is owed to the provider.
                Assert.Equal(30m, Saldo("CXP_MOV", "FCC", "CC-F1"));
                // The policy's whole 90 was applied.
                Assert.Equal(0m, Saldo("CXC_MOV", "PCC", "CC-P1"));
                // The surplus becomes a new payable document of the provider, under 210005 with
                // the offset code, holding the 30.
                Assert.Equal(30m, Saldo("CXP_MOV", "210005", codigo));
                Assert.Equal("94101", Entorno.Escalar("SELECT MOV_PROV FROM CXP_MOV WHERE MOV_CIA = '01' AND MOV_DOC = '210005' AND MOV_COD = @p0", codigo));
                // DECO_ANULACION = 0 limits the sum to the original entry lines, whose debits
                // total the 120 paid.
                Assert.Equal(120m, Convert.ToDecimal(Entorno.Escalar("SELECT SUM(DECO_DEBE) FROM BCOCAJ_CRUCES_DECO WHERE DECO_CIA = '01' AND DECO_DOC = '210005' AND DECO_COD = @p0 AND DECO_ANULACION = 0", codigo)));
                Assert.Equal("210005-" + codigo, Cruce("MOV_CODASI", "210005", codigo));

                // Buscar opens a new SegurosBusqueda; filtering on IsDisposed skips an earlier
                // window still listed among the MDI children.
                Entorno.Boton(pantalla, "Buscar");
                Elegir(principal.MdiChildren.OfType<SegurosBusqueda>().Single(b => !b.IsDisposed), "CODIGO", codigo);
                Assert.Equal(codigo, Control<UltraTextEditor>(pantalla, "txt_codigo").Text);
                Assert.Equal("CRUCE DE PRUEBA SIN ENTIDAD", Control<UltraTextEditor>(pantalla, "txtNota").Text);
                Assert.Equal(120m, Convert.ToDecimal(Grilla(Pestana(uc, "Facturas")).Rows.Single().Cells["Este Pago"].Value));
                Assert.Equal(120d, uc.AsientoTotalDebe);
                Assert.False(Control<UltraCheckEditor>(pantalla, "uckeAnulado").Checked);

                // Voiding first asks whether to reverse (Yes) and then whether to print (No), in
                // that order.
                respuestas = Responder("Yes", "No");
                Entorno.Boton(pantalla, "Eliminar");
                Assert.Equal(new[] { "Desea Reversar el Recibo", "Desea Imprimir el Cruce" }, respuestas());
                Assert.Equal("Registro Reversado)", Estado(pantalla));
                // The header is flagged void, both balances return to 150 and 90, and the surplus
                // document is flagged null.
                Assert.Equal(true, Cruce("MOV_ANULADO", "210005", codigo));
                Assert.Equal(150m, Saldo("CXP_MOV", "FCC", "CC-F1"));
                Assert.Equal(90m, Saldo("CXC_MOV", "PCC", "CC-P1"));
                Assert.Equal(true, Entorno.Escalar("SELECT MOV_NULO FROM CXP_MOV WHERE MOV_CIA = '01' AND MOV_DOC = '210005' AND MOV_COD = @p0", codigo));
            }
            finally { Terminar(); principal.Close(); }
        }
        /// <summary>
        /// An 80 administrative order against a 50 advance of a single entity, saved with an
        /// attachment, reloaded and printed.
        /// </summary>
        [Fact]
        public void Offset_of_one_entity_is_saved_with_its_attachment_found_and_printed()
        {
            Preparar(94102, "ENTIDAD CRUCE PRUEBA", null,
                new object[] { "CXP_MOV", "ACE", "CE-A1", "ADMINISTRATIVA", 80m },
                new object[] { "CXC_MOV", "NCE", "CE-N1", "ANTICIPO", 50m });
            // The global is pointed at the test connection string before the screen opens; the
            // saved attachment is then read from Archivos_BCO in this database.
            Utilidad.VariablesGlobales.BaseArchivoDigital = Entorno.Conexion;
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<BCO_CrucesEntidad>("Cruces", "Otras aplicaciones de pagos por entidad", out principal);
            try
            {
                var uc = Entorno.Todos(pantalla).OfType<UCBANCOS>().Single();
                Entorno.Boton(pantalla, "Nuevo");
                Control<UltraTextEditor>(pantalla, "txtNota").Text = "CRUCE DE PRUEBA POR ENTIDAD";

                var entidad = Control<UltraComboEditor>(pantalla, "txt_desEntidad");
                BotonDeEditor(entidad);
                var busqueda = principal.MdiChildren.OfType<SegurosBusqueda>().Single();
                // Filtering on the business name before choosing ensures the row for 94102 is
                // among those the search window loaded.
                Entorno.Filtrar(principal, "RAZON SOCIAL", "ENTIDAD CRUCE PRUEBA");
                Elegir(busqueda, "CODIGO", "94102");
                Assert.Equal("ENTIDAD CRUCE PRUEBA", entidad.Text);

                // The entity's administrative order (its list shows only that entity) against its advance.
                Pulsar(Pestana(uc, "Administrativas"), "Buscar documentos");
                var lista = principal.MdiChildren.OfType<BCO_Documentos_CXP>().Single();
                Assert.Equal(new[] { "CE-A1" }, Grilla(lista).Rows.Cast<UltraGridRow>().Select(r => Convert.ToString(r.Cells["MOV_Cod"].Value)));
                // Accepted unchanged, the order is paid with its full 80.
                Control<Button>(lista, "btn_AceptarPagos").PerformClick();
                Application.DoEvents();
                Pulsar(Pestana(uc, "Anticipos"), "Buscar documentos");
                Elegir(principal.MdiChildren.OfType<Busqueda_Inteligente>().Single(), "MOV_Cod", "CE-N1");

                var archivos = Control<ucArchivosDigitales>(pantalla, "ucArchivos");
                // The row is added straight to the attachment table, with values in that table's
                // column order: file name soporte, extension .txt and a three-byte body.
                archivos.Dt.Rows.Add(DBNull.Value, null, 0L, null, null, "soporte", ".txt", new byte[] { 65, 66, 67 }, "BCO", "N");

                // No declines the print, so no preview is left open.
                var respuestas = Responder("No");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal(new[] { "Desea Imprimir el Cruce" }, respuestas());
                Assert.Equal("Registro Grabado", Estado(pantalla));
                string codigo = UltimoCruce("210005");
                // In the entity screen, MOV_CODCLI holds the entity code.
                Assert.Equal("94102", Cruce("MOV_CODCLI", "210005", codigo));
                Assert.Equal(0m, Saldo("CXP_MOV", "ACE", "CE-A1"));
                Assert.Equal(0m, Saldo("CXC_MOV", "NCE", "CE-N1"));
                // 80 paid minus 50 collected leaves 30 owed back to the entity.
                Assert.Equal(30m, Saldo("CXP_MOV", "210005", codigo));
                Assert.Equal("soporte", Entorno.Escalar("SELECT nombre FROM Archivos_BCO WHERE doc = '210005' AND cod = @p0", codigo));

                Entorno.Boton(pantalla, "Buscar");
                Elegir(principal.MdiChildren.OfType<SegurosBusqueda>().Single(b => !b.IsDisposed), "CODIGO", codigo);
                Assert.Equal(codigo, Control<UltraTextEditor>(pantalla, "txt_codigo").Text);
                Assert.Equal("ENTIDAD CRUCE PRUEBA", entidad.Text);
                // Reloading the offset brings back its single attachment by name.
                Assert.Equal(new[] { "soporte" }, archivos.Dt.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["nombre"])));
                Assert.Equal(50m, Convert.ToDecimal(Grilla(Pestana(uc, "Anticipos")).Rows.Single().Cells["Este Pago"].Value));

                // Imprimir prints without a question; VistaPrevia reads the preview text and
                // closes it.
                Entorno.Boton(pantalla, "Imprimir");
                string recibo = Entorno.VistaPrevia();
                Assert.Contains("ENTIDAD CRUCE PRUEBA", recibo);
                Assert.Contains("ADMINISTRATIVA POR PAGAR ACE", recibo);
                Assert.Contains("ANTICIPO POR COBRAR NCE", recibo);
            }
            finally { Terminar(); principal.Close(); }
        }

        /// <summary>
        /// One member's invoice is applied against another member's policy for the same 70, so both
        /// clear with no surplus, and the void restores them.
        /// </summary>
        [Fact]
        public void Offset_of_an_economic_group_applies_documents_of_its_entities_and_is_voided()
        {
            // The group row is upserted so reruns do not fail on its key.
            Entorno.Ejecutar("INSERT INTO SOL_SEGURO_GRUPO_ECONOMICO (codigo, nombre, estado) VALUES ('GCR1', 'GRUPO CRUCE PRUEBA', 'A') " +
                             "ON DUPLICATE KEY UPDATE nombre = VALUES(nombre)");
            // Each Preparar call replaces its entity row, so both members are created under GCR1,
            // each with one document.
            Preparar(94103, "SOCIO UNO DEL GRUPO", "GCR1", new object[] { "CXP_MOV", "FGR", "GR-F1", "FACTURA", 70m });
            Preparar(94104, "SOCIO DOS DEL GRUPO", "GCR1", new object[] { "CXC_MOV", "PGR", "GR-P1", "POLIZA", 70m });
            Utilidad.VariablesGlobales.BaseArchivoDigital = Entorno.Conexion;
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<BCO_CrucesGrupo>("Cruces", "Otras aplicaciones de pagos por grupo", out principal);
            try
            {
                var uc = Entorno.Todos(pantalla).OfType<UCBANCOS>().Single();
                Entorno.Boton(pantalla, "Nuevo");
                Control<UltraTextEditor>(pantalla, "txtNota").Text = "CRUCE DE PRUEBA DEL GRUPO";
                var grupo = Control<UltraComboEditor>(pantalla, "txt_desEntidad");
                BotonDeEditor(grupo);
                Elegir(principal.MdiChildren.OfType<SegurosBusqueda>().Single(), "CODIGO", "GCR1");
                Assert.Equal("GRUPO CRUCE PRUEBA", grupo.Text);

                // The invoice of one member against the policy of the other.
                Pulsar(Pestana(uc, "Facturas"), "Buscar documentos");
                // The invoice list holds only GR-F1, the one pending payable among the group's
                // members.
                var busqueda = principal.MdiChildren.OfType<Busqueda_Inteligente>().Single();
                Application.DoEvents();
                Assert.Equal(new[] { "GR-F1" }, busqueda.sp_bus.Rows.Cast<UltraGridRow>().Select(r => Convert.ToString(r.Cells["MOV_Cod"].Value)));
                Elegir(busqueda, "MOV_Cod", "GR-F1");
                Pulsar(Pestana(uc, "Pólizas"), "Buscar documentos");
                // The earlier search window may still be listed though disposed, so it is skipped.
                Elegir(principal.MdiChildren.OfType<Busqueda_Inteligente>().Single(b => !b.IsDisposed), "MOV_Cod", "GR-P1");

                var respuestas = Responder("No");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal(new[] { "Desea Imprimir el Cruce" }, respuestas());
                Assert.Equal("Registro Grabado", Estado(pantalla));
                // Group offsets are counted under 210007 instead of 210005.
                string codigo = UltimoCruce("210007");
                // In the group screen, MOV_CODCLI holds the group code instead of an entity code.
                Assert.Equal("GCR1", Cruce("MOV_CODCLI", "210007", codigo));
                // 70 against 70 clears both documents.
                Assert.Equal(0m, Saldo("CXP_MOV", "FGR", "GR-F1"));
                Assert.Equal(0m, Saldo("CXC_MOV", "PGR", "GR-P1"));

                Entorno.Boton(pantalla, "Buscar");
                Elegir(principal.MdiChildren.OfType<SegurosBusqueda>().Single(b => !b.IsDisposed), "CODIGO", codigo);
                Assert.Equal(codigo, Control<UltraTextEditor>(pantalla, "txt_codigo").Text);
                Assert.Equal("GRUPO CRUCE PRUEBA", grupo.Text);
                Assert.Equal("GR-P1", Convert.ToString(Grilla(Pestana(uc, "Pólizas")).Rows.Single().Cells["MOV_Cod"].Value));

                respuestas = Responder("Yes", "No");
                Entorno.Boton(pantalla, "Eliminar");
                Assert.Equal(new[] { "Desea Reversar el Recibo", "Desea Imprimir el Cruce" }, respuestas());
                // The void restores both documents to 70.
                Assert.Equal(true, Cruce("MOV_ANULADO", "210007", codigo));
                Assert.Equal(70m, Saldo("CXP_MOV", "FGR", "GR-F1"));
                Assert.Equal(70m, Saldo("CXC_MOV", "PGR", "GR-P1"));
            }
            finally { Terminar(); principal.Close(); }
        }

        /// <summary>
        /// A policy balance lowered outside the screen makes the save fail and roll back entirely;
        /// after the payment is lowered, the same screen saves.
        /// </summary>
        [Fact]
        public void A_payment_over_the_current_balance_is_refused_and_nothing_of_the_offset_stays()
        {
            Preparar(94105, "PROVEEDOR SALDO CAMBIADO", null,
                new object[] { "CXP_MOV", "SCS", "CS-S1", "SINIESTRO", 50m },
                new object[] { "CXC_MOV", "PCS", "CS-P1", "POLIZA", 50m });
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<BCO_CrucesC>("Cruces", "Otras aplicaciones de pagos", out principal);
            try
            {
                var uc = Entorno.Todos(pantalla).OfType<UCBANCOS>().Single();
                Entorno.Boton(pantalla, "Nuevo");
                Control<UltraTextEditor>(pantalla, "txtNota").Text = "CRUCE CON SALDO CAMBIADO";
                Pulsar(Pestana(uc, "Siniestros"), "Buscar documentos");
                Elegir(principal.MdiChildren.OfType<Busqueda_Inteligente>().Single(), "MOV_Cod", "CS-S1");
                Pulsar(Pestana(uc, "Pólizas"), "Buscar documentos");
                Elegir(principal.MdiChildren.OfType<Busqueda_Inteligente>().Single(b => !b.IsDisposed), "MOV_Cod", "CS-P1");
                // The counter is kept so the test can show the failed save consumed no code.
                string antes = UltimoCruce("210005");

                // Meanwhile 30 of the policy was collected elsewhere: the claim is applied first, then the
                // policy is refused and the whole offset rolls back.
                Entorno.Ejecutar("UPDATE CXC_MOV SET MOV_SALDO = 20 WHERE MOV_CIA = '01' AND MOV_DOC = 'PCS' AND MOV_COD = 'CS-P1'");
                Entorno.Boton(pantalla, "Guardar");
                // The status text quotes the typed payment, 50.00, against the current balance,
                // 20.00.
                Assert.Contains("(50.00) pasa de su saldo (20.00)", Estado(pantalla));
                // The claim applied first is back at 50, the counter has not moved and no header
                // exists under the next code.
                Assert.Equal(50m, Saldo("CXP_MOV", "SCS", "CS-S1"));
                Assert.Equal(20m, Saldo("CXC_MOV", "PCS", "CS-P1"));
                Assert.Equal(antes, UltimoCruce("210005"));
                Assert.Null(Cruce("MOV_COD", "210005", Convert.ToString(Convert.ToInt64(antes) + 1)));

                // What the user typed is still there: with the policy's payment lowered the offset saves.
                Assert.True(Entorno.Escribir(Grilla(Pestana(uc, "Pólizas")), 0, "Este Pago", "20"));
                // With 50 paid on the claim and 20 collected on the policy, the surplus is 50 - 20
                // = 30.
                var respuestas = Responder("No");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal(new[] { "Desea Imprimir el Cruce" }, respuestas());
                Assert.Equal(0m, Saldo("CXP_MOV", "SCS", "CS-S1"));
                Assert.Equal(0m, Saldo("CXC_MOV", "PCS", "CS-P1"));
                Assert.Equal(30m, Saldo("CXP_MOV", "210005", UltimoCruce("210005")));
            }
            finally { Terminar(); principal.Close(); }
        }

        /// <summary>Un cruce guardado por el manejador de datos como lo arma BCO_CrucesC: la factura y la póliza
        /// pagadas enteras y el sobrante a favor de la entidad.</summary>
        private static string GuardarCruce(decimal factura, decimal poliza)
        {
            var ds = new DataSet("frmCruces");
            // The Sucursal table supplies company 01 and branch 1.
            ds.Tables.Add("Sucursal").Columns.AddRange(new[] { new DataColumn("Empresa"), new DataColumn("Sucursal", typeof(int)), new DataColumn("Documento", typeof(int)) });
            ds.Tables["Sucursal"].Rows.Add("01", 1, 1);
            DataTable cruces = ds.Tables.Add("Cruces");
            foreach (string c in new[] { "Codigo", "Observación", "Fecha", "MntoAplicacionOP", "MntoDescuentos", "MntoNeto", "MntoSobranteOP",
                                         "MntoSobranteUtilidad", "Aplicado", "Contabilizado", "Anulado", "Accion" })
                cruces.Columns.Add(c, typeof(object));
            // Codigo is left null so the save assigns it; the surplus is factura - poliza, 40 for
            // 100 and 60.
            cruces.Rows.Add(null, "CRUCE A REVERSAR", DateTime.Now, factura, 0, factura, factura - poliza, 0, "True", "True", "False", "BANEO");
            ds.Tables.Add("ASIENTO").Columns.AddRange(new[] { new DataColumn("CODIGO"), new DataColumn("Sucursal", typeof(int)),
                new DataColumn("TotDebe", typeof(double)), new DataColumn("TotHaber", typeof(double)), new DataColumn("Accion") });
            // The entry totals equal the invoice on both sides: 100 debit = 60 + 40 credit.
            ds.Tables["ASIENTO"].Rows.Add("AUTOMATICO", 1, factura, factura, "BANEO");
            foreach (var d in new[] { new { T = "CXPFACTURAS", Doc = "FRV", Cod = "RV-F1", Cta = CtaPorPagar, M = factura },
                                      new { T = "CXCPOLIZAS", Doc = "PRV", Cod = "RV-P1", Cta = CtaPorCobrar, M = poliza } })
            {
                DataTable t = ds.Tables.Add(d.T);
                foreach (string c in new[] { "MOV_Suc", "MOV_Doc", "MOV_Cod", "Mov_CtaContable", "MOV_Prov", "Documento", "Factura", "Cliente",
                                             "Fecha", "Monto", "Saldo", "Este Pago", "Nuevo Saldo" })
                    t.Columns.Add(c, typeof(object));
                // Each document is paid in full, so Este Pago equals the amount and Nuevo Saldo is
                // 0; both belong to provider 94106.
                t.Rows.Add(1, d.Doc, d.Cod, d.Cta, "94106", d.Doc, d.Cod, "", DateTime.Today, d.M, d.M, d.M, 0);
            }
            DataTable asiento = ds.Tables.Add("DETALLEASIENTO");
            foreach (string c in new[] { "MOV_SUC", "MOV_DOC", "MOV_COD", "CuentaNombre", "MOV_CTA", "MOV_GAS", "MOV_DEBITO", "MOV_CREDITO", "MOV_DES", "MOV_CLIENTE" })
                asiento.Columns.Add(c, typeof(object));
            asiento.Rows.Add(1, "FRV", "RV-F1", "", CtaPorPagar, null, factura, 0, "CRUCE A REVERSAR", "94106");
            asiento.Rows.Add(1, "PRV", "RV-P1", "", CtaPorCobrar, null, 0, poliza, "CRUCE A REVERSAR", "94106");
            // The surplus line credits the surplus account with no document and no client.
            asiento.Rows.Add(1, "", "", "", CtaSobrante, null, 0, factura - poliza, "CRUCE A REVERSAR", null);
            ds.Tables.Add("SALDOFAVORDEVOLUCIONES").Columns.AddRange(new[] { "CIA", "SUC", "ENTIDAD", "MONTO", "CTA_CONTABLE", "DNO_DOC", "DNO_CLASE" }.Select(c => new DataColumn(c, typeof(object))).ToArray());
            // The surplus row, with a null entity, asks for a payable document under 210005
            // holding factura - poliza.
            ds.Tables["SALDOFAVORDEVOLUCIONES"].Rows.Add("01", 1, null, factura - poliza, CtaSobrante, "210005", "ADMINISTRATIVA");
            return Convert.ToString(Entorno.Datos().Transaccion(ds).Tables["Cruces"].Rows[0]["Codigo"]);
        }

        private static void Reversar(string codigo)
        {
            // A single row naming company, branch, accounting branch, document code and offset
            // code makes Transaccion void that offset.
            var ds = new DataSet();
            ds.Tables.Add("BCOCAJ_MOV_ANULACIONCRUCE").Columns.AddRange(new[] { "CIA", "SUC", "SUCCONTABLE", "DOC", "COD" }.Select(c => new DataColumn(c, typeof(object))).ToArray());
            ds.Tables[0].Rows.Add("01", 1, 1, "210005", codigo);
            Entorno.Datos().Transaccion(ds);
        }

        /// <summary>
        /// A voided offset gives back the balances once; it is refused when part of the surplus was
        /// already paid and when it was already voided.
        /// </summary>
        [Fact]
        public void Voiding_gives_back_the_balances_once_and_not_after_the_surplus_was_paid()
        {
            // The whole test sits inside try so that Terminar also runs when Preparar or the first
            // save fails.
            try
            {
                Preparar(94106, "PROVEEDOR CRUCE REVERSADO", null,
                    new object[] { "CXP_MOV", "FRV", "RV-F1", "FACTURA", 100m },
                    new object[] { "CXC_MOV", "PRV", "RV-P1", "POLIZA", 60m });
                // 100 against 60 leaves a surplus document of 40.
                string codigo = GuardarCruce(100m, 60m);
                Assert.Equal(0m, Saldo("CXP_MOV", "FRV", "RV-F1"));
                Assert.Equal(40m, Saldo("CXP_MOV", "210005", codigo));

                // 10 of the surplus owed to the provider was already paid: the offset can't be voided.
                Entorno.Ejecutar("UPDATE CXP_MOV SET MOV_SALDO = 30 WHERE MOV_CIA = '01' AND MOV_DOC = '210005' AND MOV_COD = @p0", codigo);
                // The refusal surfaces as an exception whose message is checked; the header stays
                // unvoided and both documents stay at 0.
                var error = Assert.ThrowsAny<Exception>(() => Reversar(codigo));
                Assert.Contains("ya se pagó", error.Message);
                Assert.Equal(false, Cruce("MOV_ANULADO", "210005", codigo));
                Assert.Equal(0m, Saldo("CXP_MOV", "FRV", "RV-F1"));
                Assert.Equal(0m, Saldo("CXC_MOV", "PRV", "RV-P1"));

                // Restoring the surplus to its full 40 lets the same void go through.
                Entorno.Ejecutar("UPDATE CXP_MOV SET MOV_SALDO = 40 WHERE MOV_CIA = '01' AND MOV_DOC = '210005' AND MOV_COD = @p0", codigo);
                Reversar(codigo);
                Assert.Equal(100m, Saldo("CXP_MOV", "FRV", "RV-F1"));
                Assert.Equal(60m, Saldo("CXC_MOV", "PRV", "RV-P1"));
                Assert.Equal(true, Entorno.Escalar("SELECT MOV_NULO FROM CXP_MOV WHERE MOV_CIA = '01' AND MOV_DOC = '210005' AND MOV_COD = @p0", codigo));
                // The void entry code is the save entry code plus "-ANU"; the count that follows
                // finds original lines with no reversed line of the same index and account holding
                // swapped amounts, and 0 means every line has one.
                Assert.Equal("210005-" + codigo + "-ANU", Cruce("MOV_CODASIANU", "210005", codigo));
                // The reversing entry swaps every line's debit and credit.
                Assert.Equal(0L, Convert.ToInt64(Entorno.Escalar(
                    "SELECT COUNT(*) FROM BCOCAJ_CRUCES_DECO a LEFT JOIN BCOCAJ_CRUCES_DECO r ON r.DECO_CIA = a.DECO_CIA AND r.DECO_SUC = a.DECO_SUC " +
                    "AND r.DECO_DOC = a.DECO_DOC AND r.DECO_COD = a.DECO_COD AND r.DECO_INDICE = a.DECO_INDICE AND r.DECO_ANULACION = 1 " +
                    "AND r.DECO_CTA = a.DECO_CTA AND r.DECO_DEBE = a.DECO_HABER AND r.DECO_HABER = a.DECO_DEBE " +
                    "WHERE a.DECO_CIA = '01' AND a.DECO_DOC = '210005' AND a.DECO_COD = @p0 AND a.DECO_ANULACION = 0 AND r.DECO_CTA IS NULL", codigo)));

                // A second void is refused and the balances stay at 100 and 60, not restored
                // twice.
                error = Assert.ThrowsAny<Exception>(() => Reversar(codigo));
                Assert.Contains("ya está reversado", error.Message);
                Assert.Equal(100m, Saldo("CXP_MOV", "FRV", "RV-F1"));
                Assert.Equal(60m, Saldo("CXC_MOV", "PRV", "RV-P1"));
            }
            finally { Terminar(); }
        }
    }
}
