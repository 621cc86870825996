/*
 * Exercises the till screens through the main menu against the database of company 01, branch 1:
 * tills, users per till, cash income, the movement listing and the till parameters. Helpers seed
 * and remove tills with their dependent rows and set till parameters. Other helpers find grid rows
 * and controls by value or name and pick rows in the search window that a cell or button opens.
 * The tests share that database, and several change parameters 1 to 4 and the link of the
 * signed-in user ADMIN. Tests that change these put them back in finally, and each test seeds the
 * rows it needs before opening its screen. Message boxes are answered by replies arranged before
 * the action that raises them, in the order the boxes come, and read afterwards for their text.
 */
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
        /// <summary>
        /// Reads one column of a till of company 01, branch 1. The column name is pasted into the
        /// SQL. The asserts expect null once the till is gone.
        /// </summary>
        private static object Caja(string columna, string codigo)
        {
            return Entorno.Escalar("SELECT " + columna + " FROM SOL_CAJAS WHERE CIA='01' AND SUC=1 AND CODIGO=@p0", codigo);
        }

        /// <summary>Drops the tills given with their users and vouchers.</summary>
        private static void SinCajas(params string[] codigos)
        {
            foreach (string codigo in codigos)
            {
                // Rows are deleted in dependency order. Movement details are found through their
                // headers, so they go while the headers still exist; then the headers, the user
                // links and last the till itself.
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
            // This is only an UPDATE, so a parameter code with no row stays unset without any
            // error. ESTADO is forced to 'A' along with the content.
            Entorno.Ejecutar("UPDATE SOL_RETAIL_PARAMETROS_CAJAS SET CONTENIDO1=@p1, ESTADO='A' WHERE EMPRESA='01' AND SUCURSAL=1 AND CODIGO=@p0", codigo, contenido);
        }

        /// <summary>
        /// Both sides are compared as strings, so an int such as 91 matches a cell holding either a
        /// number or text. Single throws unless exactly one row matches.
        /// </summary>
        private static int Fila(UltraGrid grid, string columna, object valor)
        {
            return grid.Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells[columna].Value) == Convert.ToString(valor)).Index;
        }

        /// <summary>
        /// The earlier selection is cleared first so that only this row is selected and active when
        /// Eliminar or Modificar acts.
        /// </summary>
        private static void Elegir(UltraGrid grid, int fila)
        {
            grid.Selected.Rows.Clear();
            grid.ActiveRow = grid.Rows[fila];
            grid.Rows[fila].Selected = true;
        }

        /// <summary>Picks the row of the open search window whose column has the value, and returns it.</summary>
        private static void Buscar(frmPrincipal principal, string columna, string valor)
        {
            // Only a visible window not yet disposed is taken, since earlier search windows can
            // still be listed among the MDI children. DoEvents then lets it load its rows before
            // they are searched.
            var busqueda = principal.MdiChildren.OfType<SegurosBusqueda>().Single(b => !b.IsDisposed && b.Visible);
            Application.DoEvents();
            busqueda.sp_bus.ActiveRow = busqueda.sp_bus.Rows.Cast<UltraGridRow>().First(r => Convert.ToString(r.Cells[columna].Value) == valor);
            busqueda.Devolver();
            // Devolver hands the active row back to the screen that opened the search. This second
            // DoEvents lets that screen fill its cells before the test reads them.
            Application.DoEvents();
        }

        [Fact]
        public void Tills_are_listed_added_given_an_account_edited_and_deleted()
        {
            // Parameter 2 at "N" lets Nuevo add tills. At "L", as in the next test, Nuevo is
            // refused.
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
                // The code and description are typed in lower case and stored in upper case: "t1"
                // becomes T1, and the description becomes CAJA DE PRUEBA.
                Assert.True(Entorno.Escribir(grid, nueva, "CODIGO", "t1"));
                Assert.True(Entorno.Escribir(grid, nueva, "DESCRIPCION", "caja de prueba"));
                Entorno.BotonDeCelda(grid, nueva, "CTA_CONT");
                Buscar(principal, "CODIGO", "1.1.01.001");
                Assert.Equal("1.1.01.001", grid.Rows[nueva].Cells["CTA_CONT"].Value);
                // Guardar asks for confirmation (answered Yes) and then reports success (answered
                // OK). Both replies are arranged before the click.
                var pregunta = Entorno.Responder("Yes");
                var aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                string[] respuestas = { pregunta(), aviso() };
                Assert.NotNull(respuestas[0]);
                Assert.Equal("Datos guardados con exito", respuestas[1]);
                Assert.Equal("CAJA DE PRUEBA", Caja("DESCRIPCION", "T1"));
                Assert.Equal("1.1.01.001", Caja("CTA_CONT", "T1"));
                Assert.Equal(antes + 1, grid.Rows.Count);
                // The grid row shows the saved upper-case description.
                Assert.Equal("CAJA DE PRUEBA", grid.Rows[Fila(grid, "CODIGO", "T1")].Cells["DESCRIPCION"].Value);

                Entorno.Boton(pantalla, "Modificar");
                int fila = Fila(grid, "CODIGO", "T9");
                Assert.True(Entorno.Escribir(grid, fila, "DESCRIPCION", "CAJA CAMBIADA"));
                // T9 has no users, so its code may change. After saving, T9 is gone and its row is
                // stored as T8 with the new description.
                Assert.True(Entorno.Escribir(grid, fila, "CODIGO", "T8"));
                pregunta = Entorno.Responder("Yes");
                aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                respuestas = new[] { pregunta(), aviso() };
                Assert.NotNull(respuestas[0]);
                Assert.Equal("Datos guardados con exito", respuestas[1]);
                Assert.Null(Caja("CODIGO", "T9"));
                Assert.Equal("CAJA CAMBIADA", Caja("DESCRIPCION", "T8"));

                // Deletion asks for confirmation. Answered Yes, the till leaves both the table and
                // the grid.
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
            // T7 gets user ADMIN, and ON DUPLICATE KEY UPDATE points an already stored link at T7
            // instead of failing. With a user linked, T7's code cannot change and T7 cannot be
            // deleted.
            SinCajas("T7");
            NuevaCaja("T7", "CAJA CON USUARIO", "A");
            Entorno.Ejecutar("INSERT INTO SOL_CAJAS_USUARIOS (CIA, SUC, COD_CAJA, COD_USUARIO) VALUES ('01', 1, 'T7', 'ADMIN') " +
                             "ON DUPLICATE KEY UPDATE COD_CAJA = 'T7'");
            // "L" makes Nuevo refuse new tills with the message checked below, leaving the row
            // count unchanged.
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
                // The result of Escribir is not asserted for the refused code; only the message
                // and the cell value read back are checked.
                Entorno.Escribir(grid, fila, "CODIGO", "T6");
                Assert.Equal("No se puede modificar, hay registros que dependen de esta caja.", aviso());
                Assert.Equal("T7", grid.Rows[fila].Cells["CODIGO"].Value);
                Assert.True(Entorno.Escribir(grid, fila, "DESCRIPCION", "CAJA CON USUARIO CAMBIADA"));
                // A code refused after the description changed leaves that change to be saved.
                aviso = Entorno.Responder("OK");
                Entorno.Escribir(grid, fila, "CODIGO", "T6");
                Assert.Equal("No se puede modificar, hay registros que dependen de esta caja.", aviso());
                var pregunta = Entorno.Responder("Yes");
                aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                string[] respuestas = { pregunta(), aviso() };
                Assert.NotNull(respuestas[0]);
                Assert.Equal("Datos guardados con exito", respuestas[1]);
                Assert.Equal("CAJA CON USUARIO CAMBIADA", Caja("DESCRIPCION", "T7"));

                Elegir(grid, Fila(grid, "CODIGO", "T7"));
                aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Eliminar");
                // StartsWith is used because the refusal text continues after this prefix. T7
                // stays stored.
                Assert.StartsWith("No se puede eliminar, hay registros que dependen de esta caja.", aviso());
                Assert.Equal("T7", Caja("CODIGO", "T7"));
            }
            finally
            {
                principal.Close();
                // Parameter 2 goes back to "N" and T7 with its ADMIN link is dropped, so other
                // tests can add tills and relink ADMIN.
                Parametro(2, "N");
                SinCajas("T7");
            }
        }

        [Fact]
        public void A_user_found_by_the_search_is_given_a_till_moved_to_another_and_removed()
        {
            SinCajas("R1", "R2");
            // INSERT IGNORE keeps an existing CAJERO1. Its links are then removed so the new grid
            // row is its only one.
            Entorno.Ejecutar("INSERT IGNORE INTO SEG_USUARIO (USUARIO, NOMBRE, CIA, SUC) VALUES ('CAJERO1', 'CAJERO DE PRUEBA', '01', 1)");
            Entorno.Ejecutar("DELETE FROM SOL_CAJAS_USUARIOS WHERE COD_USUARIO='CAJERO1'");
            NuevaCaja("R1", "CAJA R1 DE PRUEBA", "A");
            NuevaCaja("R2", "CAJA R2 DE PRUEBA", "A");
            // CAJERO2 is linked to R1 as an already stored row, which is moved to R2 further down.
            Entorno.Ejecutar("INSERT INTO SOL_CAJAS_USUARIOS (CIA, SUC, COD_CAJA, COD_USUARIO) VALUES ('01', 1, 'R1', 'CAJERO2') ON DUPLICATE KEY UPDATE COD_CAJA = 'R1'");
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<SOL_RELACION_CAJAS_USUARIOS>("Cajas", "Cajas por usuario", out principal);
            try
            {
                // The screen has more than one grid, so the relation grid is picked by name.
                var grid = Entorno.Todos(pantalla).OfType<UltraGrid>().Single(g => g.Name == "gridRelacion");
                int antes = grid.Rows.Count;
                Assert.Equal(Convert.ToInt32(Entorno.Escalar("SELECT COUNT(*) FROM SOL_CAJAS_USUARIOS WHERE CIA='01' AND SUC=1")), antes);

                Entorno.Boton(pantalla, "Nuevo");
                int nueva = grid.Rows.Count - 1;
                Entorno.BotonDeCelda(grid, nueva, "CODIGO_USU");
                Buscar(principal, "CODIGO", "CAJERO1");
                Assert.Equal("CAJERO1", grid.Rows[nueva].Cells["CODIGO_USU"].Value);
                // The name is compared trimmed, so padding in the cell text does not matter.
                Assert.Equal("CAJERO DE PRUEBA", grid.Rows[nueva].Cells["NOMBRE_USU"].Text.Trim());
                Assert.True(Entorno.Escribir(grid, nueva, "COD_CAJA", "R1"));
                // Typing the till code fills in the till description.
                Assert.Equal("CAJA R1 DE PRUEBA", grid.Rows[nueva].Cells["DESC_CAJA"].Value);
                var aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("Datos guardados con exito", aviso());
                Assert.Equal("R1", Entorno.Escalar("SELECT COD_CAJA FROM SOL_CAJAS_USUARIOS WHERE CIA='01' AND SUC=1 AND COD_USUARIO='CAJERO1'"));
                Assert.Equal(antes + 1, grid.Rows.Count);

                Entorno.Boton(pantalla, "Modificar");
                int fila = Fila(grid, "CODIGO_USU", "CAJERO1");
                Assert.True(Entorno.Escribir(grid, fila, "COD_CAJA", "R2"));
                // The same till picked again on another stored row moves that user too.
                Assert.True(Entorno.Escribir(grid, Fila(grid, "CODIGO_USU", "CAJERO2"), "COD_CAJA", "R2"));
                aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("Datos guardados con exito", aviso());
                Assert.Equal("R2", Entorno.Escalar("SELECT COD_CAJA FROM SOL_CAJAS_USUARIOS WHERE CIA='01' AND SUC=1 AND COD_USUARIO='CAJERO1'"));
                Assert.Equal("R2", Entorno.Escalar("SELECT COD_CAJA FROM SOL_CAJAS_USUARIOS WHERE CIA='01' AND SUC=1 AND COD_USUARIO='CAJERO2'"));
                Assert.Equal("CAJA R2 DE PRUEBA", grid.Rows[Fila(grid, "CODIGO_USU", "CAJERO1")].Cells["DESC_CAJA"].Value);

                // Deleting CAJERO1's link removes only that row. CAJERO2 stays linked to R2 until
                // finally drops every link of R1 and R2.
                Elegir(grid, Fila(grid, "CODIGO_USU", "CAJERO1"));
                aviso = Entorno.Responder("Yes");
                Entorno.Boton(pantalla, "Eliminar");
                Assert.Equal("Esta se seguro que desea eliminar el registro", aviso());
                Assert.Null(Entorno.Escalar("SELECT COD_CAJA FROM SOL_CAJAS_USUARIOS WHERE CIA='01' AND SUC=1 AND COD_USUARIO='CAJERO1'"));
                Assert.Equal(antes, grid.Rows.Count);
            }
            finally
            {
                principal.Close();
                SinCajas("R1", "R2");
            }
        }

        /// <summary>ADMIN (the signed-in user) works at till I1; a client to receive money from. Returns the client's code.</summary>
        private static int CajaDeIngresos(string estado)
        {
            // Dropping I1 first also removes its earlier movements, so later queries on
            // CODCAJ='I1' see only this test's rows. The till state comes from the argument; the
            // closed-till test passes "C".
            SinCajas("I1");
            NuevaCaja("I1", "CAJA DE INGRESOS", estado);
            Entorno.Ejecutar("INSERT INTO SOL_CAJAS_USUARIOS (CIA, SUC, COD_CAJA, COD_USUARIO) VALUES ('01', 1, 'I1', 'ADMIN') " +
                             "ON DUPLICATE KEY UPDATE COD_CAJA = 'I1'");
            // With parameters 1 and 4 at "0", the closed-till check and the earlier date are both
            // off. The closed-till test shows this by switching each to "1".
            Parametro(1, "0");
            Parametro(4, "0");
            // The client is recreated by its id number, so its code is read back rather than
            // assumed.
            Entorno.Ejecutar("DELETE FROM SOL_SEGURO_ENTIDAD WHERE num_Id = '0999999991'");
            Entorno.Ejecutar("INSERT INTO SOL_SEGURO_ENTIDAD (cia, nombres, apellidoPaterno, num_Id, status) VALUES ('01', 'JUAN', 'PAGADOR', '0999999991', 'A')");
            return Convert.ToInt32(Entorno.Escalar("SELECT codigo FROM SOL_SEGURO_ENTIDAD WHERE num_Id = '0999999991'"));
        }

        /// <summary>
        /// Single throws when no control, or more than one, has the name.
        /// </summary>
        private static T Control<T>(Form pantalla, string nombre) where T : Control
        {
            return Entorno.Todos(pantalla).OfType<T>().Single(c => c.Name == nombre);
        }

        /// <summary>Nuevo, the client from the search, movement type 01, a comment and the amount typed.</summary>
        private static void Ingreso(frmPrincipal principal, SOL_INGRESOSCAJA pantalla, string valor)
        {
            // Nuevo comes first, since it starts the new income. The client then comes from the
            // search by CEDULA/RUC, and the amount is typed as text into the masked editor.
            Entorno.Boton(pantalla, "Nuevo");
            Control<Button>(pantalla, "btnBuscarCliente").PerformClick();
            Application.DoEvents();
            Buscar(principal, "CEDULA/RUC", "0999999991");
            Control<UltraCombo>(pantalla, "cbo_TipoMov").Value = "01";
            Control<Infragistics.Win.UltraWinEditors.UltraTextEditor>(pantalla, "txt_Comentario").Text = "COBRO DE PRUEBA";
            Control<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(pantalla, "txt_ValorIngreso").Text = valor;
        }

        private static void VerAsiento(SOL_INGRESOSCAJA pantalla)
        {
            var pestanas = Control<Infragistics.Win.UltraWinTabControl.UltraTabControl>(pantalla, "ultraTabControl3");
            // Selecting the first tab and then the second makes the selection change even when the
            // second is already showing. DoEvents then lets the entry grid fill.
            pestanas.SelectedTab = pestanas.Tabs[0];
            pestanas.SelectedTab = pestanas.Tabs[1];
            Application.DoEvents();
        }

        [Fact]
        public void A_cash_income_is_saved_with_its_entry_and_number_printed_found_again_and_voided()
        {
            int cliente = CajaDeIngresos("A");
            // This is the counter of document 350004 before saving. The saved income takes the
            // next number, antes + 1.
            long antes = Convert.ToInt64(Entorno.Escalar("SELECT ACTUAL FROM BCO_CONSECUTIVOS WHERE CIA='01' AND SUC=1 AND DOC='350004'"));
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<SOL_INGRESOSCAJA>("Cajas", "Ingreso de caja", out principal);
            try
            {
                Ingreso(principal, pantalla, "125.50");
                Assert.Equal("I1", Control<Infragistics.Win.UltraWinEditors.UltraTextEditor>(pantalla, "txt_caja").Text);
                Assert.Equal("PAGADOR JUAN", Control<Infragistics.Win.UltraWinEditors.UltraTextEditor>(pantalla, "txtEntidad").Text);
                VerAsiento(pantalla);
                var lineas = Control<UserControls.UCASIENTODETALLEFAC>(pantalla, "ucAsientos").uwgContabilidad;
                Assert.Equal(2, lineas.Rows.Count);
                Assert.Equal(125.5, lineas.Rows[Fila(lineas, "MOV_CTA", "1.1.01.001")].Cells["MOV_DEBITO"].Value);
                Assert.Equal(125.5, lineas.Rows[Fila(lineas, "MOV_CTA", "1.1.02.001")].Cells["MOV_CREDITO"].Value);

                var aviso = Entorno.Responder("OK");
                var imprimir = Entorno.Responder("Yes");
                Entorno.Boton(pantalla, "Guardar");
                // Guardar reports success and then asks about printing. That question is answered
                // Yes, which brings up the voucher preview.
                string[] respuestas = { aviso(), imprimir() };
                Assert.Equal("Transacción realizada con exito", respuestas[0]);
                Assert.NotNull(respuestas[1]);
                // For example, with the counter at 41 the income is number 42, printed as
                // 350004-42 and stored in CODIGO.
                long numero = antes + 1;
                string comprobante = Entorno.VistaPrevia();
                Assert.Contains("350004-" + numero, comprobante);
                Assert.Contains("PAGADOR JUAN", comprobante);
                Assert.Contains("COBRO DE PRUEBA", comprobante);
                Assert.Equal(numero, Convert.ToInt64(Entorno.Escalar("SELECT ACTUAL FROM BCO_CONSECUTIVOS WHERE CIA='01' AND SUC=1 AND DOC='350004'")));
                Assert.Equal(125.50m, Entorno.Escalar("SELECT MONTOTAL FROM SOL_CAJA_MOV WHERE CIA='01' AND SUC=1 AND DOC='350004' AND CODIGO=@p0 AND CODCAJ='I1' AND CODMOV='01' AND CODCLI=@p1", numero, cliente));
                // The stored detail lines, joined in SEC order as account:debit:credit, must match
                // the entry shown before saving.
                Assert.Equal("1.1.01.001:125.50:0.00|1.1.02.001:0.00:125.50", Entorno.Escalar(
                    "SELECT GROUP_CONCAT(MOV_CTA, ':', MOV_DEBITO, ':', MOV_CREDITO ORDER BY SEC SEPARATOR '|') FROM SOL_CAJA_MOV_DET WHERE CIA='01' AND SUC=1 AND DOC='350004' AND CODIGO=@p0", numero));

                // Buscar reopens the saved income by number, reloading the client, the state and
                // the two entry lines.
                Entorno.Boton(pantalla, "Buscar");
                Buscar(principal, "CODIGO", numero.ToString());
                Assert.Equal(numero.ToString(), Control<Infragistics.Win.UltraWinEditors.UltraTextEditor>(pantalla, "txt_codigoIngreso").Text);
                Assert.Equal("PAGADOR JUAN", Control<Infragistics.Win.UltraWinEditors.UltraTextEditor>(pantalla, "txtEntidad").Text);
                Assert.Equal("ACTIVO", Control<Infragistics.Win.UltraWinEditors.UltraTextEditor>(pantalla, "txtEstado").Text);
                Assert.Equal(2, lineas.Rows.Count);
                Assert.Equal(125.5, lineas.Rows[Fila(lineas, "MOV_CTA", "1.1.02.001")].Cells["MOV_CREDITO"].Value);

                var pregunta = Entorno.Responder("Yes");
                aviso = Entorno.Responder("OK");
                // Eliminar voids the income rather than deleting it. After the confirmation and
                // the notice, the header stays stored with ANULADO true, which is expected as a
                // boxed bool.
                Entorno.Boton(pantalla, "Eliminar");
                respuestas = new[] { pregunta(), aviso() };
                Assert.Equal("Esta seguro que desea anular la transacción", respuestas[0]);
                Assert.Equal("Transacción anulada correctamente", respuestas[1]);
                Assert.Equal(true, Entorno.Escalar("SELECT ANULADO FROM SOL_CAJA_MOV WHERE CIA='01' AND SUC=1 AND DOC='350004' AND CODIGO=@p0", numero));
            }
            finally { principal.Close(); }
        }

        [Fact]
        public void The_till_movements_of_an_allowed_range_are_listed_and_a_longer_range_is_refused()
        {
            SinCajas("L1");
            NuevaCaja("L1", "CAJA DEL LISTADO", "A");
            // Parameter 3 at "5" limits the report range: a start six days back is refused, while
            // five days back is accepted. The finally block puts it back to "31".
            Parametro(3, "5");
            // INSERT IGNORE keeps movement type 09 when a rerun finds it already stored.
            Entorno.Ejecutar("INSERT IGNORE INTO BCO_TIPOS_MOVIMIENTO (CIA, DOC, CODIGO, SUC, DESCRIPCION, GENASI, ESTADO, CUENTA) " +
                             "VALUES ('01', '350004', '09', 1, 'LISTADO DE PRUEBA', 1, 1, '1.1.02.001')");
            // Each row gives code, day offset, amount and voided flag, all at 9:00. 990001 is two
            // days ago for 10, and 990002 is yesterday for 20 and voided. 990003 is twenty days
            // ago for 40, outside the range.
            foreach (var m in new[] { new object[] { 990001, -2, 10, 0 }, new object[] { 990002, -1, 20, 1 }, new object[] { 990003, -20, 40, 0 } })
                Entorno.Ejecutar("INSERT INTO SOL_CAJA_MOV (CIA, SUC, DOC, CODIGO, FECHA, CODCAJ, CODMOV, NOMCLI, COMENTARIO, MONTEFEC, MONTOTAL, ANULADO) " +
                                 "VALUES ('01', 1, '350004', @p0, DATE_ADD(CURDATE(), INTERVAL @p1 DAY) + INTERVAL 9 HOUR, 'L1', '09', 'CLIENTE DEL LISTADO', 'LISTADO', @p2, @p2, @p3)",
                                 m[0], m[1], m[2], m[3]);
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<RPTListadoMovCaja>("Cajas", "Movimientos de caja", out principal);
            try
            {
                Control<UltraCombo>(pantalla, "cbo_doc").Value = "350004";
                Control<UltraCombo>(pantalla, "cbo_tmov").Value = "09";
                Control<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(pantalla, "dtp_desde").Value = DateTime.Today.AddDays(-6);
                Control<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(pantalla, "dtp_hasta").Value = DateTime.Today;
                var aviso = Entorno.Responder("OK");
                Control<Button>(pantalla, "bton_imprimir").PerformClick();
                Assert.Equal("Rangos de Fechas no permitidos para el reporte", aviso());
                // No preview window opens for the refused range.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Name == "ReportPreview");

                Control<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(pantalla, "dtp_desde").Value = DateTime.Today.AddDays(-5);
                Control<Button>(pantalla, "bton_imprimir").PerformClick();
                string listado = Entorno.VistaPrevia();
                Assert.Contains("990001", listado);
                Assert.Contains("990002", listado);
                // 990003 is left out by date. The voided 990002 is listed with ANULADO and still
                // counted, so the total is 10 + 20 = 30.00.
                Assert.DoesNotContain("990003", listado);
                Assert.Contains("ANULADO", listado);
                Assert.Matches(@"Total\s+30\.00", listado);
            }
            finally
            {
                principal.Close();
                Parametro(3, "31");
                SinCajas("L1");
            }
        }

        private static object Param(string columna, int codigo)
        {
            // Reads one column of a till parameter of company 01, branch 1. It returns null once
            // the parameter is gone.
            return Entorno.Escalar("SELECT " + columna + " FROM SOL_RETAIL_PARAMETROS_CAJAS WHERE EMPRESA='01' AND SUCURSAL=1 AND CODIGO=@p0", codigo);
        }

        [Fact]
        public void Till_parameters_are_added_changed_and_deleted_but_a_fixed_one_is_not_changed()
        {
            Entorno.Ejecutar("DELETE FROM SOL_RETAIL_PARAMETROS_CAJAS WHERE EMPRESA='01' AND SUCURSAL=1 AND CODIGO IN (91, 92)");
            // Parameter 92 has IDENTIFICADOR 1, which makes the screen treat it as fixed.
            // Modificar refuses it with the status-bar message and leaves its row not editable.
            Entorno.Ejecutar("INSERT INTO SOL_RETAIL_PARAMETROS_CAJAS (EMPRESA, SUCURSAL, CODIGO, DESCRIPCION, TIPO, CONTENIDO1, ESTADO, IDENTIFICADOR) " +
                             "VALUES ('01', 1, 92, 'PARAMETRO FIJO', 'T', 'X', 'A', 1)");
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<FACT_Parametros_Cajas>("Parámetros", "Parámetros de cajas", out principal);
            try
            {
                var grid = Entorno.Todos(pantalla).OfType<UltraGrid>().Single(g => g.Name == "ugParametrosGenerales");
                int antes = grid.Rows.Count;
                Assert.Equal(Convert.ToInt32(Entorno.Escalar("SELECT COUNT(*) FROM SOL_RETAIL_PARAMETROS_CAJAS WHERE EMPRESA='01' AND SUCURSAL=1")), antes);

                Entorno.Boton(pantalla, "Nuevo");
                int nueva = grid.Rows.Count - 1;
                // The new row is made active before anything is typed into it.
                grid.ActiveRow = grid.Rows[nueva];
                Assert.True(Entorno.Escribir(grid, nueva, "CODIGO", "91"));
                Assert.True(Entorno.Escribir(grid, nueva, "DESCRIPCION", "parametro de prueba"));
                // The type is typed as TEXTO and stored as T. The description is stored in upper
                // case, and the state defaults to A.
                Assert.True(Entorno.Escribir(grid, nueva, "TIPO", "TEXTO"));
                Assert.True(Entorno.Escribir(grid, nueva, "CONTENIDO1", "ABC"));
                var aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("Documento registrado con éxito", aviso());
                Assert.Equal("PARAMETRO DE PRUEBA", Param("DESCRIPCION", 91));
                Assert.Equal("T", Param("TIPO", 91));
                Assert.Equal("A", Param("ESTADO", 91));
                Assert.Equal(antes + 1, grid.Rows.Count);

                int fila = Fila(grid, "CODIGO", 91);
                Elegir(grid, fila);
                Entorno.Boton(pantalla, "Modificar");
                Assert.True(Entorno.Escribir(grid, fila, "CONTENIDO1", "XYZ"));
                aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("Documento registrado con éxito", aviso());
                Assert.Equal("XYZ", Param("CONTENIDO1", 91));

                Elegir(grid, Fila(grid, "CODIGO", 92));
                Entorno.Boton(pantalla, "Modificar");
                Assert.StartsWith("El Registro no lo puede Modificar", Entorno.Todos(pantalla).OfType<Infragistics.Win.UltraWinStatusBar.UltraStatusBar>().Single().Text);
                // Activation stays something other than AllowEdit for the fixed row.
                Assert.NotEqual(Activation.AllowEdit, grid.Rows[Fila(grid, "CODIGO", 92)].Activation);

                Elegir(grid, Fila(grid, "CODIGO", 91));
                var pregunta = Entorno.Responder("Yes");
                aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Eliminar");
                string[] respuestas = { pregunta(), aviso() };
                Assert.NotNull(respuestas[0]);
                Assert.Equal("Registro eliminado", respuestas[1]);
                // Deleting asks for confirmation and then reports the removal. The parameter is
                // gone from both the table and the grid.
                Assert.Null(Param("CODIGO", 91));
                Assert.Equal(antes, grid.Rows.Count);
            }
            finally
            {
                principal.Close();
                // Both codes are dropped even when an assertion fails, so reruns start clean.
                Entorno.Ejecutar("DELETE FROM SOL_RETAIL_PARAMETROS_CAJAS WHERE EMPRESA='01' AND SUCURSAL=1 AND CODIGO IN (91, 92)");
            }
        }

        [Fact]
        public void A_new_parameter_with_a_code_already_listed_is_taken_off_the_grid()
        {
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<FACT_Parametros_Cajas>("Parámetros", "Parámetros de cajas", out principal);
            try
            {
                var grid = Entorno.Todos(pantalla).OfType<UltraGrid>().Single(g => g.Name == "ugParametrosGenerales");
                int antes = grid.Rows.Count;
                Entorno.Boton(pantalla, "Nuevo");
                int nueva = grid.Rows.Count - 1;
                var aviso = Entorno.Responder("OK");
                // Code 3 is already listed (the listing test sets parameter 3), so the new row is
                // refused and taken off the grid. Nothing is stored, as the table count shows.
                Entorno.Escribir(grid, nueva, "CODIGO", "3");
                Assert.Equal("El codigo del interes ya existe", aviso());
                Assert.Equal(antes, grid.Rows.Count);
                Assert.Equal(antes, Convert.ToInt32(Entorno.Escalar("SELECT COUNT(*) FROM SOL_RETAIL_PARAMETROS_CAJAS WHERE EMPRESA='01' AND SUCURSAL=1")));
            }
            finally { principal.Close(); }
        }

        [Fact]
        public void A_closed_till_takes_no_income_where_the_parameter_says_so_and_an_earlier_date_only_where_allowed()
        {
            // The till is stored closed, and parameter 1 at "1" makes Nuevo refuse it. The message
            // names the till, and the code stays empty.
            CajaDeIngresos("C");
            Parametro(1, "1");
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<SOL_INGRESOSCAJA>("Cajas", "Ingreso de caja", out principal);
            try
            {
                var codigo = Control<Infragistics.Win.UltraWinEditors.UltraTextEditor>(pantalla, "txt_codigoIngreso");
                var fecha = Control<DateTimePicker>(pantalla, "date_Fecha");
                var aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Nuevo");
                Assert.Equal("La caja I1 esta cerrada", aviso());
                Assert.Equal("", codigo.Text);

                // The parameter is read again on each Nuevo, so switching it to "0" without
                // reopening the screen lets the income start. The code then shows AUTOMATICO and
                // the date is locked.
                Parametro(1, "0");
                Entorno.Boton(pantalla, "Nuevo");
                Assert.Equal("AUTOMATICO", codigo.Text);
                Assert.False(fecha.Enabled);

                // With parameter 4 at "1" the date can be set. Limpiar clears the first income
                // before Ingreso starts another.
                Parametro(4, "1");
                Entorno.Boton(pantalla, "Limpiar");
                Ingreso(principal, pantalla, "40.00");
                Assert.True(fecha.Enabled);
                // Yesterday at 10:00 is stored exactly as the movement date. Only one movement of
                // I1 exists, since CajaDeIngresos dropped the earlier ones.
                DateTime ayer = DateTime.Today.AddDays(-1).AddHours(10);
                fecha.Value = ayer;
                var guardado = Entorno.Responder("OK");
                // Declining to print still raises the question, so its reply is read.
                var imprimir = Entorno.Responder("No");
                Entorno.Boton(pantalla, "Guardar");
                string[] respuestas = { guardado(), imprimir() };
                Assert.Equal("Transacción realizada con exito", respuestas[0]);
                Assert.NotNull(respuestas[1]);
                Assert.Equal(ayer, Entorno.Escalar("SELECT FECHA FROM SOL_CAJA_MOV WHERE CIA='01' AND SUC=1 AND CODCAJ='I1'"));
            }
            finally
            {
                principal.Close();
                // Both parameters go back to "0" for the other income tests.
                Parametro(1, "0");
                Parametro(4, "0");
            }
        }

        [Fact]
        public void An_entry_that_does_not_balance_is_refused_and_takes_no_number()
        {
            CajaDeIngresos("A");
            long antes = Convert.ToInt64(Entorno.Escalar("SELECT ACTUAL FROM BCO_CONSECUTIVOS WHERE CIA='01' AND SUC=1 AND DOC='350004'"));
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<SOL_INGRESOSCAJA>("Cajas", "Ingreso de caja", out principal);
            try
            {
                Ingreso(principal, pantalla, "80.00");
                VerAsiento(pantalla);
                var lineas = Control<UserControls.UCASIENTODETALLEFAC>(pantalla, "ucAsientos").uwgContabilidad;
                // Changing the credit line to 70 against an 80 debit leaves the entry unbalanced
                // by 10.
                Assert.True(Entorno.Escribir(lineas, Fila(lineas, "MOV_CTA", "1.1.02.001"), "MOV_CREDITO", "70"));
                var aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("El asiento contable del ingreso no cuadra", aviso());
                // Nothing is stored and the counter keeps its value. The count is compared as a
                // boxed long, so 0L is needed rather than 0.
                Assert.Equal(0L, Entorno.Escalar("SELECT COUNT(*) FROM SOL_CAJA_MOV WHERE CIA='01' AND SUC=1 AND CODCAJ='I1'"));
                Assert.Equal(antes, Convert.ToInt64(Entorno.Escalar("SELECT ACTUAL FROM BCO_CONSECUTIVOS WHERE CIA='01' AND SUC=1 AND DOC='350004'")));
            }
            finally { principal.Close(); }
        }
    }
}
