using System.Data;
using Common;

namespace UserControls.Reportes.Invokes.CajaBanco
{
    /// <summary>
    /// Datos del reporte de conciliación (rptConciliacion) de una simulación sin grabar: las tablas
    /// cabecera y PENCONCIL que arma la pantalla y el membrete (IMAGEN) de BCO_IMAGEN_EMPRESA.
    /// </summary>
    public class InvokeSimulaConsil
    {
        private readonly DataSet _datos;
        private readonly Traer_FiltradoHandler _traerFiltrado;
        private readonly string _empresa;
        private readonly int _sucursal;

        /// <param name="datos">Tabla 0 la cuenta con sus saldos, tabla 1 las partidas sin conciliar.</param>
        /// <param name="traerFiltrado">Consulta del membrete.</param>
        /// <param name="empresa">Empresa.</param>
        /// <param name="sucursal">Sucursal matriz.</param>
        public InvokeSimulaConsil(DataSet datos, Traer_FiltradoHandler traerFiltrado, string empresa, int sucursal)
        {
            _datos = datos;
            _traerFiltrado = traerFiltrado;
            _empresa = empresa;
            _sucursal = sucursal;
        }

        /// <summary>Copia de los datos de la pantalla (cabecera, PENCONCIL) más el membrete (IMAGEN).</summary>
        public DataSet GetDataSet()
        {
            var datos = _datos.Copy();
            string[] nombres = { "cabecera", "PENCONCIL" };
            for (int i = 0; i < nombres.Length && i < datos.Tables.Count; i++)
                datos.Tables[i].TableName = nombres[i];

            var membrete = _traerFiltrado("BCO_IMAGEN_EMPRESA", _empresa, _sucursal);
            if (membrete.Tables.Count > 0)
            {
                var imagen = membrete.Tables[0].Copy();
                imagen.TableName = "IMAGEN";
                datos.Tables.Add(imagen);
            }
            return datos;
        }
    }
}
