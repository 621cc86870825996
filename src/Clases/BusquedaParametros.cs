/*
 * Loads factoring parameter records through the stored procedure SOL_FACTORING_PARAMETRO and
 * copies one record into typed properties. Consultar shows an interactive search form whose
 * Exportar event feeds ResultadoDeBusqueda. ConsultarRegistro skips the form: it calls the
 * Traer_Filtrado delegate directly, keeps only active rows for CodigoEmpresa, and passes the first
 * match to the same method. ResultadoDeBusqueda parses the columns of row 0 into the matching
 * properties and then raises Resultado, so both paths fill the object and notify listeners the
 * same way.
 */
using Common;
using Common_UI.Busqueda;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Windows.Forms;

namespace MdlCajaBanco.Clases
{
    public class BusquedaParametros
    {
        private Form _MdiParent;

        public event TransactionHandler Transaction;
        public event Traer_FiltradoHandler Traer_Filtrado;
        public event EventHandler Resultado;

        #region Propiedades

        /// <summary>
        /// Every property in this region is overwritten by ResultadoDeBusqueda, and CodigoEmpresa
        /// is also the input filter for ConsultarRegistro.
        /// </summary>
        public int Codigo { get; set; }
        public string CodigoEmpresa { get; set; }
        public string NombreEmpresa { get; set; }
        public double CupoGeneral { get; set; }
        public int DiasPago { get; set; }
        public double PorcentajeAnticipo { get; set; }
        public double PorcentajeReguardo { get; set; }
        public double IVA { get; set; }
        public double PorcentajeGao { get; set; }
        public double PorcentajeComision { get; set; }
        public double PorcentajeMora { get; set; }
        public double PorcentajeEmp1 { get; set; }
        public double PorcentajeFree { get; set; }
        public double PorcentajeExport { get; set; }
        public bool ComisionInicio { get; set; }
        public bool ComisionFinal { get; set; }
        public bool DescontarComision { get; set; }
        public bool ComisionCheque { get; set; }


        public bool GAOInicio { get; set; }
        public bool GAOFinal { get; set; }
        public bool DescontarGao { get; set; }
        public bool GAOCheque { get; set; }


        public bool CuentaCedente { get; set; }
        public bool CuentaDeudor { get; set; }

        public bool ContabilidadDeudor { get; set; }
        public bool ContabilidadCedente { get; set; }

        public string Estado { get; set; }

        public bool IVAGAO { get; set; }
        public bool IVAComision { get; set; }

        public bool ConComInst { get; set; }
        public bool ConGAOInst { get; set; }
        public bool ConIVAInst { get; set; }

        public bool ConSaldo { get; set; }
        public double SRI { get; set; }

        public bool CXCProtesto { get; set; }
        public bool Desembolso { get; set; }
        #endregion

        public BusquedaParametros()
        {
        }
        public BusquedaParametros(Form parentForm, TransactionHandler Transaction)
        {
            ParentForm = parentForm;
            this.Transaction = Transaction;
        }

        public BusquedaParametros(Form parentForm, Traer_FiltradoHandler Traer_Filtrado)
        {
            ParentForm = parentForm;
            this.Traer_Filtrado = Traer_Filtrado;
        }

        /// <summary>
        /// Leaves ParentForm null. ConsultarRegistro needs only Traer_Filtrado, while Consultar
        /// passes ParentForm on to the search form.
        /// </summary>
        public BusquedaParametros(Traer_FiltradoHandler Traer_Filtrado)
        {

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
                // As in the getter's partner rule, a non-MDI form is rejected with an exception
                // before _MdiParent is changed.
                if (!value.IsMdiContainer)
                    throw new Exception("Esta forma no maneja multiples documentos.");
                _MdiParent = value;
            }
        }

        public Form ParentForm { get; set; }

        private void sp_bus_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Of the columns this handler names, only NombreEmpresa, CupoGeneral, DiasPago,
            // PorcentajeAnticipo, PorcentajeReguardo and Estado are left visible. The keys, flags
            // and remaining rates are hidden.
            e.Layout.Bands[0].Columns["Codigo"].Hidden = true;
            e.Layout.Bands[0].Columns["CodigoEmpresa"].Hidden = true;

