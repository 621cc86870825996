using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MdlCajaBanco.Tests
{
    public class ExplorarTests
    {
        [Fact]
        public void Explorar()
        {
            var log = new System.Text.StringBuilder();
            var principal = new frmPrincipal(Entorno.Acceso, Entorno.Datos());
            principal.Show();
            foreach (var area in principal.MainMenuStrip.Items.OfType<ToolStripMenuItem>())
                foreach (var op in area.DropDownItems.OfType<ToolStripMenuItem>())
                {
                    var textos = new System.Collections.Generic.List<string>();
                    var reloj = new Timer { Interval = 50 };
                    reloj.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        {
                            if (!f.GetType().Name.Contains("MessageBox")) continue;
                            var campo = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                            textos.Add((string)campo.GetValue(f));
                            var b = Entorno.Todos(f).OfType<Button>().First();
                            b.PerformClick();
                        }
                    };
                    reloj.Start();
                    string error = "";
                    try { op.PerformClick(); Application.DoEvents(); Application.DoEvents(); }
                    catch (Exception ex) { error = ex.ToString(); }
                    reloj.Stop();
                    var hijo = principal.MdiChildren.LastOrDefault();
                    string estado = hijo == null ? "(none)" : string.Join(" | ", Entorno.Todos(hijo).OfType<Infragistics.Win.UltraWinStatusBar.UltraStatusBar>().Select(x => x.Text));
                    log.AppendLine(area.Text + " > " + op.Text + " :: child=" + (hijo?.GetType().Name) + " status=[" + estado + "] boxes=[" + string.Join(" || ", textos) + "] " + error);
                    foreach (var c in principal.MdiChildren) c.Close();
                }
            System.IO.File.WriteAllText("/tmp/explorar.txt", log.ToString());
        }
    }
}
