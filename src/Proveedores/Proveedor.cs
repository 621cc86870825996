/*
 * Windows Forms screen that creates, loads, edits and marks as deleted one supplier entity: its
 * identification, either surnames and names or a razón social, one address and one bank account.
 * The overrides of the base form's actions drive it. Clearing reloads the lookup combos through
 * Traer_Filtrado. The search action opens a search form whose Exportar event calls cargarentidad
 * to fill the controls. Saving in guardar packs the controls into a DataSet of up to three tables
 * for the Grabar delegate. State is shared through control tags: ute_Codigo.Tag holds the mode
 * string that guardar and the identification checks read, while ute_cprincipal.Tag and
 * ute_numCta.Tag hold the stored address and bank row codes, or -1 when none exists. The provincia
 * field, filled from the selected city, decides whether an address row is sent, and dsCombos must
 * be loaded by inicializar before a record is loaded or a city is chosen.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Utilidad_Vo;
using SOL_SEGUROS_CJABCO.Clases;
using System.Data.OleDb;
using Common;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace MdlCajaBanco.Proveedores
{
    public partial class Proveedor : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// guardar passes its finished DataSet to this delegate to perform the save.
        /// </summary>
        private readonly TransactionHandler Grabar;
        /// <summary>
        /// Called with a procedure name and a parameter array and returns a DataSet; every lookup
        /// here goes through it: the combos, the entity and its references, the duplicate check and
        /// the account list.
        /// </summary>
        private readonly Traer_FiltradoHandler Traer_Filtrado;
        /// <summary>
        /// Never called directly here; metBuscarFormaBase hands it to the search form as that
        /// form's Buscar handler.
        /// </summary>
        private readonly TransactionHandler Transaction;
        /// <summary>
        /// Supplies Empresa and Metodo for the account list query in inicializar.
        /// </summary>
        private readonly Acceso acceso;
        /// <summary>
        /// Of child form
        /// </summary>
        private Form form_hija;
        /// <summary>
        /// Carga la lista de combobox del servidor
        /// </summary>
        private DataSet dsCombos;
        /// <summary>
        /// Carga la lista del CodCta del servidor
        /// </summary>
        private DataSet dsListCodCta;
        /// <summary>
        /// guarda la descripcion del codigo de cuenta 
        /// </summary>
        private string descripcionCtas;
		/// <summary>
        /// con el valor del codigo de la provincia
        /// </summary>
        private int provincia;

        /// <summary>
        /// Left-pads numero with zeros up to caracteres characters; for example ("45", 5) gives
        /// "00045". A number already as long or longer is returned unchanged, because x is clamped
        /// to zero before the padding string is built.
        /// </summary>
        public string metNumeroConCeros(string numero, int caracteres)
        {
            int x = (caracteres - numero.Length);
            if (x < 0)
            { x = 0; } 
            return (new string('0', x) + numero);
        }


        /// <summary>
        /// Guarda el año fiscal
        /// </summary>
        private readonly int anoFiscal = 0;
        #region Constructors
        /// <summary>
        /// Only builds the controls; acceso and the three delegates stay null, so actions that
        /// reach the server need the four-argument constructor.
        /// </summary>
        public Proveedor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Form Load: Inicializar variables aqui
        /// </summary>
        public Proveedor(Acceso acceso, Traer_FiltradoHandler Traer_Filtrado, TransactionHandler Transaction, TransactionHandler Grabar)
        {
            InitializeComponent();
            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            this.Grabar = Grabar;
            // Starts with an empty DataSet; the clear below replaces it with the server result
            // through inicializar.
            dsCombos = new DataSet();
            // Clearing runs inicializar, so the combos and the account list are loaded before the
            // form is shown.
            metLimpiarFormaBase();
            // metLimpiarFormaBase already applies LIMPIAR, and this call applies it again after
            // the combos have been loaded.
            AccionesBloqueo(this.Controls, AccionEnum.LIMPIAR);
        }
        #endregion
        #region Metodos Formulario Base Heredados
        /// <summary>
        /// Preparar la forma para ingresar datos
        /// </summary>
        public override void metNuevoFormaBase()
        {
            bool Continuar = true;
            // Confirmation is asked only when the form holds an edited or consulted record; from a
            // clean form it goes straight into new mode.
            if (UltimaAccion == AccionEnum.EDITAR || UltimaAccion == AccionEnum.CONSULTAR)
            {
                Continuar = validar_desicion(this, "Desea Limpiar el Formulario");
                if (Continuar)
                {
                    LimpiarControlesEditables(this.Controls, true);
                }
                else
                {
                    // Declining replaces the pending new action with the previous one and leaves
                    // the fields untouched.
                    AccionVar = UltimaAccion;
                    return;
                }
            }

            if (Continuar)
            {
                // ute_Codigo.Tag is the mode flag that guardar and ute_NumeroId_Leave read.
                // "AUTOMATICO" is only display text, because guardar sends codigo 0 for a new
                // record.
                AccionesBloqueo(this.Controls, AccionEnum.NUEVO);
                (ute_Codigo).ReadOnly = true;
                (ute_estado).ReadOnly = true;
                (ute_Codigo).Tag = "Nuevo";

                (ute_Codigo).Text = "AUTOMATICO";               
                (ute_estado).Text = "A";
               
                mensaje("Listo para crear");
            }
        }


        /// <summary>
        /// Llamar a la forma de busqueda de  una cuenta contable
        /// </summary>
        public override void metBuscarFormaBase()
        {
            try
            {
                object[] param = { true, true, true };
                object[] param1 = { false, true, true,true };
                // The search form opens as an MDI sibling docked at the bottom and is kept in
                // form_hija.
                Common_UI.Busqueda.SegurosBusqueda seguros = new Common_UI.Busqueda.SegurosBusqueda(this);
                seguros.MdiParent = MdiParent;
                form_hija = seguros;
                seguros.Dock = DockStyle.Bottom;
                if (WindowState == FormWindowState.Maximized)
                    WindowState = FormWindowState.Normal;

                // Buscar runs through the injected Transaction delegate; when the user picks a
                // row, Exportar calls cargarentidad with the chosen DataSet.
                seguros.Buscar += new TransactionHandler(Transaction);
                seguros.Exportar += new ExportarHandler(cargarentidad);
                seguros.Procedimiento = "SOL_SEGURO_PROVEEDOR_C";
                // Column 0 of the results is the field to query and column 1 the value;
                // cargarentidad later reads the supplier code from the first cell of the first
                // exported row.
                seguros.NumeroColumnaCampoConsulta = 0;
                seguros.NumeroColumnaValorConsulta = 1;
                // Fixed search arguments, passed to the search form as given.
                object[] datosBusqueda = { "3", "%", "True" };
                seguros.DatosBusqueda = datosBusqueda;
                seguros.Show();
            }
            catch (Exception ex)
            {
                // A failure while opening the search form only shows its message.
                Mensaje(ex.Message);
            }

            MaximizeBox = false;
        }

        /// <summary>
        /// Modificar registros existentes
        /// </summary>
        public override void metModificarFormaBase()
        {
            // Puts the form into "Modificar" mode, so guardar sends the displayed code with accion
            // "MODIFICAR"; code and status stay read-only.
            AccionesBloqueo(this.Controls, AccionEnum.EDITAR);
            (ute_Codigo).Tag = "Modificar";
            (ute_Codigo).ReadOnly = true;
            (ute_estado).ReadOnly = true;
      
            BloquearBotones(true, false, false, true, true, true, true, true);
            mensaje("Listo para modificar");
        }

        /// <summary>
        /// Eliminar registro de una cuenta
        /// </summary>
        public override void metEliminarFormaBase()
        {
            (ute_Codigo).Tag = "Eliminar";
            // No confirmation is asked here. guardar sends status "E" and accion "ELIMINAR" and
            // builds no address or bank table, but it still stops if the identification number is
            // empty.
            guardar();
        }

        /// <summary>
        /// Limpiar datos en la forma
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            AccionesBloqueo(this.Controls, AccionEnum.LIMPIAR);
            (ute_Codigo).ResetText();
            (ute_estado).ResetText();
            (ute_email).ResetText();
            (ute_Nombres).ResetText();
            (ute_telefono).ResetText();
            (ute_NumeroId).ResetText();         
            (ute_RazonSocial).ResetText();
            (ute_ApeMaterno).ResetText();
            (ute_ApePaterno).ResetText();
            (ute_cnumero).ResetText();
            (ute_cprincipal).ResetText();
            (ute_csecundaria).ResetText();
            (ute_numCta).Text = "";
            
            (ucb_ciudad).ResetText();
            // provincia goes back to 0, so guardar adds no address row until a city is chosen
            // again. The -1 tags set below tell guardar that no stored address or bank row exists,
            // so those rows are sent as NUEVO.
            provincia = 0;
            (ucb_TipoId).ResetText();
            (ucb_tipoCta).ResetText();
            (ucb_banco ).ResetText();
        
            (ute_cprincipal).Tag=-1;
            (ute_numCta).Tag = -1;
        
            // Every clear reloads each combo and the account list from the server, including the
            // clear that cargarentidad does before it fills a record.
            inicializar();
            Mensaje("Formulario Inicializado");
        }

        /// <summary>
        /// Guarda la tabla de la cuenta contable
        /// </summary>
        public override void metGuardarFormaBase()
        {
            guardar();
        }
        #endregion
        #region Inicializador de combos y otros
        public void inicializar()
        {
            // Passes one string argument to SOL_SEGURO_COMBOS_ENTIDAD; the code below reads tables
            // 0, 4 and 6, so the result needs at least seven tables.
            object[] param = { "10,255" };                        
            dsCombos = Traer_Filtrado("SOL_SEGURO_COMBOS_ENTIDAD", param);
            // Identification types come from table 0 with the expression tipo=10, cities from
            // table 4 and banks from table 6. The city table must also carry codigoProvincia and
            // codigo, which cargarentidad and ucb_ciudad_ValueChanged read.
            Utilidad.Datos.CargarCombo(ucb_TipoId, dsCombos.Tables[0], "tipo=10", "descrip_Corta", "id");
            Utilidad.Datos.CargarCombo(ucb_ciudad, dsCombos.Tables[4], "", "nombre","codigo");
            Utilidad.Datos.CargarCombo(ucb_banco, dsCombos.Tables[6], "", "descrip_corta", "id");         
            // presentacionCombos depends on the column order of these tables: it hides the leading
            // id columns and gives the shown column a caption and a width.
            presentacionCombos(ucb_TipoId, "DESCRIPCION",120);
            presentacionCombos(ucb_ciudad, "NOMBRE",120);
            presentacionCombos(ucb_banco, "NOMBRE",260);
            cargarComboTipoCta();
            object[] param1 = {acceso.Empresa,acceso.Metodo,anoFiscal,"%","TODO"};
            dsListCodCta = Traer_Filtrado("CON_CXA_T", param1);
        }

        /// <summary>
        /// Chooses the visible column by position. For ucb_banco column 1 is shown; for any other
        /// combo columns 0 and 1 are hidden and column 2 is shown. For example,
        /// presentacionCombos(ucb_ciudad, "NOMBRE", 120) captions column 2 "NOMBRE" at 120 wide.
        /// The choice rests on the control's Name string.
        /// </summary>
        private void presentacionCombos(UltraCombo ucb ,string display,int width)
        {
            ucb.DisplayLayout.Bands[0].Columns[0].Hidden = true;
            if (ucb.Name == "ucb_banco")
            {
                ucb.DisplayLayout.Bands[0].Columns[1].Header.Caption = display;
                ucb.DisplayLayout.Bands[0].Columns[1].Width = width;
            }
            else
            {
                ucb.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                ucb.DisplayLayout.Bands[0].Columns[2].Header.Caption = display;
                ucb.DisplayLayout.Bands[0].Columns[2].Width = width;
            }
        }

        /// <summary>
        /// Account types are built in memory rather than queried: two rows, "001" AHORROS and "002"
        /// CORRIENTE. Value is the id string, so the tipoCuenta loaded in cargarentidad is selected
        /// only if it equals one of these ids.
        /// </summary>
        private void cargarComboTipoCta()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("id", typeof(object)).AllowDBNull = true;
            dt.Columns.Add("descrip_corta", typeof(object)).AllowDBNull = true;
            DataRow row = dt.NewRow();
            row["id"] = "001";
            row["descrip_corta"] = "AHORROS";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["id"] = "002";
            row["descrip_corta"] = "CORRIENTE";
            dt.Rows.Add(row);
            ucb_tipoCta.DataSource = dt;
            ucb_tipoCta.DisplayLayout.Bands[0].Columns[0].Hidden = true;
            ucb_tipoCta.DisplayLayout.Bands[0].ColHeadersVisible = false;
            ucb_tipoCta.DisplayLayout.Bands[0].Columns[1].Width = 120;
            ucb_tipoCta.ValueMember = "id";
            ucb_tipoCta.DisplayMember = "descrip_corta";
        }

        #endregion
        #region Metodos de Transaccion
        #endregion
        #region Resultado de busqueda y extraer
        /// <summary>
        /// Carga la informacion de busqueda en controles
        /// </summary>
        /// <param name="ds"></param>
        public void cargarentidad(DataSet ds)
        {
            // Clearing first resets the tags to -1 and reloads the combos, so no value from the
            // previous record survives.
            MaximizeBox = false;
            metLimpiarFormaBase();
            try
            {

                //Parametros para llamar al procedimiento
                object[] param = { ds.Tables[0].Rows[0][0].ToString(),1};
                //1 para buscar por codigo
                DataSet dtstemp = Traer_Filtrado("SOL_SEGURO_ENTIDAD_CONSULTA", param);
                (ute_Codigo).Text = Convert.ToString(ds.Tables[0].Rows[0][0]);

                // If the entity query returns no row, only the code is shown, every other field
                // stays empty and no message appears.
                if (dtstemp.Tables[0].Rows.Count > 0)
                {
                    DataTable cuenta = dtstemp.Tables[0];
                    // The combo Value is stored as an int; guardar and the handlers compare
                    // Value.ToString() against strings such as "164".
                    ucb_TipoId.Value = Convert.ToInt32(cuenta.Rows[0]["tipo_Id"]);
                    (ute_NumeroId).Text = cuenta.Rows[0]["num_Id"].ToString().Trim();                    
                    (ute_email).Text = cuenta.Rows[0]["email1"].ToString().Trim();
                    (ute_estado).Text =cuenta.Rows[0]["status"].ToString().Trim();

                    // Status "E" is what guardar writes on delete; such a record gets a separate
                    // button set from BloquearBotones instead of the CONSULTAR lock.
                    if ((ute_estado).Text != "E")
                        AccionesBloqueo(this.Controls, AccionEnum.CONSULTAR);
                    else
                        BloquearBotones(false, true, false, false, true, true, true, false);

                    // Type 164 fills only the razón social box; every other type fills the
                    // surnames and names.
                    if (cuenta.Rows[0]["tipo_Id"].ToString().Trim() != "164")//PARA LOS  DATOS NATURALES
                    {
                        (ute_ApePaterno).Text = cuenta.Rows[0]["apellidoPaterno"].ToString().Trim();
                        (ute_ApeMaterno).Text = cuenta.Rows[0]["apellidoMaterno"].ToString().Trim();
                        (ute_Nombres).Text = cuenta.Rows[0]["nombres"].ToString().Trim();                        
                    }
                    else//PARA LAS EMPRESA
                    {
                        (ute_RazonSocial).Text = cuenta.Rows[0]["razonSocial"].ToString().Trim();
                    }
                    object[] paramR = { (ute_Codigo).Text };
                    // The references result is read as table 0 for the address and table 2 for the
                    // bank account; table 2 is checked even when there is no address row.
                    dtstemp = Traer_Filtrado("SOL_SEGURO_REFERENCIAS_ENTIDAD_C", paramR);                
                    if (dtstemp.Tables[0].Rows.Count>0)
                    {                        
                        (ute_cprincipal).Tag = dtstemp.Tables[0].Rows[0]["codigo"].ToString();
                        (ute_cprincipal).Text = dtstemp.Tables[0].Rows[0]["callePrincipal"].ToString();
                        (ute_cnumero).Text = dtstemp.Tables[0].Rows[0]["numero"].ToString();
                        (ute_csecundaria).Text = dtstemp.Tables[0].Rows[0]["calleSecundaria"].ToString();
                        (ute_telefono).Text = dtstemp.Tables[0].Rows[0]["telefono"].ToString();
                        // The city name is found by filtering the city table's DefaultView on both
                        // codes; provincia 17 and ciudad 1 give the filter "codigoProvincia = 17
                        // AND codigo = 1". If nothing matches, Rows[0] throws and the catch only
                        // shows its message.
                        int codProvincia = Convert.ToInt32(dtstemp.Tables[0].Rows[0]["provincia"]);
                        int codCiudad = Convert.ToInt32(dtstemp.Tables[0].Rows[0]["ciudad"]);
                        dsCombos.Tables[4].DefaultView.RowFilter = "codigoProvincia = " + codProvincia + " AND codigo = " + codCiudad;
                        DataTable dt = dsCombos.Tables[4].DefaultView.ToTable();
                        (ucb_ciudad).Text = dt.Rows[0]["nombre"].ToString();
                    }
                    else
                    {
                        (ute_cprincipal).Tag = -1; 
                    }
                    // Keeps the stored bank row code in ute_numCta.Tag, so a later save sends
                    // MODIFICAR instead of NUEVO.
                    if (dtstemp.Tables[2].Rows.Count>0)
                    {
                        (ute_numCta).Tag= dtstemp.Tables[2].Rows[0]["codigo"].ToString();
                        (ute_numCta).Text = dtstemp.Tables[2].Rows[0]["numeroCuenta"].ToString();
                        ucb_banco.Value = dtstemp.Tables[2].Rows[0]["cod_banco"].ToString();
                        ucb_tipoCta.Value = dtstemp.Tables[2].Rows[0]["tipoCuenta"].ToString();
                    }

					mensaje("Resultado de la busqueda");
                }
                
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing table or column, ends loading with only a status
                // message; fields set before the failure stay filled.
                mensaje(ex.Message);
            }
        }

		/// <summary>
		/// Extraer la descripcion de una cuenta
		/// </summary>
		/// <param name="ds"></param>
		public void extraer(DataSet ds)
        {
            // Only the DESCRIPCION of the first row is read; with no tables or no rows,
            // descripcionCtas keeps its previous value.
            try
            {
                if (ds.Tables.Count > 0)
                    if (ds.Tables[0].Rows.Count > 0)
                        descripcionCtas = ds.Tables[0].Rows[0]["DESCRIPCION"].ToString();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        #endregion

        #region eventos controles
        /// <summary>
        /// On Enter, moves focus along a fixed data-entry order; other keys are ignored. After
        /// ute_NumeroId it goes to the razón social box when the type combo shows "RUC -
        /// JURIDICAS", otherwise to the paternal surname. ute_numCta has no case, so Enter there
        /// does nothing.
        /// </summary>
        private void foco_control(object sender, KeyPressEventArgs e)
        {
            Control autoTextBox = sender as Control;
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                switch (autoTextBox.Name)
                {
                    case "ucb_TipoId":
                        ute_NumeroId.Focus();
                        break;
                    case "ute_NumeroId":
                        if (ucb_TipoId.Text == "RUC - JURIDICAS")                        
                            ute_RazonSocial.Focus();                        
                        else
                            ute_ApePaterno.Focus();
                        break;
                    case "ute_ApePaterno":
                        ute_ApeMaterno.Focus();
                        break;
                    case "ute_ApeMaterno":
                        ute_Nombres.Focus();
                        break;
                    case "ute_Nombres":
                        ucb_ciudad.Focus();
                        break;
                    case "ute_RazonSocial":
                        ucb_ciudad.Focus();
                        break;
                    case "ucb_ciudad":
                        ute_telefono.Focus();
                        break;
                    case "ute_telefono":
                        ute_cprincipal.Focus();
                        break;
                    case "ute_cprincipal":
                        ute_cnumero.Focus();
                        break;
                    case "ute_cnumero":
                        ute_csecundaria.Focus();
                        break;
                    case "ute_csecundaria":
                        ute_email.Focus();
                        break;
                    case "ute_email":
                        ucb_tipoCta.Focus();
                        break;
                    case "ucb_tipoCta":
                        ucb_banco.Focus();
                        break;
                    case "ucb_banco":
                        ute_numCta.Focus();
                        break;
                }
            }
        }
        #endregion
        #region Guardar
        private void guardar()
        {
            // The identification number is the only field checked before saving; other empty
            // fields are sent as DBNull or empty strings.
            if ((ute_NumeroId).Text == "")
            {
                MessageBox.Show("Debe ingresar el número de identificación", "Mensaje del Sistema",
                  MessageBoxButtons.OK, MessageBoxIcon.Information);

                ute_NumeroId.Focus();
                return;
            }

            try
            {

                // Builds the DataSet for Grabar: SOL_SEGURO_ENTIDAD_AME with one entity row, plus,
                // for actions other than delete, SOL_SEGURO_DIRECCIONES_AME and
                // SOL_SEGURO_REFERENCIAS_BANCARIAS_AME with zero or one row each. Grabar receives
                // these table and column names as given.
                DataSet ds = new DataSet();
                DataTable dt = ds.Tables.Add("SOL_SEGURO_ENTIDAD_AME");
                // codigo is typed int, so the text taken from ute_Codigo is converted when it is
                // assigned; text that is not a number throws and lands in the catch.
                dt.Columns.Add("codigo", typeof(int));
                dt.Columns.Add("apellidoPaterno", typeof(string));
                dt.Columns.Add("apellidoMaterno", typeof(string));
                dt.Columns.Add("nombres", typeof(string));
                dt.Columns.Add("tipo_Id", typeof(string));
                dt.Columns.Add("num_Id", typeof(string));
                dt.Columns.Add("fch_Ingreso", typeof(DateTime));
                dt.Columns.Add("profesion", typeof(string));
                dt.Columns.Add("estadoCivil", typeof(string));
                dt.Columns.Add("sexo", typeof(string));
                dt.Columns.Add("nacionalidad", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("fch_Nacimiento", typeof(DateTime)).AllowDBNull = true;
                dt.Columns.Add("numeroDependientes", typeof(short)).AllowDBNull = true;
                dt.Columns.Add("sectorPublicoPrivado", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("cod_Intermediario", typeof(int)).AllowDBNull = true;
                dt.Columns.Add("cod_Cobrador", typeof(int)).AllowDBNull = true;
                dt.Columns.Add("sectorCobro", typeof(int)).AllowDBNull = true;
                dt.Columns.Add("email1", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("email2", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("razonSocial", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("nombreComercial", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("actividadEconomica", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("representLegal", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("grupoEconomico", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("contacto", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("fch_InicioActividad", typeof(DateTime)).AllowDBNull = true;
                dt.Columns.Add("tieneTrabajo", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("status", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("tipoEntidadDefault", typeof(int)).AllowDBNull = true;
                dt.Columns.Add("accion", typeof(string)).AllowDBNull = true;                
                
                string raso;
                DataRow datarow = dt.NewRow();
                // The row is added before its fields are set; the assignments below still reach it
                // through the same reference.
                dt.Rows.Add(datarow);

                // One of the new, edit or delete actions must already have set ute_Codigo.Tag.
                // "Nuevo" sends codigo 0; the other modes send the displayed code.
                if ((ute_Codigo).Tag.ToString() == "Nuevo")
                    datarow["codigo"] =0;
                else
                    datarow["codigo"] = (ute_Codigo).Text;

              
                // Delete sends status "E"; every other action sends "A".
                if ((ute_Codigo).Tag.ToString() == "Eliminar")
                    datarow["status"] = "E";
                else
                    datarow["status"] = "A";
                
                datarow["apellidoPaterno"] = ValTex((ute_ApePaterno).Text);
                datarow["apellidoMaterno"] = ValTex((ute_ApeMaterno).Text);
                datarow["nombres"] = ValTex((ute_Nombres).Text);
                datarow["tipo_Id"] = ucb_TipoId.Value;
                datarow["num_Id"] = ValTex((ute_NumeroId).Text);
                // accion is the mode tag upper-cased: "NUEVO", "MODIFICAR" or "ELIMINAR".
                datarow["accion"] = (ute_Codigo).Tag.ToString().ToUpper();
                datarow["fch_Ingreso"] = DateTime.Now;

                // razonSocial is always filled: for type 164 from the razón social box, otherwise
                // from the surnames and names joined by spaces. ValTex turns an empty part into
                // DBNull, whose ToString is empty, so "PEREZ", "" and "JUAN" become "PEREZ  JUAN"
                // with two spaces.
                if (ucb_TipoId.Value.ToString() == "164")
                    raso = ute_RazonSocial.Text;
                else
                    raso = (ValTex(ute_ApePaterno.Text)?.ToString()) + " " + (ValTex(ute_ApeMaterno.Text)?.ToString()) + " "
                          + (ValTex(ute_Nombres.Text)?.ToString());

                datarow["razonSocial"] = raso;
                datarow["email1"] = ute_email.Text;
                // Every save from this form sends the fixed value 105.
                datarow["tipoEntidadDefault"] = 105;

                // The address and bank tables are built only when the action is not a delete.
                if ((ute_Codigo).Tag.ToString() != "Eliminar")
                {
                    DataTable dtD = ds.Tables.Add("SOL_SEGURO_DIRECCIONES_AME");
                    dtD.Columns.Add("codigoEntidad", typeof(object)).AllowDBNull = true;
                    dtD.Columns.Add("tipo", typeof(object)).AllowDBNull = true;
                    dtD.Columns.Add("provincia", typeof(object)).AllowDBNull = true;
                    dtD.Columns.Add("ciudad", typeof(object)).AllowDBNull = true;
                    dtD.Columns.Add("parroquia", typeof(object)).AllowDBNull = true;
                    dtD.Columns.Add("cPrincipal", typeof(object)).AllowDBNull = true;
                    dtD.Columns.Add("numero", typeof(object)).AllowDBNull = true;
                    dtD.Columns.Add("cAlterna", typeof(object)).AllowDBNull = true;
                    dtD.Columns.Add("telefono", typeof(object)).AllowDBNull = true;
                    dtD.Columns.Add("extension", typeof(object)).AllowDBNull = true;
                    dtD.Columns.Add("celular", typeof(object)).AllowDBNull = true;
                    dtD.Columns.Add("accion", typeof(object)).AllowDBNull = true;
                    dtD.Columns.Add("codigo", typeof(object)).AllowDBNull = true;

                    // The address row is added only once a city has been picked, because provincia
                    // is set only by ucb_ciudad_ValueChanged. It is reset to zero when the form or
                    // the city is cleared.
                    if (provincia > 0)
                    {
                        DataRow rowD = dtD.NewRow();
                        dtD.Rows.Add(rowD);
                        // The address type is always 154 here, and ciudad is the city combo's
                        // Value.
                        rowD["tipo"] = 154;
                        rowD["provincia"] = provincia;
                        rowD["ciudad"] = (ucb_ciudad).Value;
                        rowD["cPrincipal"] = (ute_cprincipal).Text;
                        rowD["numero"] = (ute_cnumero).Text;
                        rowD["cAlterna"] = (ute_csecundaria).Text;
                        rowD["telefono"] = (ute_telefono).Text;
                        
                        // Tag -1 means no stored address row, so the row goes as NUEVO with codigo
                        // 0; otherwise the code loaded by cargarentidad goes with MODIFICAR. The
                        // tag holds a string after loading and an int after clearing, and
                        // Convert.ToInt32 accepts both.
                        if (Convert.ToInt32(ute_cprincipal.Tag) == -1)
                        {
                            rowD["accion"] = "NUEVO";
                            rowD["codigo"] = 0;
                        }
                        else
                        {
                            rowD["accion"] = "MODIFICAR";
                            rowD["codigo"] = (ute_cprincipal).Tag;
                        }
                    }

                    DataTable dtB = ds.Tables.Add("SOL_SEGURO_REFERENCIAS_BANCARIAS_AME");
                    dtB.Columns.Add("codigoEntidad", typeof(object)).AllowDBNull = true;
                    dtB.Columns.Add("codigo", typeof(object)).AllowDBNull = true;
                    dtB.Columns.Add("tipoCuenta", typeof(object)).AllowDBNull = true;
                    dtB.Columns.Add("numeroCuenta", typeof(object)).AllowDBNull = true;
                    dtB.Columns.Add("cod_banco", typeof(object)).AllowDBNull = true;
                    dtB.Columns.Add("numeroCifras", typeof(object)).AllowDBNull = true;
                    dtB.Columns.Add("observaciones", typeof(object)).AllowDBNull = true;
                    dtB.Columns.Add("accion", typeof(object)).AllowDBNull = true;

                    // The bank row is added only when an account number is typed; type and bank
                    // may still be null if none was chosen.
                    if ((ute_numCta).Text != "")
                    {
                        DataRow row = dtB.NewRow();
                        dtB.Rows.Add(row);
                        row["tipoCuenta"] = ucb_tipoCta.Value;
                        row["numeroCuenta"] = (ute_numCta).Text;
                        row["cod_banco"] = ucb_banco.Value;
                    
                        // Same -1 rule as the address, using ute_numCta.Tag.
                        if (Convert.ToInt32(ute_numCta.Tag) == -1)
                        {
                            row["accion"] = "NUEVO";
                            row["codigo"] = 0;
                        }
                        else
                        {
                            row["accion"] = "MODIFICAR";
                            row["codigo"] = (ute_numCta).Tag;
                        }
                    }                    
                }
                // After Grabar returns, the message depends on the mode and the form is cleared.
                // Any exception, including one from Grabar, leaves the fields as they were and
                // only shows its message.
                DataSet dsgrabo = Grabar(ds);
                    if ((ute_Codigo).Tag.ToString() != "Eliminar")
                        MessageBox.Show("Proveedor Registrado con éxito", "Mensaje del Sistema",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show("Proveedor Eliminado con éxito", "Mensaje del Sistema", 
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    metLimpiarFormaBase();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, "Mensaje del Sistema",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        /// <summary>
        /// Returns DBNull for null, an empty string or a boxed int 0; the string "0" or a long 0
        /// passes through, because Equals compares the type as well as the value.
        /// </summary>
        private object ValInt(object texto)
        {
            if ((texto == null) || (texto.Equals("")) || (texto.Equals(0)))
                return DBNull.Value;
            else
                return texto;
        }

        /// <summary>
        /// Maps null or empty text to DBNull.Value so the DataRow stores a database null; text made
        /// only of spaces is kept.
        /// </summary>
        private object ValTex(string texto)
        {
            if ((texto == null) || (texto == ""))
                return DBNull.Value;
            else
                return texto;
        }

        /// <summary>
        /// Busca la cuenta padre
        /// </summary>
        public string buscarMadre(string CodCta, string codCtaFormato)
        {
            // Tries prefixes of CodCta from the full code down to one character and returns the
            // first one found in table 0 of dsListCodCta, or "" if none matches. For example,
            // "110105" with "1101" listed tests "110105", "11010" and then "1101", and returns
            // "1101"; the full code itself counts if it is listed.
            string padre = "";
            string cadena = "";
            string parar = "";
            DataTable dt = dsListCodCta.Tables[0];
            
            for (int i = CodCta.Length; i >= 0; i--)
            {
                padre = CodCta.Substring(0, i);
                parar = padre.Trim();

                // A prefix that changes when trimmed has whitespace at one of its ends, which
                // raises the exception; "11 01" fails at the prefix "11 ".
                if (parar.Equals(padre) == false)
                    throw new Exception("El código de la Cuenta no tiene una estructura válida");

                if (dsListCodCta.Tables.Count > 0)
                {
                    // Single quotes are doubled for the Select expression; with no wildcard in the
                    // code, LIKE must match the whole CODIGO value.
                    DataRow[] drC = dt.Select("CODIGO like '" + padre.Replace("'", "''") + "'");
                    // The empty prefix tested at i = 0 is never accepted.
                    if ((drC.Length > 0) && (padre.Equals("") == false))
                    {
                        cadena = padre;                        
                        break;
                       
                    }
                }
               
            }            
            return cadena;            
        }

        #region Combobox cambio item en lista 
        private void ucb_TipoId_ValueChanged(object sender, EventArgs e)
        {
            // The limit is reset to 32767 first, so a type without its own limit does not keep the
            // previous one. Types 164 and 123 allow 13 characters, 125 allows 10 and 124 allows
            // 20; 164 selects the second tab and every other chosen type selects the first.
            ute_NumeroId.MaxLength = 32767;
            // With no type text, the limit stays at 32767 and the tab is left as it is.
            if (ucb_TipoId.Text != "")
            {
                if (ucb_TipoId.Value.ToString() == "164")
                {                   
                    ute_NumeroId.MaxLength = 13;
                    ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[1];
                }
                else
                {
                    if (ucb_TipoId.Value.ToString() == "125")
                        ute_NumeroId.MaxLength = 10;
                    else if (ucb_TipoId.Value.ToString() == "123")
                        ute_NumeroId.MaxLength = 13;
                    else if (ucb_TipoId.Value.ToString() == "124")
                        ute_NumeroId.MaxLength = 20;
                    ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[0];
                }
            }
            // Focus returns to the number box after each change of type.
            ute_NumeroId.Select();
        }
        #endregion

        #region control
        /// <summary>
        /// Shared KeyPress handler for every editor and combo on the form. In ute_NumeroId,
        /// ute_cnumero, ute_telefono and ute_numCta it swallows any key that is neither a digit nor
        /// a control character, so backspace still works. Every key then goes to foco_control for
        /// Enter navigation.
        /// </summary>
        private void ute_NumeroId_KeyPress(object sender, KeyPressEventArgs e)
        {
            String x = (sender as Control).Name;
            if (x == "ute_NumeroId" || x == "ute_cnumero" || x == "ute_telefono" || x == "ute_numCta")
            {//VALIDA PARA QUE INSERT SOLO DIGITO
                if (!(Char.IsControl(e.KeyChar)) && !(Char.IsDigit(e.KeyChar)))
                {
                    e.Handled = true;
                }
                // Raises the form's own KeyPress event with the same arguments, Handled included.
                base.OnKeyPress(e);
            }
            foco_control(sender, e);
        }
        #endregion

        /// <summary>
        /// An empty email is allowed; a non-empty one that fails Utilidad.Datos.ValidarEmail shows
        /// a message and takes focus back to the box.
        /// </summary>
        private void ute_email_Leave(object sender, EventArgs e)
        {
            if (ute_email.Text != "")
            {
                if (Utilidad.Datos.ValidarEmail(ute_email.Text) == false)
                {
                    MessageBox.Show("Ingrese un email correcto ", "Mensaje del Sistema",
                           MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ute_email.Focus();
                }
            }
        }

        /// <summary>
        /// provincia comes from the codigoProvincia cell of the selected city row and drops to 0
        /// when no row is selected, as after a clear.
        /// </summary>
        private void ucb_ciudad_ValueChanged(object sender, EventArgs e)
        {
            if(ucb_ciudad.SelectedRow != null)
                provincia =Convert.ToInt32( ucb_ciudad.SelectedRow.Cells["codigoProvincia"].Value);
            else
                provincia = 0;
        }

        private void ute_NumeroId_Leave(object sender, EventArgs e)
        {
            string tipoId;
            // Skipped when the box is empty or read-only.
            if (ute_NumeroId.Text == "" || ute_NumeroId.ReadOnly == true)
                return;

            int longitud = ute_NumeroId.Text.Length;
            // The duplicate check runs only for new records: if SOL_SEGURO_ENTIDAD_C returns any
            // row for this number, the first row's NOMBRE is shown and focus returns. A query
            // error only shows a message, and the length checks still run.
            if (ute_Codigo.Tag.ToString() == "Nuevo")
            {
                object[] param = { "1", ute_NumeroId.Text, "True" };
                try
                {
                    DataSet dse = Traer_Filtrado("SOL_SEGURO_ENTIDAD_C", param);
                    if (dse.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("Tipo y Número de Identificación pertenece a " + dse.Tables[0].Rows[0]["NOMBRE"]?.ToString(),
                            "Mensaje del Sistema",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ute_NumeroId.Focus();
                        return;
                    }
                }
                catch (Exception ex)
                {
                    mensaje(ex.Message);
                }
            }
            // Types 164 and 123 need exactly 13 characters and 125 exactly 10; other types get no
            // length check here. For example, a 12-digit number under type 123 shows "RUC
            // INCORRECTO".
            if (Convert.ToString(ucb_TipoId.Value) == "164" || Convert.ToString(ucb_TipoId.Value) == "123")
            {
                tipoId = "RUC";
                if (longitud < 13 || longitud > 13)
                {
                    MessageBox.Show(" RUC INCORRECTO ",
                    "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ute_NumeroId.Focus();
                    return;
                }
            }           
            else
            {
                tipoId = "CEDULA";
                if (Convert.ToString(ucb_TipoId.Value) == "125")
                    if (longitud < 10 || longitud > 10)
                    {
                        MessageBox.Show(" CEDULA INCORRECTA ",
                        "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ute_NumeroId.Focus();
                        return;
                    }
            }
            // The number is then checked by ValidaRUC.ValidarNumeroIdentificacion. A message
            // appears only for types 164, 123 and 125; for any other type a failed check just
            // returns.
            if (ValidaRUC.ValidarNumeroIdentificacion(ute_NumeroId.Text) == false)
            {
                if (Convert.ToString(ucb_TipoId.Value) == "164" || Convert.ToString(ucb_TipoId.Value) == "123")
                {
                    MessageBox.Show(" " + tipoId + " INCORRECT0 ",
                    "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ute_NumeroId.Focus();
                }
                else
                    if (Convert.ToString(ucb_TipoId.Value) == "125")
                {
                    MessageBox.Show(" " + tipoId + " INCORRECTA ",
                    "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ute_NumeroId.Focus();
                }

                return;
            }
        }
    }
}
