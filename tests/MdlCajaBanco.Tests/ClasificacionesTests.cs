/*
 * Drives three screens end to end against the database: the classification list, the values of one
 * classification, and the bank-account definition with its four tabs. Each test first deletes and
 * seeds its own rows under company '01' with SQL, then opens the screen through Entorno.Abrir. It
 * acts only through buttons, grid cells, combos, editors and tabs, then checks the status bar, the
 * answered message boxes and the stored rows. The seeded codes (910001/910002, 920001, accounts
 * starting 7070-) keep tests apart, and every test closes the main form in its finally block.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinStatusBar;
using MdlCajaBanco.Clasificaciones;
using MdlCajaBanco.Movimientos;
using MySqlConnector;
using Xunit;

namespace MdlCajaBanco.Tests
{
    /// <summary>Clasificaciones > Clasificaciones, Valores de clasificación; Movimientos > Definición de cuentas.</summary>
    public class ClasificacionesTests
    {
        /// <summary>
        /// Single throws unless exactly one control of type T has that name, so a renamed or
        /// duplicated control fails the test at this lookup rather than later.
        /// </summary>
        private static T Control<T>(Form pantalla, string nombre) where T : Control
        {
            return Entorno.Todos(pantalla).OfType<T>().Single(c => c.Name == nombre);
        }

        /// <summary>
        /// Returns the text of the screen's only status bar, which the tests compare with the
        /// message written after Guardar or Eliminar.
        /// </summary>
        private static string Estado(Form pantalla)
        {
            return Entorno.Todos(pantalla).OfType<UltraStatusBar>().Single().Text;
        }

        /// <summary>
        /// Gives the current index of the one row whose cell, read as a string, equals valor;
        /// Single fails on no match or duplicates. Tests call it again after each action instead of
        /// keeping an index.
        /// </summary>
        private static int Fila(UltraGrid grid, string columna, string valor)
        {
            return grid.Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells[columna].Value) == valor).Index;
        }

        /// <summary>Picks an item of a combo as the user does: the list must be reachable, the choice closes it.</summary>
        internal static void Elegir(UltraCombo combo, string texto)
        {
            ComboBox lista = Entorno.Todos(combo).OfType<ComboBox>().Single();
            Assert.True(lista.Enabled, combo.Name + " is disabled");
            // Items are matched on their exact ToString text, so the caller passes the displayed
            // description, e.g. "REGION DE PRUEBA", not a code.
            int i = lista.Items.Cast<object>().ToList().FindIndex(x => x.ToString() == texto);
            Assert.True(i >= 0, texto + " is not in " + combo.Name);
            lista.SelectedIndex = i;
            // Setting SelectedIndex alone does not raise DropDownClosed; invoking the protected
            // OnDropDownClosed by reflection raises it, so handlers tied to closing the list run
            // as after a real pick.
            typeof(ComboBox).GetMethod("OnDropDownClosed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lista, new object[] { EventArgs.Empty });
            // Lets queued messages and handlers finish before the test reads the screen.
            Application.DoEvents();
        }

        /// <summary>Ticks or unticks a check-box cell as the user's click does.</summary>
        internal static void Marcar(UltraGrid grid, int fila, string columna, bool valor)
        {
            // The edit runs through the DataGridView that Entorno.Vista returns for the grid,
            // using its own begin/commit/end cycle.
            DataGridView vista = Entorno.Vista(grid);
            vista.CurrentCell = vista[columna, fila];
            // BeginEdit returns false for a read-only cell or a cancelled edit, so a locked column
            // fails here with the column name.
            Assert.True(vista.BeginEdit(true), "the cell " + columna + " can't be edited");
            ((IDataGridViewEditingCell)vista.CurrentCell).EditingCellFormattedValue = valor;
            // Marks the cell dirty and commits the new formatted value before EndEdit, as a click
            // on a check box does.
            vista.NotifyCurrentCellDirty(true);
            vista.EndEdit();
            Application.DoEvents();
        }

        /// <summary>Types into a text editor (masked, numeric...) as the user does.</summary>
        internal static void Teclear(Control editor, string texto)
        {
            // Uses the first TextBox inside the editor; a disabled or read-only box fails the
            // assert instead of silently taking text.
            TextBox caja = Entorno.Todos(editor).OfType<TextBox>().First();
            Assert.True(caja.Enabled && !caja.ReadOnly, editor.Name + " can't be typed into");
            // Focus is given before the text is set, so the value arrives in the focused box as
            // typing would.
            caja.Focus();
            caja.Text = texto;
            Application.DoEvents();
        }

        private static object Clasificacion(string columna, string codigo)
        {
            return Entorno.Escalar("SELECT " + columna + " FROM BCO_CLASIFICACIONES WHERE CIA='01' AND CODIGO=@p0", codigo);
        }

        [Fact]
        public void Classifications_are_added_with_a_masked_code_edited_and_deleted()
        {
            // Values are removed before their classifications, then only 910002 is seeded ('ZONA',
            // ORDEN 5), leaving 910001 free for the screen to add.
            Entorno.Ejecutar("DELETE FROM BCO_VALORES_CLASIFICACION WHERE CIA='01' AND CLASIFICACION IN ('910001','910002')");
            Entorno.Ejecutar("DELETE FROM BCO_CLASIFICACIONES WHERE CIA='01' AND CODIGO IN ('910001','910002')");
            Entorno.Ejecutar("INSERT INTO BCO_CLASIFICACIONES (CIA, CODIGO, SUC, DESCRIPCION, ORDEN, REQUERIDA) VALUES ('01','910002',1,'ZONA',5,0)");
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<BCO_Clasif>("Clasificaciones", "Clasificaciones", out principal);
            try
            {
                var grid = Entorno.Todos(pantalla).OfType<UltraGrid>().Single();
                Assert.Equal("ZONA", grid.Rows[Fila(grid, "CODIGO", "910002")].Cells["DESCRIPCION"].Value);

                // Nuevo appends an empty row, taken to be the last one (Count - 1).
                Entorno.Boton(pantalla, "Nuevo");
                int nueva = grid.Rows.Count - 1;
                // An empty code is refused by Escribir and the status bar asks for it; the same
                // row then accepts 910001.
                Assert.False(Entorno.Escribir(grid, nueva, "CODIGO", ""));
                Assert.Equal("INGRESE CODIGO POR FAVOR", Estado(pantalla));
                Assert.True(Entorno.Escribir(grid, nueva, "CODIGO", "910001"));
                Assert.True(Entorno.Escribir(grid, nueva, "DESCRIPCION", "SECTOR"));
                Assert.True(Entorno.Escribir(grid, nueva, "ORDEN", "3"));
                // After Guardar the row is checked both in the table (DESCRIPCION, ORDEN 3 as a
                // number) and in the reloaded grid.
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("Registros Guardados", Estado(pantalla));
                Assert.Equal("SECTOR", Clasificacion("DESCRIPCION", "910001"));
                Assert.Equal(3, Convert.ToInt32(Clasificacion("ORDEN", "910001")));
                Assert.Equal("SECTOR", grid.Rows[Fila(grid, "CODIGO", "910001")].Cells["DESCRIPCION"].Value);

                // Modificar is pressed before editing an existing row.
                Entorno.Boton(pantalla, "Modificar");
                Assert.True(Entorno.Escribir(grid, Fila(grid, "CODIGO", "910002"), "DESCRIPCION", "ZONA GEOGRAFICA"));
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("ZONA GEOGRAFICA", Clasificacion("DESCRIPCION", "910002"));

                // The row to delete is selected, and the "Yes" answer is arranged before Eliminar
                // so the confirmation box is answered; a non-null result shows a question was
                // asked.
                grid.Rows[Fila(grid, "CODIGO", "910002")].Selected = true;
                var pregunta = Entorno.Responder("Yes");
                Entorno.Boton(pantalla, "Eliminar");
                Assert.NotNull(pregunta());
                // The delete is checked twice: the table row is gone and the grid no longer lists
                // 910002.
                Assert.Null(Clasificacion("DESCRIPCION", "910002"));
                Assert.DoesNotContain(grid.Rows.Cast<UltraGridRow>(), r => Convert.ToString(r.Cells["CODIGO"].Value) == "910002");

                // A save after the delete sends the rows still listed.
                Assert.True(Entorno.Escribir(grid, Fila(grid, "CODIGO", "910001"), "DESCRIPCION", "SECTOR ECONOMICO"));
                Entorno.Boton(pantalla, "Guardar");
                // The save must still succeed, and the remaining row's edit must reach the table.
                Assert.Equal("Registros Guardados", Estado(pantalla));
                Assert.Equal("SECTOR ECONOMICO", Clasificacion("DESCRIPCION", "910001"));
            }
            finally { principal.Close(); }
        }

        /// <summary>
        /// Description of one value of classification 920001 by its code.
        /// </summary>
        private static object Valor(string codigo)
        {
            return Entorno.Escalar("SELECT DESCRIPCION FROM BCO_VALORES_CLASIFICACION WHERE CIA='01' AND CLASIFICACION='920001' AND CODIGO=@p0", codigo);
        }

        [Fact]
        public void Values_of_the_chosen_classification_are_added_edited_and_deleted()
        {
            // Only the values of 920001 are cleared; INSERT IGNORE keeps an existing 920001 row,
            // so reruns don't fail on the classification, and the value 000002 'SIERRA' is seeded.
            Entorno.Ejecutar("DELETE FROM BCO_VALORES_CLASIFICACION WHERE CIA='01' AND CLASIFICACION='920001'");
            Entorno.Ejecutar("INSERT IGNORE INTO BCO_CLASIFICACIONES (CIA, CODIGO, SUC, DESCRIPCION, ORDEN, REQUERIDA) VALUES ('01','920001',1,'REGION DE PRUEBA',9,1)");
            Entorno.Ejecutar("INSERT INTO BCO_VALORES_CLASIFICACION (CIA, CLASIFICACION, CODIGO, SUC, DESCRIPCION) VALUES ('01','920001','000002',1,'SIERRA')");
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<BCO_ValClasif>("Clasificaciones", "Valores de clasificación", out principal);
            try
            {
                var grid = Entorno.Todos(pantalla).OfType<UltraGrid>().Single();
                // Choosing the classification by description fills the grid with its values.
                Elegir(Control<UltraCombo>(pantalla, "cbo_clas"), "REGION DE PRUEBA");
                Assert.Equal("SIERRA", grid.Rows[Fila(grid, "CODIGO", "000002")].Cells["DESCRIPCION"].Value);

                // A second Nuevo while the new row has no code shows a message naming the row
                // 1-based and adds nothing: with one seeded row, nueva is 1, the text ends "fila
                // 2" and Count stays 2.
                Entorno.Boton(pantalla, "Nuevo");
                int nueva = grid.Rows.Count - 1;
                var aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Nuevo");
                Assert.Equal("Ingrese CODIGO en la fila " + (nueva + 1), aviso());
                Assert.Equal(nueva + 1, grid.Rows.Count);
                Assert.True(Entorno.Escribir(grid, nueva, "CODIGO", "000001"));
                Assert.True(Entorno.Escribir(grid, nueva, "DESCRIPCION", "COSTA"));
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("COSTA", Valor("000001"));

                // Picking the classification again reloads the grid from the table after the save.
                Elegir(Control<UltraCombo>(pantalla, "cbo_clas"), "REGION DE PRUEBA");
                Assert.Equal("COSTA", grid.Rows[Fila(grid, "CODIGO", "000001")].Cells["DESCRIPCION"].Value);
                Entorno.Boton(pantalla, "Modificar");
                Assert.True(Entorno.Escribir(grid, Fila(grid, "CODIGO", "000002"), "DESCRIPCION", "SIERRA CENTRO"));
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("SIERRA CENTRO", Valor("000002"));
                // Editing 000002 leaves the other value's stored description as it was.
                Assert.Equal("COSTA", Valor("000001"));

                // Reloads, enters Modificar, then deletes 000001; afterwards only 000002 is left
                // in the grid.
                Elegir(Control<UltraCombo>(pantalla, "cbo_clas"), "REGION DE PRUEBA");
                Entorno.Boton(pantalla, "Modificar");
                grid.Rows[Fila(grid, "CODIGO", "000001")].Selected = true;
                var pregunta = Entorno.Responder("Yes");
                Entorno.Boton(pantalla, "Eliminar");
                Assert.NotNull(pregunta());
                Assert.Null(Valor("000001"));
                Assert.Equal(1, grid.Rows.Count);
            }
            finally { principal.Close(); }
        }

        /// <summary>
        /// Matches the '####-####' mask of the bank seeded below.
        /// </summary>
        private const string Cuenta = "7070-0001";

        /// <summary>
        /// Clears every test account starting 7070-: movements, then the three detail tables, then
        /// BCO_CTAS, so rows naming an account go before the account. INSERT IGNORE then ensures
        /// bank 81 'BANCO DE CUENTAS' with mask '####-####' exists.
        /// </summary>
        private static void SinCuentasDePrueba()
        {
            Entorno.Ejecutar("DELETE FROM BCO_MOV WHERE MOV_CIA='01' AND MOV_CTA LIKE '7070-%'");
            foreach (string tabla in new[] { "BCO_CTACONSEC", "BCO_ARCHPLANO", "BCO_EQUIV" })
                Entorno.Ejecutar("DELETE FROM " + tabla + " WHERE CIA='01' AND CTA LIKE '7070-%'");
            Entorno.Ejecutar("DELETE FROM BCO_CTAS WHERE CTA_CIA='01' AND CTA_COD LIKE '7070-%'");
            Entorno.Ejecutar("INSERT IGNORE INTO BCO_BANCOS (CIA, COD, SUC, DES, FORMCTA, EST) VALUES ('01', 81, 1, 'BANCO DE CUENTAS', '####-####', 1)");
        }

        /// <summary>Clicks the tab whose text is given.</summary>
        private static void Pestana(Form pantalla, string texto)
        {
            // Selects the single tab whose text matches exactly, then lets its handlers run.
            Entorno.Todos(pantalla).OfType<Infragistics.Win.UltraWinTabControl.UltraTabControl>().Single().Tabs.Single(t => t.Text == texto).Selected = true;
            Application.DoEvents();
        }

        private static object Dato(string sql)
        {
            return Entorno.Escalar(sql.Replace("@cta", "'" + Cuenta + "'"));
        }

        /// <summary>Buscar: the search window lists the accounts; the chosen one is loaded into every tab.</summary>
        private static void BuscarCuenta(frmPrincipal principal, Form pantalla, string cuenta)
        {
            // Buscar opens a SegurosBusqueda window as an MDI child of the main form; only the one
            // not yet disposed is taken.
            Entorno.Boton(pantalla, "Buscar");
            var busqueda = principal.MdiChildren.OfType<SegurosBusqueda>().Single(b => !b.IsDisposed);
            // Lets the search window fill its grid before a row is looked for.
            Application.DoEvents();
            // The first row whose CUENTA matches becomes active and Devolver hands it back to the
            // screen.
            busqueda.sp_bus.ActiveRow = busqueda.sp_bus.Rows.Cast<UltraGridRow>().First(r => Convert.ToString(r.Cells["CUENTA"].Value) == cuenta);
            busqueda.Devolver();
            Application.DoEvents();
        }

        [Fact]
        public void An_account_is_defined_with_its_four_tabs_found_modified_and_deleted()
        {
            SinCuentasDePrueba();
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<BCO_DefCtas>("Movimientos", "Definición de cuentas", out principal);
            try
            {
                // The three detail grids and the code editor are fetched once by name and reused
                // across tabs.
                var consecutivos = Control<UltraGrid>(pantalla, "uwg_gen");
                var archivo = Control<UltraGrid>(pantalla, "uwg_ArcPlano");
                var equivalencias = Control<UltraGrid>(pantalla, "uwg_EquivDoc");
                var codigo = Control<UltraMaskedEdit>(pantalla, "txt_codigo");

                // After choosing the bank, the code editor takes the bank's FORMCTA as its input
                // mask.
                Entorno.Boton(pantalla, "Nuevo");
                Elegir(Control<UltraCombo>(pantalla, "cboCia"), "EMPRESA DEMO");
                Elegir(Control<UltraCombo>(pantalla, "cbo_banco"), "BANCO DE CUENTAS");
                Assert.Equal("####-####", codigo.InputMask);
                // Guardar without an account number shows a message box, answered "OK", whose text
                // is checked.
                var aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("Debe ingresar el número de cuenta bancaria", aviso());
                // Both entries go through the masked box; the later queries on @cta show that what
                // is stored is Cuenta.
                Teclear(codigo, "70700001");
                Teclear(codigo, "7A70-0001");
                Elegir(Control<UltraCombo>(pantalla, "cbo_cta"), "1.1.01.002");
                Teclear(Control<UltraNumericEditor>(pantalla, "txt_saldoinicial"), "1500");
                Teclear(Control<UltraNumericEditor>(pantalla, "txt_montosobregiro"), "200");
                Pestana(pantalla, "Consecutivos");
                // Consecutive 110001 gets ACTUAL 120, MAXIMO 999 and ACTIVO ticked, stored later
                // as "120/999/1".
                int cheque = Fila(consecutivos, "CODIGO", "110001");
                Assert.True(Entorno.Escribir(consecutivos, cheque, "CONSEC. ACTUAL", "120"));
                Assert.True(Entorno.Escribir(consecutivos, cheque, "CONSEC. MAXIMO", "999"));
                Marcar(consecutivos, cheque, "ACTIVO", true);
                Pestana(pantalla, "Archivos Planos y Equivalencia");
                // The flat-file row NUMERO gets position 11 and length 8, and equivalence 110003
                // gets format ND.
                Assert.True(Entorno.Escribir(archivo, Fila(archivo, "ETIQUETA", "NUMERO"), "POSICIÓN", "11"));
                Assert.True(Entorno.Escribir(archivo, Fila(archivo, "ETIQUETA", "NUMERO"), "LONGITUD", "8"));
                Assert.True(Entorno.Escribir(equivalencias, Fila(equivalencias, "CODIGO", "110003"), "FORMATO", "ND"));
                Entorno.Boton(pantalla, "Guardar");

                // A successful save clears the code box.
                Assert.Equal("Registros Guardados", Estado(pantalla));
                Assert.Equal("", codigo.Text);
                Assert.Equal("1.1.01.002", Dato("SELECT CTA_CTACONTABLE FROM BCO_CTAS WHERE CTA_CIA='01' AND CTA_COD=@cta"));
                // The initial balance typed (1500) is also what CTA_SALACT holds after the first
                // save.
                Assert.Equal(1500m, Dato("SELECT CTA_SALACT FROM BCO_CTAS WHERE CTA_CIA='01' AND CTA_COD=@cta"));
                Assert.Equal("120/999/1", Dato("SELECT CONCAT(ACTUAL,'/',MAXIMO,'/',ACTIVO) FROM BCO_CTACONSEC WHERE CIA='01' AND CTA=@cta AND DOC='110001'"));
                Assert.Equal("11/8", Dato("SELECT CONCAT(POSICION,'/',LONGITUD) FROM BCO_ARCHPLANO WHERE CIA='01' AND CTA=@cta AND ETIQUETA='NUMERO'"));
                Assert.Equal("ND", Dato("SELECT FORMATO FROM BCO_EQUIV WHERE CIA='01' AND CTA=@cta AND DOC='110003'"));

                // Buscar must load the header and all three grids from the stored rows.
                BuscarCuenta(principal, pantalla, Cuenta);
                Assert.Equal(Cuenta, codigo.Text);
                Assert.Equal("BANCO DE CUENTAS", Control<UltraCombo>(pantalla, "cbo_banco").Text);
                Assert.Equal("1.1.01.002", Control<UltraCombo>(pantalla, "cbo_cta").Value);
                Assert.Equal(1500d, Convert.ToDouble(Control<UltraNumericEditor>(pantalla, "txt_saldoactual").Value));
                Assert.Equal("120", consecutivos.Rows[Fila(consecutivos, "CODIGO", "110001")].Cells["CONSEC. ACTUAL"].Text);
                Assert.Equal("8", archivo.Rows[Fila(archivo, "ETIQUETA", "NUMERO")].Cells["LONGITUD"].Text);
                Assert.Equal("ND", equivalencias.Rows[Fila(equivalencias, "CODIGO", "110003")].Cells["FORMATO"].Text);

                // In Modificar the account code can't be changed.
                Entorno.Boton(pantalla, "Modificar");
                Assert.False(codigo.Enabled);
                Elegir(Control<UltraCombo>(pantalla, "cbo_cta"), "1.1.01.003");
                Pestana(pantalla, "Consecutivos");
                // Only consecutive 110005 is edited; 110001 must keep the 120 saved before.
                Assert.True(Entorno.Escribir(consecutivos, Fila(consecutivos, "CODIGO", "110005"), "CONSEC. ACTUAL", "7"));
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("1.1.01.003", Dato("SELECT CTA_CTACONTABLE FROM BCO_CTAS WHERE CTA_CIA='01' AND CTA_COD=@cta"));
                Assert.Equal(7L, Dato("SELECT ACTUAL FROM BCO_CTACONSEC WHERE CIA='01' AND CTA=@cta AND DOC='110005'"));
                Assert.Equal(120L, Dato("SELECT ACTUAL FROM BCO_CTACONSEC WHERE CIA='01' AND CTA=@cta AND DOC='110001'"));

                // The account is reloaded, deleted after a "Yes", and the four tables must hold no
                // row for it.
                BuscarCuenta(principal, pantalla, Cuenta);
                var pregunta = Entorno.Responder("Yes");
                Entorno.Boton(pantalla, "Eliminar");
                Assert.NotNull(pregunta());
                Assert.Equal("Registros Eliminado", Estado(pantalla));
                foreach (string consulta in new[] { "SELECT COUNT(*) FROM BCO_CTAS WHERE CTA_CIA='01' AND CTA_COD=@cta",
                    "SELECT COUNT(*) FROM BCO_CTACONSEC WHERE CIA='01' AND CTA=@cta", "SELECT COUNT(*) FROM BCO_ARCHPLANO WHERE CIA='01' AND CTA=@cta",
                    "SELECT COUNT(*) FROM BCO_EQUIV WHERE CIA='01' AND CTA=@cta" })
                    Assert.Equal(0L, Dato(consulta));
            }
            finally { principal.Close(); }
        }

        /// <summary>A stored account 7070-0002 with its four tables.</summary>
        private static void CuentaGuardada()
        {
            SinCuentasDePrueba();
            Entorno.Ejecutar("INSERT INTO BCO_CTAS (CTA_CIA, CTA_SUC, CTA_COD, CTA_BCO, CTA_CTACONTABLE, CTA_SALINI, CTA_SALACT, CTA_FEC) " +
                "VALUES ('01', 1, '7070-0002', 81, '1.1.01.002', 100, 100, NOW())");
            Entorno.Ejecutar("INSERT INTO BCO_CTACONSEC (CIA, CTA, DOC, SUC, ACTUAL, MAXIMO, ACTIVO) VALUES ('01','7070-0002','110001',1,40,0,1), ('01','7070-0002','110002',1,5,0,0)");
            Entorno.Ejecutar("INSERT INTO BCO_ARCHPLANO (CIA, CTA, COD, SUC, ETIQUETA, POSICION, LONGITUD) VALUES ('01','7070-0002',1,1,'DOCUMENTO',1,10), ('01','7070-0002',2,1,'NUMERO',11,8)");
            Entorno.Ejecutar("INSERT INTO BCO_EQUIV (CIA, CTA, DOC, SUC, ETIQUETA, FORMATO) VALUES ('01','7070-0002','110001',1,'CHEQUE','CHQ')");
        }

        /// <summary>
        /// Counts the rows of a table for 7070-0002, matching only on the account column.
        /// </summary>
        private static long Filas(string tabla, string columnaCuenta)
        {
            return Convert.ToInt64(Entorno.Escalar("SELECT COUNT(*) FROM " + tabla + " WHERE " + columnaCuenta + "='7070-0002'"));
        }

        [Fact]
        public void An_account_with_movements_keeps_its_bank_and_balances_and_is_not_deleted()
        {
            CuentaGuardada();
            // One movement on 7070-0002 is what locks fields and blocks deletion below.
            Entorno.Ejecutar("INSERT INTO BCO_MOV (MOV_CIA, MOV_SUC, MOV_CTA, MOV_DOC, MOV_COD, MOV_FEC, MOV_MONTOT) VALUES ('01', 1, '7070-0002', '110002', '1', NOW(), 50)");
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<BCO_DefCtas>("Movimientos", "Definición de cuentas", out principal);
            try
            {
                BuscarCuenta(principal, pantalla, "7070-0002");
                Entorno.Boton(pantalla, "Modificar");
                // With movements, company, bank, both balances and the code are disabled in
                // Modificar.
                foreach (string bloqueado in new[] { "cboCia", "cbo_banco", "txt_saldoinicial", "txt_saldoactual", "txt_codigo" })
                    Assert.False(Entorno.Todos(pantalla).Single(c => c.Name == bloqueado).Enabled, bloqueado + " is enabled");
                // The ledger account and maximum deposit are still editable and saved, while
                // CTA_SALINI stays at the seeded 100.
                Elegir(Control<UltraCombo>(pantalla, "cbo_cta"), "1.1.01.003");
                Teclear(Control<UltraNumericEditor>(pantalla, "txt_montomaxdep"), "9000");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("1.1.01.003", Entorno.Escalar("SELECT CTA_CTACONTABLE FROM BCO_CTAS WHERE CTA_COD='7070-0002'"));
                Assert.Equal(9000m, Entorno.Escalar("SELECT CTA_MTOMAXDEP FROM BCO_CTAS WHERE CTA_COD='7070-0002'"));
                Assert.Equal(100m, Entorno.Escalar("SELECT CTA_SALINI FROM BCO_CTAS WHERE CTA_COD='7070-0002'"));

                // The details go first and the account last: refused, nothing of the four is deleted.
                BuscarCuenta(principal, pantalla, "7070-0002");
                var pregunta = Entorno.Responder("Yes");
                Entorno.Boton(pantalla, "Eliminar");
                Assert.NotNull(pregunta());
                // The refusal leaves the counts as seeded: 1, 2, 2, 1.
                Assert.Equal("No se puede eliminar la cuenta: tiene movimientos", Estado(pantalla));
                Assert.Equal(new long[] { 1, 2, 2, 1 }, new[] { Filas("BCO_CTAS", "CTA_COD"), Filas("BCO_CTACONSEC", "CTA"), Filas("BCO_ARCHPLANO", "CTA"), Filas("BCO_EQUIV", "CTA") });
            }
            finally { principal.Close(); }
        }

        [Fact]
        public void The_account_and_its_details_are_saved_together_or_not_at_all()
        {
            // 7070-0002 is seeded for the second half; the first half defines the new Cuenta.
            CuentaGuardada();
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<BCO_DefCtas>("Movimientos", "Definición de cuentas", out principal);
            try
            {
                var consecutivos = Control<UltraGrid>(pantalla, "uwg_gen");
                Entorno.Boton(pantalla, "Nuevo");
                Elegir(Control<UltraCombo>(pantalla, "cboCia"), "EMPRESA DEMO");
                Elegir(Control<UltraCombo>(pantalla, "cbo_banco"), "BANCO DE CUENTAS");
                Teclear(Control<UltraMaskedEdit>(pantalla, "txt_codigo"), Cuenta);
                Elegir(Control<UltraCombo>(pantalla, "cbo_cta"), "1.1.01.002");
                Pestana(pantalla, "Consecutivos");
                int cheque = Fila(consecutivos, "CODIGO", "110001");
                // ACTUAL 50 above MAXIMO 10 is rejected, and BCO_CTAS gets no row either, so the
                // header is not saved without its details.
                Assert.True(Entorno.Escribir(consecutivos, cheque, "CONSEC. ACTUAL", "50"));
                Assert.True(Entorno.Escribir(consecutivos, cheque, "CONSEC. MAXIMO", "10"));
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("El consecutivo actual no puede ser mayor que el máximo", Estado(pantalla));
                Assert.Equal(0L, Dato("SELECT COUNT(*) FROM BCO_CTAS WHERE CTA_COD=@cta"));
                // With MAXIMO 100 the same data passes (50 ≤ 100) and the consecutive is stored.
                Assert.True(Entorno.Escribir(consecutivos, cheque, "CONSEC. MAXIMO", "100"));
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("Registros Guardados", Estado(pantalla));
                Assert.Equal(50L, Dato("SELECT ACTUAL FROM BCO_CTACONSEC WHERE CTA=@cta AND DOC='110001'"));

                // A loaded account's consecutives go back as INICIALIZAR unless edited: they change nothing.
                BuscarCuenta(principal, pantalla, "7070-0002");
                // The table is changed after the account was loaded, so the screen still holds 5
                // for 110002.
                Entorno.Ejecutar("UPDATE BCO_CTACONSEC SET ACTUAL=77 WHERE CTA='7070-0002' AND DOC='110002'");
                Entorno.Boton(pantalla, "Modificar");
                Pestana(pantalla, "Consecutivos");
                Assert.True(Entorno.Escribir(consecutivos, Fila(consecutivos, "CODIGO", "110001"), "CONSEC. ACTUAL", "41"));
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal(41L, Entorno.Escalar("SELECT ACTUAL FROM BCO_CTACONSEC WHERE CTA='7070-0002' AND DOC='110001'"));
                // Only 110001 was edited; 110002 keeps the outside value 77 instead of the 5 the
                // screen loaded.
                Assert.Equal(77L, Entorno.Escalar("SELECT ACTUAL FROM BCO_CTACONSEC WHERE CTA='7070-0002' AND DOC='110002'"));
            }
            finally { principal.Close(); }
        }

        [Fact]
        public void The_cheque_screens_read_the_unblocked_accounts_and_their_automatic_numbering()
        {
            CuentaGuardada();
            // A second account, 7070-0003, is stored blocked (CTA_BLOQ 1).
            Entorno.Ejecutar("INSERT INTO BCO_CTAS (CTA_CIA, CTA_SUC, CTA_COD, CTA_BCO, CTA_BLOQ) VALUES ('01', 1, '7070-0003', 81, 1)");
            var datos = Entorno.Datos();
            // As Atención de O/P asks for them.
            DataTable cuentas = datos.Traer_Filtrado("BCO_CTAS_T", "01", 1, "%", "LISTACTA").Tables[0];
            Assert.Contains(cuentas.Rows.Cast<DataRow>(), r => (string)r["CUENTA"] == "7070-0002");
            Assert.DoesNotContain(cuentas.Rows.Cast<DataRow>(), r => (string)r["CUENTA"] == "7070-0003");
            // The MEMORIA query returns the consecutives with their active flag; Select()[0]
            // throws if a row is absent, and the flags follow the seeded 1 and 0.
            DataTable memoria = datos.Traer_Filtrado("BCO_CTACONSEC_T", "01", 1, "%", "", "MEMORIA").Tables[0];
            Assert.True(Convert.ToBoolean(memoria.Select("CTAC_CTA='7070-0002' AND CTAC_CODDOC='110001'")[0]["CTAC_ACTIVO"]));
            Assert.False(Convert.ToBoolean(memoria.Select("CTAC_CTA='7070-0002' AND CTAC_CODDOC='110002'")[0]["CTAC_ACTIVO"]));
        }
    }
}
