/*
 * Drives the Transferencias screen, the transfer listing report and the bank-file buttons through
 * their real forms against the test database, and checks both the screens and the rows they write.
 * The constructor runs before each test and resets a fixed world: three banks, two paying
 * accounts, a document 110005 consecutive at 700 (so the next transfer is 701), two providers with
 * bank references, and their open payables of 300 and 450.50. The private helpers find controls by
 * name, pick payables in the search form, answer message boxes and save dialogs, and close preview
 * windows. Every test closes the main form in finally.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlCajaBanco.Movimientos;
using MdlCajaBanco.Reportes;
using UserControls;
using Xunit;

namespace MdlCajaBanco.Tests
{
    /// <summary>Movimientos > Transferencias (documento 110005) and Reportes > Listado de transferencias.</summary>
    public class TransferenciasTests
    {
        /// <summary>
        /// Paying account at bank 91 (institution code 4), opened with a balance of 10000; the
        /// first, second and third tests pay from it.
        /// </summary>
        private const string Cuenta = "9100000001";
        /// <summary>
        /// Paying account at bank 93 (institution code 3), used only to get the tab-separated bank
        /// file layout.
        /// </summary>
        private const string CuentaTres = "9300000001";

        /// <summary>
        /// Wipes and re-creates all seed rows on every run, so each test starts at balance 10000,
        /// consecutive 700 and full payable balances, whatever an earlier test saved, voided or
        /// switched off.
        /// </summary>
        public TransferenciasTests()
        {
            // Must come first, because the screens read their connection from configuration, not
            // from Entorno.
            ConexionDelPrograma();
            // Two banks that pay (institution codes 4 and 3), the beneficiaries' bank, one account of each paying bank.
            Entorno.Ejecutar("DELETE FROM BCO_BANCOS WHERE CIA='01' AND COD IN (91, 92, 93)");
            // CODBANC is the institution code that picks the bank-file layout ('4' for bank 91,
            // '3' for bank 93), and the '17' of bank 92 is the code that appears as 0017 and 17 in
            // the beneficiary lines of the files.
            Entorno.Ejecutar("INSERT INTO BCO_BANCOS (CIA, COD, SUC, DES, CODBANC, FORMCTA, EST) VALUES " +
                             "('01', 91, 1, 'BANCO PAGADOR', '4', '##########', 1), ('01', 92, 1, 'BANCO DESTINO', '17', '##########', 1), " +
                             "('01', 93, 1, 'BANCO PAGADOR TRES', '3', '##########', 1)");
            // Each entry is a table plus the start of its WHERE clause, completed with IN (@p0,
            // @p1). Movements, their entry lines and payments go before the accounts themselves.
            foreach (string tabla in new[] { "BCO_DECO WHERE DECO_CIA='01' AND DECO_CTB", "BCO_MOV_PAGOS WHERE PAG_CIA='01' AND PAG_CTA",
                                             "BCO_MOV WHERE MOV_CIA='01' AND MOV_CTA", "BCO_CTAS WHERE CTA_CIA='01' AND CTA_COD" })
                Entorno.Ejecutar("DELETE FROM " + tabla + " IN (@p0, @p1)", Cuenta, CuentaTres);
            // Both accounts start with the initial and the current balance equal, so later balance
            // checks are plain differences from 10000.
            Entorno.Ejecutar("INSERT INTO BCO_CTAS (CTA_CIA, CTA_SUC, CTA_COD, CTA_BCO, CTA_CTACONTABLE, CTA_SALINI, CTA_SALACT, CTA_EST) VALUES " +
                             "('01', 1, @p0, 91, '1.1.01.002', 10000, 10000, 1), ('01', 1, @p1, 93, '1.1.01.003', 5000, 5000, 1)", Cuenta, CuentaTres);
            // The upsert also restores ACTIVO = 1, which the second test sets to 0.
            Entorno.Ejecutar("INSERT INTO BCO_CONSECUTIVOS (CIA, SUC, DOC, ACTUAL, MAXIMO, ACTIVO) VALUES ('01', 1, '110005', 700, 0, 1) " +
                             "ON DUPLICATE KEY UPDATE ACTUAL = 700, MAXIMO = 0, ACTIVO = 1");
            // INSERT IGNORE leaves an existing movement type 000001 as it is. This is the type
            // every test sets in ucbTmov.
            Entorno.Ejecutar("INSERT IGNORE INTO BCO_TIPOS_MOVIMIENTO (CIA, DOC, CODIGO, SUC, DESCRIPCION, ESTADO) VALUES " +
                             "('01', '110005', '000001', 1, 'PAGO A PROVEEDORES', 1)");
            // Two providers: one with two accounts, one with a checking account.
            Entorno.Ejecutar("DELETE FROM SOL_SEGURO_ENTIDAD WHERE codigo IN (9301, 9302)");
            // Both providers use entity type 105. Their identifications are 10 and 13 digits long,
            // and the bank files mark these with different letters.
            Entorno.Ejecutar("INSERT INTO SOL_SEGURO_ENTIDAD (codigo, cia, num_Id, razonSocial, status, tipoEntidadDefault) VALUES " +
                             "(9301, '01', '0912345678', 'PAPELERIA NUÑEZ', 'A', 105), (9302, '01', '0990012345001', 'SERVICIOS ANDINOS SA', 'A', 105)");
            Entorno.Ejecutar("DELETE FROM SOL_SEGURO_REFERENCIAS_BANCARIAS WHERE codigoEntidad IN (9301, 9302)");
            // Type '001' shows as AHORROS and '002' as CORRIENTE. Provider 9301 has a savings
            // account at bank 92 and a checking account at the paying bank 91; 9302 has only a
            // checking account at bank 92.
            Entorno.Ejecutar("INSERT INTO SOL_SEGURO_REFERENCIAS_BANCARIAS (codigoEntidad, tipoCuenta, numeroCuenta, cod_banco) VALUES " +
                             "(9301, '001', '2200112233', 92), (9301, '002', '1002003004', 91), (9302, '002', '3300445566', 92)");
            Entorno.Ejecutar("DELETE FROM CXP_MOV WHERE MOV_CIA='01' AND MOV_COD IN ('TRF-9301', 'TRF-9302')");
            // Payables of 300 and 450.50, so picking both gives the 750.50 the tests expect. Only
            // the last block of the invoice number (0000457, 0000981) shows up in the
            // observations.
            Entorno.Ejecutar("INSERT INTO CXP_MOV (MOV_CIA, MOV_SUC, MOV_DOC, MOV_COD, MOV_CLASE, MOV_TIPMOV, MOV_PROV, MOV_NUMFACT, MOV_FECHA, " +
                             "MOV_MONTO, MOV_SALDO, MOV_CTACONTABLE) VALUES " +
                             "('01', 1, 'FACT', 'TRF-9301', 'FACTURA', '000001', '9301', '001-001-0000457', NOW(), 300, 300, '2.1.01.001'), " +
                             "('01', 1, 'FACT', 'TRF-9302', 'FACTURA', '000001', '9302', '001-002-0000981', NOW(), 450.50, 450.50, '2.1.01.001')");
        }

        /// <summary>
        /// scEntities (plantillas, identificaciones) lee la conexión "MdlCajaBanco" de la configuración, como el
        /// programa: en las pruebas es la de la base de pruebas.
        /// </summary>
        private static void ConexionDelPrograma()
        {
            // Makes the "MdlCajaBanco" configuration entry point at Entorno.Conexion. It does
            // nothing when that entry already holds the same string, so repeated test constructors
            // touch configuration only once.
            ConnectionStringSettingsCollection cadenas = ConfigurationManager.ConnectionStrings;
            ConnectionStringSettings cadena = cadenas["MdlCajaBanco"];
            if (cadena != null && cadena.ConnectionString == Entorno.Conexion) return;
            // The collection is made editable before Add, and the single element before its string
            // is changed; either call would otherwise fail on a read-only configuration element.
            Editable(cadenas);
            if (cadena == null) cadenas.Add(new ConnectionStringSettings("MdlCajaBanco", Entorno.Conexion));
            else
            {
                Editable(cadena);
                cadena.ConnectionString = Entorno.Conexion;
            }
        }

        /// <summary>
        /// Clears every private read-only flag field it finds under any of the three names, on the
        /// element's type and each base type. Names missing on a type are skipped through the
        /// null-conditional SetValue.
        /// </summary>
        private static void Editable(ConfigurationElement elemento)
        {
            foreach (string campo in new[] { "readOnly", "_bReadOnly", "bReadOnly" })
                for (Type t = elemento.GetType(); t != null; t = t.BaseType)
                    t.GetField(campo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)?.SetValue(elemento, false);
        }

        private static object Escalar(string sql, params object[] valores) { return Entorno.Escalar(sql, valores); }

        /// <summary>
        /// Finds a control anywhere inside the form by exact Name. Single throws when there is no
        /// match or more than one, so a renamed or duplicated control fails loudly.
        /// </summary>
        private static T Control<T>(Form pantalla, string nombre) where T : Control
        {
            return Entorno.Todos(pantalla).OfType<T>().Single(c => c.Name == nombre);
        }

        /// <summary>Opens the payables search with the movement type's button and returns the chosen providers' rows.</summary>
        private static void ElegirDocumentos(frmPrincipal principal, Form pantalla, params string[] proveedores)
        {
            // The only Button inside the ucbTmov combo opens the payables search. The selected
            // rows end up in the screen's ugTrans grid, and the method itself returns nothing.
            Entorno.Todos(Control<UltraCombo>(pantalla, "ucbTmov")).OfType<Button>().Single().PerformClick();
            // Earlier searches may still be listed as MDI children, so only the one that is not
            // disposed is taken.
            var busqueda = principal.MdiChildren.OfType<Busqueda_Inteligente>().Single(b => !b.IsDisposed);
            // Lets the new search form load its rows before they are read.
            Application.DoEvents();
            // Selects exactly the rows whose provider is in the list and clears any other
            // selection. Devolver then hands the selected rows back to the screen.
            foreach (UltraGridRow fila in busqueda.sp_bus.Rows)
                fila.Selected = proveedores.Contains(Convert.ToString(fila.Cells["MOV_Prov"].Value));
            busqueda.Devolver();
            Application.DoEvents();
        }

        /// <summary>Answers the next save-file dialog with a path and returns the dialog's title.</summary>
        private static Func<string> GuardarComo(string ruta)
        {
            // Polls every 100 ms with a WinForms Timer, whose ticks run on the UI thread while the
            // modal dialog's message loop is running. This is how a dialog opened by a blocking
            // click can be answered.
            string titulo = null;
            Form visto = null;
            var reloj = new Timer { Interval = 100 };
            reloj.Tick += (s, e) =>
            {
                // A save dialog is recognised as a visible modal form with a "Save" button; the
                // ampersand of the mnemonic is stripped before the text is compared.
                Form dialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible
                    && Entorno.Todos(f).OfType<Button>().Any(b => b.Text.Replace("&", "") == "Save"));
                if (dialogo == null) return;
                // The first tick that sees a new dialog only remembers it, and the dialog is
                // filled on the next tick, about 100 ms later, once it is fully shown.
                if (dialogo != visto) { visto = dialogo; return; }
                reloj.Stop();
                titulo = dialogo.Text;
                // The file-name box is the first editable combo that is not the folder combo. The
                // path typed there is saved when Save is clicked.
                Entorno.Todos(dialogo).OfType<ComboBox>()
                    .First(c => c.DropDownStyle != ComboBoxStyle.DropDownList && c.GetType().Name != "DirComboBox").Text = ruta;
                Entorno.Todos(dialogo).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
            };
            reloj.Start();
            // Returns a function that stops the timer and gives the dialog title, or null when no
            // dialog was answered. Callers use that null to tell that no dialog ever appeared.
            return () => { reloj.Stop(); return titulo; };
        }

        private static void CerrarVistasPrevias()
        {
            // Preview windows are recognised by their txtVistaPrevia control. ToList copies the
            // list first, because closing forms changes OpenForms while it is being enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => Entorno.Todos(f).Any(c => c.Name == "txtVistaPrevia")).ToList())
                f.Close();
        }

        [Fact]
        public void A_transfer_pays_the_chosen_payables_to_each_beneficiarys_account_and_is_found_and_voided()
        {
            frmPrincipal principal;
            // Entorno.Abrir opens the main form, goes through the Movimientos > Transferencias
            // menu and hands back the main form through the out parameter, which finally closes.
            var pantalla = Entorno.Abrir<BCO_Transferencias>("Movimientos", "Transferencias", out principal);
            try
            {
                var grid = Control<UltraGrid>(pantalla, "ugTrans");
                Entorno.Boton(pantalla, "Nuevo");
                Control<UltraCombo>(pantalla, "ucbCtaDebe").Value = Cuenta;
                Control<UltraCombo>(pantalla, "ucbTmov").Value = "000001";
                Control<UltraTextEditor>(pantalla, "txtDescAsiento").Text = "PAGO DE FACTURAS";
                // Picks the payables of 300 and 450.50, which adds one grid row for each provider.
                ElegirDocumentos(principal, pantalla, "9301", "9302");

                Assert.Equal(2, grid.Rows.Count);
                // Rows are keyed by beneficiary code. ToDictionary would throw if one provider
                // produced two rows.
                var filas = grid.Rows.Cast<UltraGridRow>().ToDictionary(r => Convert.ToString(r.Cells["codBeneficiario"].Value));
                // The default destination is the provider's savings account at bank 92, shown as
                // bank, type and number separated by two spaces.
                Assert.Equal("BANCO DESTINO  AHORROS  2200112233", filas["9301"].Cells["cuentaA"].Value);
                Assert.Equal("Proveedor, Fact: 0000457", filas["9301"].Cells["observacion"].Value);
                // The first provider is paid to his other account, chosen among his own accounts.
                Assert.True(Entorno.Escribir(grid, filas["9301"].Index, "cuentaA", "BANCO PAGADOR  CORRIENTE  1002003004"));
                Assert.Equal("1002003004", filas["9301"].Cells["ctaB"].Value);
                // Total = 300 + 450.50 = 750.50.
                Assert.Equal(750.50, Convert.ToDouble(Control<UltraNumericEditor>(pantalla, "txt_monto").Value));

                // The responder is armed before the button press, because the message box blocks
                // inside Boton; calling it afterwards returns the text that was answered.
                var guardado = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("Movimiento guardado con éxito", guardado());
                // The voucher shows the number the server gave.
                Form vista = Application.OpenForms.Cast<Form>().Single(f => Entorno.Todos(f).Any(c => c.Name == "txtVistaPrevia"));
                // The consecutive stood at 700, so the server-assigned number is 701.
                Assert.Contains("701", Entorno.Todos(vista).Single(c => c.Name == "txtVistaPrevia").Text);
                CerrarVistasPrevias();

                Assert.Equal(750.50m, Escalar("SELECT MOV_MONTOT FROM BCO_MOV WHERE MOV_CIA='01' AND MOV_CTA=@p0 AND MOV_DOC='110005' AND MOV_COD='701'", Cuenta));
                Assert.Equal(3L, Escalar("SELECT COUNT(*) FROM BCO_DECO WHERE DECO_CIA='01' AND DECO_CTB=@p0 AND DECO_COD='701'", Cuenta));
                Assert.Equal(750.50m, Escalar("SELECT DECO_HABER FROM BCO_DECO WHERE DECO_CIA='01' AND DECO_CTB=@p0 AND DECO_COD='701' AND DECO_CTA='1.1.01.002'", Cuenta));
                // A sum of 0 means both payables were fully paid (300 + 450.50 settled).
                Assert.Equal(0m, Escalar("SELECT SUM(MOV_SALDO) FROM CXP_MOV WHERE MOV_CIA='01' AND MOV_COD IN ('TRF-9301', 'TRF-9302')"));
                // The payment record keeps the checking account chosen in the grid, not the
                // default savings account.
                Assert.Equal("1002003004", Escalar("SELECT PAG_CTABENEF FROM BCO_MOV_PAGOS WHERE PAG_CTA=@p0 AND PAG_COD='701' AND PAG_BENEF='9301'", Cuenta));
                // The balance goes down by the transfer, once.
                Assert.Equal(9249.50m, Escalar("SELECT CTA_SALACT FROM BCO_CTAS WHERE CTA_CIA='01' AND CTA_COD=@p0", Cuenta));
                // After a save the screen clears its grid for the next transfer.
                Assert.Equal(0, grid.Rows.Count);

                // Buscar brings it back.
                Entorno.Boton(pantalla, "Buscar");
                // Buscar opens a different search form (SegurosBusqueda). The saved transfer is
                // picked by account and number and loaded back into the screen.
                var busqueda = principal.MdiChildren.OfType<SegurosBusqueda>().Single(b => !b.IsDisposed);
                Application.DoEvents();
                busqueda.sp_bus.ActiveRow = busqueda.sp_bus.Rows.Cast<UltraGridRow>()
                    .Single(r => Convert.ToString(r.Cells["CUENTA"].Value) == Cuenta && Convert.ToString(r.Cells["CODIGO"].Value) == "701");
                busqueda.Devolver();
                Application.DoEvents();
                Assert.Equal("701", Control<UltraTextEditor>(pantalla, "uteCodigo").Text);
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(750.50, grid.Rows.Cast<UltraGridRow>().Sum(r => Convert.ToDouble(r.Cells["pago"].Value)));
                // The entry reference is the document code joined to the transfer number.
                Assert.Equal("110005-701", Control<UltraTextEditor>(pantalla, "txt_Asiento").Text);
                Assert.False(Control<UltraCheckEditor>(pantalla, "chkReverzado").Checked);

                // Eliminar voids it: the payables and the account get their money back.
                var pregunta = Entorno.Responder("Yes");
                var anulada = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Eliminar");
                Assert.Equal("Seguro que desea Anular la Transferencia", pregunta());
                Assert.Equal("Transferencia Anulada con éxito", anulada());
                // Voiding marks the movement as null instead of deleting it. The payables regain
                // their full 750.50 and the balance returns to exactly 10000.
                Assert.Equal(true, Escalar("SELECT MOV_NULO FROM BCO_MOV WHERE MOV_CIA='01' AND MOV_CTA=@p0 AND MOV_DOC='110005' AND MOV_COD='701'", Cuenta));
                Assert.Equal(750.50m, Escalar("SELECT SUM(MOV_SALDO) FROM CXP_MOV WHERE MOV_CIA='01' AND MOV_COD IN ('TRF-9301', 'TRF-9302')"));
                Assert.Equal(10000m, Escalar("SELECT CTA_SALACT FROM BCO_CTAS WHERE CTA_CIA='01' AND CTA_COD=@p0", Cuenta));
            }
            finally
            {
                CerrarVistasPrevias();
                principal.Close();
            }
        }

        [Fact]
        public void A_transfer_is_refused_while_a_payee_has_no_account_or_no_number_is_given_and_the_entry_follows_a_removed_row()
        {
            // A third provider with no bank reference row and an 80 payable, created only for this
            // test; the constructor does not remove it.
            Entorno.Ejecutar("DELETE FROM SOL_SEGURO_ENTIDAD WHERE codigo = 9303");
            Entorno.Ejecutar("INSERT INTO SOL_SEGURO_ENTIDAD (codigo, cia, num_Id, razonSocial, status, tipoEntidadDefault) VALUES " +
                             "(9303, '01', '1712345678', 'TALLER SIN CUENTA', 'A', 105)");
            Entorno.Ejecutar("DELETE FROM CXP_MOV WHERE MOV_CIA='01' AND MOV_COD = 'TRF-9303'");
            Entorno.Ejecutar("INSERT INTO CXP_MOV (MOV_CIA, MOV_SUC, MOV_DOC, MOV_COD, MOV_CLASE, MOV_TIPMOV, MOV_PROV, MOV_NUMFACT, MOV_FECHA, " +
                             "MOV_MONTO, MOV_SALDO, MOV_CTACONTABLE) VALUES " +
                             "('01', 1, 'FACT', 'TRF-9303', 'FACTURA', '000001', '9303', '001-003-0000012', NOW(), 80, 80, '2.1.01.001')");
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<BCO_Transferencias>("Movimientos", "Transferencias", out principal);
            try
            {
                var grid = Control<UltraGrid>(pantalla, "ugTrans");
                Entorno.Boton(pantalla, "Nuevo");
                Control<UltraCombo>(pantalla, "ucbCtaDebe").Value = Cuenta;
                Control<UltraCombo>(pantalla, "ucbTmov").Value = "000001";
                ElegirDocumentos(principal, pantalla, "9301", "9303");
                // 300 + 80 = 380.
                Assert.Equal(380.0, Convert.ToDouble(Control<UltraNumericEditor>(pantalla, "txt_monto").Value));

                // Both payees taken out with the Delete key stay out; they are chosen again.
                foreach (UltraGridRow pagada in grid.Rows) pagada.Selected = true;
                var quitarTodas = Entorno.Responder("Yes");
                ParametrosTests.Tecla(grid, Keys.Delete);
                Assert.NotNull(quitarTodas());
                Assert.Equal(0, grid.Rows.Count);
                // Payables removed from the grid can be picked again in the search, and both come
                // back.
                ElegirDocumentos(principal, pantalla, "9301", "9303");
                Assert.Equal(2, grid.Rows.Count);

                var sinCuenta = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                // The save is refused for the provider that has no account, with a message that
                // starts with its name.
                Assert.StartsWith("El Beneficiario TALLER SIN CUENTA no tiene cuenta bancaria asignada", sinCuenta());

                // The payee without an account is taken out with the Delete key: the entry keeps the other payable only.
                var fila = grid.Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells["codBeneficiario"].Value) == "9303");
                fila.Selected = true;
                var quitar = Entorno.Responder("Yes");
                ParametrosTests.Tecla(grid, Keys.Delete);
                // With a single row selected, Delete asks this confirmation and recalculates the
                // total: 380 - 80 = 300.
                Assert.Equal("Desea Eliminar el(los) detalle(s) seleccionados", quitar());
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(300.0, Convert.ToDouble(Control<UltraNumericEditor>(pantalla, "txt_monto").Value));

                // Without an active consecutive the server asks for the number, and nothing is written.
                Entorno.Ejecutar("UPDATE BCO_CONSECUTIVOS SET ACTIVO = 0 WHERE CIA='01' AND SUC=1 AND DOC='110005'");
                var sinNumero = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Contains("escriba el número", sinNumero());
                // Neither the bank movement nor the payable balance changes when the save is
                // refused.
                Assert.Equal(0L, Escalar("SELECT COUNT(*) FROM BCO_MOV WHERE MOV_CIA='01' AND MOV_CTA=@p0", Cuenta));
                Assert.Equal(300m, Escalar("SELECT MOV_SALDO FROM CXP_MOV WHERE MOV_CIA='01' AND MOV_COD='TRF-9301'"));

                // A typed number is used as the transfer code when the consecutive is inactive.
                Control<UltraTextEditor>(pantalla, "uteCodigo").Text = "9001";
                var guardado = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("Movimiento guardado con éxito", guardado());
                Assert.Equal(300m, Escalar("SELECT MOV_MONTOT FROM BCO_MOV WHERE MOV_CIA='01' AND MOV_CTA=@p0 AND MOV_DOC='110005' AND MOV_COD='9001'", Cuenta));
                Assert.Equal(300m, Escalar("SELECT SUM(DECO_DEBE) FROM BCO_DECO WHERE DECO_CIA='01' AND DECO_CTB=@p0 AND DECO_COD='9001'", Cuenta));
                // The removed provider's payable keeps its 80, because only the 300 was paid.
                Assert.Equal(80m, Escalar("SELECT MOV_SALDO FROM CXP_MOV WHERE MOV_CIA='01' AND MOV_COD='TRF-9303'"));
            }
            finally
            {
                CerrarVistasPrevias();
                principal.Close();
            }
        }

        [Fact]
        public void A_saved_transfer_is_in_the_transfer_listing_unless_another_destination_account_is_asked()
        {
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<BCO_Transferencias>("Movimientos", "Transferencias", out principal);
            try
            {
                Entorno.Boton(pantalla, "Nuevo");
                Control<UltraCombo>(pantalla, "ucbCtaDebe").Value = Cuenta;
                Control<UltraCombo>(pantalla, "ucbTmov").Value = "000001";
                // Only the 450.50 payable of 9302 is picked. Its single destination is the
                // checking account 3300445566.
                ElegirDocumentos(principal, pantalla, "9302");
                var guardado = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("Movimiento guardado con éxito", guardado());
                CerrarVistasPrevias();
                // The transfer screen is closed before the report opens; principal is reassigned
                // so finally closes the report's main form.
                principal.Close();

                var listado = Entorno.Abrir<RPTListadoCheques>("Reportes", "Listado de transferencias", out principal);
                var filtros = Control<ListadoChkTrans>(listado, "ucListado");
                // The listing is filtered by destination account number.
                filtros.txt_cuenta.Text = "3300445566";
                Entorno.Boton(listado, "Imprimir");
                string texto = Entorno.VistaPrevia();
                Assert.Contains("LISTADO DE TRANSFERENCIAS BANCARIAS", texto);
                // The line holds the paying account, number 701, the status VIGENTE and the amount
                // 450.50 with two decimals.
                Assert.Matches(Cuenta + @"\s+701\s+\S+\s+SERVICIOS ANDINOS SA.*VIGENTE\s+450\.50", texto);

                filtros.txt_cuenta.Text = "2200112233";
                Entorno.Boton(listado, "Imprimir");
                // Filtering by the other provider's account excludes this transfer.
                Assert.DoesNotContain("SERVICIOS ANDINOS SA", Entorno.VistaPrevia());
            }
            finally
            {
                CerrarVistasPrevias();
                principal.Close();
            }
        }

        /// <summary>Presses a bank-file button, answers where to save and the "generated" message, and returns the file.</summary>
        private static string Archivo(Form pantalla, string boton, string extension)
        {
            // A GUID in the name gives every call a new temporary file.
            string ruta = Path.Combine(Path.GetTempPath(), "transferencia_" + Guid.NewGuid().ToString("N") + extension);
            // Both answerers are armed before the click, since the save dialog and the message box
            // each block the click until they are answered.
            var dialogo = GuardarComo(ruta);
            var generado = Entorno.Responder("OK");
            Control<Infragistics.Win.Misc.UltraButton>(pantalla, boton).PerformClick();
            Application.DoEvents();
            Assert.NotNull(dialogo());
            // The confirmation message contains the full path that was typed into the dialog.
            Assert.Equal("Archivo generado: " + ruta, generado());
            Assert.True(File.Exists(ruta), ruta);
            return ruta;
        }

        [Fact]
        public void The_bank_files_carry_each_payment_to_its_account_with_the_totals_for_the_paying_banks_layout()
        {
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<BCO_Transferencias>("Movimientos", "Transferencias", out principal);
            var archivos = new List<string>();
            try
            {
                Entorno.Boton(pantalla, "Nuevo");
                Control<UltraCombo>(pantalla, "ucbCtaDebe").Value = Cuenta;
                Control<UltraCombo>(pantalla, "ucbTmov").Value = "000001";
                ElegirDocumentos(principal, pantalla, "9301", "9302");

                // Paying bank with institution code 4: a control line with the count and the total, then fixed-width lines.
                archivos.Add(Archivo(pantalla, "TXT", ".txt"));
                // Each detail line is D plus A (savings) or C (checking), then the account padded
                // to 18 digits, the amount in cents padded to 15, the bank code 0017 and C or R
                // for the 10- or 13-digit identification. The identification is padded to 13 and
                // the name to 40, with Ñ written as N, and the upper-cased observation to 30.
                Assert.Equal(new[]
                {
                    "C" + Cuenta + DateTime.Today.ToString("yyyyMMdd") + "000002" + "000000000075050",
                    "DA" + "000000002200112233" + "000000000030000" + "0017" + "C" + "0912345678   " + "PAPELERIA NUNEZ".PadRight(40)
                    + "PROVEEDOR, FACT: 0000457".PadRight(30),
                    "DC" + "000000003300445566" + "000000000045050" + "0017" + "R" + "0990012345001" + "SERVICIOS ANDINOS SA".PadRight(40)
                    + "PROVEEDOR, FACT: 0000981".PadRight(30)
                }, File.ReadAllLines(archivos[0]));

                // Paying bank with institution code 3: one tab-separated line per payment.
                Control<UltraCombo>(pantalla, "ucbCtaDebe").Value = CuentaTres;
                archivos.Add(Archivo(pantalla, "TXT", ".txt"));
                // The fields are: sequence number, invoice number, identification, USD, amount in
                // cents padded to 13 digits (300.00 becomes 0000000030000), bank 17, AHO or CTE
                // for the account type, account number, then the identification again after C or
                // R. The name has Ñ written as N.
                Assert.Equal(new[]
                {
                    string.Join("\t", "PA", CuentaTres, "1", "001-001-0000457", "0912345678", "USD", "0000000030000", "CTA", "17", "AHO",
                        "2200112233", "C", "0912345678", "PAPELERIA NUNEZ", "PROVEEDOR, FACT: 0000457"),
                    string.Join("\t", "PA", CuentaTres, "2", "001-002-0000981", "0990012345001", "USD", "0000000045050", "CTA", "17", "CTE",
                        "3300445566", "R", "0990012345001", "SERVICIOS ANDINOS SA", "PROVEEDOR, FACT: 0000981")
                }, File.ReadAllLines(archivos[1]));

                // The bank's Excel template, filled from row 9 with each beneficiary's identification.
                archivos.Add(Archivo(pantalla, "EXCEL", ".xlsx"));
                // The generated workbook is opened with the DevExpress spreadsheet control and its
                // cells are read back.
                var libro = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                libro.LoadDocument(archivos[2]);
                var hoja = libro.Document.Worksheets[0];
                Assert.Equal("Listado de Transferencias", hoja.Cells["C3"].Value.ToString());
                Assert.Equal("ESTE PAGO", hoja.Cells["F8"].Value.ToString());
                // The Excel file keeps the Ñ, writes the full destination text and writes the
                // amount as a number (300). The invoice number goes in column G.
                Assert.Equal(new[] { "0912345678", "PAPELERIA NUÑEZ", "BANCO DESTINO  AHORROS  2200112233", "300", "001-001-0000457" },
                    new[] { "A9", "B9", "D9", "F9", "G9" }.Select(c => hoja.Cells[c].Value.ToString()));
                Assert.Equal("0990012345001", hoja.Cells["A10"].Value.ToString());
                Assert.Equal(450.50, hoja.Cells["F10"].Value.NumericValue);
            }
            finally
            {
                principal.Close();
                // The files are deleted only after the main form is closed; the paths come from
                // Archivo.
                foreach (string archivo in archivos) File.Delete(archivo);
            }
        }
    }
}
