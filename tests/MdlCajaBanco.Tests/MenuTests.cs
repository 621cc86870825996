/*
 * Opens the main window on the test database and clicks every entry under each top menu in turn.
 * For each entry it checks that exactly one child window opens and that no dialog shown meanwhile
 * reports an exception.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MdlCajaBanco.Tests
{
    /// <summary>The main window: every menu entry opens its screen.</summary>
    public class MenuTests
    {
        [Fact]
        public void Every_menu_entry_opens_its_screen_without_an_error()
        {
            var principal = new frmPrincipal(Entorno.Acceso, Entorno.Datos());
            principal.Show();
            try
            {
                foreach (var area in principal.MainMenuStrip.Items.OfType<ToolStripMenuItem>())
                    foreach (var opcion in area.DropDownItems.OfType<ToolStripMenuItem>())
                    {
                        // A screen may warn about settings the fresh database lacks; each warning is answered.
                        var avisos = new System.Collections.Generic.List<Func<string>>();
                        // A Windows Forms timer ticks on the UI thread, so it keeps firing inside
                        // a modal dialog's message loop. Each tick answers OK and keeps a function
                        // that later gives a dialog's text; null results are skipped below.
                        var reloj = new Timer { Interval = 200 };
                        reloj.Tick += (s, e) => avisos.Add(Entorno.Responder("OK"));
                        reloj.Start();
                        opcion.PerformClick();
                        Application.DoEvents();
                        reloj.Stop();
                        foreach (string texto in avisos.Select(a => a()).Where(t => t != null))
                            Assert.False(texto.Contains("Exception"), area.Text + " > " + opcion.Text + ": " + texto);
                        // Closing the child before the next entry keeps the count at one for every
                        // screen.
                        Assert.Single(principal.MdiChildren);
                        principal.MdiChildren[0].Close();
                    }
            }
            finally { principal.Close(); }
        }
    }
}
