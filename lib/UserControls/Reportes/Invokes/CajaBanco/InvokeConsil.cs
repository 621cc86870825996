using System.Data;
using Common;

namespace UserControls.Reportes.Invokes.CajaBanco
{
    /// <summary>
    /// Datos del reporte de conciliación (rptConciliacion) de una cuenta a una fecha, de
    /// BCO_CONCIL_IMP: tablas cabecera, PENCONCIL e IMAGEN.
    /// </summary>
    public class InvokeConsil
    {
        private readonly object[] _parametros;
        private readonly Traer_FiltradoHandler _traerFiltrado;

        /// <param name="parametros">Empresa, sucursal, fecha desde, fecha hasta y cuenta bancaria.</param>
        /// <param name="traerFiltrado">Consulta de los datos.</param>
        public InvokeConsil(object[] parametros, Traer_FiltradoHandler traerFiltrado)
        {
            _parametros = parametros;
            _traerFiltrado = traerFiltrado;
        }

        /// <summary>La cuenta con sus saldos (cabecera), las partidas pendientes (PENCONCIL) y el membrete (IMAGEN).</summary>
        public DataSet GetDataSet()
        {
            var datos = _traerFiltrado("BCO_CONCIL_IMP", _parametros);
            string[] nombres = { "cabecera", "PENCONCIL", "IMAGEN" };
            for (int i = 0; i < nombres.Length && i < datos.Tables.Count; i++)
                datos.Tables[i].TableName = nombres[i];
            return datos;
        }
    }
}
