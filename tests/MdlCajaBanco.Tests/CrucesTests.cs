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
        private const string CtaPorPagar = "2.1.01.001";
        private const string CtaPorCobrar = "1.1.02.001";
        private const string CtaSobrante = "2.1.01.001";
        private const string CtaUtilidad = "1.1.02.002";

        /// <summary>Cuentas de sobrantes de la empresa, una entidad y sus documentos pendientes (se rehacen en cada prueba).</summary>
        private static void Preparar(int entidad, string nombre, string grupo, params object[][] documentos)
        {
            Entorno.Ejecutar("INSERT INTO SOL_FACTORING_PARAMETROS_CONTABLES (CIA, CODIGO, SUC, TIPO, CUENTA) VALUES " +
                             "('01', 9401, 1, 1, @p0), ('01', 9402, 1, 2, @p1) ON DUPLICATE KEY UPDATE CUENTA = VALUES(CUENTA)",
                CtaSobrante, CtaUtilidad);
            Entorno.Ejecutar("DELETE FROM SOL_SEGURO_ENTIDAD WHERE codigo = @p0", entidad);
            Entorno.Ejecutar("INSERT INTO SOL_SEGURO_ENTIDAD (codigo, razonSocial, num_Id, status, grupoEconomico) VALUES (@p0, @p1, @p2, 'A', @p3)",
                entidad, nombre, "09" + entidad + "001", grupo);
            foreach (object[] d in documentos)
            {
                string tabla = (string)d[0];
                Entorno.Ejecutar("DELETE FROM " + tabla + " WHERE MOV_CIA = '01' AND MOV_SUC = 1 AND MOV_DOC = @p0 AND MOV_COD = @p1", d[1], d[2]);
                Entorno.Ejecutar("INSERT INTO " + tabla + " (MOV_CIA, MOV_SUC, MOV_DOC, MOV_COD, MOV_CLASE, MOV_PROV, MOV_NUMFACT, MOV_FECHA, " +
                                 "MOV_MONTO, MOV_SALDO, MOV_CTACONTABLE) VALUES ('01', 1, @p0, @p1, @p2, @p3, @p1, CURDATE(), @p4, @p4, @p5)",
                    d[1], d[2], d[3], entidad.ToString(), d[4], tabla == "CXP_MOV" ? CtaPorPagar : CtaPorCobrar);
            }
        }

        private static decimal Saldo(string tabla, string doc, string cod)
        {
            return Convert.ToDecimal(Entorno.Escalar("SELECT MOV_SALDO FROM " + tabla + " WHERE MOV_CIA = '01' AND MOV_SUC = 1 AND MOV_DOC = @p0 AND MOV_COD = @p1", doc, cod));
        }

        private static object Cruce(string columna, string doc, string cod)
        {
            return Entorno.Escalar("SELECT " + columna + " FROM BCOCAJ_CRUCES WHERE MOV_CIA = '01' AND MOV_SUC = 1 AND MOV_DOC = @p0 AND MOV_COD = @p1", doc, cod);
        }

        private static string UltimoCruce(string doc)
        {
            return Convert.ToString(Entorno.Escalar("SELECT ACTUAL FROM BCO_CONSECUTIVOS WHERE CIA = '01' AND SUC = 1 AND DOC = @p0", doc));
        }

        private static T Control<T>(Control raiz, string nombre) where T : Control
        {
            return Entorno.Todos(raiz).OfType<T>().Single(c => c.Name == nombre);
        }

        private static string Estado(Form pantalla)
        {
            return Entorno.Todos(pantalla).OfType<Infragistics.Win.UltraWinStatusBar.UltraStatusBar>().Single().Text;
        }

        /// <summary>La pestaña de documentos de UCBANCOS, elegida como la elige el usuario.</summary>
        private static TabPage Pestana(UCBANCOS uc, string titulo)
        {
            TabPage pagina = Entorno.Todos(uc).OfType<TabPage>().Single(p => p.Text == titulo);
            for (Control c = pagina; c != null && c != uc; c = c.Parent)
                if (c is TabPage p && p.Parent is TabControl pestanas) pestanas.SelectedTab = p;
            Application.DoEvents();
            return pagina;
        }

        private static void Pulsar(Control raiz, string texto)
        {
            Entorno.Todos(raiz).OfType<Button>().Single(b => b.Text == texto && b.Visible).PerformClick();
            Application.DoEvents();
        }

        private static UltraGrid Grilla(Control raiz)
        {
            return Entorno.Todos(raiz).OfType<UltraGrid>().Single();
        }

        /// <summary>Elige en una ventana de búsqueda abierta la fila cuya columna tiene el valor y la devuelve.</summary>
        private static void Elegir(SegurosBusqueda busqueda, string columna, string valor)
        {
            Application.DoEvents();
            UltraGridRow fila = busqueda.sp_bus.Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells[columna].Value) == valor);
            busqueda.sp_bus.Selected.Rows.Clear();
            fila.Selected = true;
            busqueda.sp_bus.ActiveRow = fila;
            busqueda.Devolver();
            Application.DoEvents();
        }

        /// <summary>Contesta en orden los siguientes mensajes con los botones dados; devuelve sus textos.</summary>
        private static Func<List<string>> Responder(params string[] botones)
        {
            var textos = new List<string>();
            var contestados = new HashSet<Form>();
            var reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                if (textos.Count >= botones.Length) { reloj.Stop(); return; }
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (contestados.Contains(f) || !f.Modal && !f.GetType().Name.Contains("MessageBox")) continue;
                    var b = Entorno.Todos(f).OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == botones[textos.Count]);
                    if (b == null) continue;
                    var campo = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    textos.Add(campo != null ? (string)campo.GetValue(f) : f.Text);
                    contestados.Add(f);
                    b.PerformClick();
                    return;
                }
            };
            reloj.Start();
            return () => { reloj.Stop(); return textos; };
        }

        /// <summary>El texto de la vista previa abierta del recibo; la cierra.</summary>
        private static string VistaPrevia()
        {
            Application.DoEvents();
            Form vista = Application.OpenForms.Cast<Form>().Single(f => f.Name == "ReportPreview");
            string texto = Entorno.Todos(vista).OfType<TextBox>().Single(t => t.Name == "txtVistaPrevia").Text;
            vista.Close();
            return texto;
        }

        private static void CerrarVistas()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Name == "ReportPreview").ToList()) f.Close();
        }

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
                Entorno.Boton(pantalla, "Nuevo");
                Control<UltraTextEditor>(pantalla, "txtNota").Text = "CRUCE DE PRUEBA SIN ENTIDAD";

                // The invoice comes from the list of pending invoices; only ours is paid there.
                Pulsar(Pestana(uc, "Facturas"), "Buscar documentos");
                var lista = principal.MdiChildren.OfType<BCO_Documentos_CXP>().Single();
                UltraGrid pendientes = Grilla(lista);
                foreach (UltraGridRow fila in pendientes.Rows.Cast<UltraGridRow>().ToList())
                    if (Convert.ToString(fila.Cells["MOV_Cod"].Value) != "CC-F1")
                        Assert.True(Entorno.Escribir(pendientes, fila.Index, "Este Pago", "0"));
                Control<Button>(lista, "btn_AceptarPagos").PerformClick();
                Application.DoEvents();
                UltraGrid facturas = Grilla(Pestana(uc, "Facturas"));
                Assert.Equal("CC-F1", Convert.ToString(facturas.Rows.Single().Cells["MOV_Cod"].Value));
                Assert.True(Entorno.Escribir(facturas, 0, "Este Pago", "120"));

                Pulsar(Pestana(uc, "Pólizas"), "Buscar documentos");
                Elegir(principal.MdiChildren.OfType<Busqueda_Inteligente>().Single(), "MOV_Cod", "CC-P1");
                Assert.Equal(90m, Convert.ToDecimal(Grilla(Pestana(uc, "Pólizas")).Rows.Single().Cells["Este Pago"].Value));
                Assert.Equal(30d, uc.ValorSobranteDevolucion);

                var respuestas = Responder("Yes");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal(new[] { "Desea Imprimir el Cruce" }, respuestas());
                Assert.Equal("Registro Grabado", Estado(pantalla));
                string codigo = UltimoCruce("210005");
                string recibo = VistaPrevia();
                Assert.Matches(@"Cruce No\.:\s+" + codigo + @"\s", recibo);
                Assert.Contains("PROVEEDOR CRUCE SIN ENTIDAD", recibo);
                Assert.Contains("FACTURA POR PAGAR FCC", recibo);
                Assert.Contains("CRUCE DE PRUEBA SIN ENTIDAD", recibo);

                // Balances: 120 of the invoice, the whole policy; the 30 left over is owed to the provider.
                Assert.Equal(30m, Saldo("CXP_MOV", "FCC", "CC-F1"));
                Assert.Equal(0m, Saldo("CXC_MOV", "PCC", "CC-P1"));
                Assert.Equal(30m, Saldo("CXP_MOV", "210005", codigo));
                Assert.Equal("94101", Entorno.Escalar("SELECT MOV_PROV FROM CXP_MOV WHERE MOV_CIA = '01' AND MOV_DOC = '210005' AND MOV_COD = @p0", codigo));
                Assert.Equal(120m, Convert.ToDecimal(Entorno.Escalar("SELECT SUM(DECO_DEBE) FROM BCOCAJ_CRUCES_DECO WHERE DECO_CIA = '01' AND DECO_DOC = '210005' AND DECO_COD = @p0 AND DECO_ANULACION = 0", codigo)));
                Assert.Equal("210005-" + codigo, Cruce("MOV_CODASI", "210005", codigo));

                Entorno.Boton(pantalla, "Buscar");
                Elegir(principal.MdiChildren.OfType<SegurosBusqueda>().Single(b => !b.IsDisposed), "CODIGO", codigo);
                Assert.Equal(codigo, Control<UltraTextEditor>(pantalla, "txt_codigo").Text);
                Assert.Equal("CRUCE DE PRUEBA SIN ENTIDAD", Control<UltraTextEditor>(pantalla, "txtNota").Text);
                Assert.Equal(120m, Convert.ToDecimal(Grilla(Pestana(uc, "Facturas")).Rows.Single().Cells["Este Pago"].Value));
                Assert.Equal(120d, uc.AsientoTotalDebe);
                Assert.False(Control<UltraCheckEditor>(pantalla, "uckeAnulado").Checked);

                respuestas = Responder("Yes", "No");
                Entorno.Boton(pantalla, "Eliminar");
                Assert.Equal(new[] { "Desea Reversar el Recibo", "Desea Imprimir el Cruce" }, respuestas());
                Assert.Equal("Registro Reversado)", Estado(pantalla));
                Assert.Equal(true, Cruce("MOV_ANULADO", "210005", codigo));
                Assert.Equal(150m, Saldo("CXP_MOV", "FCC", "CC-F1"));
                Assert.Equal(90m, Saldo("CXC_MOV", "PCC", "CC-P1"));
                Assert.Equal(true, Entorno.Escalar("SELECT MOV_NULO FROM CXP_MOV WHERE MOV_CIA = '01' AND MOV_DOC = '210005' AND MOV_COD = @p0", codigo));
            }
            finally { CerrarVistas(); principal.Close(); }
        }
    }
}
