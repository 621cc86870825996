using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinGrid;
using MdlCajaBanco.Movimientos.CAJAS;
using MdlCajaBanco.Parametros;
using Xunit;

namespace MdlCajaBanco.Tests
{
    /// <summary>Cajas > Cajas, Cajas por usuario, Ingreso de caja, Movimientos de caja; Parámetros > Parámetros de cajas.</summary>
    public class CajasTests
    {
        private static object Caja(string columna, string codigo)
        {
            return Entorno.Escalar("SELECT " + columna + " FROM SOL_CAJAS WHERE CIA='01' AND SUC=1 AND CODIGO=@p0", codigo);
        }

        /// <summary>Drops the tills given with their users and vouchers.</summary>
        private static void SinCajas(params string[] codigos)
        {
            foreach (string codigo in codigos)
            {
                Entorno.Ejecutar("DELETE FROM SOL_CAJA_MOV_DET WHERE CIA='01' AND SUC=1 AND (DOC, CODIGO) IN (SELECT DOC, CODIGO FROM SOL_CAJA_MOV WHERE CIA='01' AND SUC=1 AND CODCAJ=@p0)", codigo);
                Entorno.Ejecutar("DELETE FROM SOL_CAJA_MOV WHERE CIA='01' AND SUC=1 AND CODCAJ=@p0", codigo);
                Entorno.Ejecutar("DELETE FROM SOL_CAJAS_USUARIOS WHERE CIA='01' AND SUC=1 AND COD_CAJA=@p0", codigo);
                Entorno.Ejecutar("DELETE FROM SOL_CAJAS WHERE CIA='01' AND SUC=1 AND CODIGO=@p0", codigo);
            }
        }

        private static void NuevaCaja(string codigo, string descripcion, string estado)
        {
            Entorno.Ejecutar("INSERT INTO SOL_CAJAS (CIA, SUC, CODIGO, DESCRIPCION, CTA_CONT, ESTADO) VALUES ('01', 1, @p0, @p1, '1.1.01.001', @p2)",
                codigo, descripcion, estado);
        }

        /// <summary>Sets the content of a till parameter (and makes it active).</summary>
        private static void Parametro(int codigo, string contenido)
        {
            Entorno.Ejecutar("UPDATE SOL_RETAIL_PARAMETROS_CAJAS SET CONTENIDO1=@p1, ESTADO='A' WHERE EMPRESA='01' AND SUCURSAL=1 AND CODIGO=@p0", codigo, contenido);
        }

