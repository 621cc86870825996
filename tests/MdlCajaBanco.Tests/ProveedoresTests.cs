/*
 * Drives the provider card and the quick person entry screens against the test database. It checks
 * what they store in the entity, address, bank reference and entity-type tables, and the messages
 * they show for bad input. Borrar removes rows by identification number, child rows first, so each
 * test can run again. Salir moves focus the way a user would, so leave-field checks fire. Busqueda
 * and Elegir pick a row in the search window and hand it back to the screen that opened it. The
 * last test also calls the identification validator directly, without a screen.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlCajaBanco.Proveedores;
using SOL_SEGUROS_CJABCO.Clases;
using Xunit;

namespace MdlCajaBanco.Tests
{
    /// <summary>Proveedores > Proveedor e Ingreso rápido de personas.</summary>
    public class ProveedoresTests
    {
        private static T Campo<T>(Control pantalla, string nombre) where T : Control
        {
            // Single throws when no control of type T has the name or more than one does.
            return Entorno.Todos(pantalla).OfType<T>().Single(c => c.Name == nombre);
        }

        private static void Escribir(Control pantalla, string nombre, string texto)
        {
            Campo<UltraTextEditor>(pantalla, nombre).Text = texto;
        }

        /// <summary>Sale del campo como el usuario: el foco pasa a otro control.</summary>
        private static void Salir(Control pantalla, string campo, string siguiente)
        {
            // Focus goes to the field first and then elsewhere, with messages pumped after each
            // step. The field's leave handling then runs now, while the answer to its message is
            // armed.
            Campo<Control>(pantalla, campo).Focus();
            Application.DoEvents();
            Campo<Control>(pantalla, siguiente).Focus();
            Application.DoEvents();
        }

        private static void Borrar(params string[] identificaciones)
        {
            foreach (string id in identificaciones)
            {
                // The tests know only the identification number, so each delete joins the entity
                // on num_Id. Addresses, bank references and type rows go before the entity row.
                Entorno.Ejecutar("DELETE d FROM SOL_SEGURO_DIRECCIONES d JOIN SOL_SEGURO_ENTIDAD e ON e.codigo = d.codigoEntidad WHERE e.num_Id = @p0", id);
                Entorno.Ejecutar("DELETE r FROM SOL_SEGURO_REFERENCIAS_BANCARIAS r JOIN SOL_SEGURO_ENTIDAD e ON e.codigo = r.codigoEntidad WHERE e.num_Id = @p0", id);
                Entorno.Ejecutar("DELETE t FROM SOL_SEGURO_ENTIDAD_TIPO t JOIN SOL_SEGURO_ENTIDAD e ON e.codigo = t.entidad WHERE e.num_Id = @p0", id);
                Entorno.Ejecutar("DELETE FROM SOL_SEGURO_ENTIDAD WHERE num_Id = @p0", id);
            }
        }

        private static SegurosBusqueda Busqueda(frmPrincipal principal)
        {
            // Search windows already closed can still be listed, so only the one not disposed is
            // taken. DoEvents lets its grid fill before rows are read.
            var busqueda = principal.MdiChildren.OfType<SegurosBusqueda>().Single(b => !b.IsDisposed);
            Application.DoEvents();
            return busqueda;
        }

        private static void Elegir(SegurosBusqueda busqueda, string columna, string valor)
        {
            // Rows are matched by the cell's text; Single throws on no match or on two. Devolver
            // hands the active row back to the screen that opened the search.
            busqueda.sp_bus.ActiveRow = busqueda.sp_bus.Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells[columna].Value) == valor);
            busqueda.Devolver();
            Application.DoEvents();
        }

        [Fact]
        public void A_provider_is_created_with_address_and_bank_account_found_modified_and_deleted()
        {
            const string cedula = "1710034065";
            Borrar(cedula);
            // INSERT IGNORE makes sure the bank with code 47 exists for the ucb_banco combo, and
            // keeps it if it is already there.
            Entorno.Ejecutar("INSERT IGNORE INTO BCO_BANCOS (CIA, COD, SUC, DES, EST) VALUES ('01', 47, 1, 'BANCO DE PROVEEDORES', 1)");
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<Proveedor>("Proveedores", "Proveedor", out principal);
            try
            {
                Entorno.Boton(pantalla, "Nuevo");
                // Before saving, the code shows AUTOMATICO; the real code is read from the
                // database after saving.
                Assert.Equal("AUTOMATICO", Campo<UltraTextEditor>(pantalla, "ute_Codigo").Text);
                Campo<UltraCombo>(pantalla, "ucb_TipoId").Text = "CEDULA";
                Escribir(pantalla, "ute_NumeroId", cedula);
                Escribir(pantalla, "ute_ApePaterno", "ZAMBRANO");
                Escribir(pantalla, "ute_ApeMaterno", "VERA");
                Escribir(pantalla, "ute_Nombres", "LUIS ALBERTO");
                Escribir(pantalla, "ute_email", "lzambrano@correo.ec");
                Campo<UltraCombo>(pantalla, "ucb_ciudad").Text = "QUITO";
                Escribir(pantalla, "ute_cprincipal", "AV. AMAZONAS");
                Escribir(pantalla, "ute_cnumero", "3421");
                Escribir(pantalla, "ute_telefono", "022555111");
                Campo<UltraCombo>(pantalla, "ucb_tipoCta").Text = "CORRIENTE";
                Campo<UltraCombo>(pantalla, "ucb_banco").Text = "BANCO DE PROVEEDORES";
                Escribir(pantalla, "ute_numCta", "3100456789");
                var aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("Proveedor Registrado con éxito", aviso());

                int codigo = Convert.ToInt32(Entorno.Escalar("SELECT codigo FROM SOL_SEGURO_ENTIDAD WHERE num_Id = @p0", cedula));
                // razonSocial joins paternal surname, maternal surname and names with single
                // spaces.
                Assert.Equal("ZAMBRANO VERA LUIS ALBERTO", Entorno.Escalar("SELECT razonSocial FROM SOL_SEGURO_ENTIDAD WHERE codigo = @p0", codigo));
                Assert.Equal(105, Convert.ToInt32(Entorno.Escalar("SELECT tipoEntidadDefault FROM SOL_SEGURO_ENTIDAD WHERE codigo = @p0", codigo)));
                // CONCAT_WS skips NULLs, so a missing column would shift the parts. The combo
                // choices are stored as codes (17 and 1 here), not as their shown text.
                Assert.Equal("AV. AMAZONAS|17|1", Entorno.Escalar("SELECT CONCAT_WS('|', callePrincipal, provincia, ciudad) FROM SOL_SEGURO_DIRECCIONES WHERE codigoEntidad = @p0", codigo));
                // 47 is the bank inserted above, and CORRIENTE is stored as 002.
                Assert.Equal("3100456789|47|002", Entorno.Escalar("SELECT CONCAT_WS('|', numeroCuenta, cod_banco, tipoCuenta) FROM SOL_SEGURO_REFERENCIAS_BANCARIAS WHERE codigoEntidad = @p0", codigo));

                // The search reloads the whole card.
                Entorno.Boton(pantalla, "Buscar");
                // The search finds the provider by the column CEDULA/RUC, and the card is then
                // filled from the stored rows.
                Elegir(Busqueda(principal), "CEDULA/RUC", cedula);
                Assert.Equal(codigo.ToString(), Campo<UltraTextEditor>(pantalla, "ute_Codigo").Text);
                Assert.Equal("LUIS ALBERTO", Campo<UltraTextEditor>(pantalla, "ute_Nombres").Text);
                Assert.Equal("lzambrano@correo.ec", Campo<UltraTextEditor>(pantalla, "ute_email").Text);
                Assert.Equal("QUITO", Campo<UltraCombo>(pantalla, "ucb_ciudad").Text);
                Assert.Equal("AV. AMAZONAS", Campo<UltraTextEditor>(pantalla, "ute_cprincipal").Text);
                Assert.Equal("3100456789", Campo<UltraTextEditor>(pantalla, "ute_numCta").Text);
                Assert.Equal("BANCO DE PROVEEDORES", Campo<UltraCombo>(pantalla, "ucb_banco").Text);

                Entorno.Boton(pantalla, "Modificar");
                Escribir(pantalla, "ute_cprincipal", "AV. 6 DE DICIEMBRE");
                aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("Proveedor Registrado con éxito", aviso());
                // GROUP_CONCAT would join a second address with a comma, so this proves a single
                // address row remains, holding the new street.
                Assert.Equal("AV. 6 DE DICIEMBRE", Entorno.Escalar("SELECT GROUP_CONCAT(callePrincipal) FROM SOL_SEGURO_DIRECCIONES WHERE codigoEntidad = @p0", codigo));
                // Saving after Modificar does not add a second bank reference.
                Assert.Equal(1L, Entorno.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_REFERENCIAS_BANCARIAS WHERE codigoEntidad = @p0", codigo));

                Entorno.Boton(pantalla, "Buscar");
                Elegir(Busqueda(principal), "CEDULA/RUC", cedula);
                aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Eliminar");
                Assert.Equal("Proveedor Eliminado con éxito", aviso());
                // Eliminar keeps the row and sets status to E, which is why Borrar clears it
                // before a rerun.
                Assert.Equal("E", Entorno.Escalar("SELECT status FROM SOL_SEGURO_ENTIDAD WHERE codigo = @p0", codigo));
            }
            finally { principal.Close(); }
        }

        [Fact]
        public void A_quick_person_is_stored_as_provider_and_found_by_the_provider_search()
        {
            const string cedula = "0912345675";
            Borrar(cedula);
            frmPrincipal principal;
            var pantalla = Entorno.Abrir<EntidadRapida>("Proveedores", "Ingreso rápido de personas", out principal);
            try
            {
                // The number field is editable at once, with no Nuevo.
                Assert.False(Campo<UltraTextEditor>(pantalla, "ute_NumeroId").ReadOnly);
                Campo<UltraCombo>(pantalla, "ucb_TipoId").Text = "CEDULA";
                Escribir(pantalla, "ute_NumeroId", cedula);
                Escribir(pantalla, "ute_ApePaterno", "MOREIRA");
                Escribir(pantalla, "ute_ApeMaterno", "CEDEÑO");
                Escribir(pantalla, "ute_Nombres", "ANA");
                var aviso = Entorno.Responder("OK");
                Entorno.Boton(pantalla, "Guardar");
                Assert.Equal("Entidad regitrada con exito", aviso());
                // After saving, the screen clears its fields for the next person.
                Assert.Equal("", Campo<UltraTextEditor>(pantalla, "ute_NumeroId").Text);

                int codigo = Convert.ToInt32(Entorno.Escalar("SELECT codigo FROM SOL_SEGURO_ENTIDAD WHERE num_Id = @p0", cedula));
                // The CEDULA choice is stored as 125. The entity gets the same default type, 105,
                // as one made on the provider card.
                Assert.Equal("125|MOREIRA CEDEÑO ANA|105", Entorno.Escalar("SELECT CONCAT_WS('|', tipo_Id, razonSocial, tipoEntidadDefault) FROM SOL_SEGURO_ENTIDAD WHERE codigo = @p0", codigo));
                // The quick entry also adds a type row for company 01 with payable ledger account
                // 2.1.01.001.
                Assert.Equal("01|105|2.1.01.001", Entorno.Escalar("SELECT CONCAT_WS('|', empresa, tipoEntidad, cuentaContable) FROM SOL_SEGURO_ENTIDAD_TIPO WHERE entidad = @p0", codigo));

                // A second main window opens the provider card; its search must find the quick
                // entry and load it.
                var proveedor = Entorno.Abrir<Proveedor>("Proveedores", "Proveedor", out var segunda);
                try
                {
                    Entorno.Boton(proveedor, "Buscar");
                    Elegir(Busqueda(segunda), "CEDULA/RUC", cedula);
                    Assert.Equal("MOREIRA", Campo<UltraTextEditor>(proveedor, "ute_ApePaterno").Text);
                    Assert.Equal("CEDULA", Campo<UltraCombo>(proveedor, "ucb_TipoId").Text);
                }
                finally { segunda.Close(); }
            }
            finally { principal.Close(); }
        }

        [Fact]
        public void Duplicate_and_wrong_identifications_and_e_mails_are_refused_with_the_screens_messages()
        {
            // Clears the duplicate owner and the two company RUCs saved at the end, so the counts
            // and success messages hold on a rerun.
            Borrar("1709090904", "1790011674001", "1760001550001");
            // Owner of 1709090904. Its razonSocial ORTIZ PEDRO appears in the duplicate message.
            Entorno.Ejecutar("INSERT INTO SOL_SEGURO_ENTIDAD (num_Id, tipo_Id, razonSocial, apellidoPaterno, nombres, status, tipoEntidadDefault) VALUES ('1709090904', '125', 'ORTIZ PEDRO', 'ORTIZ', 'PEDRO', 'A', 105)");

            frmPrincipal principal;
            var proveedor = Entorno.Abrir<Proveedor>("Proveedores", "Proveedor", out principal);
            try
            {
                Entorno.Boton(proveedor, "Nuevo");
                Campo<UltraCombo>(proveedor, "ucb_TipoId").Text = "CEDULA";
                // Message texts are compared exactly, spaces included. The cases are a duplicate,
                // a nine-digit cédula, a cédula with a wrong check digit, a 13-digit RUC with a
                // wrong check digit and a 12-digit RUC.
                var mensajes = new[]
                {
                    new { Numero = "1709090904", Tipo = "CEDULA", Mensaje = "Tipo y Número de Identificación pertenece a ORTIZ PEDRO" },
                    new { Numero = "171717171", Tipo = "CEDULA", Mensaje = " CEDULA INCORRECTA " },
                    new { Numero = "1709090905", Tipo = "CEDULA", Mensaje = " CEDULA INCORRECTA " },
                    new { Numero = "1790011675001", Tipo = "RUC - JURIDICAS", Mensaje = " RUC INCORRECT0 " },
                    new { Numero = "179001167400", Tipo = "RUC - JURIDICAS", Mensaje = " RUC INCORRECTO " }
                };
                foreach (var caso in mensajes)
                {
                    Campo<UltraCombo>(proveedor, "ucb_TipoId").Text = caso.Tipo;
                    Escribir(proveedor, "ute_NumeroId", caso.Numero);
                    var aviso = Entorno.Responder("OK");
                    // Leaving the number toward the e-mail field raises the check. The answer is
                    // armed just before.
                    Salir(proveedor, "ute_NumeroId", "ute_email");
                    Assert.Equal(caso.Mensaje, aviso());
                }

                Escribir(proveedor, "ute_NumeroId", "");
                Escribir(proveedor, "ute_email", "proveedor.correo.ec");
                var correo = Entorno.Responder("OK");
                Salir(proveedor, "ute_email", "ute_telefono");
                // An address with no @ is refused when the field is left.
                Assert.Equal("Ingrese un email correcto ", correo());
            }
            finally { principal.Close(); }

            var rapida = Entorno.Abrir<EntidadRapida>("Proveedores", "Ingreso rápido de personas", out principal);
            try
            {
                // Saving re-checks what leaving the field only warns about: nothing is stored.
                Campo<UltraCombo>(rapida, "ucb_TipoId").Text = "CEDULA";
                Escribir(rapida, "ute_NumeroId", "1709090904");
                Escribir(rapida, "ute_Nombres", "PEDRO");
                var aviso = Entorno.Responder("OK");
                Entorno.Boton(rapida, "Guardar");
                Assert.Equal("Tipo y Número de Identificación pertenece a ORTIZ PEDRO", aviso());
                // The duplicate refused on save leaves only the row inserted at the start.
                Assert.Equal(1L, Entorno.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_ENTIDAD WHERE num_Id = '1709090904'"));

                Campo<UltraCombo>(rapida, "ucb_TipoId").Text = "RUC - JURIDICAS";
                Escribir(rapida, "ute_NumeroId", "1790011675001");
                Escribir(rapida, "ute_RazonSocial", "COMERCIAL ANDINA S.A.");
                aviso = Entorno.Responder("OK");
                Entorno.Boton(rapida, "Guardar");
                Assert.Equal(" RUC INCORRECT0 ", aviso());
                // The LIKE covers both 1790011675001 and the valid 1790011674001, which Borrar
                // removed at the start. A count of 0 therefore proves the bad RUC was not stored.
                Assert.Equal(0L, Entorno.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_ENTIDAD WHERE num_Id LIKE '17900116%'"));

                // Company RUCs: private (third digit 9, modulus 11) and public (third digit 6) pass.
                foreach (string ruc in new[] { "1790011674001", "1760001550001" })
                {
                    // For the public RUC, weights 3,2,7,6,5,4,3,2 on the first eight digits of
                    // 1760001550001 give 72. 72 mod 11 is 6, and 11 − 6 = 5 is the ninth digit.
                    Campo<UltraCombo>(rapida, "ucb_TipoId").Text = "RUC - JURIDICAS";
                    Escribir(rapida, "ute_NumeroId", ruc);
                    Escribir(rapida, "ute_RazonSocial", "EMPRESA " + ruc);
                    aviso = Entorno.Responder("OK");
                    Entorno.Boton(rapida, "Guardar");
                    Assert.Equal("Entidad regitrada con exito", aviso());
                    // Each company is stored under its RUC with the razonSocial typed in.
                    Assert.Equal("EMPRESA " + ruc, Entorno.Escalar("SELECT razonSocial FROM SOL_SEGURO_ENTIDAD WHERE num_Id = @p0", ruc));
                }
            }
            finally { principal.Close(); }

            // Natural-person RUC = cédula + 001; a cédula's third digit is below 6; provinces 01-24 and 30.
            Assert.True(ValidaRUC.ValidarNumeroIdentificacion("1710034065001"));
            // Only 001 may follow the cédula.
            Assert.False(ValidaRUC.ValidarNumeroIdentificacion("1710034065002"));
            // The third digit, 7, is not below 6.
            Assert.False(ValidaRUC.ValidarNumeroIdentificacion("1770034065"));
            // Province 25 lies outside 01-24 and 30.
            Assert.False(ValidaRUC.ValidarNumeroIdentificacion("2510034065"));
            // Its check digit 5 is right, so the refusal lies in the ending 0002 where the passing
            // RUC has 0001.
            Assert.False(ValidaRUC.ValidarNumeroIdentificacion("1760001550002"));
        }
    }
}
