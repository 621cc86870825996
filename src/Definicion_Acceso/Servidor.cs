/*
 * Updates a value in an in-memory XML configuration document, picking the add element by its key
 * attribute inside a given section.
 */
using System.Xml;

namespace MdlCajaBanco.Definicion_Acceso
{
    public class Servidor
    {
        private readonly XmlDocument configXml = new XmlDocument();

        /// <param name="ejecutablePath">Path completo del archivo de configuración.</param>
        /// <param name="Url">URL del servidor.</param>
        public Servidor(string ejecutablePath, string Url)
        {
        }

        private void cfgSetValue(string seccion, string clave, string valor)
        {
            // For seccion "appSettings" and clave "Url" the query is appSettings/add[@key="Url"];
            // if nothing matches, the document stays unchanged.
            XmlNode x = configXml.SelectSingleNode(seccion + "/add[@key=\"" + clave + "\"]");
            if (x != null) x.Attributes["value"].InnerText = valor;
        }
    }
}
