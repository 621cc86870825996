using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common_UI.Busqueda;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabs;
using MdlCajaBanco.Movimientos.PagosCXP;
using UserControls.Interfaz;
using Utilidad_Vo;

namespace UserControls
{
    /// <summary>
    /// Documentos por pagar (facturas, administrativas, siniestros, devolución de primas) y por cobrar (pólizas,
    /// recupero de gastos, anticipos, menor valor) que se aplican en un cheque, una transferencia o un cruce,
    /// con el asiento contable que resulta y sus totales.
    /// La pantalla carga los documentos (Cargar*) o el usuario los busca; en cada uno se escribe "Este Pago";
    /// las filas con pago vuelven en las tablas Tabla*. Al crear un documento el asiento se arma de los pagos:
    /// débito a la cuenta de cada documento por pagar, crédito a la de cada documento por cobrar, crédito a los
    /// sobrantes y, por DetContCtaBco, crédito al banco. La pantalla recibe avisos por IUcBase y el neto a
    /// pagar por IUcBancos.MontoCheque.
    /// </summary>
    public class UCBANCOS : UserControl
    {
        private const string Pago = "Este Pago";

        /// <summary>Total aplicado de los valores por pagar (la pantalla puede escuchar ValueChanged).</summary>
        public UltraNumericEditor uneCXPMontoPagar = Monto();
        /// <summary>Total aplicado de los valores por cobrar (la pantalla puede escuchar ValueChanged).</summary>
        public UltraNumericEditor uneCXCMontoCobrar = Monto();

        private readonly UltraNumericEditor uneDiferencia = Monto();
        private readonly UltraNumericEditor uneSobranteDevolucion = Monto();
        private readonly UltraNumericEditor uneSobranteUtilidad = Monto();
        private readonly Label lblCtaSobranteDev = new Label { AutoSize = true, Location = new Point(330, 17) };
        private readonly Label lblCtaSobranteUtilidad = new Label { AutoSize = true, Location = new Point(330, 45) };
        private readonly Label lblEntidad = new Label { AutoSize = true, Location = new Point(6, 6) };
        private readonly Label lblPorPagar = new Label { Text = "Por pagar", AutoSize = true, Margin = new Padding(3, 8, 3, 0) };
        private readonly Label lblPorCobrar = new Label { Text = "Por cobrar", AutoSize = true, Margin = new Padding(12, 8, 3, 0) };
        private readonly FlowLayoutPanel panelResumen = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30, WrapContents = false };
        private readonly TabControl utcPrincipal = new TabControl { Dock = DockStyle.Fill };
        private readonly TabControl utcValoresPorPagar = new TabControl { Dock = DockStyle.Fill };
        private readonly TabControl utcValoresPorCobrar = new TabControl { Dock = DockStyle.Fill };
        private readonly TabPage tpPorPagar = new TabPage("Valores por pagar");
        private readonly TabPage tpPorCobrar = new TabPage("Valores por cobrar");
        private readonly TabPage tpSobrantes = new TabPage("Sobrantes");
        private readonly TabPage tpAsiento = new TabPage("Asiento contable");
        private readonly Dictionary<TabControl, List<TabPage>> _paginas = new Dictionary<TabControl, List<TabPage>>();
        private readonly Dictionary<TabPage, bool> _visibles = new Dictionary<TabPage, bool>();
        private readonly UltraGrid uwgContabilidad = new UltraGrid();
        private readonly GrillaAsiento _asiento;

        private readonly Documentos _cxpFacturas, _cxpAdministrativas, _cxpSiniestros, _cxpPrimas;
        private readonly Documentos _cxcPolizas, _cxcRecupero, _cxcAnticipos, _cxcMenorValor;
        private readonly Documentos[] _documentos;

        private Traer_FiltradoHandler _traerFiltrado;
        private TransactionHandler _leer;
        private string _ciaId;
        private int _sucursal;
        private int _sucursalContable;
        private string _entidadId;
        private string _nombreEntidad;
        private string _accion = "";
        private string _ctaSobrantesDev;
        private string _ctaSobrantesUtilidad;
        private DataTable _sobranteCiaDno;
        private bool _conSobrantes = true;
        private bool _recalculando;

        public UCBANCOS()
        {
            _cxpFacturas = new Documentos("CXPFACTURAS", "FACTURA", "Facturas", true, 1);
            _cxpAdministrativas = new Documentos("CXPADMINISTRATIVAS", "ADMINISTRATIVA", "Administrativas", true, 2);
            _cxpSiniestros = new Documentos("CXPSINIESTROS", "SINIESTRO", "Siniestros", true, 0);
            _cxpPrimas = new Documentos("CXPPRIMAS", "PRIMA", "Devolución de primas", true, 0);
            _cxcPolizas = new Documentos("CXCPOLIZAS", "POLIZA", "Pólizas", false, 0);
            _cxcRecupero = new Documentos("CXCRECUPERO", "RECUPERO", "Recupero de gastos", false, 0);
            _cxcAnticipos = new Documentos("CXCANTICIPOS", "ANTICIPO", "Anticipos", false, 0);
            _cxcMenorValor = new Documentos("CXCMENORVALOR", "MENORVALOR", "Menor valor", false, 0);
            _documentos = new[] { _cxpFacturas, _cxpAdministrativas, _cxpSiniestros, _cxpPrimas, _cxcPolizas, _cxcRecupero, _cxcAnticipos, _cxcMenorValor };

            foreach (Documentos documentos in _documentos)
            {
                CrearPagina(documentos);
                (documentos.PorPagar ? utcValoresPorPagar : utcValoresPorCobrar).TabPages.Add(documentos.Pagina);
            }
            tpPorPagar.Controls.Add(utcValoresPorPagar);
            tpPorCobrar.Controls.Add(utcValoresPorCobrar);
            CrearSobrantes();
            _asiento = new GrillaAsiento(uwgContabilidad);
            _asiento.Cambio += (s, e) => MostrarTotales();
            tpAsiento.Controls.Add(_asiento.Panel);
            utcPrincipal.TabPages.AddRange(new[] { tpPorPagar, tpPorCobrar, tpSobrantes, tpAsiento });
            foreach (TabControl pestanas in new[] { utcPrincipal, utcValoresPorPagar, utcValoresPorCobrar })
            {
                _paginas[pestanas] = pestanas.TabPages.Cast<TabPage>().ToList();
                foreach (TabPage pagina in pestanas.TabPages) _visibles[pagina] = true;
            }

            panelResumen.Controls.AddRange(new Control[]
            {
                lblPorPagar, uneCXPMontoPagar, lblPorCobrar, uneCXCMontoCobrar,
                new Label { Text = "Diferencia", AutoSize = true, Margin = new Padding(12, 8, 3, 0) }, uneDiferencia
            });
            var panelEntidad = new Panel { Dock = DockStyle.Top, Height = 24 };
            panelEntidad.Controls.Add(lblEntidad);
            Controls.Add(utcPrincipal);
            Controls.Add(panelEntidad);
            Controls.Add(panelResumen);
            Size = new Size(900, 350);

            uneSobranteUtilidad.ValueChanged += (s, e) => Recalcular();
            ReadOnlyUltraNumericEditor();
            Habilitar();
        }

