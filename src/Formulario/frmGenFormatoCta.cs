using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MdlCajaBanco.Formulario
{
    public delegate void MascaraHandler(string mascara);

    /// <summary>
    /// Genera la máscara del número de cuenta de un banco: la cantidad de dígitos de cada segmento y
    /// el separador; Aceptar la devuelve por Exportar ("###-######-#").
    /// </summary>
    public class frmGenFormatoCta : Form
    {
        private readonly TextBox txtSegmentos = new TextBox { Width = 120, Text = "3,6,1" };
        private readonly TextBox txtSeparador = new TextBox { Width = 30, Text = "-", MaxLength = 1 };
        private readonly Label lblMascara = new Label { AutoSize = true };

        public event MascaraHandler Exportar;

        /// <summary>1 cuando la ventana quedó lista para mostrarse.</summary>
        public int valor_instancia { get; private set; }

        public frmGenFormatoCta(Form owner)
        {
            Text = "Formato de cuenta";
            Size = new Size(520, 110);
            var aceptar = new Button { Text = "Aceptar", AutoSize = true };
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
            panel.Controls.AddRange(new Control[] { new Label { Text = "Dígitos por segmento", AutoSize = true }, txtSegmentos,
                new Label { Text = "Separador", AutoSize = true }, txtSeparador, aceptar, lblMascara });
            Controls.Add(panel);
            txtSegmentos.TextChanged += (s, e) => lblMascara.Text = Mascara();
            txtSeparador.TextChanged += (s, e) => lblMascara.Text = Mascara();
            aceptar.Click += (s, e) =>
            {
                string mascara = Mascara();
                if (mascara.Length == 0) { MessageBox.Show("Ingrese la cantidad de dígitos de cada segmento"); return; }
                Close();
                if (Exportar != null) Exportar(mascara);
            };
            lblMascara.Text = Mascara();
            valor_instancia = 1;
        }

        /// <summary>Un '#' por dígito de cada segmento, unidos por el separador; vacío si un segmento no es un número positivo.</summary>
        public string Mascara()
        {
            var segmentos = txtSegmentos.Text.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            int digitos;
            if (segmentos.Length == 0 || segmentos.Any(x => !int.TryParse(x, out digitos) || digitos <= 0)) return "";
            return string.Join(txtSeparador.Text, segmentos.Select(x => new string('#', int.Parse(x))));
        }
    }
}
