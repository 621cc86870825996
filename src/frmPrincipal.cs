/*
 * Builds the main MDI window. The constructor first fixes the thread culture, then sets up the
 * container and the menu strip. It then adds one top-level menu per area through Area, each
 * holding items made by Opcion. Opcion keeps a factory, not a form, so no screen is built until
 * its item is clicked, and Mostrar then places it inside this window. Every screen shares the one
 * Acceso, and its data delegates are bound to the single AccesoDatos that Program built from the
 * configured connection string.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Utilidad.Conexiones;
using Utilidad_Vo;

namespace MdlCajaBanco
{
    /// <summary>Ventana principal: un menú por área que abre cada pantalla como hija MDI.</summary>
    public class frmPrincipal : Form
    {
        /// <summary>
        /// Passed unchanged to most screens; its Empresa, Nombresuc and Usuario also build the
        /// window title.
        /// </summary>
        private readonly Acceso _acceso;
        /// <summary>
        /// No screen receives this object itself, only delegates bound to its methods.
        /// </summary>
        private readonly AccesoDatos _datos;
        private readonly MenuStrip _menu = new MenuStrip();

        public frmPrincipal(Acceso acceso, AccesoDatos datos)
        {
            _acceso = acceso;
            _datos = datos;
            // The screens read and build dates as day/month/year; numbers keep the machine's culture.
            var cultura = (CultureInfo)CultureInfo.CurrentCulture.Clone();
            // The clone is changed instead of CurrentCulture itself because the current culture
            // object can be read-only, and setting DateTimeFormat members on it would then throw.
            cultura.DateTimeFormat.DateSeparator = "/";
            cultura.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            // Setting DefaultThreadCurrentCulture as well makes threads started later use the same
            // dd/MM/yyyy pattern; without it they would take the machine's date format.
            Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = cultura;
            Text = "Caja y Bancos - " + acceso.Empresa + " / " + acceso.Nombresuc + " / " + acceso.Usuario;
            // Must be true before any screen opens: Mostrar assigns this form as MdiParent, which
            // throws ArgumentException when the parent is not an MDI container.
            IsMdiContainer = true;
            // This size only takes effect when the user restores the window from the maximized
            // state set next.
            Size = new System.Drawing.Size(1200, 800);
            WindowState = FormWindowState.Maximized;
            MainMenuStrip = _menu;
            Controls.Add(_menu);

            Common.Traer_FiltradoHandler traer = _datos.Traer_Filtrado;
            // Reading and saving are both bound to the same Transaccion method. Screens take them
            // as two separate parameters, so one screen can be handed a different saver, as
            // Conciliación is below.
            Common.TransactionHandler leer = _datos.Transaccion, grabar = _datos.Transaccion;
            Area("Parámetros",
                Opcion("Apertura de bancos", () => new Parametros.BCO_Bancos(_acceso, traer, leer, grabar)),
                Opcion("Tipos de documentos", () => new Parametros.BCO_Doc(_acceso, traer, leer, grabar)),
                Opcion("Tipos de rechazos", () => new Parametros.BCO_RechazCheq(_acceso, traer, leer, grabar)),
                Opcion("Consecutivos", () => new Parametros.BCO_Consec(_acceso, traer, leer, grabar)),
                Opcion("Consecutivos de bancos", () => new Parametros.BCO_ConsecBco(_acceso, traer, leer, grabar)),
                Opcion("Otros tipos", () => new Parametros.CJA_TOtros(_acceso, traer, leer, grabar)),
                Opcion("Parámetros de cajas", () => new Parametros.FACT_Parametros_Cajas(_acceso, traer, grabar, "")),
                Opcion("Parámetros contables", () => new Parametros.ParametrosContables(_acceso, traer, grabar)),
                Opcion("Cuentas contables de intermediarios", () => new Parametros.BCO_IntermediarioCtaCont(_acceso, traer, leer, grabar)),
                Opcion("Tipos de movimientos", () => new Parametros.BCO_TipMov(_acceso, traer, leer, grabar)));
            Area("Clasificaciones",
                Opcion("Clasificaciones", () => new Clasificaciones.BCO_Clasif(_acceso, traer, leer, grabar)),
                Opcion("Valores de clasificación", () => new Clasificaciones.BCO_ValClasif(_acceso, traer, leer, grabar)));
            // Conciliación is the only screen that saves through GuardarMuchos instead of
            // Transaccion.
            Area("Movimientos",
                Opcion("Definición de cuentas", () => new Movimientos.BCO_DefCtas(_acceso, traer, leer, grabar)),
                Opcion("Informe bancario automático", () => new Movimientos.BCO_InfBancAut(_acceso, traer, leer, grabar)),
                Opcion("Conciliación", () => new Movimientos.BCO_Concil(_acceso, traer, leer, _datos.GuardarMuchos)),
                Opcion("Notas de débito", () => new Movimientos.BCO_NotaDebito_Cxp(_acceso, traer, leer, grabar)),
                Opcion("Atención de O/P", () => new Movimientos.BCO_AtencionOP(_acceso, traer, leer, grabar)),
                Opcion("Transferencias", () => new Movimientos.BCO_Transferencias(_acceso, traer, leer, grabar)),
                Opcion("Exoneración de mora", () => new Movimientos.Exoneracion_mora(_acceso, traer, grabar)));
            // Three of these screens, like Parámetros de cajas above, get an empty string as their
            // last argument.
            Area("Cajas",
                Opcion("Cajas", () => new Movimientos.CAJAS.SOL_CAJA(_acceso, traer, leer, grabar, "")),
                Opcion("Cajas por usuario", () => new Movimientos.CAJAS.SOL_RELACION_CAJAS_USUARIOS(_acceso, traer, leer, grabar, "")),
                Opcion("Ingreso de caja", () => new Movimientos.CAJAS.SOL_INGRESOSCAJA(_acceso, traer, leer, grabar, "")),
                Opcion("Movimientos de caja", () => new Movimientos.CAJAS.RPTListadoMovCaja(_acceso, traer, leer)));
            Area("Cruces",
                Opcion("Otras aplicaciones de pagos", () => new Movimientos.Cruces.BCO_CrucesC(_acceso, traer, leer, grabar)),
                Opcion("Otras aplicaciones de pagos por entidad", () => new Movimientos.Cruces.BCO_CrucesEntidad(_acceso, traer, leer, grabar)),
                Opcion("Otras aplicaciones de pagos por grupo", () => new Movimientos.Cruces.BCO_CrucesGrupo(_acceso, traer, leer, grabar)));
            Area("Pagos CxP",
                Opcion("Cheques valores por pagar / anticipos", () => new Movimientos.PagosCXP.BCO_ChequesCxp(_acceso, traer, leer, grabar)));
            // This screen gets loose values instead of Acceso; a null Metodo reaches it as 0
            // through GetValueOrDefault.
            Area("Cobros/Pagos",
                Opcion("Aplicación de órdenes de pago", () => new Movimientos.CobrosPagos.BCO_MovCobrosPagos(_acceso.Empresa,
                    _acceso.Metodo.GetValueOrDefault(), _acceso.Usuario, traer, leer, grabar)));
            Area("Proveedores",
                Opcion("Proveedor", () => new Proveedores.Proveedor(_acceso, traer, leer, grabar)),
                Opcion("Ingreso rápido de personas", () => new Proveedores.EntidadRapida(_acceso, traer, grabar)));
            Area("Consultas",
                Opcion("Aplicaciones por recibo o cheque", () => new Consultas.PolizasXRecibos(_acceso, traer)));
            // Cheques and transferencias open the same RPTListadoCheques class, told apart only by
            // the 1 or 2 passed when the item is clicked.
            Area("Reportes",
                Opcion("Informes de conciliación", () => new Reportes.RPTInformesBancarios(_acceso, traer, leer)),
                Opcion("Reporte de anticipos", () => new Reportes.CXCEstadoCtaAnticipos(_acceso, traer, leer)),
                Opcion("Estado de cuenta de proveedores", () => new Reportes.CXPEstadoCtaProveedor(_acceso, traer, leer)),
                Opcion("Listado de cobros", () => new Reportes.RPTListadoCobros(_acceso, traer)),
                Opcion("Listado de cheques recibidos", () => new Reportes.frmListadoChequesCobro(_acceso, traer)),
                Opcion("Listado de cheques", () => new Reportes.RPTListadoCheques(_acceso, traer, 1)),
                Opcion("Listado de transferencias", () => new Reportes.RPTListadoCheques(_acceso, traer, 2)),
                Opcion("Listado de anticipos", () => new Reportes.RPTListadoAnticipos(_acceso, traer, leer)));
        }

        /// <summary>
        /// Menus appear left to right in the order the constructor calls Area, and their items in
        /// the order given.
        /// </summary>
        private void Area(string nombre, params ToolStripItem[] opciones)
        {
            var area = new ToolStripMenuItem(nombre);
            area.DropDownItems.AddRange(opciones);
            _menu.Items.Add(area);
        }

        /// <summary>
        /// The factory runs on every click, so clicking an item twice opens two copies of the
        /// screen, and a screen whose constructor throws fails at the click, not at startup.
        /// </summary>
        private ToolStripMenuItem Opcion(string nombre, Func<Form> crear)
        {
            return new ToolStripMenuItem(nombre, null, (s, e) => Mostrar(crear()));
        }

        private void Mostrar(Form pantalla)
        {
            // Set before Show so the screen opens inside this window and not as a separate
            // top-level window.
            pantalla.MdiParent = this;
            pantalla.Show();
        }
    }
}