        #region Datos de la pantalla

        /// <summary>Pantalla que contiene el control: recibe los avisos (IUcBase) y el neto a pagar (IUcBancos).</summary>
        public Form Forma { private get; set; }

        /// <summary>Lectura de datos de la pantalla (búsquedas del control).</summary>
        public TransactionHandler Leer { set { _leer = value; } }

        /// <summary>Consulta de la pantalla para la lista de documentos por pagar; sin ella se usa Leer.</summary>
        public Traer_FiltradoHandler TraerFiltradoHandler { set { _traerFiltrado = value; } }

        public string CiaId { set { _ciaId = value; } }
        public int Sucursal { set { _sucursal = value; } }

        public int SucursalContable
        {
            set { _sucursalContable = value; _asiento.SucursalContable = value; }
        }

        /// <summary>Plan de cuentas para el asiento (CODIGO, DESCRIPCION, MOVIMIENTO...).</summary>
        public DataTable Cuentas { set { _asiento.Cuentas = value; } }

        /// <summary>Centros de costo para el asiento (CODIGO, DESCRIPCION).</summary>
        public DataTable CentrosDeCosto { set { _asiento.CentrosDeCosto = value; } }

        /// <summary>Datos del documento que se genera con el sobrante por devolver (la primera fila se copia en TablaSaldoFavorDevoluciones).</summary>
        public DataTable SetearSobranteCiaDno { set { _sobranteCiaDno = value; } }

        /// <summary>Cuenta contable del sobrante que se devuelve a la entidad.</summary>
        public string CtaContSobrantesDev
        {
            set { _ctaSobrantesDev = value; lblCtaSobranteDev.Text = "Cuenta: " + value; Recalcular(); }
        }

        /// <summary>Cuenta contable del sobrante que queda como utilidad de la empresa.</summary>
        public string CtaContSobrantesUtilidad
        {
            set { _ctaSobrantesUtilidad = value; lblCtaSobranteUtilidad.Text = "Cuenta: " + value; Recalcular(); }
        }

        /// <summary>Entidad (o grupo económico) cuyos documentos se buscan; null para ninguna.</summary>
        public string EntidadId
        {
            set { _entidadId = value; _nombreEntidad = null; MostrarEntidad(); }
        }

        /// <summary>Si las búsquedas piden primero la entidad.</summary>
        public bool EntidadRequeridad { private get; set; }

        /// <summary>EntidadId es un grupo económico: se buscan los documentos de sus entidades.</summary>
        public bool EsGrupoEconomico { private get; set; }

        /// <summary>Buscar los documentos de todas las entidades.</summary>
        public bool Todas { private get; set; }

        /// <summary>Tipo de movimiento con que se filtran los documentos por pagar; null para todos.</summary>
        public string TipoMovimientoId { private get; set; }

        public string NumeroAsiento { set { _asiento.NumeroAsiento = value; } }

        /// <summary>Acción de la pantalla (AccionEnum en mayúsculas): al crear (NUEVO, ADICIONAR, BANEO, ACEPTAR...) se buscan documentos, se escriben pagos y el asiento se arma solo.</summary>
        public string AccionVarUltima
        {
            set { _accion = value ?? ""; Habilitar(); }
        }

        public TabOrientation UtcValoresPorPagarTabOrientation
        {
            set
            {
                utcValoresPorPagar.Multiline = value == TabOrientation.LeftTop || value == TabOrientation.LeftBottom
                                               || value == TabOrientation.RightTop || value == TabOrientation.RightBottom;
                switch (value)
                {
                    case TabOrientation.LeftTop: case TabOrientation.LeftBottom: utcValoresPorPagar.Alignment = TabAlignment.Left; break;
                    case TabOrientation.RightTop: case TabOrientation.RightBottom: utcValoresPorPagar.Alignment = TabAlignment.Right; break;
                    case TabOrientation.BottomLeft: case TabOrientation.BottomRight: utcValoresPorPagar.Alignment = TabAlignment.Bottom; break;
                    default: utcValoresPorPagar.Alignment = TabAlignment.Top; break;
                }
            }
        }

        #endregion

        #region Qué se muestra

        public bool MostrarUtcValoresPorPagar { set { Mostrar(utcPrincipal, tpPorPagar, value); } }
        public bool MostrarUtcValoresPorCobrar { set { Mostrar(utcPrincipal, tpPorCobrar, value); } }