            e.Layout.Bands[0].Columns["IVA"].Hidden = true;

            e.Layout.Bands[0].Columns["PorcentajeGao"].Hidden = true;

            e.Layout.Bands[0].Columns["PorcentajeComision"].Hidden = true;

            e.Layout.Bands[0].Columns["PorcentajeMora"].Hidden = true;

            e.Layout.Bands[0].Columns["PorcentajeEmp1"].Hidden = true;

            e.Layout.Bands[0].Columns["PorcentajeFree"].Hidden = true;

            e.Layout.Bands[0].Columns["PorcentajeExport"].Hidden = true;

            e.Layout.Bands[0].Columns["ComisionInicio"].Hidden = true;

            e.Layout.Bands[0].Columns["ComisionFinal"].Hidden = true;

            e.Layout.Bands[0].Columns["DescontarComision"].Hidden = true;

            e.Layout.Bands[0].Columns["ComisionCheque"].Hidden = true;

            e.Layout.Bands[0].Columns["GAOInicio"].Hidden = true;

            e.Layout.Bands[0].Columns["GAoFinal"].Hidden = true;

            e.Layout.Bands[0].Columns["DescontarGAO"].Hidden = true;

            e.Layout.Bands[0].Columns["GAOCheque"].Hidden = true;

            e.Layout.Bands[0].Columns["CuentaCedente"].Hidden = true;

            e.Layout.Bands[0].Columns["CuentaDeudor"].Hidden = true;

            e.Layout.Bands[0].Columns["ContabilidadCedente"].Hidden = true;

            e.Layout.Bands[0].Columns["ContabilidadDeudor"].Hidden = true;

            e.Layout.Bands[0].Columns["IVAGAO"].Hidden = true;

            e.Layout.Bands[0].Columns["IVAComision"].Hidden = true;


            e.Layout.Bands[0].Columns["ConComInst"].Hidden = true;
            e.Layout.Bands[0].Columns["ConGAOInst"].Hidden = true;
            e.Layout.Bands[0].Columns["ConIVAInst"].Hidden = true;

            e.Layout.Bands[0].Columns["ConSaldo"].Hidden = true;

            e.Layout.Bands[0].Columns["SRI"].Hidden = true;
            e.Layout.Bands[0].Columns["CXCPROTESTO"].Hidden = true;

            e.Layout.Bands[0].Columns["GENERADESEMBOLSO"].Hidden = true;

            // The visible columns get widths and captions. The four numeric ones are right-aligned
            // below so that their digits line up.
            e.Layout.Bands[0].Columns["NombreEmpresa"].Width = 200;
            e.Layout.Bands[0].Columns["CupoGeneral"].Width = 100;
            e.Layout.Bands[0].Columns["DiasPago"].Width = 100;
            e.Layout.Bands[0].Columns["PorcentajeAnticipo"].Width = 120;
            e.Layout.Bands[0].Columns["PorcentajeReguardo"].Width = 120;

            e.Layout.Bands[0].Columns["NombreEmpresa"].Header.Caption = "Nombre Empresa";
            e.Layout.Bands[0].Columns["CupoGeneral"].Header.Caption = "Cupo General";
            e.Layout.Bands[0].Columns["DiasPago"].Header.Caption = "Dias Plazo";
            e.Layout.Bands[0].Columns["PorcentajeAnticipo"].Header.Caption = "Porcentaje Anticipo";
            e.Layout.Bands[0].Columns["PorcentajeReguardo"].Header.Caption = "Porcentaje Resguardo";


