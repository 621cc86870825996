/*
 * Reads the SYS_PLANTILLAS and SOL_SEGURO_ENTIDAD tables as sequences of model objects. Each
 * property runs its query on a new connection every time it is enumerated. The parameterless
 * constructor uses the "MdlCajaBanco" entry in App.config; any other name or connection string can
 * be passed. Nothing is held between calls, so Dispose does nothing.
 */
using System;
using System.Collections.Generic;
using MySqlConnector;

namespace ModeloDeDatos
{
    /// <summary>Tablas del ERP que BCO_Transferencias lee como entidades: plantillas y entidades (socios).</summary>
    public class scEntities : IDisposable
    {
        private readonly string _conexion;

        /// <summary>Con la conexión del programa ("MdlCajaBanco" en App.config).</summary>
        public scEntities() : this("name=MdlCajaBanco") { }

        public scEntities(string nameOrConnectionString)
        {
            _conexion = nameOrConnectionString;
        }

        /// <summary>Plantillas de archivos (la 9 es la de transferencias en Excel).</summary>
        public IEnumerable<SYS_PLANTILLAS> SYS_PLANTILLAS
        {
            get
            {
                // Each template's full file content is read along with the row, unlike
                // Archivos_BCO, which loads it on demand.
                using (MySqlConnection conexion = Conexion.Abrir(_conexion))
                using (var comando = new MySqlCommand("SELECT id, nombre, archivo FROM SYS_PLANTILLAS ORDER BY id", conexion))
                using (MySqlDataReader lector = comando.ExecuteReader())
                    while (lector.Read())
                        yield return new SYS_PLANTILLAS
                        {
                            id = lector.GetInt32(0),
                            nombre = lector.IsDBNull(1) ? null : lector.GetString(1),
                            archivo = lector.IsDBNull(2) ? null : (byte[])lector.GetValue(2)
                        };
            }
        }

        /// <summary>Código y número de identificación de cada entidad.</summary>
        public IEnumerable<SOL_SEGURO_ENTIDAD> SOL_SEGURO_ENTIDAD
        {
            get
            {
                // A NULL num_Id becomes an empty string, not null.
                using (MySqlConnection conexion = Conexion.Abrir(_conexion))
                using (var comando = new MySqlCommand("SELECT codigo, num_Id FROM SOL_SEGURO_ENTIDAD ORDER BY codigo", conexion))
                using (MySqlDataReader lector = comando.ExecuteReader())
                    while (lector.Read())
                        yield return new SOL_SEGURO_ENTIDAD
                        {
                            codigo = lector.GetInt32(0),
                            num_Id = lector.IsDBNull(1) ? "" : lector.GetString(1)
                        };
            }
        }

        public void Dispose() { }
    }
}
