using System;
using System.Data;

namespace Common
{
    /// <summary>Ejecuta el procedimiento con los valores en orden y devuelve todos sus resultados (Table, Table1, ...).</summary>
    public delegate DataSet Traer_FiltradoHandler(string procedimiento, params object[] parametros);

    /// <summary>Cada tabla es un procedimiento y cada fila una llamada, en una sola transacción.</summary>
    public delegate DataSet TransactionHandler(DataSet datos);

    /// <summary>Devuelve las filas elegidas en una ventana de búsqueda.</summary>
    public delegate void ExportarHandler(DataSet datos);

    /// <summary>Filas de la tabla 0 a procedimiento1 y de la tabla 1 a procedimiento2, en una transacción.</summary>
    public delegate DataSet p_guardar_tranzaccion_muchos(string procedimiento1, string procedimiento2, DataSet datos);

    public static class Common
    {
        public static object DBNullToNull(object valor)
        {
            return valor is DBNull ? null : valor;
        }
    }
}