            e.Layout.Bands[0].Columns["CupoGeneral"].CellAppearance.TextHAlign = HAlign.Right;
            e.Layout.Bands[0].Columns["DiasPago"].CellAppearance.TextHAlign = HAlign.Right;
            e.Layout.Bands[0].Columns["PorcentajeAnticipo"].CellAppearance.TextHAlign = HAlign.Right;
            e.Layout.Bands[0].Columns["PorcentajeReguardo"].CellAppearance.TextHAlign = HAlign.Right;
        }

        public void Consultar()
        {
            Busqueda_Inteligente busqueda = new Busqueda_Inteligente(ParentForm);

            // Only one source is wired. A Traer_Filtrado delegate takes precedence, and
            // Transaction is subscribed only when no Traer_Filtrado was given.
            if (Traer_Filtrado != null)
                busqueda.Traer_Filtrado += Traer_Filtrado;
            else
                busqueda.Buscar += Transaction;

            busqueda.Exportar += ResultadoDeBusqueda;
            busqueda.MdiParent = _MdiParent;
            busqueda.Dock = DockStyle.Bottom;
            busqueda.Procedimiento = "SOL_FACTORING_PARAMETRO";
            // These indices match the positions in DatosBusqueda: index 0 holds 0, index 1 holds
            // the empty string and index 2 holds 20.
            busqueda.NumeroColumnaCampoConsulta = 0;
            busqueda.NumeroColumnaValorConsulta = 1;
            busqueda.NumeroColumnaRegistrosPedidos = 2;
            object[] datosBusqueda =
            {
                0,
                "",
                20
            };
            busqueda.DatosBusqueda = datosBusqueda;
            busqueda.sp_bus.InitializeLayout += new InitializeLayoutEventHandler(sp_bus_InitializeLayout);
            busqueda.Show();
        }

        public bool ConsultarRegistro()
        {
            object[] datosBusqueda =
            {
                0,
                "",
                20
            };

            // Uses the same argument array as Consultar. If no Traer_Filtrado delegate was given,
            // the null-conditional call yields null and the method returns false below without
            // querying anything.
            DataSet ds = this.Traer_Filtrado?.Invoke("SOL_FACTORING_PARAMETRO", datosBusqueda);


            // Each guard returns false without assigning any property or raising Resultado, so
            // after a false result the previous values are unchanged.
            if (ds == null)
                return false;

            if (!(ds.Tables.Count > 0))
                return false;

            if (!(ds.Tables[0].Rows.Count > 0))
                return false;



            DataSet filtroDS = new DataSet();

            // Single quotes in CodigoEmpresa are doubled so the value stays one literal in the
            // filter, so AB'C becomes 'AB''C'. A null CodigoEmpresa filters on the empty string.
            // Estado='A' keeps only rows in that state. The filter is set on the source table's
            // DefaultView, so it stays on that view afterwards.
            ds.Tables[0].DefaultView.RowFilter = "CodigoEmpresa='" + (CodigoEmpresa ?? "").Replace("'", "''") + "' and Estado='A'";

            // ToTable copies the filtered rows into a new table that belongs to no DataSet, which
            // allows it to be added to filtroDS. The source table already belongs to ds and could
            // not be added.
            DataTable t = ds.Tables[0].DefaultView.ToTable();


            if (!(t.Rows.Count > 0))
                return false;

            // ResultadoDeBusqueda reads Tables[0], so the filtered copy is wrapped in its own
            // DataSet. When several rows match, only the first is used.
            filtroDS.Tables.Add(t);

            ResultadoDeBusqueda(filtroDS);
            return true;
        }

        private void ResultadoDeBusqueda(DataSet ds)
        {
            DataTable dt = ds.Tables[0];
            // Most values go through ToString before conversion, so a DBNull cell becomes "" and
            // the Convert call throws FormatException. Numbers parse with the current culture, and
            // booleans parse like Boolean.Parse, accepting only true or false text in any letter
            // case.
            Codigo = Convert.ToInt32(dt.Rows[0]["Codigo"].ToString());
            CodigoEmpresa = dt.Rows[0]["CodigoEmpresa"].ToString();
            NombreEmpresa = dt.Rows[0]["NombreEmpresa"].ToString();
            CupoGeneral = Convert.ToDouble(dt.Rows[0]["CupoGeneral"].ToString());
            DiasPago = Convert.ToInt32(dt.Rows[0]["DiasPago"].ToString());
            PorcentajeAnticipo = Convert.ToDouble(dt.Rows[0]["PorcentajeAnticipo"].ToString());
            PorcentajeReguardo = Convert.ToDouble(dt.Rows[0]["PorcentajeReguardo"].ToString());
            IVA = Convert.ToDouble(dt.Rows[0]["IVA"].ToString());
            PorcentajeGao = Convert.ToDouble(dt.Rows[0]["PorcentajeGao"].ToString());
            PorcentajeComision = Convert.ToDouble(dt.Rows[0]["PorcentajeComision"].ToString());
            PorcentajeMora = Convert.ToDouble(dt.Rows[0]["PorcentajeMora"].ToString());
            PorcentajeEmp1 = Convert.ToDouble(dt.Rows[0]["PorcentajeEmp1"].ToString());
            PorcentajeFree = Convert.ToDouble(dt.Rows[0]["PorcentajeFree"].ToString());
            PorcentajeExport = Convert.ToDouble(dt.Rows[0]["PorcentajeExport"].ToString());
            ComisionInicio = Convert.ToBoolean(dt.Rows[0]["ComisionInicio"].ToString());
            ComisionFinal = Convert.ToBoolean(dt.Rows[0]["ComisionFinal"].ToString());
            DescontarComision = Convert.ToBoolean(dt.Rows[0]["DescontarComision"].ToString());
            ComisionCheque = Convert.ToBoolean(dt.Rows[0]["ComisionCheque"].ToString());

            GAOInicio = Convert.ToBoolean(dt.Rows[0]["GAOInicio"].ToString());
            GAOFinal = Convert.ToBoolean(dt.Rows[0]["GAOFinal"].ToString());
            DescontarGao = Convert.ToBoolean(dt.Rows[0]["DescontarGao"].ToString());
            GAOCheque = Convert.ToBoolean(dt.Rows[0]["GAOCheque"].ToString());

            CuentaCedente = Convert.ToBoolean(dt.Rows[0]["CuentaCedente"].ToString());
            CuentaDeudor = Convert.ToBoolean(dt.Rows[0]["CuentaDeudor"].ToString());
            ContabilidadCedente = Convert.ToBoolean(dt.Rows[0]["ContabilidadCedente"].ToString());
            ContabilidadDeudor = Convert.ToBoolean(dt.Rows[0]["ContabilidadDeudor"].ToString());
            // Estado stays a string, and ConsultarRegistro matches it against 'A'.
            Estado = dt.Rows[0]["Estado"].ToString();

            IVAGAO = Convert.ToBoolean(dt.Rows[0]["IVAGAO"].ToString());
            IVAComision = Convert.ToBoolean(dt.Rows[0]["IVAComision"].ToString());

            ConComInst = Convert.ToBoolean(dt.Rows[0]["ConComInst"].ToString());
            ConGAOInst = Convert.ToBoolean(dt.Rows[0]["ConGAOInst"].ToString());
            ConIVAInst = Convert.ToBoolean(dt.Rows[0]["ConIVAInst"].ToString());

            ConSaldo = Convert.ToBoolean(dt.Rows[0]["ConSaldo"].ToString());
            // SRI is converted from the raw cell value rather than its text, so a numeric cell
            // converts directly and a DBNull cell throws InvalidCastException.
            SRI = Convert.ToDouble(dt.Rows[0]["SRI"]);
            // Property and column names differ here: CXCProtesto reads CXCPROTESTO and Desembolso
            // reads GENERADESEMBOLSO.
            CXCProtesto = Convert.ToBoolean(dt.Rows[0]["CXCPROTESTO"].ToString());
            Desembolso = Convert.ToBoolean(dt.Rows[0]["GENERADESEMBOLSO"].ToString());




            // Raised only after every property is assigned. If a conversion above throws,
            // Resultado is not raised, and the properties assigned before the failure keep their
            // new values.
            if (Resultado != null) Resultado.Invoke(this, EventArgs.Empty);
        }
    }
}
