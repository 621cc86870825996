using System;
using System.Windows.Forms;
using Utilidad.Conexiones;
using Utilidad_Vo;

namespace MdlCajaBanco
{
    /// <summary>Ventana principal: un menú por área que abre cada pantalla como hija MDI.</summary>
    public class frmPrincipal : Form
    {
        private readonly Acceso _acceso;
        private readonly AccesoDatos _datos;
        private readonly MenuStrip _menu = new MenuStrip();

        public frmPrincipal(Acceso acceso, AccesoDatos datos)
        {
            _acceso = acceso;
            _datos = datos;
            Text = "Caja y Bancos - " + acceso.Empresa + " / " + acceso.Nombresuc + " / " + acceso.Usuario;
            IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            MainMenuStrip = _menu;
            Controls.Add(_menu);

            Area("Parámetros",
                Opcion("Apertura de bancos", () => new Parametros.BCO_Bancos(_acceso, _datos.Traer_Filtrado, _datos.Transaccion, _datos.Transaccion)));
        }

        private void Area(string nombre, params ToolStripItem[] opciones)
        {
            var area = new ToolStripMenuItem(nombre);
            area.DropDownItems.AddRange(opciones);
            _menu.Items.Add(area);
        }

        private ToolStripMenuItem Opcion(string nombre, Func<Form> crear)
        {
            return new ToolStripMenuItem(nombre, null, (s, e) => Mostrar(crear()));
        }

        private void Mostrar(Form pantalla)
        {
            pantalla.MdiParent = this;
            pantalla.Show();
        }
    }
}
