using System;
using System.Data;
using Common;

namespace UserControls
{
    /// <summary>Procedimientos que los controles ejecutan por el delegado de lectura de su pantalla.</summary>
    internal static class Consulta
    {
        /// <summary>Una tabla con el nombre del procedimiento y una fila con los valores en orden; devuelve sus resultados.</summary>
        internal static DataSet Ejecutar(TransactionHandler leer, string procedimiento, params object[] valores)
        {
            if (leer == null) throw new InvalidOperationException("El control no tiene asignada la lectura de datos (Leer).");
            var datos = new DataSet();
            DataTable tabla = datos.Tables.Add(procedimiento);
            for (int i = 0; i < valores.Length; i++) tabla.Columns.Add("p" + i, typeof(object));
            tabla.Rows.Add(valores);
            return leer(datos);
        }

        /// <summary>El mismo camino visto como Traer_FiltradoHandler (para las ventanas que lo piden).</summary>
        internal static Traer_FiltradoHandler ComoTraerFiltrado(TransactionHandler leer)
        {
            return (procedimiento, valores) => Ejecutar(leer, procedimiento, valores ?? new object[0]);
        }

        /// <summary>Primera tabla del resultado, o una vacía.</summary>
        internal static DataTable Tabla(DataSet resultado)
        {
            return resultado != null && resultado.Tables.Count > 0 ? resultado.Tables[0] : new DataTable();
        }
    }
}
