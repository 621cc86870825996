using System;
using System.Linq;
using System.Windows.Forms;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinGrid;
using MdlCajaBanco;
using MySqlConnector;
using Utilidad.Conexiones;
using Utilidad_Vo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MdlCajaBanco.Tests
{
    /// <summary>The test database that scripts/test.sh loads, the session of App.config and the main window.</summary>
    public static class Entorno
    {
        public static readonly string Conexion = Environment.GetEnvironmentVariable("MDL_CONEXION")
            ?? "Server=127.0.0.1;Port=33061;Database=mdlcajabanco_test;User ID=mdl;Password=mdl;AllowUserVariables=true";

        public static readonly Acceso Acceso = new Acceso("01", 1, 1, "ADMIN", "MATRIZ");

        public static AccesoDatos Datos() { return new AccesoDatos(Conexion); }

        public static object Escalar(string sql, params object[] valores)
        {
            using (var conexion = new MySqlConnection(Conexion))
            using (var comando = new MySqlCommand(sql, conexion))
            {
                conexion.Open();
                for (int i = 0; i < valores.Length; i++) comando.Parameters.AddWithValue("@p" + i, valores[i]);
                return comando.ExecuteScalar();
            }
        }

        public static void Ejecutar(string sql, params object[] valores)
        {
            using (var conexion = new MySqlConnection(Conexion))
            using (var comando = new MySqlCommand(sql, conexion))
            {
                conexion.Open();
                for (int i = 0; i < valores.Length; i++) comando.Parameters.AddWithValue("@p" + i, valores[i]);
                comando.ExecuteNonQuery();
            }
        }

        /// <summary>Opens a screen the way the user does: the main window's menu entry.</summary>
        public static T Abrir<T>(string area, string opcion, out frmPrincipal principal) where T : Form
        {
            principal = new frmPrincipal(Acceso, Datos());
            principal.Show();
            var menu = principal.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(m => m.Text == area);
            menu.DropDownItems.OfType<ToolStripMenuItem>().Single(m => m.Text == opcion).PerformClick();
            Application.DoEvents();
            return (T)principal.MdiChildren.Last();
        }

        /// <summary>Presses a toolbar button of a screen.</summary>
        public static void Boton(Form pantalla, string texto)
        {
            ToolStripItem boton = Todos(pantalla).OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripItem>()).First(b => b.Text == texto);
            Assert.True(boton.Enabled, texto + " is disabled");
            boton.PerformClick();
            Application.DoEvents();
        }

        public static System.Collections.Generic.IEnumerable<Control> Todos(Control raiz)
        {
            foreach (Control c in raiz.Controls)
            {
                yield return c;
                foreach (Control h in Todos(c)) yield return h;
            }
        }

        /// <summary>The DataGridView the user sees inside a grid.</summary>
        public static DataGridView Vista(Control grid)
        {
            return Todos(grid).OfType<DataGridView>().First();
        }

        /// <summary>Types a value into a cell as the user does: activate it, edit, leave it. Returns false if leaving was refused.</summary>
        public static bool Escribir(Control grid, int fila, string columna, string texto)
        {
            DataGridView vista = Teclear(grid, fila, columna, texto);
            bool salio = vista.EndEdit();
            Application.DoEvents();
            return salio;
        }

        /// <summary>Types into a cell and stays in it, as a user who goes to the toolbar next.</summary>
        public static DataGridView Teclear(Control grid, int fila, string columna, string texto)
        {
            DataGridView vista = Vista(grid);
            vista.CurrentCell = vista[columna, fila];
            vista.BeginEdit(true);
            Assert.True(vista.IsCurrentCellInEditMode, "the cell " + columna + " can't be edited");
            vista.EditingControl.Text = texto;
            vista.NotifyCurrentCellDirty(true);
            return vista;
        }

        /// <summary>Clicks a cell's button.</summary>
        public static void BotonDeCelda(Control grid, int fila, string columna)
        {
            DataGridView vista = Vista(grid);
            vista.CurrentCell = vista[columna, fila];
            typeof(DataGridView).GetMethod("OnCellContentClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(vista, new object[] { new DataGridViewCellEventArgs(vista.Columns[columna].Index, fila) });
            Application.DoEvents();
        }

        /// <summary>Picks a row of a combo as the user does: choose it in the list and close the list.</summary>
        public static void Elegir(UltraCombo combo, string texto)
        {
            var lista = Todos(combo).OfType<ComboBox>().Single();
            lista.SelectedIndex = lista.Items.Cast<object>().Select(lista.GetItemText).ToList().IndexOf(texto);
            typeof(ComboBox).GetMethod("OnDropDownClosed", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(lista, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>The search window the screen opened: rows chosen by a column value, then Aceptar.</summary>
        public static void ElegirEnBusqueda(Form principal, string columna, params string[] valores)
        {
            var busqueda = principal.MdiChildren.OfType<SegurosBusqueda>().Single(b => !b.IsDisposed);
            Application.DoEvents();
            var filas = busqueda.sp_bus.Rows.Cast<UltraGridRow>().Where(r => valores.Contains(Convert.ToString(r.Cells[columna].Value))).ToList();
            Assert.Equal(valores.Length, filas.Count);
            foreach (var fila in filas) fila.Selected = true;
            busqueda.sp_bus.ActiveRow = filas[0];
            busqueda.Devolver();
            Application.DoEvents();
        }

        /// <summary>Searches as the user does: picks the field, types the value and presses Buscar (the list is limited,
        /// and other tests' rows may come first).</summary>
        public static void Filtrar(Form principal, string columna, string valor)
        {
            var busqueda = principal.MdiChildren.OfType<SegurosBusqueda>().Single(b => !b.IsDisposed);
            Application.DoEvents();
            var filtro = Todos(busqueda).OfType<FlowLayoutPanel>().First();
            var campo = filtro.Controls.OfType<ComboBox>().Single();
            campo.SelectedIndex = campo.Items.IndexOf(columna);
            filtro.Controls.OfType<TextBox>().Single().Text = valor;
            filtro.Controls.OfType<Button>().Single(b => b.Text == "Buscar").PerformClick();
            Application.DoEvents();
        }

        /// <summary>The text of the report preview that just opened; the preview is closed.</summary>
        public static string VistaPrevia()
        {
            Application.DoEvents();
            Form vista = Application.OpenForms.Cast<Form>().Last(f => f.Name == "ReportPreview");
            string texto = Todos(vista).OfType<TextBox>().Single(t => t.Name == "txtVistaPrevia").Text;
            vista.Close();
            return texto;
        }

        /// <summary>Answers the next message box with the button whose text is given, and returns its text.</summary>
        public static Func<string> Responder(string boton)
        {
            string texto = null;
            var reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    var b = Todos(f).OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == boton);
                    if (b == null || !f.Modal && !f.GetType().Name.Contains("MessageBox")) continue;
                    var campo = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    texto = campo != null ? (string)campo.GetValue(f) : f.Text;
                    reloj.Stop();
                    b.PerformClick();
                    return;
                }
            };
            reloj.Start();
            return () => { reloj.Stop(); return texto; };
        }
    }
}
