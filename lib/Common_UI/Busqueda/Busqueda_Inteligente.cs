/*
 * Adds a count of requested records to the search window and falls back to Traer_Filtrado when
 * Buscar gives no result. The count goes into one position of the procedure values. On the first
 * search the count is taken from the given data. After that it comes from the number box. When the
 * base Ejecutar returns null, the same procedure and values are sent to Traer_Filtrado.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;

namespace Common_UI.Busqueda
{
    /// <summary>Búsqueda con cantidad de registros pedidos y, si no hay evento Buscar, ejecución por Traer_Filtrado.</summary>
    public class Busqueda_Inteligente : SegurosBusqueda
    {
        /// <summary>
        /// Starts at 100 and accepts 1 to 1,000,000 records.
        /// </summary>
        private readonly NumericUpDown numRegistros = new NumericUpDown { Maximum = 1000000, Minimum = 1, Value = 100, Width = 80 };
        private int _columnaRegistros = -1;

        public event Traer_FiltradoHandler Traer_Filtrado;

        public int NumeroColumnaRegistrosPedidos
        {
            get { return _columnaRegistros; }
            set { _columnaRegistros = value; }
        }

        public Busqueda_Inteligente() : this(null) { }

        public Busqueda_Inteligente(Form owner) : base(owner)
        {
            panelFiltro.Controls.Add(new Label { Text = "Registros", AutoSize = true, Margin = new Padding(3, 8, 3, 0) });
            panelFiltro.Controls.Add(numRegistros);
        }

        protected override void Completar(object[] datos)
        {
            // With the default of -1, or an index past the end of the values, no count is written
            // at all.
            if (_columnaRegistros < 0 || _columnaRegistros >= datos.Length) return;
            // The Tag marks that the initial value has been read, so only the first search takes
            // the count from the data. For example, "250" sets 250, "0" or "abc" keeps 100, and
            // 5000000 is capped at 1000000.
            if (!(numRegistros.Tag is bool))
            {
                decimal pedidos;
                if (decimal.TryParse(Convert.ToString(datos[_columnaRegistros]), out pedidos) && pedidos >= 1) numRegistros.Value = Math.Min(pedidos, numRegistros.Maximum);
                numRegistros.Tag = true;
            }
            // The count is always written as an int, whatever type the original value had.
            datos[_columnaRegistros] = (int)numRegistros.Value;
        }

        protected override DataSet Ejecutar(object[] datos)
        {
            DataSet resultado = base.Ejecutar(datos);
            // The fallback runs only when the base returned null, which happens when no Buscar
            // handler is attached or the handler itself returns null.
            if (resultado == null && Traer_Filtrado != null) resultado = Traer_Filtrado(Procedimiento, datos);
            return resultado;
        }
    }
}
