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
        private const string Cuenta = "CHQ-T01";
        private const int Proveedor = 9401;
        private const int Taller = 9402;

        /// <summary>A bank account of its own (ledger account 1.1.01.003, automatic cheques), the cheque's movement type
        /// for providers, the overage account of the template, the cheque consecutive, two providers, three open
        /// invoices of the first and two pending payment orders of the second.</summary>
        private static void Preparar()
        {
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
            Entorno.Ejecutar("REPLACE INTO BCO_TIPOS_MOVIMIENTO (CIA, DOC, CODIGO, SUC, DESCRIPCION, GRUPOENTIDAD) " +
                             "VALUES ('01', '110001', '000101', 1, 'PAGO A PROVEEDORES', '105')");
            Entorno.Ejecutar("INSERT IGNORE INTO SOL_FACTORING_PARAMETROS_CONTABLES (CIA, CODIGO, SUC, TIPO, CUENTA) VALUES ('01', 941, 1, 1, '2.1.01.001')");
            Entorno.Ejecutar("REPLACE INTO BCO_CONSECUTIVOS (CIA, SUC, DOC, ACTUAL, MAXIMO, ACTIVO) VALUES ('01', 1, '110001', 500, 0, 1)");
            Entorno.Ejecutar("REPLACE INTO SOL_SEGURO_ENTIDAD (codigo, cia, razonSocial, num_Id, status, tipoEntidadDefault) VALUES " +
                             "(@p0, '01', 'PAPELERA CHEQUES S.A.', '0990000094001', 'A', 105), (@p1, '01', 'TALLER ORDENES S.A.', '0990000094002', 'A', 105)",
                             Proveedor, Taller);
            Entorno.Ejecutar("INSERT INTO CXP_MOV (MOV_CIA, MOV_SUC, MOV_DOC, MOV_COD, MOV_CLASE, MOV_PROV, MOV_NUMFACT, MOV_ORDEN, MOV_FECHA, MOV_MONTO, MOV_SALDO, MOV_CTACONTABLE) VALUES " +
                             "('01', 1, '120001', 'CHT1', 'FACTURA', @p0, '001-001-941', NULL, '2024-01-10', 300, 300, '2.1.01.001'), " +
                             "('01', 1, '120001', 'CHT2', 'FACTURA', @p0, '001-001-942', NULL, '2024-01-11', 250, 200, '2.1.01.001'), " +
                             "('01', 1, '120001', 'CHT3', 'FACTURA', @p0, '001-001-943', NULL, '2024-01-12', 80, 80, '2.1.01.001'), " +
                             "('01', 1, '220001', 'OPT1', 'ADMINISTRATIVA', @p1, 'F-951', 'OP-951', '2024-02-10', 120, 120, '2.1.01.001'), " +
                             "('01', 1, '220001', 'OPT2', 'ADMINISTRATIVA', @p1, 'F-952', 'OP-952', '2024-02-11', 80, 80, '2.1.01.001')",
                             Proveedor.ToString(), Taller.ToString());
            Utilidad.VariablesGlobales.BaseArchivoDigital = Entorno.Conexion;
        }

        private static object Valor(string sql, params object[] valores) { return Entorno.Escalar(sql, valores); }

        private static decimal Saldo(string cod)
        {
            return Convert.ToDecimal(Valor("SELECT MOV_SALDO FROM CXP_MOV WHERE MOV_CIA='01' AND MOV_COD=@p0", cod));
        }

        private static long Consecutivo()
        {
            return Convert.ToInt64(Valor("SELECT ACTUAL FROM BCO_CONSECUTIVOS WHERE CIA='01' AND SUC=1 AND DOC='110001'"));
        }

        private static T Control<T>(Control pantalla, string nombre) where T : Control
        {
            return Entorno.Todos(pantalla).OfType<T>().Single(c => c.Name == nombre);
        }

        /// <summary>Picks a row of a combo as the user does: choose it in the list and close the list.</summary>
        private static void Elegir(UltraCombo combo, string texto)
        {
            var lista = Entorno.Todos(combo).OfType<ComboBox>().Single();
            lista.SelectedIndex = lista.Items.Cast<object>().Select(lista.GetItemText).ToList().IndexOf(texto);
            typeof(ComboBox).GetMethod("OnDropDownClosed", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(lista, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>The search window the screen opened: rows chosen by a column value, then Aceptar.</summary>
        private static void ElegirEnBusqueda(Form principal, string columna, params string[] valores)
        {
            var busqueda = principal.MdiChildren.OfType<SegurosBusqueda>().Single(b => !b.IsDisposed);
            Application.DoEvents();
            var filas = busqueda.sp_bus.Rows.Cast<UltraGridRow>().Where(r => valores.Contains(Convert.ToString(r.Cells[columna].Value))).ToList();
            Assert.Equal(valores.Length, filas.Count);
            foreach (var fila in filas) fila.Selected = true;
            busqueda.sp_bus.ActiveRow = filas[0];
            busqueda.Devolver();
            Application.DoEvents();
        }

        /// <summary>Answers the next message boxes in turn with the buttons given; returns their texts.</summary>
        private static Func<List<string>> Responder(params string[] botones)
        {
            var textos = new List<string>();
            var reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal && !f.GetType().Name.Contains("MessageBox")) continue;
                    var b = Entorno.Todos(f).OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == botones[textos.Count]);
                    if (b == null) continue;
                    var campo = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    textos.Add(campo != null ? (string)campo.GetValue(f) : f.Text);
                    if (textos.Count == botones.Length) reloj.Stop();
                    b.PerformClick();
                    return;
                }
            };
            reloj.Start();
            return () => { reloj.Stop(); return textos; };
        }

        private static string VistaPrevia()
        {
            var vista = Application.OpenForms.Cast<Form>().Single(f => f.Name == "ReportPreview");
            string texto = Entorno.Todos(vista).OfType<TextBox>().Single(t => t.Name == "txtVistaPrevia").Text;
            vista.Close();
            return texto;
        }

        /// <summary>The grid of the payables tab the movement type shows.</summary>
        private static UltraGrid Facturas(BCO_ChequesCxp pantalla)
        {
            return Entorno.Todos(Control<UCBANCOS>(pantalla, "ucbancosCheque")).OfType<TabPage>().Single(p => p.Text == "Facturas")
                .Controls.OfType<UltraGrid>().Single();
        }

        [Fact]
        public void A_cheque_pays_invoices_and_is_saved_found_printed_and_reversed()
        {
            Preparar();
            frmPrincipal principal = null;
            try
            {
                var pantalla = Entorno.Abrir<BCO_ChequesCxp>("Pagos CxP", "Cheques valores por pagar / anticipos", out principal);
                Entorno.Boton(pantalla, "Nuevo");
                Elegir(Control<UltraCombo>(pantalla, "cbo_mov"), "PAGO A PROVEEDORES");
                Entorno.Todos(Control<UltraTextEditor>(pantalla, "uteBeneficiario")).OfType<Button>().Single(b => b.Visible).PerformClick();
                ElegirEnBusqueda(principal, "CODIGO", Proveedor.ToString());
                Assert.Equal("PAPELERA CHEQUES S.A.", Control<UltraTextEditor>(pantalla, "uteBeneficiario").Text);
                Elegir(Control<UltraCombo>(pantalla, "CboCtaBanc"), Cuenta);
                Assert.Equal("AUTOMATICO", Control<UltraTextEditor>(pantalla, "txt_codigo").Text);

                // The invoices of the provider, 400 spread over them in date order.
                var pestanas = Control<TabControl>(pantalla, "tabControl");
                pestanas.SelectedTab = pestanas.TabPages.Cast<TabPage>().Single(p => p.Text == "Movimientos");
                Entorno.Todos(pantalla).OfType<Button>().Single(b => b.Text == "Buscar documentos").PerformClick();
                Application.DoEvents();
                var lista = principal.MdiChildren.OfType<BCO_Documentos_CXP>().Single();
                Assert.Equal(3, Control<UltraGrid>(lista, "ugDocumentos").Rows.Count);
                Control<CheckBox>(lista, "chkTodos").Checked = false;
                Control<UltraNumericEditor>(lista, "uneMonto").Value = 400d;
                Control<UltraButton>(lista, "btn_Distribuir").PerformClick();
                Control<UltraButton>(lista, "btn_AceptarPagos").PerformClick();
                Application.DoEvents();
                var facturas = Facturas(pantalla);
                Assert.Equal(new[] { 300d, 100d }, facturas.Rows.Cast<UltraGridRow>().Select(r => Convert.ToDouble(r.Cells["Este Pago"].Value)));
                Assert.Equal(400d, Convert.ToDouble(Control<UltraNumericEditor>(pantalla, "unePNeto").Value));

                Control<UltraTextEditor>(pantalla, "uteNota").Text = "PAGO FACTURAS 941 Y 942";
                Control<ucArchivosDigitales>(pantalla, "ucArchivos").Dt.Rows.Add(null, null, 0, null, null, "factura-941", ".pdf", new byte[] { 1, 2, 3 }, "BCO", "N");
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

                Entorno.Boton(pantalla, "Buscar");
                ElegirEnBusqueda(principal, "CODIGO", "501");
                Assert.Equal("501", Control<UltraTextEditor>(pantalla, "txt_codigo").Text);
                Assert.Equal("PAGO FACTURAS 941 Y 942", Control<UltraTextEditor>(pantalla, "uteNota").Text);
                Assert.Equal("PAPELERA CHEQUES S.A.", Control<UltraTextEditor>(pantalla, "uteBeneficiario").Text);
                Assert.Equal(new[] { "CHT1", "CHT2" }, Facturas(pantalla).Rows.Cast<UltraGridRow>().Select(r => Convert.ToString(r.Cells["MOV_Cod"].Value)));
                Assert.Equal("factura-941", Control<ucArchivosDigitales>(pantalla, "ucArchivos").Dt.Rows.Cast<DataRow>().Single()["nombre"]);

                // A saved cheque is applied: it is not modified.
                preguntas = Responder("OK");
                Entorno.Boton(pantalla, "Modificar");
                Assert.Equal(new[] { "Este recibo esta aplicado a Cuentas por Cobrar" }, preguntas());

                Entorno.Boton(pantalla, "Vista Previa");
                string vista = VistaPrevia();
                Assert.Contains("PAPELERA CHEQUES S.A.", vista);
                Assert.Matches(new Regex(@"Cheque No\.:\s*501"), vista);
                Assert.Equal(false, Valor("SELECT MOV_IMPRESO FROM BCO_MOV WHERE MOV_CIA='01' AND MOV_CTA=@p0 AND MOV_COD='501'", Cuenta));

                preguntas = Responder("Yes");
                Entorno.Boton(pantalla, "Imprimir");
                Assert.Equal(new[] { "Desea Imprimir el Cheque y Comprobante de Egreso " }, preguntas());
                Assert.Contains("PAGO FACTURAS 941 Y 942", VistaPrevia());
                Assert.Equal(true, Valor("SELECT MOV_IMPRESO FROM BCO_MOV WHERE MOV_CIA='01' AND MOV_CTA=@p0 AND MOV_COD='501'", Cuenta));

                // Eliminar reverses it; a printed cheque not yet cashed asks once more.
                Entorno.Boton(pantalla, "Buscar");
                ElegirEnBusqueda(principal, "CODIGO", "501");
                preguntas = Responder("Yes", "Yes");
                Entorno.Boton(pantalla, "Eliminar");
                Assert.Equal(new[] { "Desea Reversar el Recibo", "Este Cheque consta como girado y no Cobrado, ¿desea reversarlo de todas maneras?" }, preguntas());
                Assert.Equal(true, Valor("SELECT MOV_NULO FROM BCO_MOV WHERE MOV_CIA='01' AND MOV_CTA=@p0 AND MOV_COD='501'", Cuenta));
                Assert.Equal(300m, Saldo("CHT1"));
                Assert.Equal(200m, Saldo("CHT2"));
            }
            finally { principal?.Close(); }
        }
    }
}
