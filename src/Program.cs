using System;
using System.Configuration;
using System.Windows.Forms;
using Utilidad.Conexiones;
using Utilidad_Vo;

namespace MdlCajaBanco
{
    internal static class Program
    {
        /// <summary>Lee App.config (conexión y sesión), arma el acceso y los manejadores de datos y abre la ventana principal.</summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var ajustes = ConfigurationManager.AppSettings;
            var acceso = new Acceso(ajustes["Empresa"], int.Parse(ajustes["Metodo"]), int.Parse(ajustes["SucursalMatriz"]),
                ajustes["Usuario"], ajustes["Nombresuc"]);
            var datos = new AccesoDatos(ConfigurationManager.ConnectionStrings["MdlCajaBanco"].ConnectionString);
            Application.Run(new frmPrincipal(acceso, datos));
        }
    }
}
