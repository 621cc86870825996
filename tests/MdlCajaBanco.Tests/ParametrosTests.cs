/*
 * Drives the Parámetros screens end to end, as a user would, against the shared test database.
 * Each test first deletes or seeds its own rows with Entorno.Ejecutar. It then opens the screen
 * from the main window's menu, presses toolbar buttons, types into grid cells and picks values in
 * search windows. Finally it checks both the stored rows, read back through Entorno.Escalar, and
 * what the grid shows. Entorno.Responder is always armed before the action that raises a message
 * box: the box is modal, so the pressing call does not return until the box is answered. Every
 * test closes its main window in finally, and the assembly turns off parallel runs, so screens and
 * rows of one test never meet those of another at the same time.
 */
using System;
using System.Data;
using System.Drawing;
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
        /// <summary>
        /// Returns the screen's one data grid, the one whose rows the tests read and whose inner
        /// view the Entorno cell helpers type into.
        /// </summary>
        private static UltraGrid Grilla(Form pantalla)
        {
            // The is-not-UltraCombo filter keeps combos out of the match, so a screen with a
            // document picker still yields one grid. Single throws if the screen has no grid or
            // more than one.
            return Entorno.Todos(pantalla).OfType<UltraGrid>().Single(g => !(g is UltraCombo));
        }

        /// <summary>
        /// Reads the status bar text, where some screens report a refusal or a save instead of
        /// showing a message box.
        /// </summary>
        private static string Estado(Form pantalla)
        {
            // Single makes the lookup fail loudly if a screen has no status bar or more than one.
            return Entorno.Todos(pantalla).OfType<UltraStatusBar>().Single().Text;
        }

        /// <summary>
        /// Finds the grid index of the one row whose cell equals the value. The index is passed to
        /// Entorno helpers that address the inner DataGridView by the same number, so the two row
        /// orders must agree.
        /// </summary>
        private static int Fila(UltraGrid grid, string columna, object valor)
        {
            // Both sides go through Convert.ToString, so an int such as 9000 matches a cell
            // holding "9000" or 9000. Single throws when no row or several rows match, which turns
            // a missing or duplicated row into a test failure.
            return grid.Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells[columna].Value) == Convert.ToString(valor)).Index;
        }

        /// <summary>
        /// Tests whether any row holds the value. Unlike Fila it never throws, so it can check that
        /// a deleted row is gone.
        /// </summary>
        private static bool Hay(UltraGrid grid, string columna, object valor)
        {
            // Uses the same string comparison as Fila, so int and string values match alike.
            return grid.Rows.Cast<UltraGridRow>().Any(r => Convert.ToString(r.Cells[columna].Value) == Convert.ToString(valor));
        }

        /// <summary>Presses a key in the grid as the user does.</summary>
        internal static void Tecla(UltraGrid grid, Keys tecla)
        {
            // OnKeyDown is protected, so it is reached through reflection. It is invoked on the
            // inner DataGridView, where the key lands when a user presses it on the grid.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Entorno.Vista(grid), new object[] { new KeyEventArgs(tecla) });
            // Lets the handlers the key press queued, such as a confirmation box or a grid reload,
            // run before the caller checks anything.
            Application.DoEvents();
        }

        /// <summary>Clicks a cell, which makes its row the active one.</summary>
        private static void Activar(UltraGrid grid, int fila, string columna)
        {
            // No edit is begun here: only the current cell moves, so the screen sees that row as
            // active when Modificar or Eliminar is pressed next.
            DataGridView vista = Entorno.Vista(grid);
            vista.CurrentCell = vista[columna, fila];
            // Pumps messages so the screen handles the change of current cell before the next
            // step.
            Application.DoEvents();
        }

        /// <summary>Clicks a cell's button and picks, in the search window that opens, the row whose column has that value.</summary>
        private static void Buscar(frmPrincipal principal, UltraGrid grid, int fila, string columna, string campo, string valor)
        {
            // Clicking the cell's button opens a search window as an MDI child of the main window.
            Entorno.BotonDeCelda(grid, fila, columna);
            // The IsDisposed filter skips search windows already closed; Single demands exactly
            // one live search window.
            var busqueda = principal.MdiChildren.OfType<SegurosBusqueda>().Single(b => !b.IsDisposed);
            Application.DoEvents();
            // First takes the first row whose column text equals the value and throws if none
            // does. Only ActiveRow is set: this is a single pick, unlike Entorno.ElegirEnBusqueda,
            // which selects several rows.
            busqueda.sp_bus.ActiveRow = busqueda.sp_bus.Rows.Cast<UltraGridRow>().First(r => Convert.ToString(r.Cells[campo].Value) == valor);
            // Devolver hands the active row back to the screen, which fills the cell, or refuses
            // the choice with a message.
            busqueda.Devolver();
            // Lets the screen finish filling the row, for example an account name looked up from
            // the chosen code.
            Application.DoEvents();
        }

        /// <summary>
        /// Reads one column of a stored document type. The result is null when the code has no row,
        /// which is how deletions are checked.
        /// </summary>
        private static object Documento(string columna, string codigo)
        {
            // Only the code is bound as @p0; the column name is pasted into the SQL text.
            return Entorno.Escalar("SELECT " + columna + " FROM BCO_DOCUMENTOS WHERE CIA='01' AND CODIGO=@p0", codigo);
        }

        /// <summary>
        /// Covers add, flag, modify and delete on Tipos de documentos, with the Delete key as the
        /// delete path.
        /// </summary>
        [Fact]
        public void Document_types_are_added_given_flags_and_deleted_with_the_delete_key()
        {
            // Removing both test codes first makes a rerun start from the same rows, whatever an
            // earlier run left.
            Entorno.Ejecutar("DELETE FROM BCO_DOCUMENTOS WHERE CODIGO IN ('990001','990002')");
            // 990002 is an existing row that the modify step later changes.
            Entorno.Ejecutar("INSERT INTO BCO_DOCUMENTOS (CIA, CODIGO, SUC, DESCCORTA, DESCRIPCION) VALUES ('01','990002',1,'VALE','VALE DE CAJA')");
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<BCO_Doc>("Parámetros", "Tipos de documentos", out principal);
            try
            {
                var grid = Grilla(pantalla);
                // The grid must list every document of company 01. COUNT(*) comes back as a long,
                // hence the conversion before comparing with the int row count.
                Assert.Equal(Convert.ToInt32(Entorno.Escalar("SELECT COUNT(*) FROM BCO_DOCUMENTOS WHERE CIA='01'")), grid.Rows.Count);

                Entorno.Boton(pantalla, "Nuevo");
                // The first Nuevo appends a blank row at the end, so its index is the last one.
                int nueva = grid.Rows.Count - 1;
                var aviso = Entorno.Responder("OK");
                // A second Nuevo while the new row's CODIGO is empty is refused with a message.
                // The message counts rows from 1: with nueva = 4 it reads "fila 5".
                Entorno.Boton(pantalla, "Nuevo");
                Assert.Equal("Ingrese CODIGO en la fila " + (nueva + 1), aviso());
                Assert.True(Entorno.Escribir(grid, nueva, "CODIGO", "990001"));
                Assert.True(Entorno.Escribir(grid, nueva, "DES. CORTA", "RET"));
                Assert.True(Entorno.Escribir(grid, nueva, "DESCRIPCION", "RETENCION"));
                // BCOS is ticked and CAJAS left as is, so the stored row must read true and false.
                // MySqlConnector returns TINYINT(1) columns as bool, which is why bools are
                // compared.
                ClasificacionesTests.Marcar(grid, nueva, "BCOS", true);
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("RETENCION", Documento("DESCRIPCION", "990001"));
                Assert.Equal(true, Documento("BCOS", "990001"));
                Assert.Equal(false, Documento("CAJAS", "990001"));
                // Checks that the grid, not only the table, shows the saved row after Guardar.
                Assert.Equal("RETENCION", grid.Rows[Fila(grid, "CODIGO", "990001")].Cells["DESCRIPCION"].Value);

                Entorno.Boton(pantalla, "Modificar");
                // The check box is ticked on the row found by code, because the row order is not
                // fixed by the test.
                ClasificacionesTests.Marcar(grid, Fila(grid, "CODIGO", "990002"), "CAJAS", true);
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal(true, Documento("CAJAS", "990002"));
                Assert.Equal(true, grid.Rows[Fila(grid, "CODIGO", "990002")].Cells["CAJAS"].Value);

                grid.Rows[Fila(grid, "CODIGO", "990001")].Selected = true;
                // Answering No must leave the row both stored and shown. The Assert.NotNull on the
                // returned text proves that a question was really asked.
                var negada = Entorno.Responder("No");
                Tecla(grid, Keys.Delete);
                Assert.NotNull(negada());
                Assert.True(Hay(grid, "CODIGO", "990001"));
                // The same Delete key answered Yes removes the row from the table and from the
                // grid.
                var pregunta = Entorno.Responder("Yes");
                Tecla(grid, Keys.Delete);
                Assert.NotNull(pregunta());
                Assert.Null(Documento("DESCRIPCION", "990001"));
                Assert.False(Hay(grid, "CODIGO", "990001"));
            }
            finally { principal.Close(); }
        }

        /// <summary>
        /// Reads one column of a stored rejection reason, or null when the code has no row.
        /// </summary>
        private static object Rechazo(string columna, string codigo)
        {
            return Entorno.Escalar("SELECT " + columna + " FROM BCO_RECHAZOS_CHEQUE WHERE CIA='01' AND CODIGO=@p0", codigo);
        }

        /// <summary>
        /// Covers rejection reasons, whose account comes only from the account search and whose
        /// name is looked up from that account.
        /// </summary>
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
                // The search fills CUENTA with the chosen code, and the screen fills NOMBRE CUENTA
                // from it, which the next line checks.
                Buscar(principal, grid, nueva, "CUENTA", "CODIGO", "5.1.01.001");
                Assert.Equal("GASTOS BANCARIOS", grid.Rows[nueva].Cells["NOMBRE CUENTA"].Value);
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("FONDOS INSUFICIENTES", Rechazo("DESCRIPCION", "R91"));
                Assert.Equal("5.1.01.001", Rechazo("CUENTA", "R91"));
                Assert.Equal("GASTOS BANCARIOS", grid.Rows[Fila(grid, "CODIGO", "R91")].Cells["NOMBRE CUENTA"].Value);

                // R92 is made the active row before Modificar, so that row is the one opened for
                // editing.
                Activar(grid, Fila(grid, "CODIGO", "R92"), "DESCRIPCION");
                Entorno.Boton(pantalla, "Modificar");
                Assert.True(Entorno.Escribir(grid, Fila(grid, "CODIGO", "R92"), "DESCRIPCION", "FIRMA INCOMPLETA"));
                // The row index is looked up again, because the save before it reloads the grid.
                Buscar(principal, grid, Fila(grid, "CODIGO", "R92"), "CUENTA", "CODIGO", "1.1.02.002");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("FIRMA INCOMPLETA", Rechazo("DESCRIPCION", "R92"));
                Assert.Equal("1.1.02.002", Rechazo("CUENTA", "R92"));

                // Eliminar acts on the selected row and asks a Yes/No question first.
                grid.Rows[Fila(grid, "CODIGO", "R91")].Selected = true;
                var pregunta = Entorno.Responder("Yes");
                Entorno.Boton(pantalla, "Eliminar");
                Assert.NotNull(pregunta());
                Assert.Null(Rechazo("DESCRIPCION", "R91"));
                Assert.False(Hay(grid, "CODIGO", "R91"));

                // On an empty list Modificar has no row to open, and the screen stays as it was.
                Entorno.Ejecutar("DELETE FROM BCO_RECHAZOS_CHEQUE WHERE CIA='01'");
                // Limpiar reloads the now empty table, so the grid has no rows for Modificar to
                // open.
                Entorno.Boton(pantalla, "Limpiar");
                Assert.Equal(0, grid.Rows.Count);
                // The status text before and after Modificar must match; any message set by
                // Modificar would change it.
                string antes = Estado(pantalla);
                Entorno.Boton(pantalla, "Modificar");
                Assert.Equal(antes, Estado(pantalla));
            }
            finally { principal.Close(); }
        }

        /// <summary>
        /// Reads one column of a stored consecutive for branch 1, or null when the document has
        /// none.
        /// </summary>
        private static object Consecutivo(string columna, string documento)
        {
            return Entorno.Escalar("SELECT " + columna + " FROM BCO_CONSECUTIVOS WHERE CIA='01' AND SUC=1 AND DOC=@p0", documento);
        }

        /// <summary>Own documents for the consecutives screens: 990011 a cash document, 990012 a bank one.</summary>
        private static void DocumentosDeConsecutivos()
        {
            // Clears only the consecutives of the two test documents, so each run adds them again
            // from zero.
            Entorno.Ejecutar("DELETE FROM BCO_CONSECUTIVOS WHERE CIA='01' AND DOC IN ('990011','990012')");
            // INSERT IGNORE keeps the documents when an earlier run already created them.
            // CONSECUTIVOS=1 lets them be chosen on the consecutive screens, and BCOS separates
            // the cash document from the bank one.
            Entorno.Ejecutar("INSERT IGNORE INTO BCO_DOCUMENTOS (CIA, CODIGO, SUC, DESCCORTA, DESCRIPCION, CONSECUTIVOS, BCOS) VALUES " +
                "('01','990011',1,'RC','RECIBO DE PRUEBA',1,0), ('01','990012',1,'DB','DEBITO DE PRUEBA',1,1)");
        }

        /// <summary>
        /// Shared body of the two consecutive tests. T is the screen opened by the menu entry
        /// opcion; documento and descripcion are the code and the name of the document it handles.
        /// </summary>
        private static void Consecutivos<T>(string opcion, string documento, string descripcion) where T : Form
        {
            DocumentosDeConsecutivos();
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<T>("Parámetros", opcion, out principal);
            try
            {
                var grid = Grilla(pantalla);
                // The row count before any change is the yardstick: one row more after the add,
                // the same after the edit, back to it after the delete.
                int antes = grid.Rows.Count;
                Entorno.Boton(pantalla, "Nuevo");
                int nueva = grid.Rows.Count - 1;
                var aviso = Entorno.Responder("OK");
                // Guardar on a blank row is refused with a message naming the empty DOCUMENTO
                // column and its 1-based row.
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("Ingrese DOCUMENTO en la fila " + (nueva + 1), aviso());
                // The user types the document's description; the cell's Value becomes its code,
                // while its Text still shows the description, as checked later.
                Assert.True(Entorno.Escribir(grid, nueva, "DOCUMENTO", descripcion));
                Assert.Equal(documento, grid.Rows[nueva].Cells["DOCUMENTO"].Value);
                Assert.True(Entorno.Escribir(grid, nueva, "CONSEC. ACTUAL", "15"));
                Assert.True(Entorno.Escribir(grid, nueva, "CONSEC. MAXIMO", "5000"));
                Entorno.Boton(pantalla, "Guardar");
                // ACTUAL and MAXIMO come back as long, hence the L suffix on the expected values.
                Assert.Equal(15L, Consecutivo("ACTUAL", documento));
                Assert.Equal(5000L, Consecutivo("MAXIMO", documento));
                Assert.Equal(antes + 1, grid.Rows.Count);
                Assert.Equal(descripcion, grid.Rows[Fila(grid, "DOCUMENTO", documento)].Cells["DOCUMENTO"].Text);

                Entorno.Boton(pantalla, "Modificar");
                int fila = Fila(grid, "DOCUMENTO", documento);
                // Modificar opens the stored rows, so the row is looked up again after the reload.
                Assert.True(Entorno.Escribir(grid, fila, "CONSEC. ACTUAL", "16"));
                ClasificacionesTests.Marcar(grid, fila, "ACTIVO", true);
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal(16L, Consecutivo("ACTUAL", documento));
                Assert.Equal(true, Consecutivo("ACTIVO", documento));
                // An edit must update the row in place, not add one.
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

        /// <summary>
        /// Reads one column of a stored other type by its numeric code, or null when there is none.
        /// </summary>
        private static object Otro(string columna, int codigo)
        {
            return Entorno.Escalar("SELECT " + columna + " FROM BCOCAJ_TOTROS WHERE CIA='01' AND COD=@p0", codigo);
        }

        /// <summary>
        /// Covers Otros tipos: next code given on Nuevo, a posting account required, modify with a
        /// confirmation, and delete.
        /// </summary>
        [Fact]
        public void Other_payment_types_get_the_next_code_a_posting_account_and_are_edited_and_deleted()
        {
            // Deleting codes of 9000 and up, then inserting 9000, makes the new row's code 9001 on
            // every run.
            Entorno.Ejecutar("DELETE FROM BCOCAJ_TOTROS WHERE CIA='01' AND COD >= 9000");
            Entorno.Ejecutar("INSERT INTO BCOCAJ_TOTROS (CIA, COD, SUC, DESCCORT, DESCRIPCION, CTA) VALUES ('01', 9000, 1, 'VALE', 'VALE DE CONSUMO', '1.1.02.001')");
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<CJA_TOtros>("Parámetros", "Otros tipos", out principal);
            try
            {
                var grid = Grilla(pantalla);
                Assert.Equal("VALE DE CONSUMO", grid.Rows[Fila(grid, "TOTR_COD", 9000)].Cells["TOTR_DESCRIPCION"].Value);

                Entorno.Boton(pantalla, "Nuevo");
                int nueva = grid.Rows.Count - 1;
                // The code is already filled on the blank row by Nuevo, before the user types
                // anything.
                Assert.Equal("9001", grid.Rows[nueva].Cells["TOTR_COD"].Text);
                var aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Nuevo");
                Assert.Equal("Ingrese DESC. CORT. en la fila " + (nueva + 1), aviso());
                Assert.True(Entorno.Escribir(grid, nueva, "TOTR_DESCCORT", "BONO"));
                Assert.True(Entorno.Escribir(grid, nueva, "TOTR_DESCRIPCION", "BONO DE DESCUENTO"));
                // Armed before the search, because the refusal shows while the picked account is
                // handed back.
                var rechazo = Entorno.Responder("OK");
                // 1.1.02 is a group account, not a posting one: it is refused with the message
                // checked next, and the cell stays empty.
                Buscar(principal, grid, nueva, "TOTR_CTA", "CODIGO", "1.1.02");
                Assert.Equal("La cuenta contable debe ser de movimiento", rechazo());
                Assert.Equal("", grid.Rows[nueva].Cells["TOTR_CTA"].Text);
                // A posting account under the same group is accepted.
                Buscar(principal, grid, nueva, "TOTR_CTA", "CODIGO", "1.1.02.002");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("BONO DE DESCUENTO", Otro("DESCRIPCION", 9001));
                Assert.Equal("1.1.02.002", Otro("CTA", 9001));
                Assert.Equal("BONO DE DESCUENTO", grid.Rows[Fila(grid, "TOTR_COD", 9001)].Cells["TOTR_DESCRIPCION"].Value);

                grid.Rows[Fila(grid, "TOTR_COD", 9000)].Selected = true;
                // On this screen Modificar asks a Yes/No question about the selected row before
                // editing; Yes lets the edit go on.
                var confirmacion = Entorno.Responder("Yes");
                Entorno.Boton(pantalla, "Modificar");
                Assert.NotNull(confirmacion());
                Assert.True(Entorno.Escribir(grid, Fila(grid, "TOTR_COD", 9000), "TOTR_DESCRIPCION", "VALE DE ALMACEN"));
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("VALE DE ALMACEN", Otro("DESCRIPCION", 9000));
                Assert.Equal("VALE DE ALMACEN", grid.Rows[Fila(grid, "TOTR_COD", 9000)].Cells["TOTR_DESCRIPCION"].Value);

                grid.Rows[Fila(grid, "TOTR_COD", 9001)].Selected = true;
                var pregunta = Entorno.Responder("Yes");
                Entorno.Boton(pantalla, "Eliminar");
                Assert.NotNull(pregunta());
                Assert.Null(Otro("DESCRIPCION", 9001));
                Assert.False(Hay(grid, "TOTR_COD", 9001));
            }
            finally { principal.Close(); }
        }

        /// <summary>
        /// Reads the account stored for parameter type 91 of company 01, or null once it is
        /// deleted.
        /// </summary>
        private static object CuentaDelParametro()
        {
            return Entorno.Escalar("SELECT CUENTA FROM SOL_FACTORING_PARAMETROS_CONTABLES WHERE CIA='01' AND TIPO=91");
        }

        /// <summary>
        /// Covers Parámetros contables: only bank-module types are listed, a posting account is
        /// required, and saves and deletes are confirmed by message.
        /// </summary>
        [Fact]
        public void Accounting_parameters_of_the_bank_module_get_a_posting_account_and_are_changed_and_deleted()
        {
            Entorno.Ejecutar("DELETE FROM SOL_FACTORING_PARAMETROS_CONTABLES WHERE CIA='01' AND TIPO IN (91, 92)");
            // Type 91 belongs to module CB and type 92 to CC. The stored row of type 92 must never
            // show on this screen and must outlive the delete of 91.
            Entorno.Ejecutar("INSERT IGNORE INTO SOL_FACTORING_TIPO_PARAMETRO (CIA, CODIGO, PARAMETRO, MODULO, DEBE, HABER) VALUES " +
                "('01', 91, 'CUENTA DE PRUEBA', 'CB', 1, 0), ('01', 92, 'CUENTA DE OTRO MODULO', 'CC', 1, 0)");
            Entorno.Ejecutar("INSERT INTO SOL_FACTORING_PARAMETROS_CONTABLES (CIA, CODIGO, SUC, TIPO, CUENTA) VALUES ('01', 9092, 1, 92, '1.1.01.001')");
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<ParametrosContables>("Parámetros", "Parámetros contables", out principal);
            try
            {
                var grid = Grilla(pantalla);
                Assert.False(Hay(grid, "Tipo", "92"));
                Entorno.Boton(pantalla, "Nuevo");
                int nueva = grid.Rows.Count - 1;
                var aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                // Guardar on a blank row gives one general message rather than naming a column.
                Assert.Equal("Verifique que se hayan ingresado todos los valores", aviso());
                // Typing the type's name in the Tipo cell resolves it to the code, which the cell
                // holds as the string "91".
                Assert.True(Entorno.Escribir(grid, nueva, "Tipo", "CUENTA DE PRUEBA"));
                Assert.Equal("91", grid.Rows[nueva].Cells["Tipo"].Value);
                Buscar(principal, grid, nueva, "CodigoContable", "CODIGO", "1.1.01");
                // This screen reports a group account in its status bar, not in a message box.
                Assert.Equal("Debe seleccionar una cuenta de movimiento", Estado(pantalla));
                Buscar(principal, grid, nueva, "CodigoContable", "CODIGO", "5.1.01.001");
                Assert.Equal("GASTOS BANCARIOS", grid.Rows[nueva].Cells["CuentaContable"].Value);
                var registrado = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("Parámetro registrado con éxito", registrado());
                Assert.Equal("5.1.01.001", CuentaDelParametro());
                int fila = Fila(grid, "Tipo", "91");
                Assert.Equal("GASTOS BANCARIOS", grid.Rows[fila].Cells["CuentaContable"].Value);

                Activar(grid, fila, "Tipo");
                Entorno.Boton(pantalla, "Modificar");
                Buscar(principal, grid, fila, "CodigoContable", "CODIGO", "1.1.01.003");
                // A new Responder is needed for each box, because the earlier one stopped after
                // answering.
                registrado = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                Assert.NotNull(registrado());
                Assert.Equal("1.1.01.003", CuentaDelParametro());

                Activar(grid, Fila(grid, "Tipo", "91"), "Tipo");
                var pregunta = Entorno.Responder("Yes");
                // Two answerers are armed at once. Each clicks only a box that has its button, so
                // Yes answers the question and OK the notice that follows it.
                var eliminado = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Eliminar");
                Assert.NotNull(pregunta());
                Assert.Equal("Parámetro eliminado con éxito", eliminado());
                Assert.Null(CuentaDelParametro());
                Assert.False(Hay(grid, "Tipo", "91"));
                // Deleting type 91 must not touch the row of type 92 from the other module.
                Assert.Equal("1.1.01.001", Entorno.Escalar("SELECT CUENTA FROM SOL_FACTORING_PARAMETROS_CONTABLES WHERE CIA='01' AND TIPO=92"));
            }
            finally { principal.Close(); }
        }

        /// <summary>An intermediary and a movement type of its own: 990021 / 000091.</summary>
        private static int Intermediario()
        {
            // INSERT IGNORE keeps the document and its two movement types across runs; MOVIMIENTOS
            // and BCOS let the intermediary screen use them.
            Entorno.Ejecutar("INSERT IGNORE INTO BCO_DOCUMENTOS (CIA, CODIGO, SUC, DESCCORTA, DESCRIPCION, MOVIMIENTOS, BCOS) VALUES ('01','990021',1,'PI','PAGO A INTERMEDIARIOS',1,1)");
            Entorno.Ejecutar("INSERT IGNORE INTO BCO_TIPOS_MOVIMIENTO (CIA, DOC, CODIGO, SUC, DESCRIPCION) VALUES ('01','990021','000091',1,'COMISIONES'), ('01','990021','000092',1,'BONOS')");
            // Clears every intermediary account of the test document, so each test starts with
            // none.
            Entorno.Ejecutar("DELETE FROM BCO_INTCTACONT WHERE CIA='01' AND DOC='990021'");
            // The entity is found by its num_Id and created only once; its codigo is read back
            // after the insert because the insert does not supply it.
            object codigo = Entorno.Escalar("SELECT codigo FROM SOL_SEGURO_ENTIDAD WHERE num_Id='0990021001'");
            if (codigo != null) return Convert.ToInt32(codigo);
            Entorno.Ejecutar("INSERT INTO SOL_SEGURO_ENTIDAD (cia, razonSocial, num_Id, status, tipoEntidadDefault) VALUES ('01', 'CORREDORES DE PRUEBA S.A.', '0990021001', 'A', 102)");
            return Convert.ToInt32(Entorno.Escalar("SELECT codigo FROM SOL_SEGURO_ENTIDAD WHERE num_Id='0990021001'"));
        }

        [Fact]
        public void Intermediaries_get_a_ledger_account_per_document_and_movement_type()
        {
            int entidad = Intermediario();
            // The insert supplies its own ID, MAX(ID)+1 within company 01 (1 on an empty table).
            // ENT is bound as the entity code in text form.
            Entorno.Ejecutar("INSERT INTO BCO_INTCTACONT (CIA, ID, SUC, DOC, TMOV, ENT, CTA) SELECT '01', IFNULL(MAX(ID), 0) + 1, 1, '990021', '000092', @p0, '2.1.01.001' FROM BCO_INTCTACONT WHERE CIA='01'", entidad.ToString());
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<BCO_IntermediarioCtaCont>("Parámetros", "Cuentas contables de intermediarios", out principal);
            try
            {
                var grid = Grilla(pantalla);
                // This screen loads its rows only when Buscar is pressed.
                Entorno.Boton(pantalla, "Buscar");
                int cargada = Fila(grid, "TMOV", "000092");
                Assert.Equal("CORREDORES DE PRUEBA S.A.", grid.Rows[cargada].Cells["Intermediario"].Value);
                Assert.Equal("PROVEEDORES", grid.Rows[cargada].Cells["Cuenta Contable"].Value);

                Entorno.Boton(pantalla, "Nuevo");
                int nueva = grid.Rows.Count - 1;
                // The intermediary and account are picked before DOC and TMOV, so the first
                // Guardar finds DOC still empty.
                Buscar(principal, grid, nueva, "Intermediario", "RAZON SOCIAL", "CORREDORES DE PRUEBA S.A.");
                Buscar(principal, grid, nueva, "CTA", "CODIGO", "5.1.01.001");
                var aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("Ingrese DOC en la fila " + (nueva + 1), aviso());
                Assert.True(Entorno.Escribir(grid, nueva, "DOC", "990021"));
                Assert.True(Entorno.Escribir(grid, nueva, "TMOV", "000091"));
                Entorno.Boton(pantalla, "Guardar");
                // A successful save is reported in the status bar, not in a message box.
                Assert.Equal("Registros Guardados", Estado(pantalla));
                Assert.Equal("5.1.01.001", Entorno.Escalar("SELECT CTA FROM BCO_INTCTACONT WHERE CIA='01' AND DOC='990021' AND TMOV='000091'"));
                // ENT holds the entity code as text, hence the ToString on the expected value.
                Assert.Equal(entidad.ToString(), Entorno.Escalar("SELECT ENT FROM BCO_INTCTACONT WHERE CIA='01' AND DOC='990021' AND TMOV='000091'"));

                Entorno.Boton(pantalla, "Modificar");
                cargada = Fila(grid, "TMOV", "000092");
                Buscar(principal, grid, cargada, "CTA", "CODIGO", "1.1.02.002");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("1.1.02.002", Entorno.Escalar("SELECT CTA FROM BCO_INTCTACONT WHERE CIA='01' AND DOC='990021' AND TMOV='000092'"));
                // Two rows for the document after the modify save: the edit changed row 000092
                // without adding a copy.
                Assert.Equal(2L, Entorno.Escalar("SELECT COUNT(*) FROM BCO_INTCTACONT WHERE CIA='01' AND DOC='990021'"));

                Entorno.Boton(pantalla, "Buscar");
                // After a reload the name shown follows the new account 1.1.02.002.
                Assert.Equal("ANTICIPOS A PROVEEDORES", grid.Rows[Fila(grid, "TMOV", "000092")].Cells["Cuenta Contable"].Value);
                grid.Rows[Fila(grid, "TMOV", "000091")].Selected = true;
                var pregunta = Entorno.Responder("Yes");
                Entorno.Boton(pantalla, "Eliminar");
                Assert.NotNull(pregunta());
                Assert.Equal(0L, Entorno.Escalar("SELECT COUNT(*) FROM BCO_INTCTACONT WHERE CIA='01' AND DOC='990021' AND TMOV='000091'"));
                // The delete removes only 000091; the 000092 row stays.
                Assert.Equal(1L, Entorno.Escalar("SELECT COUNT(*) FROM BCO_INTCTACONT WHERE CIA='01' AND DOC='990021'"));
                Assert.False(Hay(grid, "TMOV", "000091"));
            }
            finally { principal.Close(); }
        }

        /// <summary>
        /// Reads one column of a movement type of test document 990031, or null when the code has
        /// none.
        /// </summary>
        private static object TipoDeMovimiento(string columna, string codigo)
        {
            return Entorno.Escalar("SELECT " + columna + " FROM BCO_TIPOS_MOVIMIENTO WHERE CIA='01' AND DOC='990031' AND CODIGO=@p0", codigo);
        }

        /// <summary>
        /// Covers Tipos de movimientos: rows listed per chosen document, the entity group stored by
        /// code, edits and a Delete-key delete.
        /// </summary>
        [Fact]
        public void Movement_types_of_a_document_are_added_with_their_entity_group_edited_and_deleted()
        {
            Entorno.Ejecutar("INSERT IGNORE INTO BCO_DOCUMENTOS (CIA, CODIGO, SUC, DESCCORTA, DESCRIPCION, MOVIMIENTOS) VALUES ('01','990031',1,'EG','EGRESO DE PRUEBA',1)");
            // Clears all movement types of the test document, then seeds 000001 as an active one.
            Entorno.Ejecutar("DELETE FROM BCO_TIPOS_MOVIMIENTO WHERE CIA='01' AND DOC='990031'");
            Entorno.Ejecutar("INSERT INTO BCO_TIPOS_MOVIMIENTO (CIA, DOC, CODIGO, SUC, DESCRIPCION, ESTADO) VALUES ('01','990031','000001',1,'PAGO',1)");
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<BCO_TipMov>("Parámetros", "Tipos de movimientos", out principal);
            try
            {
                var grid = Grilla(pantalla);
                // cbo_gen chooses the document whose movement types the grid lists; nothing is
                // listed until one is chosen.
                var documento = Entorno.Todos(pantalla).OfType<UltraCombo>().Single(c => c.Name == "cbo_gen");
                ClasificacionesTests.Elegir(documento, "EGRESO DE PRUEBA");
                // On this screen the DOCUMENTO column holds the movement type's description.
                Assert.Equal("PAGO", grid.Rows[Fila(grid, "CODIGO", "000001")].Cells["DOCUMENTO"].Value);

                Entorno.Boton(pantalla, "Nuevo");
                int nueva = grid.Rows.Count - 1;
                var aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Nuevo");
                Assert.Equal("Ingrese CODIGO en la fila " + (nueva + 1), aviso());
                Assert.True(Entorno.Escribir(grid, nueva, "CODIGO", "000002"));
                Assert.True(Entorno.Escribir(grid, nueva, "DOCUMENTO", "PAGO A PROVEEDORES"));
                // The group is typed by its name and stored by its code, 105, as the assertion
                // after the save shows.
                Assert.True(Entorno.Escribir(grid, nueva, "GRUPOENTIDAD", "PROVEEDORES"));
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("PAGO A PROVEEDORES", TipoDeMovimiento("DESCRIPCION", "000002"));
                Assert.Equal("105", TipoDeMovimiento("GRUPOENTIDAD", "000002"));
                // After Guardar the grid is empty, so the document is chosen again before the rows
                // are checked or edited.
                Assert.Equal(0, grid.Rows.Count);

                ClasificacionesTests.Elegir(documento, "EGRESO DE PRUEBA");
                Assert.Equal("PROVEEDORES", grid.Rows[Fila(grid, "CODIGO", "000002")].Cells["GRUPOENTIDAD"].Text);
                Entorno.Boton(pantalla, "Modificar");
                Assert.True(Entorno.Escribir(grid, Fila(grid, "CODIGO", "000001"), "DOCUMENTO", "PAGO VARIOS"));
                // Unticking ESTADO stores false for 000001.
                ClasificacionesTests.Marcar(grid, Fila(grid, "CODIGO", "000001"), "ESTADO", false);
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("PAGO VARIOS", TipoDeMovimiento("DESCRIPCION", "000001"));
                Assert.Equal(false, TipoDeMovimiento("ESTADO", "000001"));
                // The save of the edits to 000001 must leave the group of 000002 unchanged.
                Assert.Equal("105", TipoDeMovimiento("GRUPOENTIDAD", "000002"));

                ClasificacionesTests.Elegir(documento, "EGRESO DE PRUEBA");
                grid.Rows[Fila(grid, "CODIGO", "000002")].Selected = true;
                var pregunta = Entorno.Responder("Yes");
                Tecla(grid, Keys.Delete);
                Assert.NotNull(pregunta());
                Assert.Null(TipoDeMovimiento("DESCRIPCION", "000002"));
                Assert.False(Hay(grid, "CODIGO", "000002"));
                Assert.Equal("PAGO VARIOS", TipoDeMovimiento("DESCRIPCION", "000001"));
            }
            finally { principal.Close(); }
        }

        /// <summary>
        /// Checks that the Nuevo button of the toolbar is not hidden behind another control on this
        /// screen.
        /// </summary>
        [Fact]
        public void Movement_types_show_the_toolbar_where_nothing_covers_its_buttons()
        {
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<BCO_TipMov>("Parámetros", "Tipos de movimientos", out principal);
            try
            {
                ToolStrip barra = Entorno.Todos(pantalla).OfType<ToolStrip>().Single();
                Rectangle nuevo = barra.Items.Cast<ToolStripItem>().Single(b => b.Text == "Nuevo").Bounds;
                // The button's centre in screen coordinates: bounds with X 10 and width 40 give X
                // 30 on the toolbar, then mapped to the screen.
                Point centro = barra.PointToScreen(new Point(nuevo.X + nuevo.Width / 2, nuevo.Y + nuevo.Height / 2));
                Control encima = pantalla;
                // Walks from the form down through the visible child under that point at each
                // level; the last control found is the one on top there.
                for (Control c = pantalla; c != null; c = c.GetChildAtPoint(c.PointToClient(centro), GetChildAtPointSkip.Invisible)) encima = c;
                Assert.Same(barra, encima);
            }
            finally { principal.Close(); }
        }

        /// <summary>
        /// Checks that rows the user did not touch keep, on save, what another user stored
        /// meanwhile.
        /// </summary>
        [Fact]
        public void Rows_sent_untouched_with_a_save_leave_what_is_stored()
        {
            // Tipos de movimientos sends every row, untouched ones with "".
            Entorno.Ejecutar("INSERT IGNORE INTO BCO_DOCUMENTOS (CIA, CODIGO, SUC, DESCCORTA, DESCRIPCION, MOVIMIENTOS) VALUES ('01','990031',1,'EG','EGRESO DE PRUEBA',1)");
            Entorno.Ejecutar("DELETE FROM BCO_TIPOS_MOVIMIENTO WHERE CIA='01' AND DOC='990031'");
            // 000001 has group 102 and 000003 none, so a save that blanked or rewrote untouched
            // rows would show in both columns.
            Entorno.Ejecutar("INSERT INTO BCO_TIPOS_MOVIMIENTO (CIA, DOC, CODIGO, SUC, DESCRIPCION, GRUPOENTIDAD) VALUES ('01','990031','000001',1,'PAGO','102'), ('01','990031','000003',1,'AJUSTE',NULL)");
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<BCO_TipMov>("Parámetros", "Tipos de movimientos", out principal);
            try
            {
                var grid = Grilla(pantalla);
                ClasificacionesTests.Elegir(Entorno.Todos(pantalla).OfType<UltraCombo>().Single(c => c.Name == "cbo_gen"), "EGRESO DE PRUEBA");
                // The stored description changes after the grid loaded it, so the screen still
                // shows the old one.
                Entorno.Ejecutar("UPDATE BCO_TIPOS_MOVIMIENTO SET DESCRIPCION='PAGO DE OTRA ESTACION' WHERE CIA='01' AND DOC='990031' AND CODIGO='000001'");
                Entorno.Boton(pantalla, "Modificar");
                Assert.True(Entorno.Escribir(grid, Fila(grid, "CODIGO", "000003"), "DOCUMENTO", "AJUSTE DE SALDO"));
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("AJUSTE DE SALDO", TipoDeMovimiento("DESCRIPCION", "000003"));
                Assert.Equal("PAGO DE OTRA ESTACION", TipoDeMovimiento("DESCRIPCION", "000001"));
                // The untouched row keeps both the outside change and its group after the save.
                Assert.Equal("102", TipoDeMovimiento("GRUPOENTIDAD", "000001"));
            }
            finally { principal.Close(); }

            // Cuentas de intermediarios sends its whole grid, loaded rows with INICIALIZAR.
            int entidad = Intermediario();
            // Seeds a stored 000092 row, as in the intermediary test, before the screen loads it.
            Entorno.Ejecutar("INSERT INTO BCO_INTCTACONT (CIA, ID, SUC, DOC, TMOV, ENT, CTA) SELECT '01', IFNULL(MAX(ID), 0) + 1, 1, '990021', '000092', @p0, '2.1.01.001' FROM BCO_INTCTACONT WHERE CIA='01'", entidad.ToString());
            var intermediarios = Entorno.Abrir<BCO_IntermediarioCtaCont>("Parámetros", "Cuentas contables de intermediarios", out principal);
            try
            {
                var grid = Grilla(intermediarios);
                Entorno.Boton(intermediarios, "Buscar");
                // Changes the loaded row behind the screen; the save that follows must not restore
                // the old account.
                Entorno.Ejecutar("UPDATE BCO_INTCTACONT SET CTA='1.1.01.001' WHERE CIA='01' AND DOC='990021' AND TMOV='000092'");
                Entorno.Boton(intermediarios, "Nuevo");
                int nueva = grid.Rows.Count - 1;
                Buscar(principal, grid, nueva, "CTA", "CODIGO", "5.1.01.001");
                Assert.True(Entorno.Escribir(grid, nueva, "DOC", "990021"));
                Assert.True(Entorno.Escribir(grid, nueva, "TMOV", "000091"));
                Entorno.Boton(intermediarios, "Guardar");
                Assert.Equal("1.1.01.001", Entorno.Escalar("SELECT CTA FROM BCO_INTCTACONT WHERE CIA='01' AND DOC='990021' AND TMOV='000092'"));
                Assert.Equal("5.1.01.001", Entorno.Escalar("SELECT CTA FROM BCO_INTCTACONT WHERE CIA='01' AND DOC='990021' AND TMOV='000091'"));
            }
            finally { principal.Close(); }
        }

        /// <summary>
        /// Checks that several new rows added before one save each get a code of their own.
        /// </summary>
        [Fact]
        public void New_rows_take_the_next_code_each()
        {
            // Otros tipos: the code of the row above plus one, for each new row.
            Entorno.Ejecutar("DELETE FROM BCOCAJ_TOTROS WHERE CIA='01' AND COD >= 9000");
            Entorno.Ejecutar("INSERT INTO BCOCAJ_TOTROS (CIA, COD, SUC, DESCCORT, DESCRIPCION, CTA) VALUES ('01', 9000, 1, 'VALE', 'VALE DE CONSUMO', '1.1.02.001')");
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<CJA_TOtros>("Parámetros", "Otros tipos", out principal);
            try
            {
                var grid = Grilla(pantalla);
                // Both rows are added before a single Guardar, so the second code is derived while
                // the first is not yet stored.
                foreach (string nombre in new[] { "CUPON", "PUNTOS" })
                {
                    Entorno.Boton(pantalla, "Nuevo");
                    int nueva = grid.Rows.Count - 1;
                    Assert.True(Entorno.Escribir(grid, nueva, "TOTR_DESCCORT", nombre));
                    Assert.True(Entorno.Escribir(grid, nueva, "TOTR_DESCRIPCION", nombre + " DE CLIENTE"));
                    Buscar(principal, grid, nueva, "TOTR_CTA", "CODIGO", "1.1.02.001");
                }
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("CUPON DE CLIENTE", Otro("DESCRIPCION", 9001));
                // With 9000 the highest stored code, the two new rows get 9001 and 9002.
                Assert.Equal("PUNTOS DE CLIENTE", Otro("DESCRIPCION", 9002));
            }
            finally { principal.Close(); }

            // Cuentas de intermediarios: new rows come with the grid's ID 0; each one gets its own.
            Intermediario();
            var intermediarios = Entorno.Abrir<BCO_IntermediarioCtaCont>("Parámetros", "Cuentas contables de intermediarios", out principal);
            try
            {
                var grid = Grilla(intermediarios);
                Entorno.Boton(intermediarios, "Buscar");
                int antes = grid.Rows.Count;
                foreach (string tipo in new[] { "000091", "000092" })
                {
                    Entorno.Boton(intermediarios, "Nuevo");
                    int nueva = grid.Rows.Count - 1;
                    Buscar(principal, grid, nueva, "Intermediario", "RAZON SOCIAL", "CORREDORES DE PRUEBA S.A.");
                    Buscar(principal, grid, nueva, "CTA", "CODIGO", "5.1.01.001");
                    Assert.True(Entorno.Escribir(grid, nueva, "DOC", "990021"));
                    Assert.True(Entorno.Escribir(grid, nueva, "TMOV", tipo));
                }
                Entorno.Boton(intermediarios, "Guardar");
                // COUNT(DISTINCT ID) of 2 shows that the two new rows got different IDs.
                Assert.Equal(2L, Entorno.Escalar("SELECT COUNT(DISTINCT ID) FROM BCO_INTCTACONT WHERE CIA='01' AND DOC='990021'"));
                Assert.Equal(antes + 2, grid.Rows.Count);
                // Modificar then Guardar with no edit must not store the loaded rows again.
                Entorno.Boton(intermediarios, "Modificar");
                Entorno.Boton(intermediarios, "Guardar");
                Assert.Equal(2L, Entorno.Escalar("SELECT COUNT(*) FROM BCO_INTCTACONT WHERE CIA='01' AND DOC='990021'"));
            }
            finally { principal.Close(); }
        }

        /// <summary>
        /// Checks that a group account is refused even after a posting one was picked, and clears
        /// the cell.
        /// </summary>
        [Fact]
        public void Only_a_posting_account_is_given_to_an_intermediary()
        {
            Intermediario();
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<BCO_IntermediarioCtaCont>("Parámetros", "Cuentas contables de intermediarios", out principal);
            try
            {
                var grid = Grilla(pantalla);
                Entorno.Boton(pantalla, "Buscar");
                Entorno.Boton(pantalla, "Nuevo");
                int nueva = grid.Rows.Count - 1;
                // A valid posting account is picked first, so the later refusal must also remove
                // it.
                Buscar(principal, grid, nueva, "CTA", "CODIGO", "5.1.01.001");
                var rechazo = Entorno.Responder("OK");
                // 2.1.01 is a group account: the message is shown and both the code and the name
                // cells end empty.
                Buscar(principal, grid, nueva, "CTA", "CODIGO", "2.1.01");
                Assert.Equal("La cuenta contable debe ser de movimiento", rechazo());
                Assert.Equal("", grid.Rows[nueva].Cells["CTA"].Value);
                Assert.Equal("", grid.Rows[nueva].Cells["Cuenta Contable"].Value);
            }
            finally { principal.Close(); }
        }

        /// <summary>
        /// Checks that a current consecutive above its maximum is refused, and that a maximum of 0
        /// lets it through.
        /// </summary>
        [Fact]
        public void A_current_consecutive_above_its_maximum_is_refused()
        {
            DocumentosDeConsecutivos();
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<BCO_Consec>("Parámetros", "Consecutivos", out principal);
            try
            {
                var grid = Grilla(pantalla);
                Entorno.Boton(pantalla, "Nuevo");
                int nueva = grid.Rows.Count - 1;
                Assert.True(Entorno.Escribir(grid, nueva, "DOCUMENTO", "RECIBO DE PRUEBA"));
                Assert.True(Entorno.Escribir(grid, nueva, "CONSEC. ACTUAL", "600"));
                Assert.True(Entorno.Escribir(grid, nueva, "CONSEC. MAXIMO", "500"));
                Entorno.Boton(pantalla, "Guardar");
                // The refusal shows in the status bar, and nothing is stored for the document.
                Assert.Equal("El consecutivo actual no puede ser mayor que el máximo", Estado(pantalla));
                Assert.Null(Consecutivo("ACTUAL", "990011"));
                // Setting the maximum to 0 lets the same save store the current value 600.
                Assert.True(Entorno.Escribir(grid, nueva, "CONSEC. MAXIMO", "0"));
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal(600L, Consecutivo("ACTUAL", "990011"));
            }
            finally { principal.Close(); }
        }

        /// <summary>
        /// Runs the shared consecutive steps on the cash document 990011 (BCOS 0) through the
        /// Consecutivos screen.
        /// </summary>
        [Fact]
        public void Consecutives_of_the_other_documents_are_added_edited_and_deleted()
        {
            Consecutivos<BCO_Consec>("Consecutivos", "990011", "RECIBO DE PRUEBA");
        }

        /// <summary>
        /// Runs the same steps on the bank document 990012 (BCOS 1) through Consecutivos de bancos.
        /// </summary>
        [Fact]
        public void Consecutives_of_the_bank_documents_are_added_edited_and_deleted()
        {
            Consecutivos<BCO_ConsecBco>("Consecutivos de bancos", "990012", "DEBITO DE PRUEBA");
        }
    }
}
