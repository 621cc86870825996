using System;
using System.Data;
using Common;
using DevExpress.XtraReports.UI;
using UserControls.Reportes.Rpt.CajaBanco;

namespace UserControls.Reportes.Invokes.CajaBanco
{
    /// <summary>
    /// Impresión de un pago bancario (cheque, nota de débito): el comprobante con su asiento y el
    /// cheque, con los datos de BCO_CHKASI_IMP (movimiento, líneas del asiento, membrete).
    /// </summary>
    public class InvokeChkAsi
    {
        private readonly object[] _parametros;
        private readonly Traer_FiltradoHandler _traerFiltrado;
        private readonly string _titulo;
        private readonly string _usuario;
        private DataSet _datos;

        /// <param name="parametros">Empresa, sucursal, cuenta bancaria, documento, número y nombre de la sucursal.</param>
        /// <param name="traerFiltrado">Consulta de los datos.</param>
        /// <param name="titulo">Título del comprobante.</param>
        /// <param name="usuario">Usuario que imprime.</param>
        public InvokeChkAsi(object[] parametros, Traer_FiltradoHandler traerFiltrado, string titulo, string usuario)
        {
            _parametros = parametros;
            _traerFiltrado = traerFiltrado;
            _titulo = titulo;
            _usuario = usuario;
        }

        /// <summary>Comprobante de egreso: el pago con su asiento contable, con el documento creado.</summary>
        public XtraReport GetComprobante()
        {
            var reporte = new rptComprobanteEgreso(_titulo, Sucursal, _usuario) { DataSource = Datos };
            reporte.CreateDocument();
            return reporte;
        }

        /// <summary>El cheque con el valor en letras, con el documento creado.</summary>
        public XtraReport GetDocumento()
        {
            var reporte = new rptCheque(Sucursal) { DataSource = Datos };
            reporte.CreateDocument();
            return reporte;
        }

        private string Sucursal => _parametros.Length > 5 ? Convert.ToString(_parametros[5]) : "";

        /// <summary>Tablas CHEQUE (con MONTOLETRAS), DETASI e IMAGEN; se consultan una sola vez.</summary>
        private DataSet Datos
        {
            get
            {
                if (_datos != null) return _datos;
                var datos = _traerFiltrado("BCO_CHKASI_IMP", _parametros[0], _parametros[1], _parametros[2], _parametros[3], _parametros[4]);
                string[] nombres = { "CHEQUE", "DETASI", "IMAGEN" };
                for (int i = 0; i < nombres.Length && i < datos.Tables.Count; i++)
                    datos.Tables[i].TableName = nombres[i];
                if (datos.Tables.Contains("CHEQUE"))
                {
                    var cheque = datos.Tables["CHEQUE"];
                    cheque.Columns.Add("MONTOLETRAS", typeof(string));
                    foreach (DataRow fila in cheque.Rows)
                        fila["MONTOLETRAS"] = MontoEnLetras(fila["MOV_MONTOT"] is DBNull ? 0m : Convert.ToDecimal(fila["MOV_MONTOT"]));
                }
                _datos = datos;
                return _datos;
            }
        }

        /// <summary>Valor del cheque en letras.</summary>
        private static string MontoEnLetras(decimal monto)
        {
            return new Utilidad.Numero_Letras().Convertir(monto.ToString(System.Globalization.CultureInfo.InvariantCulture), true);
        }
    }
}
