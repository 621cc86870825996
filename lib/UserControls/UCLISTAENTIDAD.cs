using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace UserControls
{
    /// <summary>
    /// Lista de entidades (proveedores, brokers) para marcar en los filtros de los reportes; se carga por el
    /// delegado Leer de la pantalla y devuelve los códigos marcados.
    /// </summary>
    public class UCLISTAENTIDAD : UserControl
    {
        private const string Marca = "CHECK";
        private readonly UltraGrid ugEntidades = new UltraGrid { Dock = DockStyle.Fill };
        private readonly CheckBox chkTodos = new CheckBox { Text = "Marcar todos", AutoSize = true, Location = new Point(6, 5) };
        private readonly Label lblCantidad = new Label { AutoSize = true, Location = new Point(120, 7) };
        private DataTable _lista;

        public UCLISTAENTIDAD()
        {
            var panel = new Panel { Dock = DockStyle.Top, Height = 26 };
            panel.Controls.Add(chkTodos);
            panel.Controls.Add(lblCantidad);
            Controls.Add(ugEntidades);
            Controls.Add(panel);
            Size = new Size(300, 300);
            ugEntidades.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            ugEntidades.InitializeLayout += ugEntidades_InitializeLayout;
            chkTodos.CheckedChanged += (s, e) => MarcarTodos(chkTodos.Checked);
        }

        /// <summary>Lectura de datos de la pantalla (TransactionHandler).</summary>
        public TransactionHandler Leer { private get; set; }
        public string CiaID { private get; set; }
        public int SucursalContable { private get; set; }

        /// <summary>Tipos de entidad ("105", "102,105") para CargarListaEntidad, o tipo de movimiento por pagar ("000101") para CargarListaProveedores.</summary>
        public string TipoEntidad { private get; set; }

        /// <summary>Entidades mostradas: CODIGO, IDENTIFICACION, NOMBRE y la marca CHECK (se agrega si falta).</summary>
        public DataTable ListaEntidad
        {
            get { return _lista; }
            set
            {
                _lista = value;
                if (_lista != null && !_lista.Columns.Contains(Marca))
                {
                    _lista.Columns.Add(Marca, typeof(bool)).DefaultValue = false;
                    _lista.Columns[Marca].SetOrdinal(0);
                    foreach (DataRow fila in _lista.Rows) fila[Marca] = false;
                }
                chkTodos.Checked = false;
                ugEntidades.DataSource = _lista;
                lblCantidad.Text = _lista == null ? "" : _lista.Rows.Count + " registros";
            }
        }

        /// <summary>Entidades de los tipos de <see cref="TipoEntidad"/>.</summary>
        public void CargarListaEntidad()
        {
            Cargar("ENTIDAD");
        }

        /// <summary>Entidades del grupo del tipo de movimiento por pagar de <see cref="TipoEntidad"/>.</summary>
        public void CargarListaProveedores()
        {
            Cargar("PROVEEDOR");
        }

        /// <summary>Códigos marcados separados por coma; "" si no hay ninguno.</summary>
        public string ObtenerCodigosEntidad()
        {
            ugEntidades.UpdateData();
            if (_lista == null) return "";
            return string.Join(",", _lista.Rows.Cast<DataRow>()
                .Where(f => f.RowState != DataRowState.Deleted && f[Marca] is bool && (bool)f[Marca])
                .Select(f => Convert.ToString(f["CODIGO"]).Trim()));
        }

        private void Cargar(string modo)
        {
            DataSet resultado = Consulta.Ejecutar(Leer, "SOL_SEGURO_ENTIDAD_LISTA", CiaID, SucursalContable, TipoEntidad, modo);
            ListaEntidad = Consulta.Tabla(resultado).Copy();
        }

        private void MarcarTodos(bool marcar)
        {
            if (_lista == null) return;
            foreach (DataRow fila in _lista.Rows)
                if (fila.RowState != DataRowState.Deleted) fila[Marca] = marcar;
        }

        private void ugEntidades_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            foreach (UltraGridColumn columna in e.Layout.Bands[0].Columns)
                columna.CellActivation = columna.Key == Marca ? Activation.AllowEdit : Activation.NoEdit;
            if (e.Layout.Bands[0].Columns.Exists(Marca))
            {
                e.Layout.Bands[0].Columns[Marca].Header.Caption = "";
                e.Layout.Bands[0].Columns[Marca].Width = 25;
            }
            if (e.Layout.Bands[0].Columns.Exists("CODIGO")) e.Layout.Bands[0].Columns["CODIGO"].Width = 60;
            if (e.Layout.Bands[0].Columns.Exists("NOMBRE")) e.Layout.Bands[0].Columns["NOMBRE"].Width = 250;
        }
    }
}
