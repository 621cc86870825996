using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinGrid;

namespace UserControls
{
    /// <summary>
    /// Detalle del asiento de un ingreso de caja: la pantalla arma las líneas en la tabla que lee de
    /// <see cref="tablaContabilidadDataSource"/> y la devuelve con <see cref="SetContabilidadDataSource"/>; el
    /// control la muestra, permite agregar, cambiar y quitar líneas al crear y da los totales.
    /// </summary>
    public class UCASIENTODETALLEFAC : UserControl
    {
        /// <summary>La grilla de las líneas (la pantalla oculta sus columnas propias).</summary>
        public UltraGrid uwgContabilidad = new UltraGrid();

        private readonly GrillaAsiento _asiento;
        private TransactionHandler _leer;
        private DataTable _cuentas;
        private string _ciaId;

        public UCASIENTODETALLEFAC()
        {
            _asiento = new GrillaAsiento(uwgContabilidad);
            _asiento.Tabla = TablaVacia();
            Controls.Add(_asiento.Panel);
            Size = new Size(600, 250);
        }

        /// <summary>Pantalla que contiene el control.</summary>
        public Form Forma { private get; set; }

        /// <summary>Lectura de datos de la pantalla; con ella se trae el plan de cuentas si no se dio.</summary>
        public TransactionHandler Leer { set { _leer = value; } }

        public string CiaID { set { _ciaId = value; } }

        /// <summary>Año fiscal del asiento.</summary>
        public int Periodo { private get; set; }

        /// <summary>Sucursal contable de las líneas que se agregan a mano.</summary>
        public int SucursalContable { set { _asiento.SucursalContable = value; } }

        /// <summary>Plan de cuentas (CODIGO, DESCRIPCION, MOVIMIENTO...).</summary>
        public DataTable Cuentas { set { _cuentas = value; _asiento.Cuentas = value; } }

        /// <summary>Centros de costo (CODIGO, DESCRIPCION).</summary>
        public DataTable CentrosDeCosto { set { _asiento.CentrosDeCosto = value; } }

        public string NumeroAsiento { set { _asiento.NumeroAsiento = value; } }

        /// <summary>Acción de la pantalla: las líneas se editan al crear o modificar.</summary>
        public string AccionVarUltima
        {
            set
            {
                _asiento.Editable = Acciones.Editando(value);
                if (_asiento.Editable && _cuentas == null && _leer != null) CargarPlanDeCuentas();
            }
        }

        /// <summary>
        /// Copia de las líneas que muestra la grilla: MOV_SUC, MOV_DOC, MOV_COD, CuentaNombre, MOV_CTA, MOV_GAS,
        /// MOV_DEBITO, MOV_CREDITO, MOV_DES, MOV_CLIENTE, MOV, MOV_CTABCO, Comodin y las que agregue la pantalla.
        /// La pantalla la cambia (y le pone filtros a su vista) y la devuelve con SetContabilidadDataSource.
        /// </summary>
        public DataTable tablaContabilidadDataSource { get { return _asiento.Tabla.Copy(); } }

        /// <summary>Pone la tabla de líneas que arma la pantalla.</summary>
        public DataTable SetContabilidadDataSource { set { _asiento.Tabla = value; } }

        public double AsientoTotalDebe { get { return _asiento.TotalDebe; } }
        public double AsientoTotalHaber { get { return _asiento.TotalHaber; } }

        /// <summary>Quita todas las líneas (la tabla conserva sus columnas).</summary>
        public void LimpiarControl()
        {
            _asiento.Tabla.Rows.Clear();
            _asiento.Tabla.AcceptChanges();
            _asiento.NumeroAsiento = "";
        }

        private static DataTable TablaVacia()
        {
            DataTable tabla = GrillaAsiento.NuevaTabla();
            tabla.Columns.Add("MOV", typeof(string));
            tabla.Columns.Add("MOV_CTABCO", typeof(string));
            tabla.Columns.Add("Comodin", typeof(string));
            return tabla;
        }

        private void CargarPlanDeCuentas()
        {
            DataSet datos = Consulta.Ejecutar(_leer, "CON_ASI_DECO", _ciaId, _asiento.SucursalContable, "");
            if (datos.Tables.Count > 0) Cuentas = datos.Tables[0];
            if (datos.Tables.Count > 2) CentrosDeCosto = datos.Tables[2];
        }
    }
}
