using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinGrid;

namespace UserControls
{
    /// <summary>
    /// Detalle del asiento contable de un documento (nota de débito): la pantalla agrega y quita líneas por
    /// documento, pone la línea del banco y lee los totales y la tabla a grabar; el usuario también puede
    /// agregar, cambiar y quitar líneas mientras el documento se edita.
    /// </summary>
    public class UCASIENTODETALLE : UserControl
    {
        private readonly UltraGrid uwgContabilidad = new UltraGrid();
        private readonly GrillaAsiento _asiento;
        private TransactionHandler _leer;
        private DataTable _cuentas;
        private string _ciaId;

        public UCASIENTODETALLE()
        {
            _asiento = new GrillaAsiento(uwgContabilidad);
            Controls.Add(_asiento.Panel);
            Size = new Size(600, 250);
        }

        /// <summary>Pantalla que contiene el control.</summary>
        public Form Forma { private get; set; }

        /// <summary>Lectura de datos de la pantalla; con ella se trae el plan de cuentas si no se dio.</summary>
        public TransactionHandler Leer { set { _leer = value; } }

        public string CiaId { set { _ciaId = value; } }

        /// <summary>Sucursal contable de las líneas que se agregan a mano.</summary>
        public int SucursalContable { set { _asiento.SucursalContable = value; } }

        /// <summary>Plan de cuentas (CODIGO, DESCRIPCION, MOVIMIENTO...).</summary>
        public DataTable Cuentas { set { _cuentas = value; _asiento.Cuentas = value; } }

        /// <summary>Centros de costo (CODIGO, DESCRIPCION).</summary>
        public DataTable CentrosDeCosto { set { _asiento.CentrosDeCosto = value; } }

        public string NumeroAsiento { set { _asiento.NumeroAsiento = value; } }

        /// <summary>Acción de la pantalla (NUEVO, AGREGAR, MODIFICARACCION...): las líneas se editan al crear o modificar.</summary>
        public string AccionVarUltima
        {
            set
            {
                _asiento.Editable = Acciones.Editando(value);
                if (_asiento.Editable && _cuentas == null && _leer != null) CargarPlanDeCuentas();
            }
        }

        /// <summary>Cuenta de sobrantes por devolver (no se usa en este detalle).</summary>
        public string CtaContSobrantesDev { private get; set; }
        /// <summary>Cuenta de sobrantes a utilidad (no se usa en este detalle).</summary>
        public string CtaContSobrantesUtilidad { private get; set; }

        public double AsientoTotalDebe { get { return _asiento.TotalDebe; } }
        public double AsientoTotalHaber { get { return _asiento.TotalHaber; } }

        /// <summary>Líneas a grabar: copia llamada DETALLEASIENTO (MOV_SUC, MOV_DOC, MOV_COD, CuentaNombre, MOV_CTA, MOV_GAS, MOV_DEBITO, MOV_CREDITO, MOV_DES, MOV_CLIENTE).</summary>
        public DataTable TablaContabilidad { get { return _asiento.TablaParaGrabar(); } }

        /// <summary>Copia de las líneas que muestra la grilla (se puede recorrer mientras se quitan líneas).</summary>
        public DataTable TablaContabilidadDataSource { get { return _asiento.Tabla.Copy(); } }

        /// <summary>Línea de un documento: el valor va al débito (<paramref name="esDebito"/>) o al crédito de la cuenta.</summary>
        public void DetContAgregar(int suc, string doc, string cod, string ctaContable, int centroCosto, double valor, bool esDebito, string glosa)
        {
            _asiento.AgregarLinea(suc, doc, cod, ctaContable, centroCosto == 0 ? null : centroCosto.ToString(), valor, esDebito, glosa, null, "DOCUMENTO");
        }

        /// <summary>Línea guardada (columnas del mismo nombre que las del detalle).</summary>
        public void DetContAgregar(DataRow linea)
        {
            _asiento.AgregarLinea(linea);
        }

        /// <summary>Quita las líneas de un documento.</summary>
        public void DetContQuitar(int suc, string doc, string cod)
        {
            _asiento.Quitar(f => Acciones.Igual(f["MOV_SUC"], suc) && Acciones.Igual(f["MOV_DOC"], doc) && Acciones.Igual(f["MOV_COD"], cod));
        }

        /// <summary>Quita las líneas de una sucursal y tipo de documento.</summary>
        public void DetContQuitar(int suc, string doc)
        {
            _asiento.Quitar(f => Acciones.Igual(f["MOV_SUC"], suc) && Acciones.Igual(f["MOV_DOC"], doc));
        }

        /// <summary>Línea del banco: crédito a la cuenta contable del banco por el total (reemplaza la anterior).</summary>
        public void DetContCtaBco(string doc, string cod, string ctaBanco, string ctaContable, double total)
        {
            _asiento.LineaBanco(_asiento.SucursalContable, doc, cod, ctaBanco, ctaContable, total);
        }

        private void CargarPlanDeCuentas()
        {
            DataSet datos = Consulta.Ejecutar(_leer, "CON_ASI_DECO", _ciaId, _asiento.SucursalContable, "");
            if (datos.Tables.Count > 0) Cuentas = datos.Tables[0];
            if (datos.Tables.Count > 2) CentrosDeCosto = datos.Tables[2];
        }
    }
}