        private static int Fila(UltraGrid grid, string columna, object valor)
        {
            return grid.Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells[columna].Value) == Convert.ToString(valor)).Index;
        }

        private static void Elegir(UltraGrid grid, int fila)
        {
            grid.Selected.Rows.Clear();
            grid.ActiveRow = grid.Rows[fila];
            grid.Rows[fila].Selected = true;
        }

        /// <summary>Picks the row of the open search window whose column has the value, and returns it.</summary>
        private static void Buscar(frmPrincipal principal, string columna, string valor)
        {
            var busqueda = principal.MdiChildren.OfType<SegurosBusqueda>().Single(b => !b.IsDisposed && b.Visible);
            Application.DoEvents();
            busqueda.sp_bus.ActiveRow = busqueda.sp_bus.Rows.Cast<UltraGridRow>().First(r => Convert.ToString(r.Cells[columna].Value) == valor);
            busqueda.Devolver();
            Application.DoEvents();
        }

        [Fact]
        public void Tills_are_listed_added_given_an_account_edited_and_deleted()
        {
            SinCajas("T1", "T8", "T9");
            Parametro(2, "N");
            NuevaCaja("T9", "CAJA EXISTENTE", "A");
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<SOL_CAJA>("Cajas", "Cajas", out principal);
            try
            {
                var grid = Entorno.Todos(pantalla).OfType<UltraGrid>().Single();
                int antes = grid.Rows.Count;
                Assert.Equal(Convert.ToInt32(Entorno.Escalar("SELECT COUNT(*) FROM SOL_CAJAS WHERE CIA='01' AND SUC=1")), antes);

                Entorno.Boton(pantalla, "Nuevo");
                int nueva = grid.Rows.Count - 1;
                Assert.Equal(antes + 1, grid.Rows.Count);
                Assert.True(Entorno.Escribir(grid, nueva, "CODIGO", "t1"));
                Assert.True(Entorno.Escribir(grid, nueva, "DESCRIPCION", "caja de prueba"));
                Entorno.BotonDeCelda(grid, nueva, "CTA_CONT");
                Buscar(principal, "CODIGO", "1.1.01.001");
                Assert.Equal("1.1.01.001", grid.Rows[nueva].Cells["CTA_CONT"].Value);
                var pregunta = Entorno.Responder("Yes");
                var aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                Assert.NotNull(pregunta());
                Assert.Equal("Datos guardados con exito", aviso());
                Assert.Equal("CAJA DE PRUEBA", Caja("DESCRIPCION", "T1"));
                Assert.Equal("1.1.01.001", Caja("CTA_CONT", "T1"));
                Assert.Equal(antes + 1, grid.Rows.Count);
                Assert.Equal("CAJA DE PRUEBA", grid.Rows[Fila(grid, "CODIGO", "T1")].Cells["DESCRIPCION"].Value);

                Entorno.Boton(pantalla, "Modificar");
                int fila = Fila(grid, "CODIGO", "T9");
                Assert.True(Entorno.Escribir(grid, fila, "DESCRIPCION", "CAJA CAMBIADA"));
                Assert.True(Entorno.Escribir(grid, fila, "CODIGO", "T8"));
                pregunta = Entorno.Responder("Yes");
                aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                Assert.NotNull(pregunta());
                Assert.Equal("Datos guardados con exito", aviso());
                Assert.Null(Caja("CODIGO", "T9"));
                Assert.Equal("CAJA CAMBIADA", Caja("DESCRIPCION", "T8"));

                Elegir(grid, Fila(grid, "CODIGO", "T8"));
                pregunta = Entorno.Responder("Yes");
                Entorno.Boton(pantalla, "Eliminar");
                Assert.Equal("Esta se seguro que desea eliminar el registro", pregunta());
                Assert.Null(Caja("CODIGO", "T8"));
                Assert.Equal(antes, grid.Rows.Count);
            }
            finally { principal.Close(); }
        }

        [Fact]
        public void No_till_is_added_under_a_general_till_and_one_with_users_keeps_its_code_and_is_not_deleted()
        {
            SinCajas("T7");
            NuevaCaja("T7", "CAJA CON USUARIO", "A");
            Entorno.Ejecutar("INSERT INTO SOL_CAJAS_USUARIOS (CIA, SUC, COD_CAJA, COD_USUARIO) VALUES ('01', 1, 'T7', 'ADMIN') " +
                             "ON DUPLICATE KEY UPDATE COD_CAJA = 'T7'");
            Parametro(2, "L");
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<SOL_CAJA>("Cajas", "Cajas", out principal);
            try
            {
                var grid = Entorno.Todos(pantalla).OfType<UltraGrid>().Single();
                int antes = grid.Rows.Count;
                var aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Nuevo");
                Assert.Equal("Se esta usando una caja general \n no se puede agregar mas cajas", aviso());
                Assert.Equal(antes, grid.Rows.Count);

                // Its code goes back when changed; its description still changes.
                Entorno.Boton(pantalla, "Modificar");
                int fila = Fila(grid, "CODIGO", "T7");
                aviso = Entorno.Responder("OK");
                Entorno.Escribir(grid, fila, "CODIGO", "T6");
                Assert.Equal("No se puede modificar, hay registros que dependen de esta caja.", aviso());
                Assert.Equal("T7", grid.Rows[fila].Cells["CODIGO"].Value);
                Assert.True(Entorno.Escribir(grid, fila, "DESCRIPCION", "CAJA CON USUARIO CAMBIADA"));
                var pregunta = Entorno.Responder("Yes");
                aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                Assert.NotNull(pregunta());
                Assert.Equal("Datos guardados con exito", aviso());
                Assert.Equal("CAJA CON USUARIO CAMBIADA", Caja("DESCRIPCION", "T7"));

                Elegir(grid, Fila(grid, "CODIGO", "T7"));
                aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Eliminar");
                Assert.StartsWith("No se puede eliminar, hay registros que dependen de esta caja.", aviso());
                Assert.Equal("T7", Caja("CODIGO", "T7"));
            }
            finally
            {
                principal.Close();
                Parametro(2, "N");
                SinCajas("T7");
            }
        }

        [Fact]
        public void A_user_found_by_the_search_is_given_a_till_and_moved_to_another()
        {
            SinCajas("R1", "R2");
            Entorno.Ejecutar("INSERT IGNORE INTO SEG_USUARIO (USUARIO, NOMBRE, CIA, SUC) VALUES ('CAJERO1', 'CAJERO DE PRUEBA', '01', 1)");
            Entorno.Ejecutar("DELETE FROM SOL_CAJAS_USUARIOS WHERE COD_USUARIO='CAJERO1'");
            NuevaCaja("R1", "CAJA R1 DE PRUEBA", "A");
            NuevaCaja("R2", "CAJA R2 DE PRUEBA", "A");
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<SOL_RELACION_CAJAS_USUARIOS>("Cajas", "Cajas por usuario", out principal);
            try
            {
                var grid = Entorno.Todos(pantalla).OfType<UltraGrid>().Single(g => g.Name == "gridRelacion");
                int antes = grid.Rows.Count;
                Assert.Equal(Convert.ToInt32(Entorno.Escalar("SELECT COUNT(*) FROM SOL_CAJAS_USUARIOS WHERE CIA='01' AND SUC=1")), antes);

                Entorno.Boton(pantalla, "Nuevo");
                int nueva = grid.Rows.Count - 1;
                Entorno.BotonDeCelda(grid, nueva, "CODIGO_USU");
                Buscar(principal, "CODIGO", "CAJERO1");
                Assert.Equal("CAJERO1", grid.Rows[nueva].Cells["CODIGO_USU"].Value);
                Assert.Equal("CAJERO DE PRUEBA", grid.Rows[nueva].Cells["NOMBRE_USU"].Text.Trim());
                Assert.True(Entorno.Escribir(grid, nueva, "COD_CAJA", "R1"));
                Assert.Equal("CAJA R1 DE PRUEBA", grid.Rows[nueva].Cells["DESC_CAJA"].Value);
                var aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("Datos guardados con exito", aviso());
                Assert.Equal("R1", Entorno.Escalar("SELECT COD_CAJA FROM SOL_CAJAS_USUARIOS WHERE CIA='01' AND SUC=1 AND COD_USUARIO='CAJERO1'"));
                Assert.Equal(antes + 1, grid.Rows.Count);

                Entorno.Boton(pantalla, "Modificar");
                int fila = Fila(grid, "CODIGO_USU", "CAJERO1");
                Assert.True(Entorno.Escribir(grid, fila, "COD_CAJA", "R2"));
                aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("Datos guardados con exito", aviso());
                Assert.Equal("R2", Entorno.Escalar("SELECT COD_CAJA FROM SOL_CAJAS_USUARIOS WHERE CIA='01' AND SUC=1 AND COD_USUARIO='CAJERO1'"));
                Assert.Equal("CAJA R2 DE PRUEBA", grid.Rows[Fila(grid, "CODIGO_USU", "CAJERO1")].Cells["DESC_CAJA"].Value);
            }
            finally
            {
                principal.Close();
                SinCajas("R1", "R2");
            }
        }
    }
}
