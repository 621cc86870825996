/*
 * Runs a stored procedure with DatosBusqueda and shows the first returned table in sp_bus. The
 * chosen field index and the typed value are first written over their positions in a copy of those
 * values. Consultar runs when the window is shown, on the Buscar button and on Enter in the text
 * box. Devolver runs on Aceptar and on a double-clicked row; it closes the window and passes the
 * chosen rows to Exportar. The field list is filled from the columns of the first result.
 * Subclasses change the values through Completar and the execution through Ejecutar.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinGrid;

namespace Common_UI.Busqueda
{
    /// <summary>
    /// Ventana de búsqueda: ejecuta <see cref="Procedimiento"/> con <see cref="DatosBusqueda"/> por el
    /// evento Buscar, pone el campo y el valor escritos en sus posiciones, muestra las filas en sp_bus
    /// y devuelve las elegidas por Exportar.
    /// </summary>
    public class SegurosBusqueda : Form
    {
        public UltraGrid sp_bus;
        protected readonly ComboBox cboCampo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
        protected readonly TextBox txtValor = new TextBox { Width = 220 };
        protected readonly FlowLayoutPanel panelFiltro = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
        private readonly Button btnBuscar = new Button { Text = "Buscar", AutoSize = true };
        private readonly Button btnExportar = new Button { Text = "Aceptar", AutoSize = true };
        private readonly Button btnSalir = new Button { Text = "Salir", AutoSize = true };
        /// <summary>
        /// Never null, because the setter turns null into an empty array; Consultar relies on this
        /// to clone it.
        /// </summary>
        private object[] _datos = new object[0];
        private bool _multiple;

        public event TransactionHandler Buscar;
        public event ExportarHandler Exportar;

        public string Procedimiento { get; set; }
        public int NumeroColumnaCampoConsulta { get; set; }
        public int NumeroColumnaValorConsulta { get; set; }
        public object[] DatosBusqueda { get { return _datos; } set { _datos = value ?? new object[0]; } }
        public bool IsMultiSelection { get { return _multiple; } set { _multiple = value; } }
        public bool ShowButtonExportar { set { btnExportar.Visible = value; } }
        public bool ShowButtonSalir { set { btnSalir.Visible = value; } }

        public SegurosBusqueda() : this(null) { }

        public SegurosBusqueda(Form owner)
        {
            Text = "Búsqueda";
            Size = new Size(700, 300);
            sp_bus = new UltraGrid { Dock = DockStyle.Fill };
            panelFiltro.Controls.AddRange(new Control[] { new Label { Text = "Buscar por", AutoSize = true, Margin = new Padding(3, 8, 3, 0) }, cboCampo, txtValor, btnBuscar, btnExportar, btnSalir });
            Controls.Add(sp_bus);
            Controls.Add(panelFiltro);
            btnBuscar.Click += (s, e) => Consultar();
            txtValor.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; Consultar(); } };
            btnExportar.Click += (s, e) => Devolver();
            btnSalir.Click += (s, e) => Close();
            sp_bus.DoubleClickRow += (s, e) => Devolver();
            // The first search happens as soon as the window is shown. Procedimiento,
            // DatosBusqueda and the handlers must be set before Show.
            Shown += (s, e) => Consultar();
        }

        /// <summary>Ejecuta la búsqueda con el campo y el valor escritos (la primera vez, con los datos dados).</summary>
        public void Consultar()
        {
            // The copy leaves DatosBusqueda untouched, because the first search reads the initial
            // field index from it.
            object[] datos = (object[])_datos.Clone();
            // Before the first search the combo is empty (SelectedIndex -1), so the given values
            // are sent as they are. Afterwards the field is sent as its combo index in text, for
            // example "2".
            if (cboCampo.SelectedIndex >= 0 && NumeroColumnaCampoConsulta < datos.Length)
                datos[NumeroColumnaCampoConsulta] = cboCampo.SelectedIndex.ToString();
            if (cboCampo.SelectedIndex >= 0 && NumeroColumnaValorConsulta < datos.Length)
                datos[NumeroColumnaValorConsulta] = txtValor.Text.Trim().Length == 0 ? "%" : txtValor.Text.Trim();
            Completar(datos);

            DataSet resultado = Ejecutar(datos);
            // A null result or a result with no tables shows an empty grid.
            DataTable tabla = resultado != null && resultado.Tables.Count > 0 ? resultado.Tables[0] : new DataTable();
            sp_bus.DataSource = tabla;
            sp_bus.DataBind();
            // The list is filled only once, so later searches keep both the columns and the user's
            // choice.
            if (cboCampo.Items.Count == 0)
            {
                foreach (DataColumn columna in tabla.Columns) cboCampo.Items.Add(columna.ColumnName);
                int campo = 0;
                // The initial field comes from the given values: "3" selects the fourth column,
                // and unparseable text leaves 0. If that index is beyond the column count, nothing
                // is selected and later searches keep sending the given values.
                if (NumeroColumnaCampoConsulta < _datos.Length) int.TryParse(Convert.ToString(_datos[NumeroColumnaCampoConsulta]), out campo);
                if (campo < cboCampo.Items.Count) cboCampo.SelectedIndex = campo;
            }
        }

        /// <summary>Lugar para que las variantes agreguen sus valores antes de ejecutar.</summary>
        protected virtual void Completar(object[] datos) { }

        /// <summary>Una tabla con el nombre del procedimiento y una fila con los datos, por el evento Buscar.</summary>
        protected virtual DataSet Ejecutar(object[] datos)
        {
            var consulta = new DataSet();
            // The shape expected by TransactionHandler: one table named after the procedure,
            // columns p0 to pN, and one row holding the values in order.
            DataTable tabla = consulta.Tables.Add(Procedimiento);
            for (int i = 0; i < datos.Length; i++) tabla.Columns.Add("p" + i, typeof(object));
            tabla.Rows.Add(datos);
            // Without a Buscar handler this returns null, which lets Busqueda_Inteligente use its
            // own fallback.
            return Buscar != null ? Buscar(consulta) : null;
        }

        /// <summary>Devuelve la fila activa, o las seleccionadas si se permite elegir varias, y cierra.</summary>
        public void Devolver()
        {
            // Nothing bound yet means nothing to return.
            DataTable origen = sp_bus.DataSource as DataTable;
            if (origen == null) return;
            // Clone copies only the schema, so the rows are imported one by one below.
            DataTable elegidas = origen.Clone();
            // With multiple selection and at least one selected row, every selected row is
            // returned; otherwise only the active row is returned.
            if (_multiple && sp_bus.Selected.Rows.Count > 0)
                foreach (UltraGridRow fila in sp_bus.Selected.Rows) elegidas.ImportRow(((DataRowView)fila.ListObject).Row);
            else if (sp_bus.ActiveRow != null)
                elegidas.ImportRow(((DataRowView)sp_bus.ActiveRow.ListObject).Row);
            // When no row is chosen, the window stays open and Exportar is not raised.
            if (elegidas.Rows.Count == 0) return;
            var ds = new DataSet();
            ds.Tables.Add(elegidas);
            // The window is closed before Exportar runs, so the handler works after the window is
            // gone.
            Close();
            if (Exportar != null) Exportar(ds);
        }
    }
}
