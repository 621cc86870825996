/*
 * Runs the bank-reconciliation screens end to end: reading a bank statement from Excel,
 * reconciling book movements against statement lines, and printing statements for a date range.
 * The helpers reach the screens' private fields by reflection (Campo), answer message boxes from a
 * timer (Dialogos), and seed banks, accounts, movements and statements with SQL. Each test uses
 * its own account and bank codes, and Cuenta clears what an earlier run left under them.
 * Conciliacion and Cargar take the screen through Nuevo, the account search, the date, Cargar and
 * the statement choice, in the order the screen needs before its two grids are filled. The
 * expected amounts in the asserts follow from the seeded figures.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlCajaBanco.Movimientos;
using MdlCajaBanco.Reportes;
using Xunit;

namespace MdlCajaBanco.Tests
{
    /// <summary>Movimientos > Informe bancario automático, Conciliación; Reportes > Informes de conciliación.</summary>
    public class ConciliacionTests
    {
        private static string EstadoDeCuenta([CallerFilePath] string fuente = "")
        {
            // CallerFilePath is filled in at compile time with this source file's path, so the
            // workbook is looked up in a Datos folder next to the source, not next to the build
            // output.
            return Path.Combine(Path.GetDirectoryName(fuente), "Datos", "estado_cuenta.xlsx");
        }

        /// <summary>A control or value the screen keeps in a private field.</summary>
        private static T Campo<T>(object pantalla, string nombre)
        {
            // GetField does not return private fields declared on a base class, so the loop walks
            // up the type chain and the most derived match wins. An unknown name throws
            // ArgumentException, and a field of another type fails at the cast.
            for (Type t = pantalla.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(pantalla);
            }
            throw new ArgumentException(nombre);
        }

        private static void Pulsar(Control boton)
        {
            ((Button)boton).PerformClick();
            // The cast admits only Button controls; DoEvents runs whatever the click posted.
            Application.DoEvents();
        }

        /// <summary>Clicks the small button of an editor (the "..." that opens a search).</summary>
        private static void BotonDeEditor(Control editor)
        {
            Pulsar(Entorno.Todos(editor).OfType<Button>().First());
        }

        /// <summary>Picks the row whose column has the value in the search window that is open, and accepts it.</summary>
        private static void Elegir(frmPrincipal principal, string columna, string valor)
        {
            // DoEvents runs first so that a search window opened by the previous step is already
            // among MdiChildren. Unlike Busqueda in the other test class, visibility is not
            // checked, and First accepts the first of several equal values.
            Application.DoEvents();
            SegurosBusqueda busqueda = principal.MdiChildren.OfType<SegurosBusqueda>().Single(b => !b.IsDisposed);
            busqueda.sp_bus.ActiveRow = busqueda.sp_bus.Rows.Cast<UltraGridRow>().First(r => Convert.ToString(r.Cells[columna].Value) == valor);
            busqueda.Devolver();
            Application.DoEvents();
        }

        private static string Estado(Form pantalla)
        {
            // Screens here report validation and save results in their single status bar.
            return Entorno.Todos(pantalla).OfType<Infragistics.Win.UltraWinStatusBar.UltraStatusBar>().Single().Text;
        }

        /// <summary>Answers the message boxes that come, in order, with the buttons given; closes modal previews keeping their text.</summary>
        private sealed class Dialogos : IDisposable
        {
            /// <summary>
            /// Button captions to press, consumed one per dialog in the order they are given.
            /// </summary>
            private readonly Queue<string> _botones;
            /// <summary>
            /// This is a Windows Forms timer, so it ticks on the UI thread, including inside the
            /// message loop a modal dialog runs. That lets it answer a box while the screen's call
            /// is still blocked in it.
            /// </summary>
            private readonly Timer _reloj = new Timer { Interval = 50 };
            /// <summary>
            /// The last form handled is remembered so a box that is still closing is not answered
            /// twice.
            /// </summary>
            private Form _ultimo;
            /// <summary>
            /// Message texts in the order they were answered, which tests compare against whole
            /// arrays.
            /// </summary>
            public readonly List<string> Textos = new List<string>();
            /// <summary>
            /// Text of each report preview closed.
            /// </summary>
            public readonly List<string> Vistas = new List<string>();

            public Dialogos(params string[] botones)
            {
                _botones = new Queue<string>(botones);
                _reloj.Tick += Revisar;
                _reloj.Start();
            }

            private void Revisar(object sender, EventArgs e)
            {
                // The open forms are copied to a list because closing one while enumerating
                // Application.OpenForms would change the collection.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only visible forms count, and only modal ones or those whose type name
                    // contains MessageBox.
                    if (f == _ultimo || !f.Visible || !(f.Modal || f.GetType().Name.Contains("MessageBox"))) continue;
                    // Previews are captured and closed whatever the queue holds; each tick handles
                    // at most one form.
                    if (f.Name == "ReportPreview")
                    {
                        _ultimo = f;
                        Vistas.Add(Entorno.Todos(f).OfType<TextBox>().Single(t => t.Name == "txtVistaPrevia").Text);
                        f.Close();
                        return;
                    }
                    // With no answers left, further dialogs are left alone.
                    if (_botones.Count == 0) continue;
                    // The '&' of mnemonics is dropped before comparing with the next expected
                    // caption; a form without that button is skipped and its answer kept for a
                    // later one.
                    Button b = Entorno.Todos(f).OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == _botones.Peek());
                    if (b == null) continue;
                    // The message comes from a private msgbox_text field when the form type has
                    // one, otherwise from the window title.
                    FieldInfo campo = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Textos.Add(campo != null ? (string)campo.GetValue(f) : f.Text);
                    // Dequeued before the click, so the next tick looks for the next caption.
                    _botones.Dequeue();
                    _ultimo = f;
                    b.PerformClick();
                    return;
                }
            }

            public void Dispose()
            {
                // Stopping the timer ends the answering; any captions not yet used are dropped.
                _reloj.Stop();
                _reloj.Dispose();
            }
        }

        /// <summary>A bank account of the tests with its bank, nothing else of it left from an earlier run.</summary>
        private static void Cuenta(string cuenta, short banco, decimal saldoInicial, decimal saldoActual)
        {
            // Deletes run from dependent rows up to the bank (pending items, statement lines,
            // statements, movements, account, bank) before both are inserted again.
            Entorno.Ejecutar("DELETE FROM BCO_PENCONCIL WHERE PEN_CIA='01' AND PEN_CTA=@p0", cuenta);
            Entorno.Ejecutar("DELETE FROM BCO_INFD WHERE INFD_CIA='01' AND INFD_CTA=@p0", cuenta);
            Entorno.Ejecutar("DELETE FROM BCO_INF WHERE INF_CIA='01' AND INF_CTA=@p0", cuenta);
            Entorno.Ejecutar("DELETE FROM BCO_MOV WHERE MOV_CIA='01' AND MOV_CTA=@p0", cuenta);
            Entorno.Ejecutar("DELETE FROM BCO_CTAS WHERE CTA_CIA='01' AND CTA_COD=@p0", cuenta);
            Entorno.Ejecutar("DELETE FROM BCO_BANCOS WHERE CIA='01' AND COD=@p0", banco);
            Entorno.Ejecutar("INSERT INTO BCO_BANCOS (CIA, COD, SUC, DES, FORMCTA, EST) VALUES ('01', @p0, 1, @p1, '###-######', 1)", banco, "BANCO " + cuenta);
            Entorno.Ejecutar("INSERT INTO BCO_CTAS (CTA_CIA, CTA_SUC, CTA_COD, CTA_BCO, CTA_CTACONTABLE, CTA_SALINI, CTA_SALACT) " +
                             "VALUES ('01', 1, @p0, @p1, '1.1.01.002', @p2, @p3)", cuenta, banco, saldoInicial, saldoActual);
        }

        private static void Movimiento(string cuenta, string documento, string numero, decimal monto, DateTime fecha)
        {
            // MOV_COBRADOR is built from the movement number.
            Entorno.Ejecutar("INSERT INTO BCO_MOV (MOV_CIA, MOV_SUC, MOV_CTA, MOV_DOC, MOV_COD, MOV_FEC, MOV_COBRADOR, MOV_MONTOT) " +
                             "VALUES ('01', 1, @p0, @p1, @p2, @p3, CONCAT('COBRADOR ', @p2), @p4)", cuenta, documento, numero, fecha, monto);
        }

        /// <summary>A saved bank statement: lines as document, number, amount.</summary>
        private static void Informe(string cuenta, string codigo, DateTime fecha, decimal saldo, bool conciliado, params object[] lineas)
        {
            Entorno.Ejecutar("INSERT INTO BCO_INF (INF_CIA, INF_CTA, INF_COD, INF_FEC, INF_SALINI, INF_OBS, INF_CONCIL) " +
                             "VALUES ('01', @p0, @p1, @p2, @p3, CONCAT('INFORME ', @p1), @p4)", cuenta, codigo, fecha, saldo, conciliado);
            // lineas is read as flat triples of document, number and amount, numbered from 1 and
            // dated with the statement date; a length that is not a multiple of 3 throws.
            for (int i = 0; i < lineas.Length; i += 3)
                Entorno.Ejecutar("INSERT INTO BCO_INFD (INFD_CIA, INFD_CTA, INFD_COD, INFD_LIN, INFD_DOC, INFD_NUMDOC, INFD_FECH, INFD_MONDOC) " +
                                 "VALUES ('01', @p0, @p1, @p2, @p3, @p4, @p5, @p6)", cuenta, codigo, i / 3 + 1, lineas[i], lineas[i + 1], fecha, lineas[i + 2]);
        }

        /// <summary>Conciliación from the menu, up to both grids loaded: Nuevo, the account, today as the date, Cargar, the statement.</summary>
        private static BCO_Concil Conciliacion(string cuenta, string informe, out frmPrincipal principal)
        {
            var pantalla = Entorno.Abrir<BCO_Concil>("Movimientos", "Conciliación", out principal);
            Cargar(pantalla, principal, cuenta, informe);
            return pantalla;
        }

        private static void Cargar(BCO_Concil pantalla, frmPrincipal principal, string cuenta, string informe)
        {
            // Nuevo asks for confirmation, answered Yes.
            using (new Dialogos("Yes")) Entorno.Boton(pantalla, "Nuevo");
            using (var dialogos = new Dialogos("OK"))
            {
                BotonDeEditor(Campo<UltraTextEditor>(pantalla, "txt_codcta"));
                Entorno.Filtrar(principal, "CUENTA", cuenta);
                Elegir(principal, "CUENTA", cuenta);
                // Picking the account brings exactly one message, asking for the date.
                Assert.Equal(new[] { "Seleccione la fecha a conciliar" }, dialogos.Textos);
            }
            // The date is chosen in the calendar, which reads the system balance when it closes.
            var fecha = Campo<UltraDateTimeEditor>(pantalla, "dtp_fecreg");
            // Setting Value does not raise CloseUp, so OnCloseUp is invoked by reflection on the
            // DateTimePicker held in the editor's Picker field.
            fecha.Value = DateTime.Today;
            typeof(DateTimePicker).GetMethod("OnCloseUp", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Campo<DateTimePicker>(fecha, "Picker"), new object[] { EventArgs.Empty });
            Pulsar(Campo<Control>(pantalla, "btn_cargar"));
            // Choosing the statement by its code in the combo loads the bank-side grid.
            Campo<UltraCombo>(pantalla, "cbo_banc").Value = informe;
            Application.DoEvents();
        }

        [Fact]
        public void A_date_on_or_before_the_last_reconciliation_is_replaced_by_the_next_day()
        {
            Cuenta("TCON-04", 87, 0m, 0m);
            // The last reconciliation is 20 December of last year.
            var ultima = new DateTime(DateTime.Today.Year - 1, 12, 20);
            Entorno.Ejecutar("UPDATE BCO_CTAS SET CTA_FCHA_CONCI_DEF=@p0 WHERE CTA_CIA='01' AND CTA_COD='TCON-04'", ultima);
            frmPrincipal principal;
            var pantalla = Conciliacion("TCON-04", "", out principal);
            try
            {
                var fecha = Campo<UltraDateTimeEditor>(pantalla, "dtp_fecreg");
                using (var dialogos = new Dialogos("OK"))
                {
                    // 15 December, five days before it.
                    fecha.Value = ultima.AddDays(-5);
                    Assert.Equal(new[] { "La fecha es menor o igual a la fecha de la ultima conciliacion" }, dialogos.Textos);
                }
                // The date is moved to the day after the last reconciliation, 21 December.
                Assert.Equal(ultima.AddDays(1), Convert.ToDateTime(fecha.Value).Date);
            }
            finally { principal.Close(); }
        }

        private static UltraGridRow Fila(UltraGrid grid, string documento, string numero)
        {
            // Numbers repeat across document types (cheque 77 and the debit note 77), so rows are
            // told apart by both.
            return grid.Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells["DOCUMENTO"].Value) == documento && Convert.ToString(r.Cells["NUMERO"].Value) == numero);
        }

        private static UltraGridRow FilaCon(UltraGrid grid, string columna, string valor)
        {
            return grid.Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells[columna].Value) == valor);
        }

        /// <summary>Ticks or unticks the CHECK box of a row as the user does.</summary>
        private static void Marcar(UltraGrid grid, UltraGridRow fila, bool marca)
        {
            // The row's Index is used as the row index of the DataGridView behind the grid.
            // Committing through BeginEdit, the editing value, NotifyCurrentCellDirty and EndEdit
            // raises the grid's value-change events as a click on the box would.
            DataGridView vista = Entorno.Vista(grid);
            vista.CurrentCell = vista["CHECK", fila.Index];
            vista.BeginEdit(false);
            ((DataGridViewCheckBoxCell)vista.CurrentCell).EditingCellFormattedValue = marca;
            vista.NotifyCurrentCellDirty(true);
            vista.EndEdit();
            Application.DoEvents();
        }

        private static bool Marcada(UltraGridRow fila)
        {
            // Convert.ToBoolean turns a null cell into false.
            return Convert.ToBoolean(fila.Cells["CHECK"].Value);
        }

        [Fact]
        public void A_statement_is_read_from_excel_saved_found_again_and_deleted()
        {
            // Cuenta also clears TINF-01's statements, so EC-NOV can be created again.
            Cuenta("TINF-01", 82, 1000m, 750m);
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<BCO_InfBancAut>("Movimientos", "Informe bancario automático", out principal);
            try
            {
                Entorno.Boton(pantalla, "Nuevo");
                BotonDeEditor(Campo<UltraTextEditor>(pantalla, "_txtCodcta"));
                Elegir(principal, "CUENTA", "TINF-01");
                Assert.Equal("BANCO TINF-01", Campo<UltraTextEditor>(pantalla, "_txtDescbanco").Text);

                Campo<UltraTextEditor>(pantalla, "_txtCod").Text = "EC-NOV";
                // A remark left empty is asked for, and its field stays open to write it.
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("Ingrese una Observación", Estado(pantalla));
                // The remark field is left enabled after the refusal.
                Assert.True(Campo<UltraTextEditor>(pantalla, "_txtObs").Enabled);
                Campo<UltraTextEditor>(pantalla, "_txtObs").Text = "ESTADO DE NOVIEMBRE";
                // This balance is what the save writes as INF_SALINI.
                Campo<UltraNumericEditor>(pantalla, "_txtSaldoactual").Value = 1234.5;
                Campo<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(pantalla, "_dtpFecreg").Value = new DateTime(2026, 11, 30);
                Campo<UltraTextEditor>(pantalla, "_txtDirecctorio").Text = EstadoDeCuenta();
                Pulsar(Campo<Control>(pantalla, "_btnCargar"));

                // The two lines of cheque 1001 become one of 100.
                UltraGrid importado = Campo<UltraGrid>(pantalla, "_uwgArcImportado");
                // The file's rows are grouped into three lines.
                Assert.Equal(3, importado.Rows.Count);
                Assert.Equal(100d, Convert.ToDouble(FilaCon(importado, "NUMERO", "1001").Cells["MONTO"].Value));

                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("Registro(s) Guardado(s)", Estado(pantalla));
                Assert.Equal("ESTADO DE NOVIEMBRE", Entorno.Escalar("SELECT INF_OBS FROM BCO_INF WHERE INF_CIA='01' AND INF_CTA='TINF-01' AND INF_COD='EC-NOV'"));
                Assert.Equal(1234.5m, Entorno.Escalar("SELECT INF_SALINI FROM BCO_INF WHERE INF_CIA='01' AND INF_CTA='TINF-01' AND INF_COD='EC-NOV'"));
                // Each imported line keeps its document type; the debit-note line keeps its 2.5.
                Assert.Equal(100m, Entorno.Escalar("SELECT INFD_MONDOC FROM BCO_INFD WHERE INFD_CTA='TINF-01' AND INFD_DOC='110001' AND INFD_NUMDOC='1001'"));
                Assert.Equal(500m, Entorno.Escalar("SELECT INFD_MONDOC FROM BCO_INFD WHERE INFD_CTA='TINF-01' AND INFD_DOC='110002' AND INFD_NUMDOC='D-77'"));
                Assert.Equal(2.5m, Entorno.Escalar("SELECT INFD_MONDOC FROM BCO_INFD WHERE INFD_CTA='TINF-01' AND INFD_DOC='110003' AND INFD_NUMDOC='ND-9'"));
                // The line date comes from the file (20 November), not from the statement date (30
                // November).
                Assert.Equal(new DateTime(2026, 11, 20), Entorno.Escalar("SELECT INFD_FECH FROM BCO_INFD WHERE INFD_CTA='TINF-01' AND INFD_NUMDOC='1001'"));

                // Buscar: the account, then its statement, whose own lines the detail tab shows (not another account's EC-NOV).
                Cuenta("TINF-02", 83, 0m, 0m);
                // A second account gets a statement with the same code and two lines, so three
                // detail rows show that lines are filtered by account.
                Informe("TINF-02", "EC-NOV", new DateTime(2026, 11, 30), 0m, false, "110001", "2001", 1m, "110001", "2002", 2m);
                Entorno.Boton(pantalla, "Buscar");
                Elegir(principal, "CUENTA", "TINF-01");
                Elegir(principal, "CODIGO", "EC-NOV");
                Assert.Equal("EC-NOV", Campo<UltraTextEditor>(pantalla, "_txtCod").Text);
                Assert.Equal("ESTADO DE NOVIEMBRE", Campo<UltraTextEditor>(pantalla, "_txtObs").Text);
                Assert.Equal(new DateTime(2026, 11, 30), Campo<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(pantalla, "_dtpFecreg").Value);
                Assert.Equal(3, Entorno.Todos(pantalla).OfType<UltraGrid>().Single(g => g.Name == "_spGenWg").Rows.Count);

                using (var dialogos = new Dialogos("OK"))
                {
                    // Deleting asks nothing and reports with one OK box.
                    Entorno.Boton(pantalla, "Eliminar");
                    Assert.Equal(new[] { "Informe bancario EC-NOV eliminado" }, dialogos.Textos);
                }
                // COUNT(*) is read back as a long; none of the account's lines remain.
                Assert.Equal(0L, Entorno.Escalar("SELECT COUNT(*) FROM BCO_INFD WHERE INFD_CTA='TINF-01'"));
                // The screen clears itself after the deletion.
                Assert.Equal("", Campo<UltraTextEditor>(pantalla, "_txtCod").Text);
            }
            finally { principal.Close(); }
        }

        [Fact]
        public void Automatic_matching_needs_type_number_and_the_whole_amount_and_a_manual_mark_follows_within_the_difference()
        {
            DateTime hoy = DateTime.Today;
            Cuenta("TCON-02", 84, 1000m, 1000m);
            // Yesterday is the last reconciliation date, so today can be chosen.
            Entorno.Ejecutar("UPDATE BCO_CTAS SET CTA_FCHA_CONCI_DEF = @p0 WHERE CTA_CIA='01' AND CTA_COD='TCON-02'", hoy.AddDays(-1));
            Movimiento("TCON-02", "110001", "2001", 300m, hoy.AddDays(-3));
            Movimiento("TCON-02", "110002", "DP-5", 800m, hoy.AddDays(-3));
            Movimiento("TCON-02", "110001", "2002", 150m, hoy.AddDays(-2));
            Movimiento("TCON-02", "110001", "2003", 75m, hoy.AddDays(-2));
            Movimiento("TCON-02", "110001", "2004", 50m, hoy.AddDays(-2));
            Movimiento("TCON-02", "110003", "77", 10m, hoy.AddDays(-1));
            Movimiento("TCON-02", "110001", "2005", 60m, hoy.AddDays(-20));
            // Cheque 2005 came in an earlier statement, already reconciled, and is still pending on the bank side.
            Informe("TCON-02", "EC-0", hoy.AddDays(-10), 900m, true, "110001", "2005", 60m, "110001", "1999", 5m);
            Entorno.Ejecutar("UPDATE BCO_INFD SET INFD_CONCIL = 1 WHERE INFD_CTA='TCON-02' AND INFD_NUMDOC='1999'");
            Informe("TCON-02", "EC-1", hoy.AddDays(-1), 1140m, false, "110001", "2001", 300m, "110002", "DP-5", 800m,
                    "110001", "2002", 149.5m, "110001", "2004", 90m, "110001", "77", 10m, "110003", "ND-1", 4.5m);
            frmPrincipal principal;
            var pantalla = Conciliacion("TCON-02", "EC-1", out principal);
            try
            {
                UltraGrid compania = Campo<UltraGrid>(pantalla, "uwgGenMovInt"), banco = Campo<UltraGrid>(pantalla, "uwgGenInfBco");
                Assert.Equal(7, compania.Rows.Count);
                Assert.Equal(7, banco.Rows.Count);
                // A line pending from an earlier statement is shown in LimeGreen.
                Assert.Equal(System.Drawing.Color.LimeGreen, Fila(banco, "110001", "2005").Appearance.BackColor);
                // Book balance 1000 - 300 + 800 - 150 - 75 - 50 - 10 - 60 = 1155; bank 1140; difference 15.
                Assert.Equal(1155m, Convert.ToDecimal(Campo<UltraNumericEditor>(pantalla, "txt_montocia").Value));
                Assert.Equal(1140m, Convert.ToDecimal(Campo<UltraNumericEditor>(pantalla, "txt_montobco").Value));
                // 1155 - 1140 = 15.
                Assert.Equal(15m, Convert.ToDecimal(Campo<UltraNumericEditor>(pantalla, "txt_montodist").Value));

                // Matching pairs rows whose document type, number and amount all agree: 2001 for
                // 300, DP-5 for 800, and 2005 for 60.
                Pulsar(Campo<Control>(pantalla, "bton_conciliacion"));
                Assert.True(Marcada(Fila(compania, "110001", "2001")));
                Assert.Equal("AUTOMATICO", Fila(compania, "110001", "2001").Cells["INGRESO"].Value);
                Assert.True(Marcada(Fila(compania, "110002", "DP-5")));
                Assert.True(Marcada(Fila(banco, "110001", "2001")));
                Assert.True(Marcada(Fila(banco, "110002", "DP-5")));
                Assert.True(Marcada(Fila(compania, "110001", "2005")));
                Assert.True(Marcada(Fila(banco, "110001", "2005")));
                Assert.False(Marcada(Fila(compania, "110001", "2002")));   // 150 against 149.50
                Assert.False(Marcada(Fila(compania, "110003", "77")));     // a debit note against cheque 77
                Assert.False(Marcada(Fila(banco, "110001", "77")));
                Assert.False(Marcada(Fila(banco, "110003", "ND-1")));
                // Both counter labels show the same count after the automatic matching.
                Assert.Equal("4", Campo<Label>(pantalla, "label7").Text);
                Assert.Equal("4", Campo<Label>(pantalla, "label8").Text);

                // By hand: 0.50 apart is within the difference of 15, 40 apart is not.
                Marcar(compania, Fila(compania, "110001", "2002"), true);
                Assert.True(Marcada(Fila(compania, "110001", "2002")));
                Assert.True(Marcada(Fila(banco, "110001", "2002")));
                Marcar(compania, Fila(compania, "110001", "2004"), true);
                // Cheque 2004 is 50 in the books and 90 at the bank; the gap of 40 is over 15, so
                // its bank line stays unmarked.
                Assert.False(Marcada(Fila(banco, "110001", "2004")));
                Marcar(banco, Fila(banco, "110001", "2002"), false);
                // Unmarking the bank line also unmarks its book row.
                Assert.False(Marcada(Fila(compania, "110001", "2002")));

                // The simulation lists what is left unmarked on each side.
                Pulsar(Campo<Control>(pantalla, "Simulacion"));
                // VistaPrevia gives the text of the preview the button opened.
                string simulacion = Entorno.VistaPrevia();
                Assert.Contains("Simulación de Conciliacion a : " + DateTime.Today.ToString("dd/MM/yyyy"), simulacion);
                // 2003 has no bank line and ND-1 has no movement, so both stay unmarked; DP-5 is
                // matched and left out.
                Assert.Contains("2003", simulacion);
                Assert.Contains("ND-1", simulacion);
                Assert.DoesNotContain("DP-5", simulacion);
            }
            finally { principal.Close(); }
        }

        [Fact]
        public void A_partial_save_keeps_the_marks_pending_and_the_definitive_one_reconciles_the_marked_and_prints()
        {
            DateTime hoy = DateTime.Today;
            Cuenta("TCON-03", 85, 500m, 500m);
            // Attachments stored for the account by an earlier run are removed.
            Entorno.Ejecutar("DELETE FROM Archivos_BCO WHERE cod='TCON-03'");
            Entorno.Ejecutar("UPDATE BCO_CTAS SET CTA_FCHA_CONCI_DEF = @p0 WHERE CTA_CIA='01' AND CTA_COD='TCON-03'", hoy.AddDays(-1));
            Movimiento("TCON-03", "110001", "3001", 100m, hoy.AddDays(-2));
            Movimiento("TCON-03", "110001", "3002", 40m, hoy.AddDays(-2));
            Informe("TCON-03", "EC-3", hoy.AddDays(-1), 398m, false, "110001", "3001", 100m, "110003", "ND-3", 2m);
            // The key joins PEN_TIPO and PEN_COD; from the asserts below, C is a book movement and
            // B a statement line.
            Func<string, object> pendiente = clave => Entorno.Escalar(
                "SELECT PEN_ESTADO FROM BCO_PENCONCIL WHERE PEN_CIA='01' AND PEN_CTA='TCON-03' AND CONCAT(PEN_TIPO, PEN_COD)=@p0", clave);
            Func<string, object> movimiento = numero => Entorno.Escalar(
                "SELECT MOV_CONCIL FROM BCO_MOV WHERE MOV_CIA='01' AND MOV_CTA='TCON-03' AND MOV_COD=@p0", numero);
            Func<string, object> documento = numero => Entorno.Escalar(
                "SELECT INFD_CONCIL FROM BCO_INFD WHERE INFD_CIA='01' AND INFD_CTA='TCON-03' AND INFD_NUMDOC=@p0", numero);
            frmPrincipal principal;
            var pantalla = Conciliacion("TCON-03", "EC-3", out principal);
            try
            {
                Pulsar(Campo<Control>(pantalla, "bton_conciliacion"));
                // "P" selects a partial save.
                Campo<UltraOptionSet>(pantalla, "checoncilacion").Value = "P";
                // Yes confirms the partial save, OK acknowledges it, and No declines printing.
                using (var dialogos = new Dialogos("Yes", "OK", "No"))
                {
                    Entorno.Boton(pantalla, "Guardar");
                    Assert.Equal(new[] { "Esta seguro que desea guardar por parcial", "Concilacion Registrada con exito", "Desea Imprimir la Conciliación" }, dialogos.Textos);
                }
                // Marked items are kept as PARCIAL and the rest as PENDIENTE.
                Assert.Equal("PARCIAL", pendiente("C3001"));
                Assert.Equal("PENDIENTE", pendiente("C3002"));
                Assert.Equal("PARCIAL", pendiente("B3001"));
                Assert.Equal("PENDIENTE", pendiente("BND-3"));
                Assert.Equal("AUTOMATICO", Entorno.Escalar("SELECT PEN_INGRESO FROM BCO_PENCONCIL WHERE PEN_CTA='TCON-03' AND PEN_TIPO='C' AND PEN_COD='3001'"));
                // A partial save sets neither the movement's nor the line's reconciled flag.
                Assert.Equal(false, movimiento("3001"));
                Assert.Equal(false, documento("3001"));
                // After the save the book grid is emptied.
                Assert.Equal(0, Campo<UltraGrid>(pantalla, "uwgGenMovInt").Rows.Count);

                // Again from Nuevo: the movements saved as pending come back painted; this time the save is definitive.
                Cargar(pantalla, principal, "TCON-03", "EC-3");
                UltraGrid compania = Campo<UltraGrid>(pantalla, "uwgGenMovInt");
                Assert.Equal(2, compania.Rows.Count);
                // The items saved as pending are painted CornflowerBlue.
                Assert.True(compania.Rows.Cast<UltraGridRow>().All(r => r.Appearance.BackColor == System.Drawing.Color.CornflowerBlue));
                Pulsar(Campo<Control>(pantalla, "bton_conciliacion"));
                // "D" selects the definitive save.
                Campo<UltraOptionSet>(pantalla, "checoncilacion").Value = "D";
                // A file attached in the Archivos adjuntos tab, as the control adds it.
                var archivos = Campo<UserControls.ucArchivosDigitales>(pantalla, "ucArchivos").Dt;
                // The row carries the workbook's bytes, its name and extension, and module "BCO".
                archivos.Rows.Add(null, null, 0L, null, null, "estado_cuenta", ".xlsx", File.ReadAllBytes(EstadoDeCuenta()), "BCO", "N");
                using (var dialogos = new Dialogos("Yes", "OK", "Yes", "OK", "Yes"))
                {
                    Entorno.Boton(pantalla, "Guardar");
                    // The definitive save brings five boxes; the fourth reports success, and one
                    // simulation preview listing the unmarked 3002 is closed along the way.
                    Assert.Equal(5, dialogos.Textos.Count);
                    Assert.Equal("Concilacion Registrada con exito", dialogos.Textos[3]);
                    string simulacion = dialogos.Vistas.Single();
                    Assert.Contains("Simulación de Conciliacion", simulacion);
                    Assert.Contains("3002", simulacion);
                }
                // Only the marked 3001 is flagged reconciled, on both sides.
                Assert.Equal(true, movimiento("3001"));
                Assert.Equal(false, movimiento("3002"));
                Assert.Equal(true, documento("3001"));
                Assert.Equal(false, documento("ND-3"));
                // The stored state for a reconciled item is the literal CONSILIADO.
                Assert.Equal("CONSILIADO", pendiente("C3001"));
                Assert.Equal("PENDIENTE", pendiente("C3002"));
                Assert.Equal(true, Entorno.Escalar("SELECT INF_CONCIL FROM BCO_INF WHERE INF_CIA='01' AND INF_CTA='TCON-03' AND INF_COD='EC-3'"));
                // The account's last reconciliation date moves to today.
                Assert.Equal(DateTime.Today, Convert.ToDateTime(Entorno.Escalar("SELECT CTA_FCHA_CONCI_DEF FROM BCO_CTAS WHERE CTA_CIA='01' AND CTA_COD='TCON-03'")).Date);
                // The attachment's key is CON-, the month without a leading zero, and the year.
                Assert.Equal("estado_cuenta", Entorno.Escalar("SELECT nombre FROM Archivos_BCO WHERE cod='TCON-03' AND doc=@p0",
                    "CON-" + DateTime.Today.Month + "-" + DateTime.Today.Year));

                // The printed reconciliation: balances and what is still pending on each side.
                string impreso = Entorno.VistaPrevia();
                Assert.Contains("Conciliado a : " + DateTime.Today.ToString("dd/MM/yyyy"), impreso);
                Assert.Contains("3002", impreso);
                Assert.Contains("ND-3", impreso);
                // 3001 is reconciled, so it is left out of the printed pending lists.
                Assert.DoesNotContain("3001", impreso);

                // A statement with reconciled documents can no longer be deleted.
                var borrado = Entorno.Datos().Traer_Filtrado("BCO_INFBCO_E_", "01", 1, "TCON-03", "EC-3").Tables[0].Rows[0];
                Assert.Equal("NO", borrado["OPCION"]);
                Assert.Equal(1L, Entorno.Escalar("SELECT COUNT(*) FROM BCO_INF WHERE INF_CIA='01' AND INF_CTA='TCON-03'"));
            }
            finally { principal.Close(); }
        }

        [Fact]
        public void The_statements_of_an_account_in_a_date_range_are_printed_with_their_documents()
        {
            DateTime hoy = DateTime.Today;
            Cuenta("TRPT-01", 86, 0m, 0m);
            // The lines of EC-R1 add up to 120 + 80.25 = 200.25; EC-R0, 40 days back, falls
            // outside the 10-day range.
            Informe("TRPT-01", "EC-R1", hoy.AddDays(-5), 4321.5m, false, "110001", "5001", 120m, "110002", "DP-9", 80.25m);
            Informe("TRPT-01", "EC-R0", hoy.AddDays(-40), 10m, false, "110001", "4999", 7m);
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<RPTInformesBancarios>("Reportes", "Informes de conciliación", out principal);
            try
            {
                Pulsar(Campo<Control>(pantalla, "bton_buscta"));
                Elegir(principal, "CUENTA", "TRPT-01");
                Assert.Equal("BANCO TRPT-01", Campo<UltraTextEditor>(pantalla, "txt_descbanco").Text);
                Campo<UltraDateTimeEditor>(pantalla, "dtp_desde").Value = hoy.AddDays(-10);
                Campo<UltraDateTimeEditor>(pantalla, "dtp_hasta").Value = hoy;
                Entorno.Boton(pantalla, "Imprimir");
                string impreso = Entorno.VistaPrevia();
                Assert.Contains("EC-R1", impreso);
                Assert.Contains("INFORME EC-R1", impreso);
                Assert.Contains("BANCO TRPT-01", impreso);
                Assert.Contains("5001", impreso);
                Assert.Contains("DP-9", impreso);
                // Formatting with n2 in the current culture matches the separators the report
                // uses.
                Assert.Contains((200.25).ToString("n2"), impreso);
                Assert.DoesNotContain("EC-R0", impreso);
                // The progress panel is hidden again once printing ends.
                Assert.False(Campo<Control>(pantalla, "progressPanel1").Visible);

                // From two days ago the range no longer reaches EC-R1, which is five days old, so
                // there is nothing to print.
                Campo<UltraDateTimeEditor>(pantalla, "dtp_desde").Value = hoy.AddDays(-2);
                using (var dialogos = new Dialogos("OK"))
                {
                    Entorno.Boton(pantalla, "Imprimir");
                    Assert.Equal(new[] { "No hay datos para mostrar" }, dialogos.Textos);
                }
            }
            finally { principal.Close(); }
        }
    }
}
