using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using MdlCajaBanco.Parametros;
using Xunit;

namespace MdlCajaBanco.Tests
{
    /// <summary>Parámetros: documents, rejections, consecutives, other types, accounting parameters, intermediaries, movement types.</summary>
    public class ParametrosTests
    {
        private static UltraGrid Grilla(Form pantalla)
        {
            return Entorno.Todos(pantalla).OfType<UltraGrid>().Single(g => !(g is UltraCombo));
        }

        private static string Estado(Form pantalla)
        {
            return Entorno.Todos(pantalla).OfType<UltraStatusBar>().Single().Text;
        }

        private static int Fila(UltraGrid grid, string columna, object valor)
        {
            return grid.Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells[columna].Value) == Convert.ToString(valor)).Index;
        }

        private static bool Hay(UltraGrid grid, string columna, object valor)
        {
            return grid.Rows.Cast<UltraGridRow>().Any(r => Convert.ToString(r.Cells[columna].Value) == Convert.ToString(valor));
        }

        /// <summary>Presses a key in the grid as the user does.</summary>
        private static void Tecla(UltraGrid grid, Keys tecla)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Entorno.Vista(grid), new object[] { new KeyEventArgs(tecla) });
            Application.DoEvents();
        }

        /// <summary>Clicks a cell, which makes its row the active one.</summary>
        private static void Activar(UltraGrid grid, int fila, string columna)
        {
            DataGridView vista = Entorno.Vista(grid);
            vista.CurrentCell = vista[columna, fila];
            Application.DoEvents();
        }

        /// <summary>Clicks a cell's button and picks, in the search window that opens, the row whose column has that value.</summary>
        private static void Buscar(frmPrincipal principal, UltraGrid grid, int fila, string columna, string campo, string valor)
        {
            Entorno.BotonDeCelda(grid, fila, columna);
            var busqueda = principal.MdiChildren.OfType<SegurosBusqueda>().Single(b => !b.IsDisposed);
            Application.DoEvents();
            busqueda.sp_bus.ActiveRow = busqueda.sp_bus.Rows.Cast<UltraGridRow>().First(r => Convert.ToString(r.Cells[campo].Value) == valor);
            busqueda.Devolver();
            Application.DoEvents();
        }

        private static object Documento(string columna, string codigo)
        {
            return Entorno.Escalar("SELECT " + columna + " FROM BCO_DOCUMENTOS WHERE CIA='01' AND CODIGO=@p0", codigo);
        }

        [Fact]
        public void Document_types_are_added_given_flags_and_deleted_with_the_delete_key()
        {
            Entorno.Ejecutar("DELETE FROM BCO_DOCUMENTOS WHERE CODIGO IN ('990001','990002')");
            Entorno.Ejecutar("INSERT INTO BCO_DOCUMENTOS (CIA, CODIGO, SUC, DESCCORTA, DESCRIPCION) VALUES ('01','990002',1,'VALE','VALE DE CAJA')");
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<BCO_Doc>("Parámetros", "Tipos de documentos", out principal);
            try
            {
                var grid = Grilla(pantalla);
                Assert.Equal(Convert.ToInt32(Entorno.Escalar("SELECT COUNT(*) FROM BCO_DOCUMENTOS WHERE CIA='01'")), grid.Rows.Count);

                Entorno.Boton(pantalla, "Nuevo");
                int nueva = grid.Rows.Count - 1;
                var aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Nuevo");
                Assert.Equal("Ingrese CODIGO en la fila " + (nueva + 1), aviso());
                Assert.True(Entorno.Escribir(grid, nueva, "CODIGO", "990001"));
                Assert.True(Entorno.Escribir(grid, nueva, "DES. CORTA", "RET"));
                Assert.True(Entorno.Escribir(grid, nueva, "DESCRIPCION", "RETENCION"));
                ClasificacionesTests.Marcar(grid, nueva, "BCOS", true);
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("RETENCION", Documento("DESCRIPCION", "990001"));
                Assert.Equal(true, Documento("BCOS", "990001"));
                Assert.Equal(false, Documento("CAJAS", "990001"));
                Assert.Equal("RETENCION", grid.Rows[Fila(grid, "CODIGO", "990001")].Cells["DESCRIPCION"].Value);

                Entorno.Boton(pantalla, "Modificar");
                ClasificacionesTests.Marcar(grid, Fila(grid, "CODIGO", "990002"), "CAJAS", true);
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal(true, Documento("CAJAS", "990002"));
                Assert.Equal(true, grid.Rows[Fila(grid, "CODIGO", "990002")].Cells["CAJAS"].Value);

                grid.Rows[Fila(grid, "CODIGO", "990001")].Selected = true;
                var pregunta = Entorno.Responder("Yes");
                Tecla(grid, Keys.Delete);
                Assert.NotNull(pregunta());
                Assert.Null(Documento("DESCRIPCION", "990001"));
                Assert.False(Hay(grid, "CODIGO", "990001"));
            }
            finally { principal.Close(); }
        }

        private static object Rechazo(string columna, string codigo)
        {
            return Entorno.Escalar("SELECT " + columna + " FROM BCO_RECHAZOS_CHEQUE WHERE CIA='01' AND CODIGO=@p0", codigo);
        }

        [Fact]
        public void Rejection_reasons_take_their_account_from_the_search_and_are_edited_and_deleted()
        {
            Entorno.Ejecutar("DELETE FROM BCO_RECHAZOS_CHEQUE WHERE CIA='01' AND CODIGO IN ('R91','R92')");
            Entorno.Ejecutar("INSERT INTO BCO_RECHAZOS_CHEQUE (CIA, CODIGO, SUC, DESCRIPCION, CUENTA) VALUES ('01','R92',1,'FIRMA','1.1.02.001')");
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<BCO_RechazCheq>("Parámetros", "Tipos de rechazos", out principal);
            try
            {
                var grid = Grilla(pantalla);
                Assert.Equal("CLIENTES", grid.Rows[Fila(grid, "CODIGO", "R92")].Cells["NOMBRE CUENTA"].Value);

                Entorno.Boton(pantalla, "Nuevo");
                int nueva = grid.Rows.Count - 1;
                var aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Nuevo");
                Assert.Equal("Ingrese CODIGO en la fila " + (nueva + 1), aviso());
                Assert.True(Entorno.Escribir(grid, nueva, "CODIGO", "R91"));
                Assert.True(Entorno.Escribir(grid, nueva, "DESCRIPCION", "FONDOS INSUFICIENTES"));
                // The account is chosen in modify mode, from the search.
                Entorno.Boton(pantalla, "Modificar");
                Buscar(principal, grid, nueva, "CUENTA", "CODIGO", "5.1.01.001");
                Assert.Equal("GASTOS BANCARIOS", grid.Rows[nueva].Cells["NOMBRE CUENTA"].Value);
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("FONDOS INSUFICIENTES", Rechazo("DESCRIPCION", "R91"));
                Assert.Equal("5.1.01.001", Rechazo("CUENTA", "R91"));
                Assert.Equal("GASTOS BANCARIOS", grid.Rows[Fila(grid, "CODIGO", "R91")].Cells["NOMBRE CUENTA"].Value);

                Activar(grid, Fila(grid, "CODIGO", "R92"), "DESCRIPCION");
                Entorno.Boton(pantalla, "Modificar");
                Assert.True(Entorno.Escribir(grid, Fila(grid, "CODIGO", "R92"), "DESCRIPCION", "FIRMA INCOMPLETA"));
                Buscar(principal, grid, Fila(grid, "CODIGO", "R92"), "CUENTA", "CODIGO", "1.1.02.002");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("FIRMA INCOMPLETA", Rechazo("DESCRIPCION", "R92"));
                Assert.Equal("1.1.02.002", Rechazo("CUENTA", "R92"));

                grid.Rows[Fila(grid, "CODIGO", "R91")].Selected = true;
                var pregunta = Entorno.Responder("Yes");
                Entorno.Boton(pantalla, "Eliminar");
                Assert.NotNull(pregunta());
                Assert.Null(Rechazo("DESCRIPCION", "R91"));
                Assert.False(Hay(grid, "CODIGO", "R91"));
            }
            finally { principal.Close(); }
        }

        private static object Consecutivo(string columna, string documento)
        {
            return Entorno.Escalar("SELECT " + columna + " FROM BCO_CONSECUTIVOS WHERE CIA='01' AND SUC=1 AND DOC=@p0", documento);
        }

        /// <summary>Own documents for the consecutives screens: 990011 a cash document, 990012 a bank one.</summary>
        private static void DocumentosDeConsecutivos()
        {
            Entorno.Ejecutar("DELETE FROM BCO_CONSECUTIVOS WHERE CIA='01' AND DOC IN ('990011','990012')");
            Entorno.Ejecutar("INSERT IGNORE INTO BCO_DOCUMENTOS (CIA, CODIGO, SUC, DESCCORTA, DESCRIPCION, CONSECUTIVOS, BCOS) VALUES " +
                "('01','990011',1,'RC','RECIBO DE PRUEBA',1,0), ('01','990012',1,'DB','DEBITO DE PRUEBA',1,1)");
        }

        private static void Consecutivos<T>(string opcion, string documento, string descripcion) where T : Form
        {
            DocumentosDeConsecutivos();
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<T>("Parámetros", opcion, out principal);
            try
            {
                var grid = Grilla(pantalla);
                int antes = grid.Rows.Count;
                Entorno.Boton(pantalla, "Nuevo");
                int nueva = grid.Rows.Count - 1;
                var aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("Ingrese DOCUMENTO en la fila " + (nueva + 1), aviso());
                Assert.True(Entorno.Escribir(grid, nueva, "DOCUMENTO", descripcion));
                Assert.Equal(documento, grid.Rows[nueva].Cells["DOCUMENTO"].Value);
                Assert.True(Entorno.Escribir(grid, nueva, "CONSEC. ACTUAL", "15"));
                Assert.True(Entorno.Escribir(grid, nueva, "CONSEC. MAXIMO", "5000"));
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal(15L, Consecutivo("ACTUAL", documento));
                Assert.Equal(5000L, Consecutivo("MAXIMO", documento));
                Assert.Equal(antes + 1, grid.Rows.Count);
                Assert.Equal(descripcion, grid.Rows[Fila(grid, "DOCUMENTO", documento)].Cells["DOCUMENTO"].Text);

                Entorno.Boton(pantalla, "Modificar");
                int fila = Fila(grid, "DOCUMENTO", documento);
                Assert.True(Entorno.Escribir(grid, fila, "CONSEC. ACTUAL", "16"));
                ClasificacionesTests.Marcar(grid, fila, "ACTIVO", true);
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal(16L, Consecutivo("ACTUAL", documento));
                Assert.Equal(true, Consecutivo("ACTIVO", documento));
                Assert.Equal(antes + 1, grid.Rows.Count);

                grid.Rows[Fila(grid, "DOCUMENTO", documento)].Selected = true;
                var pregunta = Entorno.Responder("Yes");
                Entorno.Boton(pantalla, "Eliminar");
                Assert.NotNull(pregunta());
                Assert.Null(Consecutivo("ACTUAL", documento));
                Assert.Equal(antes, grid.Rows.Count);
            }
            finally { principal.Close(); }
        }

        [Fact]
        public void Consecutives_of_the_other_documents_are_added_edited_and_deleted()
        {
            Consecutivos<BCO_Consec>("Consecutivos", "990011", "RECIBO DE PRUEBA");
        }

        [Fact]
        public void Consecutives_of_the_bank_documents_are_added_edited_and_deleted()
        {
            Consecutivos<BCO_ConsecBco>("Consecutivos de bancos", "990012", "DEBITO DE PRUEBA");
        }
    }
}