        /// <summary>Pestaña de sobrantes; sin ella no se calculan sobrantes (cheques y transferencias).</summary>
        public bool MostrarUtcSobrantes
        {
            set { _conSobrantes = value; Mostrar(utcPrincipal, tpSobrantes, value); Recalcular(); }
        }

        public bool MostrarUtpccxpFacturas { set { Mostrar(utcValoresPorPagar, _cxpFacturas.Pagina, value); } }
        public bool MostrarUtpccxpAdministrativas { set { Mostrar(utcValoresPorPagar, _cxpAdministrativas.Pagina, value); } }
        public bool MostrarUtpccxpSiniestros { set { Mostrar(utcValoresPorPagar, _cxpSiniestros.Pagina, value); } }
        public bool MostrarUtpccxpDevPrimas { set { Mostrar(utcValoresPorPagar, _cxpPrimas.Pagina, value); } }
        public bool MostrarUtpccxcPolizas { set { Mostrar(utcValoresPorCobrar, _cxcPolizas.Pagina, value); } }
        public bool MostrarUtpccxcRecupero { set { Mostrar(utcValoresPorCobrar, _cxcRecupero.Pagina, value); } }
        public bool MostrarUtpccxcAnticipos { set { Mostrar(utcValoresPorCobrar, _cxcAnticipos.Pagina, value); } }
        public bool MostrarUtpccxcMenorValor { set { Mostrar(utcValoresPorCobrar, _cxcMenorValor.Pagina, value); } }

        public bool MostrarResumenPanel { set { panelResumen.Visible = value; } }

        public bool MostrarResumenValoresPorPagar
        {
            set { lblPorPagar.Visible = value; uneCXPMontoPagar.Visible = value; }
        }

        public bool MostrarResumenValoresPorCobrar
        {
            set { lblPorCobrar.Visible = value; uneCXCMontoCobrar.Visible = value; }
        }

        #endregion

        #region Totales

        /// <summary>Suma de "Este Pago" de los documentos por pagar.</summary>
        public double ValorPorPagarAplicado
        {
            get { return Math.Round(_documentos.Where(d => d.PorPagar).Sum(d => d.TotalPagado()), 2); }
        }

        /// <summary>Suma de "Este Pago" de recupero, anticipos y menor valor (descuentos del pago).</summary>
        public double ValorPorCobrarNoPolizas
        {
            get { return Math.Round(_cxcRecupero.TotalPagado() + _cxcAnticipos.TotalPagado() + _cxcMenorValor.TotalPagado(), 2); }
        }

        /// <summary>Por pagar menos los descuentos (por cobrar que no son pólizas).</summary>
        public double ValorPorPagarNeto
        {
            get { return Math.Round(ValorPorPagarAplicado - ValorPorCobrarNoPolizas, 2); }
        }

        /// <summary>Lo aplicado a pólizas por cobrar.</summary>
        public double ValorPorCobarNeto
        {
            get { return Math.Round(_cxcPolizas.TotalPagado(), 2); }
        }

        /// <summary>Lo que sobra del pago después de los cobros y del sobrante a utilidad; queda como saldo a favor de la entidad.</summary>
        public double ValorSobranteDevolucion
        {
            get
            {
                if (!_conSobrantes) return 0;
                return Math.Max(0, Math.Round(ValorPorPagarAplicado - TotalPorCobrar() - ValorSobranteUtilidad, 2));
            }
        }

        /// <summary>Parte del sobrante que queda como utilidad de la empresa (la escribe el usuario).</summary>
        public double ValorSobranteUtilidad
        {
            get { return _conSobrantes ? Math.Round(Convert.ToDouble(uneSobranteUtilidad.Value), 2) : 0; }
            set { uneSobranteUtilidad.Value = value; }
        }

        /// <summary>Por pagar menos por cobrar menos sobrantes: 0 cuando todo está aplicado.</summary>
        public double ResumenDiferencia
        {
            get { return Math.Round(ValorPorPagarAplicado - TotalPorCobrar() - ValorSobranteDevolucion - ValorSobranteUtilidad, 2); }
        }

        public double AsientoTotalDebe { get { return _asiento.TotalDebe; } }
        public double AsientoTotalHaber { get { return _asiento.TotalHaber; } }

        #endregion

        #region Documentos aplicados

        public bool ExisteCxpFacturas { get { return _cxpFacturas.HayPagos(); } }
        public bool ExisteCxpAdministrativas { get { return _cxpAdministrativas.HayPagos(); } }
        public bool ExisteCxpSiniestros { get { return _cxpSiniestros.HayPagos(); } }
        public bool ExisteCxpPrimas { get { return _cxpPrimas.HayPagos(); } }
        public bool ExisteCxcPolizas { get { return _cxcPolizas.HayPagos(); } }
        public bool ExisteCxcRecupero { get { return _cxcRecupero.HayPagos(); } }
        public bool ExisteCxcAnticipos { get { return _cxcAnticipos.HayPagos(); } }
        public bool ExisteCxcMenorValor { get { return _cxcMenorValor.HayPagos(); } }
        public bool ExisteDetalleContable { get { return _asiento.Tabla.Rows.Cast<DataRow>().Any(f => f.RowState != DataRowState.Deleted); } }
        public bool ExisteSaldoFavorDevoluciones { get { return ValorSobranteDevolucion > 0; } }

