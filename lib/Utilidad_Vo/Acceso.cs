/*
 * Holds session values given once to the constructor; every property has a private setter, so
 * other code can only read them afterwards.
 */
namespace Utilidad_Vo
{
    /// <summary>Datos de la sesión: compañía, sucursal, sucursal matriz y usuario.</summary>
    public class Acceso
    {
        public Acceso(string empresa, int metodo, int sucursalMatriz, string usuario, string nombresuc)
        {
            Empresa = empresa;
            Metodo = metodo;
            SucursalMatriz = sucursalMatriz;
            Usuario = usuario;
            Nombresuc = nombresuc;
        }

        public string Empresa { get; private set; }
        /// <summary>
        /// The constructor takes a plain int, so Metodo is never null here.
        /// </summary>
        public int? Metodo { get; private set; }
        public int SucursalMatriz { get; private set; }
        public string Usuario { get; private set; }
        public string Nombresuc { get; private set; }
    }
}
