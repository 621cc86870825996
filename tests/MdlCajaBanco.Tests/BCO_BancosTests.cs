/*
 * Drives the bank-opening screen from its menu entry, as a user would, and checks each step
 * against the BCO_BANCOS rows of company 01. The single test runs as one sequence, so each step
 * depends on the grid and table state the previous one left. It resets banks 71 and 72, adds 71
 * and edits 72, giving 72 a mask through the format window. It then gives 71 a group account
 * through the account search and finally deletes it. Message boxes are answered by a reply
 * arranged before the button that raises them, whose text is read afterwards. The main window is
 * closed in finally even when an assertion fails.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinGrid;
using MdlCajaBanco.Parametros;
using Xunit;

namespace MdlCajaBanco.Tests
{
    /// <summary>Parámetros > Apertura de bancos.</summary>
    public class BCO_BancosTests
    {
        /// <summary>
        /// Reads one column of a bank of company 01. The column name is pasted into the SQL, while
        /// the code goes in as a parameter. The asserts expect null once no such bank is stored.
        /// </summary>
        private static object Banco(string columna, int codigo)
        {
            return Entorno.Escalar("SELECT " + columna + " FROM BCO_BANCOS WHERE CIA='01' AND COD=@p0", codigo);
        }

        /// <summary>
        /// Rows are looked up by their CODIGO value rather than by a kept index, since rows are
        /// added and removed during the test. Single throws when the code is missing or listed
        /// twice.
        /// </summary>
        private static int Fila(UltraGrid grid, int codigo)
        {
            return grid.Rows.Cast<UltraGridRow>().Single(r => Convert.ToInt32(r.Cells["CODIGO"].Value) == codigo).Index;
        }

        [Fact]
        public void Banks_are_added_edited_given_a_group_account_and_deleted()
        {
            // Banks 71 and 72 are cleared first so that a rerun after a failure starts from the
            // same state. Bank 72 is then stored fresh as the bank to edit.
            Entorno.Ejecutar("DELETE FROM BCO_BANCOS WHERE CIA='01' AND COD IN (71, 72)");
            // Guardar validates every listed bank, so banks other tests stored get the format the screen requires.
            Entorno.Ejecutar("UPDATE BCO_BANCOS SET FORMCTA = '###' WHERE CIA='01' AND IFNULL(FORMCTA, '') = ''");
            Entorno.Ejecutar("INSERT INTO BCO_BANCOS (CIA, COD, SUC, DES, FORMCTA, EST) VALUES ('01', 72, 1, 'BANCO EXISTENTE', '###', 1)");
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<BCO_Bancos>("Parámetros", "Apertura de bancos", out principal);
            try
            {
                var grid = Entorno.Todos(pantalla).OfType<UltraGrid>().Single();
                int antes = grid.Rows.Count;
                // The grid is expected to list every bank of the company, so antes is the baseline
                // for every row count below.
                Assert.Equal(Convert.ToInt32(Entorno.Escalar("SELECT COUNT(*) FROM BCO_BANCOS WHERE CIA='01'")), antes);

                Entorno.Boton(pantalla, "Nuevo");
                Assert.Equal(antes + 1, grid.Rows.Count);
                int nueva = grid.Rows.Count - 1;
                Assert.True(Entorno.Escribir(grid, nueva, "CODIGO", "71"));
                // A blank name is refused: Escribir reports false, and the status bar carries the
                // prompt checked next.
                Assert.False(Entorno.Escribir(grid, nueva, "NOMBRE", ""));
                Assert.Equal("INGRESE EL NOMBRE DEL BANCO POR FAVOR", Entorno.Todos(pantalla).OfType<Infragistics.Win.UltraWinStatusBar.UltraStatusBar>().Single().Text);
                Assert.True(Entorno.Escribir(grid, nueva, "NOMBRE", "BANCO NUEVO"));
                // The OK reply is arranged before Guardar raises the box. falta() then gives the
                // box text, which names the missing format column, and nothing is stored for 71.
                var falta = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Contains("FORMATO CTA.", falta());
                Assert.Null(Banco("DES", 71));
                Assert.True(Entorno.Escribir(grid, nueva, "FORMATO CTA.", "###-######"));
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("BANCO NUEVO", Banco("DES", 71));
                // Saving keeps the added row rather than adding another.
                Assert.Equal(antes + 1, grid.Rows.Count);

                Entorno.Boton(pantalla, "Modificar");
                Assert.True(Entorno.Escribir(grid, Fila(grid, 72), "NOMBRE", "BANCO CAMBIADO"));
                // The format cell's button opens the format window; its mask goes to the cell.
                var vista = Entorno.Vista(grid);
                // The cell is made current and put into edit so that its editing control, with the
                // button that opens the format window, exists to be clicked.
                vista.CurrentCell = vista["FORMATO CTA.", Fila(grid, 72)];
                vista.BeginEdit(true);
                vista.EditingControl.Controls.OfType<Button>().Single().PerformClick();
                // DoEvents lets the format window open before MdiChildren is searched for it.
                Application.DoEvents();
                var formato = principal.MdiChildren.OfType<MdlCajaBanco.Formulario.frmGenFormatoCta>().Single();
                // Typing "4,2" and accepting yields the mask "####-##" (four digits, a dash, then
                // two). The mask is checked in the cell and, after saving, in FORMCTA.
                Entorno.Todos(formato).OfType<TextBox>().First().Text = "4,2";
                Entorno.Todos(formato).OfType<Button>().Single(b => b.Text == "Aceptar").PerformClick();
                Application.DoEvents();
                Assert.Equal("####-##", grid.Rows[Fila(grid, 72)].Cells["FORMATO CTA."].Value);
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("BANCO CAMBIADO", Banco("DES", 72));
                Assert.Equal("####-##", Banco("FORMCTA", 72));
                // Bank 71, saved earlier, is unchanged by the second save.
                Assert.Equal("BANCO NUEVO", Banco("DES", 71));

                // The group account comes from the account search; a detail account is refused.
                Entorno.BotonDeCelda(grid, Fila(grid, 71), "GRUPO");
                var busqueda = principal.MdiChildren.OfType<SegurosBusqueda>().Single();
                Application.DoEvents();
                busqueda.sp_bus.ActiveRow = busqueda.sp_bus.Rows.Cast<UltraGridRow>().First(r => r.Cells["CODIGO"].Value.ToString() == "1.1.01.002");
                var mensaje = Entorno.Responder("OK");
                busqueda.Devolver();
                Assert.Equal("No puede seleccionar una cuenta de detalle", mensaje());
                Entorno.BotonDeCelda(grid, Fila(grid, 71), "GRUPO");
                // The window of the refused pick can still be listed among the MDI children, so
                // only the one not disposed is taken.
                busqueda = principal.MdiChildren.OfType<SegurosBusqueda>().Single(b => !b.IsDisposed);
                // The typed value filters the column chosen in the window.
                Entorno.Filtrar(principal, "DESCRIPCION", "bancos");
                Assert.Equal(new[] { "1.1.01" }, busqueda.sp_bus.Rows.Cast<UltraGridRow>().Select(r => r.Cells["CODIGO"].Value.ToString()));
                busqueda.sp_bus.ActiveRow = busqueda.sp_bus.Rows.Cast<UltraGridRow>().First(r => r.Cells["CODIGO"].Value.ToString() == "1.1.01");
                busqueda.Devolver();
                // The cell shows the account's description, while the table stores the code
                // 1.1.01.
                Assert.Equal("CAJA Y BANCOS", grid.Rows[Fila(grid, 71)].Cells["GRUPO"].Value);
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("1.1.01", Banco("GRUPO", 71));

                // An edit still unsaved when another bank is deleted goes with the next save.
                Entorno.Boton(pantalla, "Modificar");
                Assert.True(Entorno.Escribir(grid, Fila(grid, 72), "NOMBRE", "BANCO EDITADO"));
                // Bank 72 carries an unsaved name change when 71 is selected and deleted.
                grid.Rows[Fila(grid, 71)].Selected = true;
                var pregunta = Entorno.Responder("Yes");
                Entorno.Boton(pantalla, "Eliminar");
                Assert.NotNull(pregunta());
                // The delete is stored at once, before any Guardar, and the row leaves the grid,
                // taking the count back to antes.
                Assert.Null(Banco("DES", 71));
                Assert.Equal(antes, grid.Rows.Count);
                Entorno.Boton(pantalla, "Guardar");
                // The pending edit of 72 survives the delete and is written by the next save.
                Assert.Equal("BANCO EDITADO", Banco("DES", 72));
            }
            finally { principal.Close(); }
        }
    }
}
