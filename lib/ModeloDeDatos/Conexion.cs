using System.Configuration;
using MySqlConnector;

namespace ModeloDeDatos
{
    /// <summary>Cadena de conexión de los modelos: "name=X" o X busca X en App.config; cualquier otra se usa tal cual.</summary>
    internal static class Conexion
    {
        internal static MySqlConnection Abrir(string nombreOCadena)
        {
            var conexion = new MySqlConnection(Resolver(nombreOCadena));
            conexion.Open();
            return conexion;
        }

        private static string Resolver(string nombreOCadena)
        {
            string texto = (nombreOCadena ?? "").Trim();
            string nombre = texto.StartsWith("name=") ? texto.Substring(5).Trim() : texto;
            ConnectionStringSettings ajuste = nombre.Contains("=") ? null : ConfigurationManager.ConnectionStrings[nombre];
            return ajuste != null ? ajuste.ConnectionString : texto;
        }
    }
}
