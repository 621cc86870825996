using System.Configuration;

namespace Utilidad
{
    /// <summary>Valores de configuración compartidos por las pantallas.</summary>
    public static class VariablesGlobales
    {
        /// <summary>Cadena de conexión de la base de los archivos digitales: la del programa ("MdlCajaBanco" en App.config).</summary>
        public static string BaseArchivoDigital { get; set; } = CadenaDelPrograma();

        /// <summary>Lo que se agrega a <see cref="BaseArchivoDigital"/> para abrirla; vacío: la cadena va completa.</summary>
        public static string ModoConexion { get; set; } = "";

        private static string CadenaDelPrograma()
        {
            ConnectionStringSettings ajuste = ConfigurationManager.ConnectionStrings["MdlCajaBanco"];
            return ajuste == null ? "" : ajuste.ConnectionString;
        }
    }
}