        /// <summary>Facturas con pago (tabla CXPFACTURAS; columnas MOV_Suc, MOV_Doc, MOV_Cod, Mov_CtaContable, MOV_Prov, Documento, Factura, Cliente, Fecha, Monto, Saldo, Este Pago, Nuevo Saldo).</summary>
        public DataTable TablaCxpFacturas { get { return _cxpFacturas.Aplicados(); } }
        /// <summary>Órdenes administrativas con pago (tabla CXPADMINISTRATIVAS, mismas columnas).</summary>
        public DataTable TablaCxpAdministrativas { get { return _cxpAdministrativas.Aplicados(); } }
        /// <summary>Lo mismo que <see cref="TablaCxpAdministrativas"/>.</summary>
        public DataTable TablaCxpAdministra { get { return _cxpAdministrativas.Aplicados(); } }
        /// <summary>Siniestros con pago (tabla CXPSINIESTROS).</summary>
        public DataTable TablaCxpSiniestros { get { return _cxpSiniestros.Aplicados(); } }
        /// <summary>Devoluciones de primas con pago (tabla CXPPRIMAS).</summary>
        public DataTable TablaCxpPrimas { get { return _cxpPrimas.Aplicados(); } }
        /// <summary>Pólizas cobradas (tabla CXCPOLIZAS).</summary>
        public DataTable TablaCxcPolizas { get { return _cxcPolizas.Aplicados(); } }
        /// <summary>Recuperos cobrados (tabla CXCRECUPERO).</summary>
        public DataTable TablaCxcRecupero { get { return _cxcRecupero.Aplicados(); } }
        /// <summary>Anticipos aplicados (tabla CXCANTICIPOS).</summary>
        public DataTable TablaCxcAnticipos { get { return _cxcAnticipos.Aplicados(); } }
        /// <summary>Documentos de menor valor aplicados (tabla CXCMENORVALOR).</summary>
        public DataTable TablaCxcMenorValor { get { return _cxcMenorValor.Aplicados(); } }

        /// <summary>Asiento a grabar: copia llamada DETALLEASIENTO (MOV_SUC, MOV_DOC, MOV_COD, CuentaNombre, MOV_CTA, MOV_GAS, MOV_DEBITO, MOV_CREDITO, MOV_DES, MOV_CLIENTE).</summary>
        public DataTable TablaContabilidad { get { return _asiento.TablaParaGrabar(); } }

        /// <summary>
        /// Saldo a favor de la entidad por el sobrante por devolver (tabla SALDOFAVORDEVOLUCIONES, una fila si hay
        /// sobrante): CIA, SUC, ENTIDAD, MONTO, CTA_CONTABLE y después las columnas de SetearSobranteCiaDno con los
        /// valores de su primera fila.
        /// </summary>
        public DataTable TablaSaldoFavorDevoluciones
        {
            get
            {
                var tabla = new DataTable("SALDOFAVORDEVOLUCIONES");
                tabla.Columns.Add("CIA", typeof(string));
                tabla.Columns.Add("SUC", typeof(int));
                tabla.Columns.Add("ENTIDAD", typeof(string));
                tabla.Columns.Add("MONTO", typeof(double));
                tabla.Columns.Add("CTA_CONTABLE", typeof(string));
                if (_sobranteCiaDno != null)
                    foreach (DataColumn columna in _sobranteCiaDno.Columns)
                        if (!tabla.Columns.Contains(columna.ColumnName)) tabla.Columns.Add(columna.ColumnName, columna.DataType);
                double sobrante = ValorSobranteDevolucion;
                if (sobrante <= 0) return tabla;
                DataRow fila = tabla.NewRow();
                if (_sobranteCiaDno != null && _sobranteCiaDno.Rows.Count > 0)
                    foreach (DataColumn columna in _sobranteCiaDno.Columns)
                        if (tabla.Columns[columna.ColumnName].Ordinal >= 5) fila[columna.ColumnName] = _sobranteCiaDno.Rows[0][columna];
                fila["CIA"] = (object)_ciaId ?? DBNull.Value;
                fila["SUC"] = _sucursal;
                fila["ENTIDAD"] = (object)_entidadId ?? DBNull.Value;
                fila["MONTO"] = sobrante;
                fila["CTA_CONTABLE"] = (object)_ctaSobrantesDev ?? DBNull.Value;
                tabla.Rows.Add(fila);
                tabla.AcceptChanges();
                return tabla;
            }
        }

        #endregion

        #region Cargas de la pantalla

        public void CargarCxpFacturas(DataSet ds) { Cargar(_cxpFacturas, ds); }
        public void CargarCxpAdministrativas(DataSet ds) { Cargar(_cxpAdministrativas, ds); }
        public void CargarCxpSiniestros(DataSet ds) { Cargar(_cxpSiniestros, ds); }
        public void CargarCxpPrimas(DataSet ds) { Cargar(_cxpPrimas, ds); }
        public void CargarCxcPolizas(DataSet ds) { Cargar(_cxcPolizas, ds); }
        public void CargarCxcRecupero(DataSet ds) { Cargar(_cxcRecupero, ds); }
        public void CargarCxcAnticipos(DataSet ds) { Cargar(_cxcAnticipos, ds); }
        public void CargarCxcMenorValor(DataSet ds) { Cargar(_cxcMenorValor, ds); }

        /// <summary>Trae y aplica todos los documentos de menor valor pendientes de la entidad.</summary>
        public void CargarAutomaticamenteCxcMenorValor()
        {
            DataSet pendientes = Consulta.Ejecutar(_leer, "BCO_DOCUMENTOS_PENDIENTES_CS", _ciaId, _sucursal, _cxcMenorValor.Clase, null,
                Entidad(), EsGrupoEconomico ? 1 : 0, "0", "%", "True", 9999, null);
            Cargar(_cxcMenorValor, pendientes);
            MostrarUtpccxcMenorValor = true;
            MostrarUtcValoresPorCobrar = true;
        }

        /// <summary>La entidad de un documento guardado (MOV_Prov y Cliente de la primera fila).</summary>
        public void clienteAgregar(DataTable clientes)
        {
            if (clientes == null || clientes.Rows.Count == 0) return;
            DataRow fila = clientes.Rows[0];
            _entidadId = clientes.Columns.Contains("MOV_Prov") ? Convert.ToString(fila["MOV_Prov"]) : Convert.ToString(fila[0]);
            _nombreEntidad = clientes.Columns.Contains("Cliente") ? Convert.ToString(fila["Cliente"]) : null;
            MostrarEntidad();
        }

