/*
 * Drives two screens end to end against the database, Aplicación de órdenes de pago and
 * Exoneración de mora. Each test seeds its rows with SQL through Entorno, opens the screen from
 * the main form's menu, works its controls and search windows as a user would, then checks both
 * the screen and the tables. For the payment-order tests, Sembrar has to run before AbrirConOrden,
 * because the order must already exist when the search window that Nuevo opens lists the orders.
 * Every test closes the main form in finally, so a failing assertion still takes its screens down
 * with it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using MdlCajaBanco.Movimientos;
using MdlCajaBanco.Movimientos.CobrosPagos;
using Xunit;

namespace MdlCajaBanco.Tests
{
    /// <summary>Cobros/Pagos > Aplicación de órdenes de pago y Movimientos > Exoneración de mora.</summary>
    public class CobrosPagosTests
    {
        private static T Campo<T>(Control pantalla, string nombre) where T : Control
        {
            return Entorno.Todos(pantalla).OfType<T>().Single(c => c.Name == nombre);
        }

        /// <summary>
        /// Only visible, undisposed MDI children count, so a search window closed earlier is
        /// skipped; Single fails if two searches are open at once. DoEvents lets the window finish
        /// loading before the test reads its grid.
        /// </summary>
        private static SegurosBusqueda Busqueda(frmPrincipal principal)
        {
            var busqueda = principal.MdiChildren.OfType<SegurosBusqueda>().Single(b => !b.IsDisposed && b.Visible);
            Application.DoEvents();
            return busqueda;
        }

        /// <summary>
        /// The value has to be unique in the column, since Single is used. Devolver hands the
        /// active row back to the screen that opened the search, and DoEvents then runs the
        /// handlers that fill that screen.
        /// </summary>
        private static void Elegir(SegurosBusqueda busqueda, string columna, string valor)
        {
            busqueda.sp_bus.ActiveRow = busqueda.sp_bus.Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells[columna].Value) == valor);
            busqueda.Devolver();
            Application.DoEvents();
        }

        /// <summary>The user clicks a column title of the grid.</summary>
        private static void ClicEnTitulo(Control grid, string columna)
        {
            // OnColumnHeaderMouseClick is protected, so it is invoked by reflection. Row index -1
            // marks the header, which makes the grid's header-click handlers (sorting and anything
            // hooked to it) run as they would for a real left click.
            DataGridView vista = Entorno.Vista(grid);
            typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(vista, new object[] { new DataGridViewCellMouseEventArgs(vista.Columns[columna].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
            Application.DoEvents();
        }

        private static decimal Saldo(string tabla, string codigo)
        {
            // The table name is joined into the SQL text and the code goes in as @p0; the balance
            // belongs to company '01'.
            return Convert.ToDecimal(Entorno.Escalar("SELECT MOV_SALDO FROM " + tabla + " WHERE MOV_CIA = '01' AND MOV_COD = @p0", codigo));
        }

        private static double EstePago(UltraGrid grid, string codigo)
        {
            // Reads the amount the screen put in the row's "Este Pago" cell, found by its Codigo.
            return Convert.ToDouble(grid.Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells["Codigo"].Value) == codigo).Cells["Este Pago"].Value);
        }

        /// <summary>An entity with a pending payment order of 700 (order number <paramref name="orden"/>) and three open receivables.</summary>
        private static string Sembrar(string identificacion, string orden, string prefijo)
        {
            // INSERT IGNORE keeps document types that already exist, so this line can run before
            // every test.
            Entorno.Ejecutar("INSERT IGNORE INTO BCO_DOCUMENTOS (CIA, CODIGO, SUC, DESCCORTA, DESCRIPCION) VALUES ('01', '410001', 1, 'O/P', 'ORDEN DE PAGO'), ('01', '410002', 1, 'FACT', 'FACTURA POR COBRAR')");
            // Rows left from an earlier run are removed first: the receivables by code prefix, the
            // order's payable, the entity, and its journal entries.
            Entorno.Ejecutar("DELETE FROM CXC_MOV WHERE MOV_COD LIKE CONCAT(@p0, '%')", prefijo);
            Entorno.Ejecutar("DELETE FROM CXP_MOV WHERE MOV_COD = CONCAT('OP-', @p0)", orden);
            Entorno.Ejecutar("DELETE FROM SOL_SEGURO_ENTIDAD WHERE num_Id = @p0", identificacion);
            // Entry lines are found by joining them to their header, so they have to be deleted
            // before the headers on the next line.
            Entorno.Ejecutar("DELETE m FROM SOL_CON_MOV m JOIN SOL_CON_ASI a ON a.ASI_CIA = m.MOV_CIA AND a.ASI_ANIO = m.MOV_ANOFIS AND a.ASI_COD = m.MOV_ASI WHERE a.ASI_CODSISGEN = @p0", orden);
            Entorno.Ejecutar("DELETE FROM SOL_CON_ASI WHERE ASI_CODSISGEN = @p0", orden);
            Entorno.Ejecutar("INSERT INTO SOL_SEGURO_ENTIDAD (num_Id, tipo_Id, razonSocial, status, tipoEntidadDefault) VALUES (@p0, '164', CONCAT('ASEGURADORA ', @p0), 'A', 105)", identificacion);
            // The entity code is produced by the database, so it is read back by the
            // identification.
            string entidad = Convert.ToString(Entorno.Escalar("SELECT codigo FROM SOL_SEGURO_ENTIDAD WHERE num_Id = @p0", identificacion));
            // The payable is 700 with a balance of 700, and MOV_ORDEN holds the order number that
            // the search shows as No_Orden.
            Entorno.Ejecutar("INSERT INTO CXP_MOV (MOV_CIA, MOV_SUC, MOV_DOC, MOV_COD, MOV_CLASE, MOV_PROV, MOV_ORDEN, MOV_FECHA, MOV_MONTO, MOV_SALDO, MOV_MODULO) " +
                             "VALUES ('01', 1, '410001', CONCAT('OP-', @p0), 'ADMINISTRATIVA', @p1, @p0, CURDATE(), 700, 700, 'SINIESTROS')", orden, entidad);
            // Three receivables: prefix+1 is 300 open of 300, prefix+2 is 500 open of 650, and
            // prefix+3 is 200 open of 200, dated 3, 2 and 1 days back.
            Entorno.Ejecutar("INSERT INTO CXC_MOV (MOV_CIA, MOV_SUC, MOV_DOC, MOV_COD, MOV_CLASE, MOV_PROV, MOV_NUMFACT, MOV_POLIZA, MOV_FECHA, MOV_MONTO, MOV_SALDO) VALUES " +
                             "('01', 1, '410002', CONCAT(@p0, '1'), 'POLIZA', @p1, 'F-1', 'POL-1', CURDATE() - INTERVAL 3 DAY, 300, 300), " +
                             "('01', 1, '410002', CONCAT(@p0, '2'), 'POLIZA', @p1, 'F-2', 'POL-2', CURDATE() - INTERVAL 2 DAY, 650, 500), " +
                             "('01', 1, '410002', CONCAT(@p0, '3'), 'POLIZA', @p1, 'F-3', 'POL-3', CURDATE() - INTERVAL 1 DAY, 200, 200)", prefijo, entidad);
            return entidad;
        }

        private static BCO_MovCobrosPagos AbrirConOrden(string orden, out frmPrincipal principal)
        {
            var pantalla = Entorno.Abrir<BCO_MovCobrosPagos>("Cobros/Pagos", "Aplicación de órdenes de pago", out principal);
            // Nuevo opens the order search, and the order is picked in it.
            Entorno.Boton(pantalla, "Nuevo");
            Elegir(Busqueda(principal), "No_Orden", orden);
            return pantalla;
        }

        [Fact]
        public void A_payment_order_is_applied_to_the_entitys_receivables_with_its_entry()
        {
            Sembrar("0990000001001", "9001", "CP1-");
            frmPrincipal principal;
            var pantalla = AbrirConOrden("9001", out principal);
            try
            {
                var cxc = Campo<UltraGrid>(pantalla, "uwgCXC");
                Assert.True(Entorno.Todos(pantalla).OfType<ToolStrip>().Single().Visible);
                Assert.Equal("ASEGURADORA 0990000001001", Campo<UltraTextEditor>(pantalla, "txt_desEntidad").Text);
                Assert.Equal("9001", Campo<UltraTextEditor>(pantalla, "txt_codigo").Text);
                // Only the three seeded receivables of this entity are listed.
                Assert.Equal(3, cxc.Rows.Count);

                int fila = cxc.Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells["Codigo"].Value) == "CP1-2").Index;
                Assert.True(Entorno.Escribir(cxc, fila, "Este Pago", "450"));
                // 500 open minus 450 paid leaves 50.
                Assert.Equal(50d, Convert.ToDouble(cxc.Rows[fila].Cells["Nuevo Saldo"].Value));
                fila = cxc.Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells["Codigo"].Value) == "CP1-3").Index;
                // Together 450 + 200 = 650 of the order's 700 is applied.
                Assert.True(Entorno.Escribir(cxc, fila, "Este Pago", "200"));

                // The first line's account comes from the account search; it has cost centres.
                var asiento = Campo<UltraGrid>(pantalla, "uwg_deco");
                var cuentas = Campo<UltraCombo>(pantalla, "colCtaDropDown");
                // OnEditorButtonClick is protected; invoking it with the first right-hand button
                // opens the account search as a click would.
                typeof(UltraCombo).GetMethod("OnEditorButtonClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(cuentas, new object[] { new EditorButtonEventArgs(cuentas.ButtonsRight[0], null) });
                Elegir(Busqueda(principal), "CODIGO", "5.1.01.001");
                Assert.Equal("GASTOS BANCARIOS", asiento.Rows[0].Cells["MOV_NOMBRE"].Value);
                Assert.True(Entorno.Escribir(asiento, 0, "MOV_GAS", "001 - ADMINISTRACION"));
                // The entry balances with debits of 10 + 640 = 650 against the credit of 650
                // below.
                Assert.True(Entorno.Escribir(asiento, 0, "MOV_DEBITO", "10"));
                Assert.True(Entorno.Escribir(asiento, 1, "MOV_CTA", "2.1.01.001"));
                Assert.Equal("PROVEEDORES", asiento.Rows[1].Cells["MOV_NOMBRE"].Value);
                Assert.True(Entorno.Escribir(asiento, 1, "MOV_DEBITO", "640"));
                Assert.True(Entorno.Escribir(asiento, 2, "MOV_CTA", "1.1.02.001"));
                // The last amount is still being typed when Guardar is pressed.
                Entorno.Teclear(asiento, 2, "MOV_CREDITO", "650");
                Entorno.Boton(pantalla, "Guardar");

                // 700 - 650 = 50 stays open on the order.
                Assert.Equal(50m, Saldo("CXP_MOV", "OP-9001"));
                // CP1-1 received no payment and keeps its 300.
                Assert.Equal(new[] { 300m, 50m, 0m }, new[] { Saldo("CXC_MOV", "CP1-1"), Saldo("CXC_MOV", "CP1-2"), Saldo("CXC_MOV", "CP1-3") });
                // Element 0 is the entry code, used below to read its lines; the other elements
                // are the totals and the order's document and number.
                var asi = Entorno.Escalar("SELECT CONCAT_WS('|', ASI_COD, ASI_TOTDEB, ASI_TOTCRE, ASI_DOCSISGEN, ASI_CODSISGEN) FROM SOL_CON_ASI WHERE ASI_CIA = '01' AND ASI_CODSISGEN = '9001'").ToString().Split('|');
                Assert.Equal(new[] { "650.00", "650.00", "410001", "9001" }, asi.Skip(1).ToArray());
                // Lines in index order; only the first one has a cost centre.
                Assert.Equal("1|5.1.01.001|001|10.00|0.00;2|2.1.01.001||640.00|0.00;3|1.1.02.001||0.00|650.00", Entorno.Escalar(
                    "SELECT GROUP_CONCAT(CONCAT_WS('|', MOV_INDICE, MOV_CTA, IFNULL(MOV_GAS, ''), MOV_DEBITO, MOV_CREDITO) ORDER BY MOV_INDICE SEPARATOR ';') FROM SOL_CON_MOV WHERE MOV_CIA = '01' AND MOV_ASI = @p0", asi[0]));
                // Once the save succeeds, Guardar is disabled.
                Assert.False(Entorno.Todos(pantalla).OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripItem>()).Single(b => b.Text == "Guardar").Enabled);

                // A new search offers the rest of the order.
                Entorno.Boton(pantalla, "Nuevo");
                var busqueda = Busqueda(principal);
                // The order is offered again for its remaining 50.
                Assert.Equal(50m, Convert.ToDecimal(busqueda.sp_bus.Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells["No_Orden"].Value) == "9001").Cells["Valor"].Value));
                busqueda.Close();
            }
            finally { principal.Close(); }
        }

        [Fact]
        public void The_order_is_spread_in_the_sorted_order_and_more_than_the_order_is_refused()
        {
            Sembrar("0990000002001", "9002", "CP2-");
            frmPrincipal principal;
            var pantalla = AbrirConOrden("9002", out principal);
            try
            {
                var cxc = Campo<UltraGrid>(pantalla, "uwgCXC");
                // Sorting without the distribute box ticked changes nothing.
                ClicEnTitulo(cxc, "Saldo Actual");
                // With the box unticked, no row has received any of the 700.
                Assert.Equal(0d, EstePago(cxc, "CP2-1") + EstePago(cxc, "CP2-2") + EstePago(cxc, "CP2-3"));

                Campo<UltraCheckEditor>(pantalla, "uceDistribuidor").Checked = true;
                ClicEnTitulo(cxc, "Saldo Actual");   // descending: 500, 300, 200
                // Descending, the 700 covers 500 in full, then 200 of the 300, and nothing is left
                // for the last row.
                Assert.Equal(new[] { 500d, 200d, 0d }, new[] { EstePago(cxc, "CP2-2"), EstePago(cxc, "CP2-1"), EstePago(cxc, "CP2-3") });
                ClicEnTitulo(cxc, "Saldo Actual");   // ascending: 200, 300, 500
                // Ascending, 200 + 300 = 500 goes first, and the remaining 200 goes to the 500
                // row, leaving it 300.
                Assert.Equal(new[] { 200d, 300d, 200d }, new[] { EstePago(cxc, "CP2-3"), EstePago(cxc, "CP2-1"), EstePago(cxc, "CP2-2") });
                Assert.Equal(300d, Convert.ToDouble(cxc.Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells["Codigo"].Value) == "CP2-2").Cells["Nuevo Saldo"].Value));

                // Typed by hand past the order's 700: the save is refused and nothing changes.
                int fila = cxc.Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells["Codigo"].Value) == "CP2-2").Index;
                // Typing 500 over the 200 raises the total to 200 + 300 + 500 = 1000, more than
                // 700.
                Assert.True(Entorno.Escribir(cxc, fila, "Este Pago", "500"));
                Entorno.Boton(pantalla, "Guardar");
                Assert.Contains("excede el valor de la orden", Entorno.Todos(pantalla).OfType<Infragistics.Win.UltraWinStatusBar.UltraStatusBar>().Single().Text);
                // The refused save leaves every balance as seeded and writes no entry.
                Assert.Equal(700m, Saldo("CXP_MOV", "OP-9002"));
                Assert.Equal(new[] { 300m, 500m, 200m }, new[] { Saldo("CXC_MOV", "CP2-1"), Saldo("CXC_MOV", "CP2-2"), Saldo("CXC_MOV", "CP2-3") });
                Assert.Null(Entorno.Escalar("SELECT ASI_COD FROM SOL_CON_ASI WHERE ASI_CIA = '01' AND ASI_CODSISGEN = '9002'"));
            }
            finally { principal.Close(); }
        }

        [Fact]
        public void The_arrears_of_a_clients_operation_are_changed_and_shown_by_a_new_search()
        {
            // A client and its operation 125, with 45.30 of arrears, are seeded again on every
            // run.
            Entorno.Ejecutar("DELETE FROM SOL_SEGURO_ENTIDAD WHERE num_Id = '0929292928'");
            Entorno.Ejecutar("INSERT INTO SOL_SEGURO_ENTIDAD (num_Id, tipo_Id, razonSocial, status) VALUES ('0929292928', '125', 'CLIENTE FACTORING PRUEBA', 'A')");
            object cliente = Entorno.Escalar("SELECT codigo FROM SOL_SEGURO_ENTIDAD WHERE num_Id = '0929292928'");
            Entorno.Ejecutar("DELETE FROM SOL_FACTORING_OPERACION WHERE CIA = '01' AND NUMERO = 125");
            Entorno.Ejecutar("INSERT INTO SOL_FACTORING_OPERACION (CIA, NUMERO, CLIENTE, FECHA_TRANSACCION, FECHA_VALIDEZ, PLAZO, MONTO, MORA) VALUES ('01', 125, @p0, CURDATE(), CURDATE() + INTERVAL 30 DAY, 30, 5000, 45.30)", cliente);

            frmPrincipal principal;
            var pantalla = Entorno.Abrir<Exoneracion_mora>("Movimientos", "Exoneración de mora", out principal);
            try
            {
                var mora = Campo<UltraMaskedEdit>(pantalla, "ultra_mora");
                // Buscar opens a client search, and picking the client opens a second search over
                // its operations.
                Action buscar = () =>
                {
                    Entorno.Boton(pantalla, "Buscar");
                    Elegir(Busqueda(principal), "Identificacion", "0929292928");
                    Elegir(Busqueda(principal), "numero", "OPE125");
                };
                buscar();
                Assert.Equal("CLIENTE FACTORING PRUEBA", Campo<TextBox>(pantalla, "txtdeudor").Text);
                Assert.Equal("OPE125", Campo<TextBox>(pantalla, "txtoperacion").Text);
                Assert.Equal(45.3, Convert.ToDouble(mora.Value), 2);
                // The arrears field stays locked until Modificar.
                Assert.False(mora.Enabled);

                Entorno.Boton(pantalla, "Modificar");
                Assert.True(mora.Enabled);
                mora.Text = "10.5";
                // The saved value below is 10.5, so the letters typed here do not replace it.
                mora.Text = "DOCE";
                // Responder is set up before the save; the function it returns gives the text of
                // the box it answered.
                var aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("Exoneracion de mora Modificado con exito", aviso());
                Assert.Equal(10.5m, Convert.ToDecimal(Entorno.Escalar("SELECT MORA FROM SOL_FACTORING_OPERACION WHERE CIA = '01' AND NUMERO = 125")));
                // After the save the operation field is emptied, so a new search is needed to see
                // the value.
                Assert.Equal("", Campo<TextBox>(pantalla, "txtoperacion").Text);

                buscar();
                // Searching again reads the stored 10.5 back.
                Assert.Equal(10.5, Convert.ToDouble(mora.Value), 2);
            }
            finally { principal.Close(); }
        }
    }
}
