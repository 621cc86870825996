/*
 * Runs MariaDB stored procedures by name with positional values. Traer_Filtrado makes one call
 * without a transaction, while Transaccion and GuardarMuchos turn each non-deleted row into a call
 * inside a single transaction that is committed only after every call returns. Each call goes
 * through Ejecutar, which pads the values to the procedure's declared parameter count and appends
 * every result set to a shared DataSet. CantidadParametros reads that count once per name and
 * keeps it in a per-instance cache. Document saves also depend on the procedures setting
 * @DOC_CODIGO, which is read back before the commit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySqlConnector;

namespace Utilidad.Conexiones
{
    /// <summary>
    /// Llamadas a los procedimientos de MariaDB detrás de los delegados de Common: procedimiento por
    /// nombre, valores por posición, todos los conjuntos de resultados de vuelta y una transacción por
    /// grabación.
    /// </summary>
    public class AccesoDatos
    {
        private readonly string _cadenaConexion;
        /// <summary>
        /// Cache of parameter counts, keyed case-insensitively and shared by every call on this
        /// instance, with access guarded by locking the dictionary itself.
        /// </summary>
        private readonly Dictionary<string, int> _cantidadParametros = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        public AccesoDatos(string cadenaConexion)
        {
            _cadenaConexion = cadenaConexion;
        }

        /// <summary>Common.Traer_FiltradoHandler: una llamada, confirmada al terminar.</summary>
        public DataSet Traer_Filtrado(string procedimiento, params object[] parametros)
        {
            using (var conexion = Abrir())
            {
                var resultado = new DataSet();
                // A null array is treated as empty, so every declared parameter is sent as DBNull.
                Ejecutar(conexion, null, procedimiento, parametros ?? new object[0], resultado);
                return resultado;
            }
        }

        /// <summary>Common.TransactionHandler: cada fila de cada tabla, en orden, es una llamada al procedimiento
        /// que da nombre a la tabla, con los valores de la fila en el orden de sus columnas. Un DataSet con
        /// nombre propio es un documento: sus tablas van a DOC_{documento}_{tabla}, el servidor deja el
        /// número asignado en @DOC_CODIGO, y se devuelven las tablas enviadas con ese número en su columna
        /// Codigo (donde iba AUTOMATICO o nada) y una tabla MOVIMIENTO(CODIGO).</summary>
        public DataSet Transaccion(DataSet datos)
        {
            // "NewDataSet" is the name a DataSet gets when none is given, so only sets that were
            // explicitly named count as documents.
            bool documento = !string.IsNullOrEmpty(datos.DataSetName) && datos.DataSetName != "NewDataSet";
            var resultado = new DataSet();
            object codigo = null;
            using (var conexion = Abrir())
            using (var transaccion = conexion.BeginTransaction())
            {
                // Clears the session variable so that a value left on a pooled connection is not
                // read back as this document's number.
                if (documento) new MySqlCommand("SET @DOC_CODIGO = NULL", conexion, transaccion).ExecuteNonQuery();
                foreach (DataTable tabla in datos.Tables)
                {
                    // Only spaces in the DataSet name are replaced. For example, set "ASIENTO X"
                    // with table "DET" calls DOC_ASIENTO_X_DET.
                    string procedimiento = documento ? "DOC_" + datos.DataSetName.Replace(' ', '_') + "_" + tabla.TableName : tabla.TableName;
                    // Tables and rows run in collection order, and each row's values follow its
                    // column order.
                    foreach (DataRow fila in tabla.Rows)
                        if (fila.RowState != DataRowState.Deleted)
                            Ejecutar(conexion, transaccion, procedimiento, fila.ItemArray, resultado);
                }
                if (documento) codigo = new MySqlCommand("SELECT @DOC_CODIGO", conexion, transaccion).ExecuteScalar();
                // If any call throws, Commit is never reached, and disposing the uncommitted
                // transaction rolls back every call in this save.
                transaccion.Commit();
            }
            if (!documento) return resultado;

            // The copy leaves the caller's DataSet unchanged. The assigned number is written only
            // into the returned copy.
            DataSet enviado = datos.Copy();
            // If no procedure set @DOC_CODIGO, the value is DBNull. No Codigo is filled in and no
            // MOVIMIENTO table is added.
            if (codigo != null && !(codigo is DBNull))
            {
                foreach (DataTable tabla in enviado.Tables)
                    if (tabla.Columns.Contains("Codigo"))
                        foreach (DataRow fila in tabla.Rows)
                        {
                            // Convert.ToString turns DBNull into an empty string, so a null Codigo
                            // is replaced as well. " automatico " also matches, after trimming and
                            // with case ignored.
                            string actual = Convert.ToString(fila["Codigo"]).Trim();
                            if (actual.Length == 0 || actual.Equals("AUTOMATICO", StringComparison.OrdinalIgnoreCase))
                                fila["Codigo"] = Convert.ChangeType(codigo, tabla.Columns["Codigo"].DataType);
                        }
                enviado.Tables.Add("MOVIMIENTO").Columns.Add("CODIGO", typeof(string));
                enviado.Tables["MOVIMIENTO"].Rows.Add(Convert.ToString(codigo));
            }
            // The ToList snapshot is needed because the loop removes tables from the collection it
            // walks. Each table must leave resultado before it is added to enviado, since a
            // DataTable can belong to only one DataSet.
            foreach (DataTable tabla in resultado.Tables.Cast<DataTable>().ToList())
            {
                resultado.Tables.Remove(tabla);
                enviado.Tables.Add(tabla);
            }
            return enviado;
        }

        /// <summary>Common.p_guardar_tranzaccion_muchos: filas de la tabla 0 a procedimiento1, de la tabla 1 a procedimiento2.</summary>
        public DataSet GuardarMuchos(string procedimiento1, string procedimiento2, DataSet datos)
        {
            var resultado = new DataSet();
            using (var conexion = Abrir())
            using (var transaccion = conexion.BeginTransaction())
            {
                string[] procedimientos = { procedimiento1, procedimiento2 };
                // Only the first two tables are used. Any further tables are ignored, and with
                // fewer than two only the existing ones run.
                for (int t = 0; t < 2 && t < datos.Tables.Count; t++)
                    foreach (DataRow fila in datos.Tables[t].Rows)
                        if (fila.RowState != DataRowState.Deleted)
                            Ejecutar(conexion, transaccion, procedimientos[t], fila.ItemArray, resultado);
                transaccion.Commit();
            }
            return resultado;
        }

        /// <summary>
        /// The caller owns the open connection and must dispose it.
        /// </summary>
        private MySqlConnection Abrir()
        {
            var conexion = new MySqlConnection(_cadenaConexion);
            conexion.Open();
            return conexion;
        }

        private void Ejecutar(MySqlConnection conexion, MySqlTransaction transaccion, string procedimiento, object[] valores, DataSet resultado)
        {
            int cantidad = CantidadParametros(conexion, transaccion, procedimiento);
            // Fewer values are accepted. For example, two values sent to a three-parameter
            // procedure fill @p0 and @p1, and @p2 gets DBNull.
            if (valores.Length > cantidad)
                throw new ArgumentException(string.Format("{0} recibe {1} parámetros y se enviaron {2}", procedimiento, cantidad, valores.Length));

            var nombres = new string[cantidad];
            using (var comando = new MySqlCommand { Connection = conexion, Transaction = transaccion })
            {
                for (int i = 0; i < cantidad; i++)
                {
                    nombres[i] = "@p" + i;
                    comando.Parameters.AddWithValue(nombres[i], i < valores.Length && valores[i] != null ? valores[i] : DBNull.Value);
                }
                // Backticks are removed so the name stays within one quoted identifier. For
                // example, X with two parameters becomes CALL `X`(@p0,@p1), and with none it
                // becomes CALL `X`().
                comando.CommandText = "CALL `" + procedimiento.Replace("`", "") + "`(" + string.Join(",", nombres) + ")";

                var leido = new DataSet();
                using (var adaptador = new MySqlDataAdapter(comando)) adaptador.Fill(leido);
                // Result-set names keep counting across calls. If a first call returns two sets,
                // they become Table and Table1, and the next call's set becomes Table2.
                while (leido.Tables.Count > 0)
                {
                    DataTable tabla = leido.Tables[0];
                    leido.Tables.Remove(tabla);
                    tabla.TableName = resultado.Tables.Count == 0 ? "Table" : "Table" + resultado.Tables.Count;
                    resultado.Tables.Add(tabla);
                }
            }
        }

        private int CantidadParametros(MySqlConnection conexion, MySqlTransaction transaccion, string procedimiento)
        {
            // The lock covers only the lookup, not the query, so two threads may both query the
            // same name and store the same count.
            lock (_cantidadParametros)
                if (_cantidadParametros.TryGetValue(procedimiento, out int guardada)) return guardada;

            // Returns one row holding the procedure's parameter count and how many procedures with
            // that name exist in the current database. A count of zero parameters is valid, while
            // zero procedures means the name does not exist.
            using (var comando = new MySqlCommand(
                "SELECT COUNT(*), (SELECT COUNT(*) FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE() AND ROUTINE_NAME = @nombre AND ROUTINE_TYPE = 'PROCEDURE') " +
                "FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @nombre AND ROUTINE_TYPE = 'PROCEDURE'",
                conexion, transaccion))
            {
                comando.Parameters.AddWithValue("@nombre", procedimiento);
                using (var lector = comando.ExecuteReader())
                {
                    // COUNT without GROUP BY always yields exactly one row, so the result of Read
                    // is not checked.
                    lector.Read();
                    if (Convert.ToInt32(lector.GetValue(1)) == 0)
                        throw new InvalidOperationException("No existe el procedimiento " + procedimiento);
                    int cantidad = Convert.ToInt32(lector.GetValue(0));
                    // Only procedures that exist are cached, so a missing name is queried again on
                    // every call.
                    lock (_cantidadParametros) _cantidadParametros[procedimiento] = cantidad;
                    return cantidad;
                }
            }
        }
    }
}