        /// <summary>Una línea guardada del asiento (columnas del mismo nombre que las de DETALLEASIENTO).</summary>
        public void DetContAgregar(DataRow linea)
        {
            _asiento.AgregarLinea(linea);
        }

        /// <summary>Línea del banco: crédito a su cuenta contable por el total (reemplaza la anterior); no cambia un documento que solo se consulta.</summary>
        public void DetContCtaBco(string doc, string cod, string ctaBanco, string ctaContable, double total)
        {
            if (Acciones.Consultando(_accion)) return;
            _asiento.LineaBanco(_sucursal > 0 ? _sucursal : _sucursalContable, doc, cod, ctaBanco, ctaContable, total);
        }

        /// <summary>Quita un documento (sucursal, tipo y número) de donde esté y rehace el asiento.</summary>
        public void GridEliminarFila(string tipoMov, int suc, string doc, string cod)
        {
            foreach (Documentos documentos in _documentos) documentos.Quitar(suc, doc, cod);
            Recalcular();
        }

        /// <summary>Deja el control vacío: sin documentos, sin asiento y sin sobrantes (la entidad se conserva).</summary>
        public void LimpiarControl()
        {
            _recalculando = true;
            try
            {
                foreach (Documentos documentos in _documentos) documentos.Vaciar();
                _asiento.Tabla.Rows.Clear();
                _asiento.Tabla.AcceptChanges();
                _asiento.NumeroAsiento = "";
                uneSobranteUtilidad.Value = 0;
                _nombreEntidad = null;
            }
            finally { _recalculando = false; }
            MostrarEntidad();
            MostrarTotales();
        }

        /// <summary>Los totales calculados no se escriben; el sobrante a utilidad solo al crear.</summary>
        public void ReadOnlyUltraNumericEditor()
        {
            foreach (UltraNumericEditor total in new[] { uneCXPMontoPagar, uneCXCMontoCobrar, uneDiferencia, uneSobranteDevolucion })
                total.ReadOnly = true;
            uneSobranteUtilidad.ReadOnly = !Acciones.Nuevo(_accion);
        }

        #endregion

        #region Cálculo

        private double TotalPorCobrar()
        {
            return _documentos.Where(d => !d.PorPagar).Sum(d => d.TotalPagado());
        }

