/*
 * Records cash-box income vouchers for the logged-in user's cash box and the journal entry that
 * goes with each one. When a new voucher starts, metNuevoFormaBase checks that the user has a cash
 * box and, if parameter "1" is set, that the box is not closed. It then unlocks the fields. The
 * payer is picked in a search window whose result arrives in cargarEntidad. Opening the second
 * tab, or saving with no journal lines yet, runs genAsientoCont, which posts one debit and one
 * credit line into ucAsientos. metGuardarFormaBase sends XmlGuardar to the save procedure, offers
 * printing and resets the form. cargarParametros must run before TraerParametrosContables and
 * InicializaAsientos, because both read the fiscal year and dsInicio that it fills.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;
using Common;
using Common_UI.Busqueda;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using MdlEntidades;
using UserControls;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlCajaBanco.Movimientos.CAJAS
{
    public partial class SOL_INGRESOSCAJA : frm_Base
    {
        #region Variables Globales

        /// <summary>
        /// Supplies the company, the branch (Metodo), the user and SucursalMatriz that go into
        /// every query and XML payload.
        /// </summary>
        private readonly Acceso acceso;

        /// <summary>
        /// Fiscal year read by cargarParametros from table 4 of dsInicio. It stays 0 until that
        /// call succeeds, and it is passed as the period to ucAsientos and to the entry query.
        /// </summary>
        private int anoFiscal;

        /// <summary>
        /// Entry codes of a voucher loaded by the search. asiento is what mostrarasientoconsulta
        /// looks up.
        /// </summary>
        private string asiento;
        private string asientoAnula;
        /// <summary>
        /// Static, so every open instance of this form shares the value. Only the three-argument
        /// constructor sets it.
        /// </summary>
        private static string CedRucClient;
        /// <summary>
        /// Set by cargarEntidad from column 0 of the chosen search row, only when Tipo is "CED".
        /// </summary>
        private int CodigoCedente;

        /// <summary>
        /// Result of the last save. imprimir takes the voucher number from its table 1 when this is
        /// not null, and metLimpiarFormaBase nulls it.
        /// </summary>
        private System.Data.DataSet ds;
        /// <summary>
        /// Filled by cargarParametros. Table 0 holds the accounts and table 2 the cost centres
        /// handed to ucAsientos, and table 4 carries the fiscal-year row.
        /// </summary>
        private System.Data.DataSet dsInicio;
        private System.Data.DataSet dsParametros;
        /// <summary>
        /// Working copy of the journal table's columns plus the three hidden tag columns, built in
        /// cargarPantalla and bound to ucAsientos.
        /// </summary>
        private DataTable dtContabilidad;

        /// <summary>
        /// Passed to each search window as its Buscar handler.
        /// </summary>
        private readonly TransactionHandler Leer;

        /// <summary>
        /// Result of the parameter "1" query that decides whether a closed cash box blocks new,
        /// save and void.
        /// </summary>
        private System.Data.DataSet parametro;

        /// <summary>
        /// cargarEntidad calls Tipo.Equals, so this must be set before a search result arrives.
        /// btnBuscarCliente_Click is the only place that sets it.
        /// </summary>
        private string Tipo;

        /// <summary>
        /// Runs a named stored procedure with a positional parameter array and returns a DataSet.
        /// Reads, saves and voids all go through it. Transaccion is given to ucAsientos in
        /// InicializaAsientos.
        /// </summary>
        private readonly Traer_FiltradoHandler Traer_Filtrado;
        private readonly TransactionHandler Transaccion;

        #endregion

        #region Constructores y Destructor

        /// <summary>
        /// Only copies its arguments into static fields shared by every instance. It does not call
        /// InitializeComponent or cargarPantalla, so the designer controls are not created through
        /// this constructor.
        /// </summary>
        public SOL_INGRESOSCAJA(string Nclient, string CodCliente, string CedRucCliente)
        {
            NCliente = Nclient;
            CCliente = CodCliente;
            CedRucClient = CedRucCliente;
        }

        /// <summary>
        /// This is the constructor that builds the working form.
        /// </summary>
        public SOL_INGRESOSCAJA(Acceso Acceso, Traer_FiltradoHandler traer_Filtrado,
            TransactionHandler Leer, TransactionHandler transaction, string inv)
        {
            try
            {
                // The controls must exist before cargarPantalla touches them, and the handlers
                // must be stored before it queries through Traer_Filtrado.
                InitializeComponent();

                Traer_Filtrado = traer_Filtrado;
                this.Leer = Leer;
                Transaccion = transaction;
                acceso = Acceso;
                VerBtonModificar = false;
                // Same button state that metLimpiarFormaBase restores: the idle state before any
                // voucher is started or loaded.
                BloquearBotones(false, true, true, false, true, true, true, false);
                cargarPantalla();
            }
            catch (Exception e)
            {
                // A failure during loading is shown as a message, and the form is still
                // constructed with whatever state was reached.
                mensaje(e.Message);
            }
        }

        #endregion

        #region Funciones y Procedimientos

        /// <summary>
        /// Resets the screen to its base state. It is called by the constructor and by
        /// metLimpiarFormaBase.
        /// </summary>
        private void cargarPantalla()
        {
            // The picker is capped at the current moment, so even when back-dating is enabled no
            // future date can be chosen.
            date_Fecha.MaxDate = DateTime.Now;
            date_Fecha.Value = date_Fecha.MaxDate;
            // Both values come from the option-4 cash-box query and are empty strings when the
            // user has no cash box.
            NumCaja = BuscarCaja(acceso.Usuario.ToString());
            CuentaCaja = BuscarCajaCuetaCont(acceso.Usuario.ToString());
            txt_ValorIngreso.Value = 0;
            cargar_combo1(cbo_TipoMov, "BCO_TMOV_T");
            cargarParametros();
            TraerParametrosContables();
            InicializaAsientos();
            // A copy of the control's table gives the same columns without sharing rows. The rows
            // are cleared so the copy starts empty.
            dtContabilidad = new DataTable();
            dtContabilidad = ucAsientos.tablaContabilidadDataSource.DefaultView.ToTable();
            dtContabilidad.Rows.Clear();
            // Modulo, Tipo and TCuenta tag each posted line so that VerificarFila and DevolverFila
            // can find it again. The columns are added only if missing, and they are hidden in the
            // grid.
            if (!dtContabilidad.Columns.Contains("Modulo")) dtContabilidad.Columns.Add("Modulo", typeof(string));
            if (!dtContabilidad.Columns.Contains("Tipo")) dtContabilidad.Columns.Add("Tipo", typeof(string));
            if (!dtContabilidad.Columns.Contains("TCuenta")) dtContabilidad.Columns.Add("TCuenta", typeof(string));
            ucAsientos.SetContabilidadDataSource = dtContabilidad;
            ucAsientos.uwgContabilidad.DisplayLayout.Bands[0].Columns["Modulo"].Hidden = true;
            ucAsientos.uwgContabilidad.DisplayLayout.Bands[0].Columns["Tipo"].Hidden = true;
            ucAsientos.uwgContabilidad.DisplayLayout.Bands[0].Columns["TCuenta"].Hidden = true;
        }


        /// <summary>
        /// Opens the client search docked at the bottom of the MDI parent. The form leaves the
        /// maximized state first so the search stays visible. The chosen row goes to cargarEntidad,
        /// with column 0 as the code, 1 as the ID and 2 as the name.
        /// </summary>
        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            Tipo = "CED";
            var busqueda = new SegurosBusqueda(this);
            if (WindowState == FormWindowState.Maximized)
                WindowState = FormWindowState.Normal;
            busqueda.MdiParent = MdiParent;
            busqueda.Dock = DockStyle.Bottom;
            busqueda.Buscar += Leer;
            busqueda.Exportar += cargarEntidad;
            busqueda.sp_bus.InitializeLayout += sp_busEntidad_InitializeLayout;
            busqueda.Procedimiento = "SOL_RETAIL_CLIENTE_T";
            busqueda.NumeroColumnaCampoConsulta = 0;
            busqueda.NumeroColumnaValorConsulta = 1;
            busqueda.DatosBusqueda = new object[] {"2", null, "True", 9999, acceso.Empresa};
            busqueda.Show();
        }

        /// <summary>
        ///     Función para cargar en pantalla el ingreso elegido en la búsqueda
        /// </summary>
        /// <param name="ds">Set de datos a cargar</param>
        public void cargarIngresos(DataSet ds)
        {
            try
            {
                // A null dataset, no tables or no rows leaves the form unchanged without a
                // message.
                if (ds != null)
                    if (ds.Tables.Count > 0)
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // The columns are read by the names the voucher search returns, the
                            // same ones sp_busIngresos_InitializeLayout formats. A missing column
                            // throws and is shown in the catch below.
                            txt_codigoIngreso.Text = ds.Tables[0].Rows[0]["CODIGO"].ToString();
                            date_Fecha.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["FECHA"]);
                            txtEntidad.Text = ds.Tables[0].Rows[0]["CLIENTE"].ToString();
                            txt_Comentario.Text = ds.Tables[0].Rows[0]["CONCEPTO"].ToString();
                            txt_ValorIngreso.Text = ds.Tables[0].Rows[0]["VALOR"].ToString();
                            cbo_TipoMov.Value = ds.Tables[0].Rows[0]["CODMOVIMIENTO"].ToString();
                            txt_Usuario.Text = ds.Tables[0].Rows[0]["USUARIO"].ToString();
                            txt_caja.Text = ds.Tables[0].Rows[0]["CAJA"].ToString();
                            txt_DescCaja.Text = ds.Tables[0].Rows[0]["CAJ_DES"].ToString();
                            // The user's display name is not in the search row, so it is fetched
                            // separately with query option 7.
                            txt_NomUsu.Text = NomUsu(txt_Usuario.Text);
                            txt_CedRucCli.Text = ds.Tables[0].Rows[0]["CEDULA"].ToString();
                            txtEstado.Text = ds.Tables[0].Rows[0]["ESTADO"].ToString();
                            asiento = ds.Tables[0].Rows[0]["CODASI"].ToString();
                            asientoAnula = ds.Tables[0].Rows[0]["CODASIANU"].ToString();
                            // Runs after asiento is set, so the journal tab shows the lines of
                            // this voucher's entry for the current anoFiscal.
                            mostrarasientoconsulta();
                            ucAsientos.NumeroAsiento = asiento;

                            BloquearBotones(true, true, false, true, true, false, false, false);
                        }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// Fills the payer fields from the first row of the client search. Rows beyond the first
        /// are ignored.
        /// </summary>
        public void cargarEntidad(DataSet ds)
        {
            var codigo = 0;
            try
            {
                if (ds != null)
                    if (ds.Tables.Count > 0)
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            if (Tipo.Equals("CED"))
                            {
                                // Column 0 must convert to an integer. A non-numeric code throws,
                                // and the payer fields keep their old values.
                                CodigoCedente = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                                codigo = CodigoCedente;
                            }
                            txtEntidad.Text = ds.Tables[0].Rows[0][2].ToString().Trim();
                            o_CodCliente.Text = ds.Tables[0].Rows[0][0].ToString().Trim();
                            txt_CedRucCli.Text = ds.Tables[0].Rows[0][1].ToString().Trim();
                            txtEntidad.ReadOnly = true;
                            txt_CedRucCli.ReadOnly = true;
                        }
            }
            catch (Exception e)
            {
                Mensaje(e.Message);
            }
        }

        /// <summary>
        /// Formats the voucher search grid. The first missing column key throws, which skips every
        /// setting after it and shows the message.
        /// </summary>
        private void sp_busIngresos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                ((UltraGrid) sender).DisplayLayout.Bands[0].ResetSortedColumns();
                ColumnsCollection gridCol = ((UltraGrid) sender).DisplayLayout.Bands[0].Columns;

                ((UltraGrid) sender).DisplayLayout.Bands[0].ResetSortedColumns();

                gridCol["CODIGO"].Width = 85;
                gridCol["FECHA"].Width = 100;
                gridCol["CONCEPTO"].Width = 350;
                gridCol["CONCEPTO"].Header.Caption = "OBSERVACIÓN";
                gridCol["CLIENTE"].Width = 330;
                gridCol["CEDULA"].Width = 100;
                // These columns stay in the data because cargarIngresos reads them, but they are
                // hidden from the grid.
                gridCol["CODMOVIMIENTO"].Hidden = true;
                gridCol["FACTURA"].Hidden = true;
                gridCol["CODASI"].Hidden = true;
                gridCol["CODASIANU"].Hidden = true;
                gridCol["CAJA"].Hidden = true;
                gridCol["CAJ_DES"].Hidden = true;
                gridCol["MOV_CODCLI"].Hidden = true;
                gridCol["VALOR"].CellAppearance.TextHAlign = HAlign.Right;
                gridCol["VALOR"].Format = "0.00";
            }
            catch (Exception s)
            {
                MessageBox.Show(s.Message, "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Formats the client search grid. Any error, such as a missing column, is ignored and the
        /// grid keeps its default layout.
        /// </summary>
        private void sp_busEntidad_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                ((UltraGrid) sender).DisplayLayout.Bands[0].ResetSortedColumns();
                ColumnsCollection gridCol = ((UltraGrid) sender).DisplayLayout.Bands[0].Columns;

                ((UltraGrid) sender).DisplayLayout.Bands[0].ResetSortedColumns();
                gridCol["CODIGO"].Hidden = false;
                gridCol["CEDULA/RUC"].Width = 100;
                gridCol["CEDULA/RUC"].Header.Caption = "IDENTIFICACION";
                gridCol["NOMBRE"].Width = 350;
                gridCol["NOMBRE"].Header.Caption = "NOMBRE SOCIO";
                gridCol["RAZON SOCIAL"].Hidden = true;
                gridCol["RAZON SOCIAL"].Width = 350;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Option 7 of the cash-box procedure returns the user's name, or "" when no row comes
        /// back.
        /// </summary>
        private string NomUsu(string USUARIO)
        {
            var ds = Traer_Filtrado("SOL_RETAIL_CAJA_T", new object[] {XmlConsulta(7, USUARIO)});
            if (ds.Tables.Count > 0)
                if (ds.Tables[0].Rows.Count > 0) return ds.Tables[0].Rows[0]["NOMBRE_USU"].ToString();
            return "";
        }

        /// <summary>
        /// BuscarCaja, BuscarEstadoCaja, BuscarDescCaja and BuscarCajaCuetaCont all run the same
        /// option-4 query and return a different column, or "" when there is no row. Each call is a
        /// separate round trip.
        /// </summary>
        private string BuscarCaja(string USUARIO)
        {
            var ds = Traer_Filtrado("SOL_RETAIL_CAJA_T", new object[] {XmlConsulta(4, USUARIO)});
            if (ds.Tables.Count > 0)
                if (ds.Tables[0].Rows.Count > 0) return ds.Tables[0].Rows[0]["CAJA"].ToString();
            return "";
        }

        /// <summary>
        /// metNuevoFormaBase, metGuardarFormaBase and metEliminarFormaBase treat the value "C" as a
        /// closed cash box.
        /// </summary>
        private string BuscarEstadoCaja(string USUARIO)
        {
            var ds = Traer_Filtrado("SOL_RETAIL_CAJA_T", new object[] {XmlConsulta(4, USUARIO)});
            if (ds.Tables.Count > 0)
                if (ds.Tables[0].Rows.Count > 0) return ds.Tables[0].Rows[0]["ESTADO_CAJA"].ToString();
            return "";
        }

        private string BuscarDescCaja(string USUARIO)
        {
            var ds = Traer_Filtrado("SOL_RETAIL_CAJA_T", new object[] {XmlConsulta(4, USUARIO)});
            if (ds.Tables.Count > 0)
                if (ds.Tables[0].Rows.Count > 0) return ds.Tables[0].Rows[0]["DESCRIPCION"].ToString();
            return "";
        }

        private string BuscarCajaCuetaCont(string USUARIO)
        {
            var ds = Traer_Filtrado("SOL_RETAIL_CAJA_T", new object[] {XmlConsulta(4, USUARIO)});
            if (ds.Tables.Count > 0)
                if (ds.Tables[0].Rows.Count > 0) return ds.Tables[0].Rows[0]["CUENTA"].ToString();
            return "";
        }

// ReSharper disable once InconsistentNaming
        public string XmlConsulta(int opcion, string USUARIO)
        {
            var strXml = new System.Text.StringBuilder();
            strXml.Append("<INSTRUCCION>");
            strXml.Append("<FILTROS>");
            strXml.Append("<OPCION>" + opcion + "</OPCION>");
            strXml.Append("<EMPRESA>" + acceso.Empresa + "</EMPRESA>");
            strXml.Append("<SUCURSAL>" + acceso.Metodo + "</SUCURSAL>");
            strXml.Append("<USUARIO>" + USUARIO + "</USUARIO>");
            strXml.Append("</FILTROS>");
            strXml.Append("</INSTRUCCION>");
            return strXml.ToString();
        }

        /// <summary>
        /// The same cod goes into both CODCAJ and COD_PARAM. Callers use opcion 0 with "1" for the
        /// closed-box rule and with "4" for back-dating.
        /// </summary>
        public string XmlConsultaParametros(int opcion, string cod)
        {
            var strXml = new System.Text.StringBuilder();
            strXml.Append("<INSTRUCCION>");
            strXml.Append("<FILTROS>");
            strXml.Append("<OPCION>" + opcion + "</OPCION>");
            strXml.Append("<CODCAJ>" + cod + "</CODCAJ>");
            strXml.Append("<EMPRESA>" + acceso.Empresa + "</EMPRESA>");
            strXml.Append("<SUCURSAL>" + acceso.Metodo + "</SUCURSAL>");
            strXml.Append("<COD_PARAM>" + cod + "</COD_PARAM>");
            strXml.Append("</FILTROS>");
            strXml.Append("</INSTRUCCION>");
            return strXml.ToString();
        }

        /// <summary>
        /// Adds an ASI block with the fiscal year and the entry code after the usual filters.
        /// mostrarasientoconsulta sends it with opcion 5.
        /// </summary>
        public string XmlConsultaAsiento(int opcion, string CodAsi, int año)
        {
            var strXml = new System.Text.StringBuilder();
            strXml.Append("<INSTRUCCION>");
            strXml.Append("<FILTROS>");
            strXml.Append("<OPCION>" + opcion + "</OPCION>");
            strXml.Append("<EMPRESA>" + acceso.Empresa + "</EMPRESA>");
            strXml.Append("<SUCURSAL>" + acceso.Metodo + "</SUCURSAL>");
            strXml.Append("<USUARIO>" + acceso.Usuario + "</USUARIO>");
            strXml.Append("</FILTROS>");
            strXml.Append("<ASI>");
            strXml.Append("<ANOFIS>" + año + "</ANOFIS>");
            strXml.Append("<CODASI>" + CodAsi + "</CODASI>");
            strXml.Append("</ASI>");
            strXml.Append("</INSTRUCCION>");
            return strXml.ToString();
        }

        /// <summary>
        /// MONTEFEC and MONTOTAL both carry the typed value. The header totals come from the
        /// journal control and are rounded to two places, so 125.456 becomes 125.46.
        /// </summary>
        private string XmlGuardar()
        {
            // The save payload always uses document 350004 and module 35. The date is the one in
            // date_Fecha (an earlier one only where parameter "4" allows it) and the insert stamp
            // comes from the client clock, both in yyyyMMdd H:mm:ss format.
            var TReg = new XDocument(
                new XElement("INSTRUCCION",
                    new XElement("FILTROS",
                        new XElement("OPCION", 1),
                        new XElement("EMPRESA", acceso.Empresa),
                        new XElement("SUCURSAL", acceso.Metodo),
                        new XElement("DOC", "350004")
                    ),
                    new XElement("CAJA_MOV",
                        new XElement("FECHA", string.Format("{0:yyyyMMdd H:mm:ss}", date_Fecha.Value)),
                        new XElement("CODCAJ", NumCaja),
                        new XElement("CODMOV", cbo_TipoMov.Value),
                        new XElement("CODCLI", o_CodCliente.Text),
                        new XElement("NOMCLI", txtEntidad.Text),
                        new XElement("COMENTARIO", txt_Comentario.Text),
                        new XElement("MONTEFEC", Convert.ToDecimal(txt_ValorIngreso.Text)),
                        new XElement("DATE_INSERTA", string.Format("{0:yyyyMMdd H:mm:ss}", DateTime.Now)),
                        new XElement("USER_INSERTA", acceso.Usuario),
                        new XElement("HOST_INSERTA", GetHostName()),
                        new XElement("MONTOTAL", Convert.ToDecimal(txt_ValorIngreso.Text))
                    ),
                    new XElement("AsientoCabecera",
                        new XElement("Documento", "350004"),
                        new XElement("Codigo", "AUTOMATICO"),
                        new XElement("CodigoAuxiliar", "ACTIVADO"),
                        new XElement("Cod", "NOR"),
                        new XElement("TotalDebe",
                            decimal.Round(Convert.ToDecimal(ucAsientos.AsientoTotalDebe), 2)),
                        new XElement("TotalHaber",
                            decimal.Round(Convert.ToDecimal(ucAsientos.AsientoTotalHaber), 2)),
                        new XElement("Tipo", "N"),
                        new XElement("Aplicado", false),
                        new XElement("Anulado", false),
                        new XElement("HechoPor", acceso.Usuario),
                        new XElement("Automatico", true),
                        new XElement("Modulo", 35),
                        new XElement("Observacion", txt_Comentario.Text)
                    )
                )
            );
            // The journal lines are appended under INSTRUCCION after AsientoCabecera, one
            // DETALLEASIENTO each, with Sec counted from 0. Two lines give Sec 0 and Sec 1.
            var INSTRUCCION = TReg.Element("INSTRUCCION");
            var i = 0;
            // The control hands out a fresh copy of its lines, so the RowFilter the posting methods
            // leave on their own copies does not limit which lines are saved.
            foreach (DataRow fila in ucAsientos.tablaContabilidadDataSource.DefaultView.ToTable().Rows)
            {
                var DETALLEASIENTO = new XElement("DETALLEASIENTO",
                    new XElement("Sec", i),
                    new XElement("MOV_CTA", fila["MOV_CTA"]),
                    new XElement("MOV_GAS", fila["MOV_GAS"]),
                    new XElement("MOV_DEBITO", Math.Round(Convert.ToDouble(fila["MOV_DEBITO"]), 2)),
                    new XElement("MOV_CREDITO", Math.Round(Convert.ToDouble(fila["MOV_CREDITO"]), 2)),
                    new XElement("CLIENTE", o_CodCliente.Text),
                    new XElement("LOTE", ""),
                    new XElement("COMENTARIO", txt_Comentario.Text)
                );
                if (INSTRUCCION != null) INSTRUCCION.Add(DETALLEASIENTO);
                i++;
            }
            return TReg.ToString();
        }

        /// <summary>
        /// Takes the voucher code from txt_codigoIngreso and the date from the picker, so voiding
        /// applies to whatever voucher the screen currently shows.
        /// </summary>
        private string XmlAnular(int opcion)
        {
            var strXML = new System.Text.StringBuilder();
            strXML.Append("<INSTRUCCION>");
            strXML.Append("<FILTROS>");
            strXML.Append("<OPCION>" + opcion + "</OPCION>");
            strXML.Append("<EMPRESA>" + acceso.Empresa + "</EMPRESA>");
            strXML.Append("<SUCURSAL>" + acceso.Metodo + "</SUCURSAL>");
            strXML.Append("<DOC>350004</DOC>");
            strXML.Append("<CODMOV>" + txt_codigoIngreso.Value + "</CODMOV>");
            strXML.Append("<FCHMOV>" + string.Format("{0:yyyyMMdd H:mm:ss}", Convert.ToDateTime(date_Fecha.Value)) +
                          "</FCHMOV>");
            strXML.Append("</FILTROS>");
            strXML.Append("</INSTRUCCION>");
            return strXML.ToString();
        }

        /// <summary>
        /// Returns the local machine's DNS host name, saved as HOST_INSERTA.
        /// </summary>
        public string GetHostName()
        {
            return System.Net.Dns.GetHostName();
        }

        /// <summary>
        ///     Función para cargar combos tipo Infragistics
        /// </summary>
        private void cargar_combo1(UltraCombo cbo, string procedimiento)
        {
            // The procedure gets the company, the branch, document "350004" and 7. Its first
            // table, named "Table", fills the combo showing DESCRIPCION and returning CODIGO.
            try
            {
                var parametros = new object[4];
                parametros[0] = acceso.Empresa.ToString();
                parametros[1] = acceso.Metodo;
                parametros[2] = "350004";
                parametros[3] = 7;
                dsc = new DataSet();
                dsc = Traer_Filtrado(procedimiento, parametros);
                // The width is taken from cbo_TipoMov whatever combo was passed in.
                CargarCombox(dsc.Tables["Table"], "", cbo, "DESCRIPCION", "CODIGO", cbo_TipoMov.Width);
            }
            catch (Exception e)
            {
                mensaje(e.Message);
            }
        }

        /// <summary>
        /// An empty table leaves the combo's previous data source in place.
        /// </summary>
        private void CargarCombox(DataTable dt, string Filtrado, UltraCombo cbo, string displayMember, string valueMember,
            int width)
        {
            try
            {
                if (dt.Rows.Count > 0)
                {
                    // An empty filter string makes Select return every row, so CopyToDataTable
                    // always has rows here.
                    cbo.DataSource = dt.Select(Filtrado).CopyToDataTable().DefaultView.ToTable();
                    cbo.DisplayMember = displayMember;
                    cbo.ValueMember = valueMember;
                    // All columns are hidden, then only the display column is shown and the
                    // headers are turned off, so the dropdown looks like a one-column list.
                    foreach (var col in cbo.DisplayLayout.Bands[0].Columns)
                        col.Hidden = true;
                    cbo.DisplayLayout.Bands[0].Columns[displayMember].Hidden = false;
                    cbo.DisplayLayout.Bands[0].ColHeadersVisible = false;
                    cbo.DisplayLayout.Bands[0].Columns[displayMember].Width = width;
                }
            }
            catch (Exception p)
            {
                mensaje(p.Message);
            }
        }

        private void btnNuevoCliente_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Collects every missing item before showing a single message. The exception carries the
        /// list to the catch, which displays it and returns false.
        /// </summary>
        private bool validarCampos()
        {

            try
            {
                var faltantes = "";
                if (string.IsNullOrEmpty(txtEntidad.Text))
                    faltantes = "\n* El nombre del pagador";
                // Both an empty value and the formatted zero "0.00" count as missing. With no name
                // and a zero value, the message reads "Favor ingresar:" followed by the name line
                // and then the value line.
                if (string.IsNullOrEmpty(txt_ValorIngreso.Text) || txt_ValorIngreso.Text == "0.00")
                    faltantes = faltantes == "" ? "\n* El valor de la transacción" : faltantes + "\n* El valor de la transacción";
                if (cbo_TipoMov.Value == null)
                    faltantes = faltantes == "" ? "\n* El tipo de movimiento" : faltantes + "\n* El tipo de movimiento";
                // Any exception reaches the same catch, so it is also reported as missing data and
                // blocks saving.
                if (faltantes != "") throw new Exception(faltantes);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Favor ingresar:" + ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return false;
            }
        }

        /// <summary>
        /// Shows the journal lines of the loaded voucher's entry (asiento) in the journal control.
        /// </summary>
        public void mostrarasientoconsulta()
        {
            // Reloads the control's journal lines with query option 5 for the loaded entry and
            // fiscal year.
            var lineas = Traer_Filtrado("SOL_RETAIL_CAJA_T", new object[] {XmlConsultaAsiento(5, asiento, anoFiscal)});
            var tabla = ucAsientos.tablaContabilidadDataSource;
            tabla.Rows.Clear();
            foreach (DataRow linea in lineas.Tables[0].Rows)
            {
                var fila = tabla.NewRow();
                // Only columns whose names exist in both tables are copied. Extra returned columns
                // are dropped, and missing ones stay empty.
                foreach (DataColumn columna in lineas.Tables[0].Columns)
                    if (tabla.Columns.Contains(columna.ColumnName)) fila[columna.ColumnName] = linea[columna];
                tabla.Rows.Add(fila);
            }
            // Accepting the changes marks the loaded lines as unchanged before they are rebound to
            // the control.
            tabla.AcceptChanges();
            ucAsientos.SetContabilidadDataSource = tabla;
        }

        /// <summary>
        /// Rebuilds the journal entry. An empty value resets the control. Adding a voucher with a
        /// movement type chosen posts a debit and a credit line. In any other state, such as a
        /// voucher loaded by search, the lines stay as they are.
        /// </summary>
        private void genAsientoCont()
        {
            try
            {
                if (txt_ValorIngreso.Text.Equals("") || txt_ValorIngreso.Text.Equals(null) ||
                    txt_ValorIngreso.Text.Equals(DBNull.Value))
                {
                    txt_ValorIngreso.Value = 0;
                    cargarParametros();
                    TraerParametrosContables();
                    InicializaAsientos();
                }
                else if (AccionVar == AccionEnum.ADICIONAR && cbo_TipoMov.Value != null)
                {
                    cargarParametros();
                    TraerParametrosContables();
                    InicializaAsientos();
                    dsCCCXC = new DataSet();
                    // The parameters are the company, the branch, the CTA_CONTABLE cell of the
                    // selected movement type, the cash-box account, 0 and "". With no active combo
                    // row this throws and is reported by the catch.
                    var parametros = new[]
                    {
                        acceso.Empresa, acceso.Metodo, cbo_TipoMov.ActiveRow.Cells["CTA_CONTABLE"].Value, CuentaCaja, 0,
                        ""
                    };
                    dsCCCXC = Traer_Filtrado("SOL_CAJ_ASI_INGRESO", parametros);
                    // Both sides use the same rounded amount, taken from table 2 for the debit
                    // account and table 3 for the credit account. A value of 250 therefore gives a
                    // 250 debit line and a 250 credit line, which balance.
                    ContabilizaCedenteD(Math.Round(Convert.ToDouble(txt_ValorIngreso.Text), 2),
                        dsCCCXC.Tables[2].DefaultView.ToTable());
                    ContabilizaCedenteH(Math.Round(Convert.ToDouble(txt_ValorIngreso.Text), 2),
                        dsCCCXC.Tables[3].DefaultView.ToTable());
                }
            }
            catch (Exception e)
            {
                mensaje(e.Message);
            }
        }

        /// <summary>
        /// Tab index 1 is the "Asiento Contable" page, so moving to it rebuilds the entry. Going
        /// back to "General" does nothing.
        /// </summary>
        private void ultraTabControl3_ActiveTabChanged(object sender, ActiveTabChangedEventArgs e)
        {
            var nu = e.Tab.Index;
            if (nu == 1) genAsientoCont();
        }

        /// <summary>
        /// Each read builds a new, empty table whose nullable columns match the header elements
        /// written in XmlGuardar.
        /// </summary>
        private static DataTable AsientoCabecera
        {
            get
            {
                var Cabecera = new DataTable("AsientoCabecera");

                Cabecera.Columns.Add("Documento", typeof(string)).AllowDBNull = true;
                Cabecera.Columns.Add("Codigo", typeof(string)).AllowDBNull = true;
                Cabecera.Columns.Add("CodigoAuxiliar", typeof(string)).AllowDBNull = true;
                Cabecera.Columns.Add("Cod", typeof(string)).AllowDBNull = true;
                Cabecera.Columns.Add("TotalDebe", typeof(decimal)).AllowDBNull = true;
                Cabecera.Columns.Add("TotalHaber", typeof(decimal)).AllowDBNull = true;
                Cabecera.Columns.Add("Tipo", typeof(string)).AllowDBNull = true;
                Cabecera.Columns.Add("Aplicado", typeof(bool)).AllowDBNull = true;
                Cabecera.Columns.Add("Anulado", typeof(bool)).AllowDBNull = true;
                Cabecera.Columns.Add("HechoPor", typeof(string)).AllowDBNull = true;
                Cabecera.Columns.Add("Automatico", typeof(bool)).AllowDBNull = true;
                Cabecera.Columns.Add("Modulo", typeof(int)).AllowDBNull = true;
                return Cabecera;
            }
        }

        #region "Variables"

        /// <summary>
        /// dsc holds the movement-type combo data, and dsCCCXC holds the debit and credit account
        /// tables from SOL_CAJ_ASI_INGRESO.
        /// </summary>
        private DataSet dsc = new DataSet();
        private DataSet dsCCCXC = new DataSet();
// variables para los costos
        private string CuentaDesVarios = "";
        /// <summary>
        /// The posting methods overwrite these before each lookup. FilaCuenta writes them into a
        /// line, and VerificarFila and DevolverFila match MOV_COD against CuentaVarios.
        /// </summary>
        private string CuentaVarios = "";
        private string CuentaVariosCostos = "";


        // Con estas variables cargo los datos que se van a buscar y a guardar en ingresos
        private static string NCliente;
        /// <summary>
        /// These fields are static, so every open instance of the form shares them. Opening another
        /// instance overwrites the cash box and cash account this one posts to.
        /// </summary>
        private static string CCliente;
        private static string NumCaja;
        private static string CuentaCaja;
        private static string NCompr;

        #endregion

        #region

        //para el asiento contable
        private void InicializaAsientos()
        {
            // Needs dsInicio to be filled, so cargarParametros must have run first. The period is
            // the fiscal year read there, and the chart of accounts and cost centres come from
            // tables 0 and 2.
            ucAsientos.Forma = this;
            ucAsientos.LimpiarControl();
            ucAsientos.Periodo = anoFiscal;
            ucAsientos.Leer = Transaccion;
            ucAsientos.CiaID = acceso.Empresa.ToString();
            ucAsientos.SucursalContable = Convert.ToInt32(acceso.SucursalMatriz);
            ucAsientos.AccionVarUltima = "NUEVO";
            ucAsientos.Cuentas = dsInicio.Tables[0];
            ucAsientos.CentrosDeCosto = dsInicio.Tables[2];
        }

        /// <summary>
        /// Sends the company, the head-office branch and the fiscal year, so it belongs after
        /// cargarParametros.
        /// </summary>
        private void TraerParametrosContables()
        {
            var strParametrosWs = new object[] {acceso.Empresa, acceso.SucursalMatriz, anoFiscal};
            dsParametros = Traer_Filtrado("SOL_FACTORING_PARAMETROS_CONTABLES_CONSULTA_CB", strParametrosWs);
        }


        /// <summary>
        /// Loads the accounting setup and takes the fiscal year from the first row of table 4. On
        /// failure it shows the message and leaves anoFiscal at its previous value.
        /// </summary>
        private void cargarParametros()
        {
            try
            {
                dsInicio = Traer_Filtrado("CON_ASI_DECO", new object[] {acceso.Empresa, acceso.SucursalMatriz, ""});
                anoFiscal = Convert.ToInt32(dsInicio.Tables[4].Rows[0]["PCON_ANONATNAC"]);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Returns the first line whose account, Modulo, Tipo and TCuenta all match, or null. The
        /// posting methods call it only after VerificarFila has found a line.
        /// </summary>
        private DataRow DevolverFila(string Modulo, string Tipo, string Orden, DataTable dtContabilidad)
        {
            DataRow FilaCuentaFija = null;
            foreach (DataRow Fila in dtContabilidad.Rows)
                if (Fila["MOV_COD"].ToString().Equals(CuentaVarios) && Fila["Modulo"].ToString().Equals(Modulo) &&
                    Fila["Tipo"].ToString().Equals(Tipo) && Fila["TCuenta"].ToString().Equals(Orden))
                {
                    FilaCuentaFija = Fila;
                    break;
                }
            return FilaCuentaFija;
        }

        /// <summary>
        /// Uses the same four-way match as DevolverFila but only reports whether such a line
        /// exists.
        /// </summary>
        private bool VerificarFila(string Modulo, string Tipo, string Orden, DataTable dtContabilidad)
        {
            var FilaEncontrada = false;
            foreach (DataRow Fila in dtContabilidad.Rows)
                if (Fila["MOV_COD"].ToString().Equals(CuentaVarios) && Fila["Modulo"].ToString().Equals(Modulo) &&
                    Fila["Tipo"].ToString().Equals(Tipo) && Fila["TCuenta"].ToString().Equals(Orden))
                {
                    FilaEncontrada = true;
                    break;
                }
            return FilaEncontrada;
        }

        /// <summary>
        /// Fills one journal line for the current account fields. MOV_DOC receives the cost value,
        /// MOV is set to "CUENTA", and the three tag columns record which posting owns the line.
        /// </summary>
        private void FilaCuenta(DataRow DRC, double Debe, double Haber, string Modulo, string Tipo,
            string Orden)
        {
            DRC["MOV_SUC"] = acceso.SucursalMatriz.ToString();
            DRC["MOV_DOC"] = CuentaVariosCostos;
            DRC["MOV_COD"] = CuentaVarios;
            DRC["MOV_CTA"] = CuentaVarios;
            DRC["CuentaNombre"] = CuentaDesVarios;
            DRC["MOV_GAS"] = DBNull.Value;
            DRC["MOV_DEBITO"] = Debe;
            DRC["MOV_CREDITO"] = Haber;
            DRC["MOV_DES"] = DBNull.Value;
            DRC["MOV"] = "CUENTA";
            DRC["MOV_CTABCO"] = DBNull.Value;
            DRC["Comodin"] = DBNull.Value;
            DRC["Modulo"] = Modulo;
            DRC["Tipo"] = Tipo;
            DRC["TCuenta"] = Orden;
        }

        /// <summary>
        /// Debit side: the line is tagged Modulo "0", Tipo "" and TCuenta "D", with its account
        /// read from CODIGO, MOV and DESCRIPCION. A matching line is updated, or deleted when the
        /// value is 0 unless voiding. With no match, a line is added only for a positive value, so
        /// a negative amount posts nothing.
        /// </summary>
        private void ContabilizaCedenteD(double Valor, DataTable dt)
        {
            double Debe = 0;
            double Haber = 0;
            var Orden = "D";
            var tablaDatosPadreAsiento = ucAsientos.tablaContabilidadDataSource;
            var dtContabilidad = ucAsientos.tablaContabilidadDataSource;
            var filtro = "MOV_COD='" + CuentaVarios + "' and Tipo='0' and TCuenta='" + Orden + "'";
            Debe = Valor;
            Haber = 0;
            tablaDatosPadreAsiento.DefaultView.RowFilter = filtro;
            // The account must be set before VerificarFila, because the lookup compares MOV_COD
            // with CuentaVarios.
            CuentaVarios = dt.Rows[0]["CODIGO"].ToString().Trim();
            CuentaVariosCostos = dt.Rows[0]["MOV"].ToString().Trim();
            CuentaDesVarios = dt.Rows[0]["DESCRIPCION"].ToString().Trim();
            if (VerificarFila("0", "", Orden, dtContabilidad))
            {
                if (Valor.Equals(0))
                {
                    if (AccionEnum.ANULAR != AccionVar)
                        DevolverFila("0", "", Orden, dtContabilidad).Delete();
                }
                else
                {
                    FilaCuenta(DevolverFila("0", "", Orden, dtContabilidad), Debe, Haber, "0", "", Orden);
                }
            }
            else
            {
                if (Valor > 0)
                {
                    var dr = dtContabilidad.NewRow();
                    FilaCuenta(dr, Debe, Haber, "0", "", Orden);
                    dtContabilidad.Rows.Add(dr);
                }
            }
            // Accepting the changes removes deleted lines for good before the table is rebound to
            // the control.
            dtContabilidad.AcceptChanges();
            ucAsientos.SetContabilidadDataSource = dtContabilidad;
        }

        /// <summary>
        /// Credit side, mirroring ContabilizaCedenteD: the line is tagged Modulo "", Tipo "0" and
        /// TCuenta "H". The account is read from the CodigoContable, Costo and CuentaContable
        /// columns of table 3, and the value goes to MOV_CREDITO.
        /// </summary>
        private void ContabilizaCedenteH(double Valor, DataTable dt)
        {
            double Debe = 0;
            double Haber = 0;
            var Orden = "H";
            var tablaDatosPadreAsiento = ucAsientos.tablaContabilidadDataSource;
            var dtContabilidad = ucAsientos.tablaContabilidadDataSource;
            var filtro = "MOV_COD='" + CuentaVarios + "' and Tipo='0' and TCuenta='" + Orden + "'";
            Debe = 0;
            Haber = Valor;
            tablaDatosPadreAsiento.DefaultView.RowFilter = filtro;
            CuentaVarios = dt.Rows[0]["CodigoContable"].ToString().Trim();
            CuentaVariosCostos = dt.Rows[0]["Costo"].ToString().Trim();
            CuentaDesVarios = dt.Rows[0]["CuentaContable"].ToString().Trim();

            if (VerificarFila("", "0", Orden, dtContabilidad))
            {
                if (Valor.Equals(0))
                {
                    if (AccionEnum.ANULAR != AccionVar)
                        DevolverFila("", "0", Orden, dtContabilidad).Delete();
                }
                else
                {
                    FilaCuenta(DevolverFila("", "0", Orden, dtContabilidad), Debe, Haber, "", "0", Orden);
                }
            }
            else
            {
                if (Valor > 0)
                {
                    var dr = dtContabilidad.NewRow();
                    FilaCuenta(dr, Debe, Haber, "", "0", Orden);
                    dtContabilidad.Rows.Add(dr);
                }
            }
            dtContabilidad.AcceptChanges();
            ucAsientos.SetContabilidadDataSource = dtContabilidad;
        }

        #endregion

        #endregion

        #region Metodos Base

        /// <summary>
        /// Starts a new voucher. It first checks that the user has a cash box. When parameter "1"
        /// returns CODIGO "1", it also refuses a box whose state is "C". Only after both checks
        /// pass are the fields unlocked and cleared.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            try
            {
                parametro = new DataSet();
                parametro = Traer_Filtrado("SOL_RETAIL_CAJA_T", new object[] {XmlConsultaParametros(0, "1")});
                if (BuscarCaja(acceso.Usuario.ToString()) == "")
                {
                    MessageBox.Show("Usuario " + acceso.Usuario + " no tiene caja relacionada", "Mensaje del sistema",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }
                if (parametro.Tables.Count > 0)
                    if (parametro.Tables[0].Rows.Count > 0)
                        if (parametro.Tables[0].Rows[0]["CODIGO"].ToString().Equals("1"))
                            if (BuscarEstadoCaja(acceso.Usuario.ToString()) == "C")
                            {
                                MessageBox.Show(
                                    "La caja " + BuscarCaja(acceso.Usuario.ToString()) + " esta cerrada",
                                    "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                // Parameter "4" returning 1 lets the user back-date the voucher. The picker is
                // still capped at the current moment.
                if (fechAnter() == 1) date_Fecha.Enabled = true;
                // "AUTOMATICO" is a placeholder. The real voucher number comes back from the save
                // procedure.
                txt_codigoIngreso.Text = "AUTOMATICO";
                txtEstado.Text = "ACTIVO";
                txt_Usuario.Text = acceso.Usuario.ToString();
                txt_caja.Text = BuscarCaja(acceso.Usuario.ToString());
                txt_DescCaja.Text = BuscarDescCaja(acceso.Usuario.ToString());
                txt_NomUsu.Text = NomUsu(acceso.Usuario.ToString());
                cbo_TipoMov.ReadOnly = false;
                txt_Comentario.ReadOnly = false;
                txt_ValorIngreso.ReadOnly = false;
                btnBuscarCliente.Enabled = true;
                btnNuevoCliente.Enabled = true;
                txtEntidad.ReadOnly = false;
                txt_CedRucCli.ReadOnly = false;
                o_CodCliente.Text = null;
                txtEntidad.Text = "";
                cbo_TipoMov.Value = -1;
                txt_Comentario.Text = "";
                txt_ValorIngreso.Value = 0;
                // genAsientoCont posts the entry lines only in this state.
                AccionVar = AccionEnum.ADICIONAR;
                BloquearBotones(true, false, false, true, true, true, true, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Returns to the idle state. Setting AccionVar to Inicio stops genAsientoCont from
        /// posting, and cargarPantalla reloads the combo, the date and the journal control.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            AccionVar = AccionEnum.Inicio;
            // A voucher printed later is the one loaded by the search, not the last one saved.
            ds = null;
            txtEstado.Text = "";
            cargarPantalla();
            cbo_TipoMov.ReadOnly = true;
            txt_DescCaja.Text = "";
            txt_Comentario.ReadOnly = true;
            txt_NomUsu.Text = "";
            txt_ValorIngreso.ReadOnly = true;
            btnBuscarCliente.Enabled = false;
            txtEntidad.ReadOnly = true;
            txt_CedRucCli.ReadOnly = true;
            btnNuevoCliente.Enabled = false;
            txt_codigoIngreso.Text = "";
            date_Fecha.Enabled = false;
            txt_Usuario.Text = "";
            txt_caja.Text = "";
            txtEntidad.Text = "";
            txt_CedRucCli.Text = "";
            cbo_TipoMov.Value = -1;
            txt_Comentario.Text = "";
            txt_ValorIngreso.Value = 0;
            BloquearBotones(false, true, true, false, true, true, true, false);
        }

        /// <summary>
        /// Repeats the cash-box checks made at the start, because the box may have been closed
        /// since then.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                parametro = new DataSet();
                parametro = Traer_Filtrado("SOL_RETAIL_CAJA_T", new object[] {XmlConsultaParametros(0, "1")});
                if (BuscarCaja(acceso.Usuario.ToString()) == "")
                {
                    MessageBox.Show("Usuario " + acceso.Usuario + " no tiene caja relacionada", "Mensaje del sistema",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }
                if (parametro.Tables.Count > 0)
                    if (parametro.Tables[0].Rows.Count > 0)
                        if (parametro.Tables[0].Rows[0]["CODIGO"].ToString().Equals("1"))
                            if (BuscarEstadoCaja(acceso.Usuario.ToString()) == "C")
                            {
                                MessageBox.Show(
                                    "La caja " + BuscarCaja(acceso.Usuario.ToString()) + " esta cerrada",
                                    "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                if (validarCampos() == false) return;
                // If the user never opened the journal tab there are no lines yet, so they are
                // built here before the payload is read.
                if (ucAsientos.tablaContabilidadDataSource.Rows.Count == 0) genAsientoCont();
                ds = new DataSet();
                // Any exception from the save shows its message and leaves the form filled, so the
                // user can retry.
                ds = Traer_Filtrado("SOL_RETAIL_CAJAMOV_AME", new object[] {XmlGuardar()});
                MessageBox.Show("Transacción realizada con exito", "Mensaje del sistema", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                BloquearElBoton(AccionEnum.IMPRIMIR, false);
                // imprimir takes the new voucher number from table 1 of the save result, and the
                // form is reset after printing is offered.
                imprimir();
                metLimpiarFormaBase();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// After a search ds is null, so the voucher printed is the one whose code is shown in
        /// txt_codigoIngreso.
        /// </summary>
        public override void metImprimirFormaBase()
        {
            imprimir();
        }

        /// <summary>
        /// Returns the numeric CODIGO of parameter "4", or 0 when there is no row. A non-numeric
        /// value throws to the caller's catch.
        /// </summary>
        private int fechAnter()
        {
            var parametro = Traer_Filtrado("SOL_RETAIL_CAJA_T", new object[] {XmlConsultaParametros(0, "4")});
            if (parametro.Tables.Count > 0)
                if (parametro.Tables[0].Rows.Count > 0)
                    return Convert.ToInt32(parametro.Tables[0].Rows[0]["CODIGO"].ToString());
            return 0;
        }

        /// <summary>
        /// Shows a preview of the income voucher report when the user answers Yes.
        /// </summary>
        private void imprimir()
        {
            if (MessageBox.Show("¿Desea imprimir el Comprobante de Ingreso?", "Mensaje del sistema",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.No)
                return;
            if (ds != null)
                NCompr = ds.Tables[1].Rows[0][0].ToString();
            else
                NCompr = txt_codigoIngreso.Text;
            var paramWs = new object[] {acceso.Empresa, acceso.Metodo, NCompr, "350004"};
            // The report reads these values by position: movement type, the fixed "N/A", comment,
            // value, cash box, user, payer, date and state.
            var paramNumCols = new[]
            {
                cbo_TipoMov.Text,
                "N/A",
                txt_Comentario.Text,
                txt_ValorIngreso.Text,
                txt_caja.Text,
                txt_Usuario.Text,
                txtEntidad.Text,
                date_Fecha.Text,
                txtEstado.Text
            };
            var comprobante = new UserControls.Reportes.Rpt.CajaBanco.rptComprobanteIngresoCaja(paramWs, paramNumCols);
            new DevExpress.XtraReports.UI.ReportPrintTool(comprobante).ShowPreview();
        }

        /// <summary>
        /// Opens the voucher search for document "350004". The chosen row goes to cargarIngresos,
        /// and errors propagate to the caller.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            try
            {
                var busqueda = new SegurosBusqueda(this);
                if (WindowState == FormWindowState.Maximized)
                    WindowState = FormWindowState.Normal;
                busqueda.MdiParent = MdiParent;
                busqueda.Dock = DockStyle.Bottom;
                busqueda.Buscar += Leer;
                busqueda.Exportar += cargarIngresos;
                busqueda.sp_bus.InitializeLayout += sp_busIngresos_InitializeLayout;
                busqueda.Procedimiento = "SOL_RETAIL_CONSULTA_MOVCAJ";
                busqueda.NumeroColumnaCampoConsulta = 3;
                busqueda.NumeroColumnaValorConsulta = 4;
                var datos = new object[] {acceso.Empresa, acceso.Metodo, "350004", "0", DBNull.Value, false};
                busqueda.DatosBusqueda = datos;
                busqueda.Show();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Voids the shown voucher after the same cash-box checks. A voucher whose state already
        /// reads "ANULADO" is refused, and the user must confirm before option 9 is sent.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            try
            {
                parametro = new DataSet();
                parametro = Traer_Filtrado("SOL_RETAIL_CAJA_T", new object[] {XmlConsultaParametros(0, "1")});
                if (BuscarCaja(acceso.Usuario.ToString()) == "")
                {
                    MessageBox.Show("Usuario " + acceso.Usuario + " no tiene caja relacionada", "Mensaje del sistema",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }
                if (parametro.Tables.Count > 0)
                    if (parametro.Tables[0].Rows.Count > 0)
                        if (parametro.Tables[0].Rows[0]["CODIGO"].ToString().Equals("1"))
                            if (BuscarEstadoCaja(acceso.Usuario.ToString()) == "C")
                            {
                                MessageBox.Show(
                                    "La caja " + BuscarCaja(acceso.Usuario.ToString()) + " esta cerrada",
                                    "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                if (txtEstado.Text.Equals("ANULADO"))
                {
                    MessageBox.Show("Esta Transacción ya esta anulada", "Mensaje del sistema", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }
                if (
                    MessageBox.Show("Esta seguro que desea anular la transacción", "Mensaje de sistema",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Information) == DialogResult.No) return;
                Traer_Filtrado("SOL_RETAIL_CAJAMOV_AME", new object[] {XmlAnular(9)});
                MessageBox.Show("Transacción anulada correctamente", "Mensaje del sistema", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                metLimpiarFormaBase();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
