/*
 * Opens a search window for accounting accounts and copies the chosen row back into its own string
 * properties. Consultar builds the search form with a stored procedure name, a fixed argument
 * array led by Empresa, Sucursal and Periodo, and a grid layout handler, then shows it. When the
 * form raises Exportar, ResultadoDeBusqueda copies the first returned row into Codigo through
 * Costo and then raises Resultado. Empresa, Sucursal and Periodo must therefore be set before
 * Consultar, and listeners should read the result only once Resultado fires.
 */
using Common;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Windows.Forms;

namespace MdlCajaBanco.Clases
{
    public class BusquedaCuentasContables
    {
        private Form _MdiParent;

        public event TransactionHandler Transaction;
        public event Traer_FiltradoHandler Traer_Filtrado;
        public event EventHandler Resultado;

        public BusquedaCuentasContables()
        {
        }

        public BusquedaCuentasContables(Form parentForm)
        {
            ParentForm = parentForm;
        }

        public BusquedaCuentasContables(Form parentForm, TransactionHandler Transaction)
        {
            ParentForm = parentForm;
            this.Transaction = Transaction;
        }

        public BusquedaCuentasContables(Form parentForm, Traer_FiltradoHandler Traer_Filtrado)
        {
            ParentForm = parentForm;
            this.Traer_Filtrado = Traer_Filtrado;
        }

        public Form MdiParent
        {
            get
            {
                return _MdiParent;
            }
            set
            {
                // A form that is not an MDI container is rejected with an exception before
                // _MdiParent changes, so the previous parent stays in place.
                if (!value.IsMdiContainer)
                    throw new Exception("Esta forma no maneja multiples documentos.");
                _MdiParent = value;
            }
        }

        public Form ParentForm { get; set; }

        /// <summary>
        /// Codigo through Costo stay null until a search result arrives, and each then holds the
        /// text of the column with the same name in the chosen row.
        /// </summary>
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Movimiento { get; set; }
        public string Nivel { get; set; }
        public string Costo { get; set; }

        public string Empresa { get; set; }
        public string Sucursal { get; set; }
        public string Periodo { get; set; }

        private void sp_bus_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["CODIGO"].Width = 200;
            e.Layout.Bands[0].Columns["DESCRIPCION"].Width = 350;
            e.Layout.Bands[0].Columns["MOVIMIENTO"].Width = 80;
            e.Layout.Bands[0].Columns["NIVEL"].Width = 80;
            e.Layout.Bands[0].Columns["COSTO"].Width = 80;

            e.Layout.Bands[0].Columns["CODIGO"].Header.Caption = "Código Cuenta";
            e.Layout.Bands[0].Columns["DESCRIPCION"].Header.Caption = "Cuenta Contable";
            e.Layout.Bands[0].Columns["MOVIMIENTO"].Header.Caption = "Cta. Mvto.";
            // NIVEL and COSTO are hidden from the user but are still copied by
            // ResultadoDeBusqueda.
            e.Layout.Bands[0].Columns["NIVEL"].Hidden = true;
            e.Layout.Bands[0].Columns["COSTO"].Hidden = true;
        }

        public void Consultar()
        {
            SegurosBusqueda busqueda = new SegurosBusqueda(ParentForm);
            busqueda.Buscar += Transaction;
            busqueda.Exportar += ResultadoDeBusqueda;
            busqueda.MdiParent = _MdiParent;
            busqueda.Dock = DockStyle.Bottom;
            busqueda.Procedimiento = "CON_CXA_CS";
            // Indices 3 and 4 line up with the "0" and "%" entries of the array below.
            busqueda.NumeroColumnaCampoConsulta = 3;
            busqueda.NumeroColumnaValorConsulta = 4;
            object[] datosBusqueda =
            {
                Empresa,
                Sucursal,
                Periodo,
                "0",
                "%",
                "True"
            };
            busqueda.DatosBusqueda = datosBusqueda;
            busqueda.sp_bus.InitializeLayout += new InitializeLayoutEventHandler(sp_bus_InitializeLayout);
            busqueda.Show();
        }

        private void ResultadoDeBusqueda(DataSet ds)
        {
            // Only row 0 is read, so the DataSet must hold a table with at least one row.
            // Resultado is raised last so that handlers see all five properties filled.
            DataTable dt = ds.Tables[0];
            Codigo = dt.Rows[0]["CODIGO"].ToString();
            Descripcion = dt.Rows[0]["DESCRIPCION"].ToString();
            Movimiento = dt.Rows[0]["MOVIMIENTO"].ToString();
            Nivel = dt.Rows[0]["NIVEL"].ToString();
            Costo = dt.Rows[0]["COSTO"].ToString();

            if (Resultado != null) Resultado.Invoke(this, EventArgs.Empty);
        }
    }
}