        private void Cargar(Documentos documentos, DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0) return;
            documentos.Agregar(ds.Tables[0]);
            Recalcular();
        }

        /// <summary>Al crear, rehace las líneas de documentos y sobrantes y avisa el neto a la pantalla; siempre muestra los totales.</summary>
        private void Recalcular()
        {
            if (_recalculando || _asiento == null) return;
            _recalculando = true;
            try
            {
                bool nuevo = Acciones.Nuevo(_accion);
                if (nuevo) ArmarAsiento();
                MostrarTotales();
                if (nuevo && Forma is IUcBancos pago) pago.MontoCheque(Math.Round(ValorPorPagarAplicado - TotalPorCobrar(), 2));
            }
            finally { _recalculando = false; }
        }

        /// <summary>Débito por cada pago a un documento por pagar, crédito por cada uno por cobrar y crédito a los sobrantes.</summary>
        private void ArmarAsiento()
        {
            _asiento.QuitarOrigen("DOCUMENTO", "SOBRANTE");
            bool sinCuenta = false;
            foreach (Documentos documentos in _documentos)
                foreach (DataRow fila in documentos.FilasConPago())
                {
                    string cuenta = documentos.Texto(fila, "Mov_CtaContable", "CTA_CONTABLE");
                    sinCuenta |= cuenta.Length == 0;
                    string cliente = documentos.Texto(fila, "MOV_Prov");
                    _asiento.AgregarLinea(documentos.Sucursal(fila, _sucursalContable), documentos.Texto(fila, "MOV_Doc", "Documento"),
                        documentos.Texto(fila, "MOV_Cod", "Factura"), cuenta, null, documentos.Pagado(fila), documentos.PorPagar,
                        documentos.Descripcion(fila), cliente.Length > 0 ? cliente : _entidadId, "DOCUMENTO");
                }
            int suc = _sucursal > 0 ? _sucursal : _sucursalContable;
            if (ValorSobranteDevolucion > 0)
                _asiento.AgregarLinea(suc, "", "", _ctaSobrantesDev, null, ValorSobranteDevolucion, false, "Sobrante por devolver", _entidadId, "SOBRANTE");
            if (ValorSobranteUtilidad > 0)
                _asiento.AgregarLinea(suc, "", "", _ctaSobrantesUtilidad, null, ValorSobranteUtilidad, false, "Sobrante a utilidad", _entidadId, "SOBRANTE");
            if (sinCuenta) Avisar("Hay documentos sin cuenta contable; complete la cuenta en el asiento");
        }

        private void MostrarTotales()
        {
            if (_asiento == null) return;
            uneCXPMontoPagar.Value = ValorPorPagarAplicado;
            uneCXCMontoCobrar.Value = Math.Round(TotalPorCobrar(), 2);
            uneDiferencia.Value = ResumenDiferencia;
            uneSobranteDevolucion.Value = ValorSobranteDevolucion;
        }

        #endregion

        #region Búsquedas del usuario

        /// <summary>Busca documentos pendientes del tipo de la pestaña: facturas y administrativas en BCO_Documentos_CXP, los demás en una búsqueda.</summary>
        private void BuscarDocumentos(Documentos documentos)
        {
            if (EntidadRequeridad && string.IsNullOrEmpty(_entidadId))
            {
                Avisar("Seleccione primero la entidad");
                MessageBox.Show("Seleccione primero la entidad", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (documentos.Opcion > 0 && !EsGrupoEconomico) AbrirDocumentosCxp(documentos);
            else AbrirBusqueda(documentos);
        }

        /// <summary>Lista de facturas u órdenes administrativas pendientes (movimiento, entidad, beneficiario, opción, título, documento).</summary>
        private void AbrirDocumentosCxp(Documentos documentos)
        {
            var acceso = new Acceso(_ciaId, _sucursal, _sucursalContable, "", "");
            Traer_FiltradoHandler traer = _traerFiltrado ?? Consulta.ComoTraerFiltrado(_leer);
            object[] datos = { TipoMovimientoId ?? "%", Entidad(), _nombreEntidad ?? _entidadId ?? "", documentos.Opcion, documentos.Titulo, "" };
            var lista = new BCO_Documentos_CXP(Forma, acceso, traer, datos);
            lista.Exportar += ds => Cargar(documentos, ds);
            // La lista ya se extiende sobre el área MDI (Dock Fill); maximizada además, Mono la redimensiona sin fin.
            lista.WindowState = FormWindowState.Normal;
            if (Forma != null && Forma.MdiParent != null) lista.MdiParent = Forma.MdiParent;
            lista.Show();
        }

        private void AbrirBusqueda(Documentos documentos)
        {
            var busqueda = new Busqueda_Inteligente(Forma);
            if (Forma != null && Forma.MdiParent != null)
            {
                if (Forma.WindowState == FormWindowState.Maximized) Forma.WindowState = FormWindowState.Normal;
                busqueda.MdiParent = Forma.MdiParent;
                busqueda.Dock = DockStyle.Bottom;
            }
            busqueda.Text = "Documentos pendientes: " + documentos.Titulo;
            busqueda.Buscar += _leer;
            busqueda.Exportar += ds => Cargar(documentos, ds);
            busqueda.Procedimiento = "BCO_DOCUMENTOS_PENDIENTES_CS";
            busqueda.NumeroColumnaCampoConsulta = 6;
            busqueda.NumeroColumnaValorConsulta = 7;
            busqueda.NumeroColumnaRegistrosPedidos = 9;
            busqueda.IsMultiSelection = true;
            busqueda.DatosBusqueda = new object[]
            {
                _ciaId, _sucursal, documentos.Clase, documentos.PorPagar ? TipoMovimientoId : null, Entidad(),
                EsGrupoEconomico ? 1 : 0, "0", "%", "True", 9999, null
            };
            busqueda.Show();
        }

        /// <summary>Entidad para filtrar las búsquedas: "%" si no hay o se piden todas.</summary>
        private string Entidad()
        {
            return Todas || string.IsNullOrEmpty(_entidadId) ? "%" : _entidadId;
        }

        private void QuitarDocumentos(Documentos documentos)
        {
            documentos.Grilla.UpdateData();
            var filas = documentos.Grilla.Selected.Rows.Cast<UltraGridRow>().ToList();
            if (filas.Count == 0 && documentos.Grilla.ActiveRow != null) filas.Add(documentos.Grilla.ActiveRow);
            foreach (DataRow fila in filas.Select(f => ((DataRowView)f.ListObject).Row).Where(f => f.RowState != DataRowState.Deleted).ToList())
                documentos.Tabla.Rows.Remove(fila);
            Recalcular();
        }

        /// <summary>El pago va de 0 al saldo del documento; "Nuevo Saldo" lo sigue.</summary>
        private void Grilla_AfterCellUpdate(Documentos documentos, CellEventArgs e)
        {
            if (!string.Equals(e.Cell.Column.Key, Pago, StringComparison.OrdinalIgnoreCase)) return;
            DataRow fila = ((DataRowView)e.Cell.Row.ListObject).Row;
            documentos.AjustarPago(fila);
            Recalcular();
        }

        #endregion

        #region Armado del control

        private void CrearPagina(Documentos documentos)
        {
            documentos.Pagina = new TabPage(documentos.Titulo);
            documentos.Grilla = new UltraGrid { Dock = DockStyle.Fill };
            documentos.BuscarBoton = new Button { Text = "Buscar documentos", AutoSize = true };
            documentos.QuitarBoton = new Button { Text = "Quitar documento", AutoSize = true };
            var barra = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, WrapContents = false };
            barra.Controls.AddRange(new Control[] { documentos.BuscarBoton, documentos.QuitarBoton });
            documentos.Pagina.Controls.Add(documentos.Grilla);
            documentos.Pagina.Controls.Add(barra);
            documentos.BuscarBoton.Click += (s, e) => Ejecutar(() => BuscarDocumentos(documentos));
            documentos.QuitarBoton.Click += (s, e) => Ejecutar(() => QuitarDocumentos(documentos));
            documentos.Grilla.InitializeLayout += (s, e) => documentos.Formato(Acciones.Nuevo(_accion));
            documentos.Grilla.AfterCellUpdate += (s, e) => Ejecutar(() => Grilla_AfterCellUpdate(documentos, e));
        }

        private void CrearSobrantes()
        {
            uneSobranteDevolucion.Location = new Point(200, 14);
            uneSobranteUtilidad.Location = new Point(200, 42);
            tpSobrantes.Controls.AddRange(new Control[]
            {
                new Label { Text = "Sobrante por devolver a la entidad", AutoSize = true, Location = new Point(8, 17) }, uneSobranteDevolucion, lblCtaSobranteDev,
                new Label { Text = "Sobrante a utilidad de la empresa", AutoSize = true, Location = new Point(8, 45) }, uneSobranteUtilidad, lblCtaSobranteUtilidad
            });
        }

        private static UltraNumericEditor Monto()
        {
            return new UltraNumericEditor { NumericType = NumericType.Double, MaskInput = "nnn,nnn,nnn.nn", Size = new Size(110, 21), Margin = new Padding(3, 4, 3, 0) };
        }

        /// <summary>Botones y columna de pago según la acción: solo al crear.</summary>
        private void Habilitar()
        {
            bool nuevo = Acciones.Nuevo(_accion);
            foreach (Documentos documentos in _documentos)
            {
                documentos.BuscarBoton.Enabled = nuevo;
                documentos.QuitarBoton.Enabled = nuevo;
                documentos.Formato(nuevo);
            }
            _asiento.Editable = nuevo;
            uneSobranteUtilidad.ReadOnly = !nuevo;
        }

        /// <summary>Muestra u oculta una pestaña conservando el orden original.</summary>
        private void Mostrar(TabControl pestanas, TabPage pagina, bool mostrar)
        {
            if (_visibles[pagina] == mostrar) return;
            _visibles[pagina] = mostrar;
            TabPage elegida = pestanas.SelectedTab;
            pestanas.TabPages.Clear();
            foreach (TabPage p in _paginas[pestanas])
                if (_visibles[p]) pestanas.TabPages.Add(p);
            if (elegida != null && _visibles[elegida]) pestanas.SelectedTab = elegida;
        }

        private void MostrarEntidad()
        {
            if (string.IsNullOrEmpty(_entidadId)) lblEntidad.Text = "";
            else lblEntidad.Text = (EsGrupoEconomico ? "Grupo: " : "Entidad: ") + _entidadId + (string.IsNullOrEmpty(_nombreEntidad) ? "" : " - " + _nombreEntidad);
        }

        private void Avisar(string mensaje)
        {
            if (Forma is IUcBase pantalla) pantalla.MensajeControl(mensaje);
        }

        private void Ejecutar(Action accion)
        {
            try
            {
                accion();
            }
            catch (Exception ex)
            {
                Avisar(ex.Message);
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        /// <summary>Un tipo de documento: su pestaña, su grilla y la tabla de documentos cargados.</summary>
        private sealed class Documentos
        {
            internal Documentos(string nombre, string clase, string titulo, bool porPagar, int opcion)
            {
                Nombre = nombre;
                Clase = clase;
                Titulo = titulo;
                PorPagar = porPagar;
                Opcion = opcion;
            }

            /// <summary>Nombre de la tabla que se devuelve (CXPFACTURAS...).</summary>
            internal string Nombre { get; private set; }
            /// <summary>Clase de documento en BCO_DOCUMENTOS_PENDIENTES_CS.</summary>
            internal string Clase { get; private set; }
            internal string Titulo { get; private set; }
            internal bool PorPagar { get; private set; }
            /// <summary>Opción de BCO_Documentos_CXP (1 facturas, 2 administrativas); 0 si no la usa.</summary>
            internal int Opcion { get; private set; }
            internal TabPage Pagina { get; set; }
            internal UltraGrid Grilla { get; set; }
            internal Button BuscarBoton { get; set; }
            internal Button QuitarBoton { get; set; }
            internal DataTable Tabla { get; private set; }

            /// <summary>Agrega los documentos que no estén ya (misma sucursal, tipo y número); sin "Este Pago" se aplica el saldo.</summary>
            internal void Agregar(DataTable origen)
            {
                if (Tabla == null)
                {
                    Tabla = origen.Clone();
                    Tabla.TableName = Nombre;
                    if (!Tabla.Columns.Contains(Pago)) Tabla.Columns.Add(Pago, typeof(double));
                }
                foreach (DataRow fila in origen.Rows)
                {
                    if (fila.RowState == DataRowState.Deleted) continue;
                    if (Existe(fila)) continue;
                    DataRow nueva = Tabla.NewRow();
                    foreach (DataColumn columna in origen.Columns)
                        if (Tabla.Columns.Contains(columna.ColumnName)) nueva[columna.ColumnName] = fila[columna];
                    if (!origen.Columns.Contains(Pago)) nueva[Pago] = Tabla.Columns.Contains("Saldo") && !(nueva["Saldo"] is DBNull) ? nueva["Saldo"] : 0;
                    Tabla.Rows.Add(nueva);
                    AjustarPago(nueva);
                }
                if (Grilla.DataSource != Tabla) Grilla.DataSource = Tabla;
            }

            internal void Vaciar()
            {
                Tabla = null;
                Grilla.DataSource = null;
            }

            internal void Quitar(int suc, string doc, string cod)
            {
                if (Tabla == null) return;
                foreach (DataRow fila in Tabla.Rows.Cast<DataRow>().Where(f => f.RowState != DataRowState.Deleted).ToList())
                    if (Acciones.Igual(Sucursal(fila, suc), suc) && Acciones.Igual(Texto(fila, "MOV_Doc", "Documento"), doc)
                        && Acciones.Igual(Texto(fila, "MOV_Cod", "Factura"), cod))
                        Tabla.Rows.Remove(fila);
            }

            /// <summary>Limita el pago entre 0 y el saldo y pone el nuevo saldo.</summary>
            internal void AjustarPago(DataRow fila)
            {
                double pago = Numero(fila, Pago);
                double limitado = Math.Max(0, pago);
                if (Tabla.Columns.Contains("Saldo") && !(fila["Saldo"] is DBNull)) limitado = Math.Min(limitado, Numero(fila, "Saldo"));
                if (limitado != pago) fila[Pago] = limitado;
                if (Tabla.Columns.Contains("Nuevo Saldo") && Tabla.Columns.Contains("Saldo"))
                {
                    double nuevoSaldo = Math.Round(Numero(fila, "Saldo") - limitado, 2);
                    if (fila["Nuevo Saldo"] is DBNull || Numero(fila, "Nuevo Saldo") != nuevoSaldo) fila["Nuevo Saldo"] = nuevoSaldo;
                }
            }

            internal IEnumerable<DataRow> FilasConPago()
            {
                if (Tabla == null) return Enumerable.Empty<DataRow>();
                return Tabla.Rows.Cast<DataRow>().Where(f => f.RowState != DataRowState.Deleted && Numero(f, Pago) > 0).ToList();
            }

            internal double Pagado(DataRow fila) { return Math.Round(Numero(fila, Pago), 2); }
            internal double TotalPagado() { return FilasConPago().Sum(f => Pagado(f)); }
            internal bool HayPagos() { return FilasConPago().Any(); }

            /// <summary>
            /// Las filas con pago en columnas fijas, en este orden: MOV_Suc, MOV_Doc, MOV_Cod, Mov_CtaContable, MOV_Prov,
            /// Documento, Factura, Cliente, Fecha, Monto, Saldo, Este Pago, Nuevo Saldo (nulas si el documento no las trae).
            /// </summary>
            internal DataTable Aplicados()
            {
                var copia = new DataTable(Nombre);
                copia.Columns.Add("MOV_Suc", typeof(int));
                foreach (string columna in new[] { "MOV_Doc", "MOV_Cod", "Mov_CtaContable", "MOV_Prov", "Documento", "Factura", "Cliente" })
                    copia.Columns.Add(columna, typeof(string));
                copia.Columns.Add("Fecha", typeof(DateTime));
                foreach (string columna in new[] { "Monto", "Saldo", Pago, "Nuevo Saldo" })
                    copia.Columns.Add(columna, typeof(double));
                foreach (DataRow fila in FilasConPago())
                {
                    DataRow nueva = copia.NewRow();
                    foreach (DataColumn columna in copia.Columns)
                        if (fila.Table.Columns.Contains(columna.ColumnName) && !(fila[columna.ColumnName] is DBNull))
                            nueva[columna] = columna.DataType == typeof(string) ? Convert.ToString(fila[columna.ColumnName]).Trim() : fila[columna.ColumnName];
                    nueva[Pago] = Pagado(fila);
                    if (!(nueva["Saldo"] is DBNull)) nueva["Nuevo Saldo"] = Math.Round(Convert.ToDouble(nueva["Saldo"]) - Pagado(fila), 2);
                    copia.Rows.Add(nueva);
                }
                copia.AcceptChanges();
                return copia;
            }

            internal string Descripcion(DataRow fila)
            {
                string texto = Titulo;
                string factura = Texto(fila, "Factura");
                string cliente = Texto(fila, "Cliente");
                if (factura.Length > 0) texto += " " + factura;
                if (cliente.Length > 0) texto += " " + cliente;
                return texto;
            }

            /// <summary>El texto de la primera de las columnas que exista ("" si ninguna).</summary>
            internal string Texto(DataRow fila, params string[] columnas)
            {
                foreach (string columna in columnas)
                    if (fila.Table.Columns.Contains(columna) && !(fila[columna] is DBNull)) return Convert.ToString(fila[columna]).Trim();
                return "";
            }

            internal int Sucursal(DataRow fila, int predeterminada)
            {
                int suc;
                return int.TryParse(Texto(fila, "MOV_Suc"), out suc) ? suc : predeterminada;
            }

            /// <summary>Solo "Este Pago" se escribe, y solo al crear.</summary>
            internal void Formato(bool editable)
            {
                if (Grilla == null || Grilla.DisplayLayout.Bands.Count == 0) return;
                ColumnsCollection columnas = Grilla.DisplayLayout.Bands[0].Columns;
                foreach (UltraGridColumn columna in columnas)
                {
                    bool esPago = string.Equals(columna.Key, Pago, StringComparison.OrdinalIgnoreCase);
                    columna.CellActivation = esPago && editable ? Activation.AllowEdit : Activation.NoEdit;
                    if (new[] { "Monto", "Saldo", Pago, "Nuevo Saldo" }.Any(m => string.Equals(m, columna.Key, StringComparison.OrdinalIgnoreCase)))
                    {
                        columna.Format = "#,##0.00";
                        columna.CellAppearance.TextHAlign = HAlign.Right;
                    }
                    if (new[] { "MOV_Suc", "Mov_Cia", "MOV_Prov", "Mov_TipMov" }.Any(m => string.Equals(m, columna.Key, StringComparison.OrdinalIgnoreCase)))
                        columna.Hidden = true;
                }
                if (columnas.Exists("Mov_CtaContable")) columnas["Mov_CtaContable"].Header.Caption = "Cuenta";
                if (columnas.Exists("MOV_Doc")) columnas["MOV_Doc"].Header.Caption = "Doc.";
                if (columnas.Exists("MOV_Cod")) columnas["MOV_Cod"].Header.Caption = "Número";
                int posicion = 0;
                foreach (string clave in Primeras)
                    if (columnas.Exists(clave)) columnas[clave].Header.VisiblePosition = posicion++;
                foreach (UltraGridColumn columna in columnas)
                    if (!Primeras.Any(c => string.Equals(c, columna.Key, StringComparison.OrdinalIgnoreCase))) columna.Header.VisiblePosition = posicion++;
            }

            /// <summary>Columnas que se ven primero, con el pago a la vista.</summary>
            private static readonly string[] Primeras = { "Documento", "Factura", "Cliente", "Fecha", "Monto", "Saldo", Pago, "Nuevo Saldo" };

            private bool Existe(DataRow fila)
            {
                string suc = Texto(fila, "MOV_Suc"), doc = Texto(fila, "MOV_Doc"), cod = Texto(fila, "MOV_Cod");
                if (doc.Length == 0 && cod.Length == 0) return false;
                return Tabla.Rows.Cast<DataRow>().Any(f => f.RowState != DataRowState.Deleted && Texto(f, "MOV_Suc") == suc
                                                            && Texto(f, "MOV_Doc") == doc && Texto(f, "MOV_Cod") == cod);
            }

            private static double Numero(DataRow fila, string columna)
            {
                if (!fila.Table.Columns.Contains(columna) || fila[columna] is DBNull) return 0;
                return Convert.ToDouble(fila[columna]);
            }
        }
    }
}
