/*
 * Reads and deletes rows of the Archivos_BCO table through MySqlConnector. Each operation opens
 * its own connection from the name or connection string given to the constructor. Enumerating
 * Archivos_BCO streams the metadata columns. Each item gets a loader that fetches its bytes with a
 * separate query by id the first time archivo is read. No connection is kept between calls, and
 * Dispose does nothing.
 */
using System;
using System.Collections.Generic;
using MySqlConnector;

namespace ModeloDeDatos
{
    /// <summary>
    /// Archivos digitales de los documentos, en la misma base MariaDB. Cada lectura de <see cref="Archivos_BCO"/>
    /// consulta la tabla; el contenido de cada archivo se trae solo cuando se lee.
    /// </summary>
    public class archivo_digitalEntities : IDisposable
    {
        private readonly string _conexion;

        public archivo_digitalEntities(string nameOrConnectionString)
        {
            _conexion = nameOrConnectionString;
        }

        /// <summary>Los archivos guardados (sin el contenido hasta que se lee archivo).</summary>
        public IEnumerable<Archivos_BCO> Archivos_BCO
        {
            get
            {
                // The connection and reader stay open only while the sequence is enumerated.
                // Finishing or stopping early disposes them, and each new enumeration runs the
                // query again.
                using (MySqlConnection conexion = Conexion.Abrir(_conexion))
                using (var comando = new MySqlCommand("SELECT id, cia, suc, doc, cod, nombre, extension, modulo FROM Archivos_BCO ORDER BY id", conexion))
                using (MySqlDataReader lector = comando.ExecuteReader())
                {
                    while (lector.Read())
                    {
                        var archivo = new Archivos_BCO
                        {
                            id = lector.GetInt64(0),
                            cia = Texto(lector, 1),
                            suc = lector.IsDBNull(2) ? 0 : lector.GetInt64(2),
                            doc = Texto(lector, 3),
                            cod = Texto(lector, 4),
                            nombre = Texto(lector, 5),
                            extension = Texto(lector, 6),
                            modulo = Texto(lector, 7)
                        };
                        // The id is copied into a local so the loader keeps the id read from the
                        // row, even if the object's id is changed later.
                        long id = archivo.id;
                        archivo.CargarArchivoCon(() => Contenido(id));
                        yield return archivo;
                    }
                }
            }
        }

        /// <summary>Borra un archivo guardado.</summary>
        public void EliminarArchivo(long id)
        {
            using (MySqlConnection conexion = Conexion.Abrir(_conexion))
            using (var comando = new MySqlCommand("DELETE FROM Archivos_BCO WHERE id = @id", conexion))
            {
                comando.Parameters.AddWithValue("@id", id);
                comando.ExecuteNonQuery();
            }
        }

        public void Dispose() { }

        /// <summary>
        /// Uses a separate connection for each load. It returns null when no row matches or the
        /// content is NULL.
        /// </summary>
        private byte[] Contenido(long id)
        {
            using (MySqlConnection conexion = Conexion.Abrir(_conexion))
            using (var comando = new MySqlCommand("SELECT archivo FROM Archivos_BCO WHERE id = @id", conexion))
            {
                comando.Parameters.AddWithValue("@id", id);
                return comando.ExecuteScalar() as byte[];
            }
        }

        private static string Texto(MySqlDataReader lector, int columna)
        {
            // Any column type is read as its text form.
            return lector.IsDBNull(columna) ? null : Convert.ToString(lector.GetValue(columna));
        }
    }
}
