/*
 * A quick-entry form that registers one person or company in a single save. The three-argument
 * constructor stores the access data and two delegates, then calls Limpiar, which loads the combo
 * data set, the fiscal year and the entity-type rows for the current company, and hides the save
 * button if no such rows exist. Choosing an identification type sets the length limit for the
 * number and switches between the tab for natural persons and the tab for companies. Saving checks
 * the required fields, the number and possible duplicates, then builds a two-table data set and
 * passes it to the Transaction delegate.
 */
using Common;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using MdlCajaBanco.Clases;
using MdlEntidades.Clases;
using SOL_SEGUROS_CJABCO.Clases;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using Utilidad;
using Utilidad.Controles.Calculo;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlCajaBanco.Proveedores
{
    public partial class EntidadRapida : frm_Base
    {
        /// <summary>
        /// Holds the company and user used in queries and in the saved header; only the
        /// three-argument constructor assigns it.
        /// </summary>
        readonly Acceso acceso;
        /// <summary>
        /// Rows of dsCombos.Tables[8] left after the company filter; guardar turns each of them
        /// into one detail row.
        /// </summary>
        DataTable dtEntidad = new DataTable();
        Int32 anoFiscal;
        private DataSet ds;
        readonly Traer_FiltradoHandler Traer_Filtrado;
        readonly TransactionHandler Transaction;
        /// <summary>
        /// Replaced with an empty DataSet on every Limpiar and then refilled by creaCombos, so
        /// cargarComboEntidades must run after it.
        /// </summary>
        DataSet dsCombos;

        /// <summary>
        /// Leaves acceso and both delegates null and does not call Limpiar.
        /// </summary>
        public EntidadRapida()
        {
            InitializeComponent();
        }

        public EntidadRapida(Acceso acceso, Traer_FiltradoHandler Traer_Filtrado, TransactionHandler Transaction)
        {
            // The delegates are assigned before Limpiar because Limpiar queries data through them.
            InitializeComponent();
            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            Limpiar();
        }

        /// <summary>
        /// Reads the parameter query for the company and method; with several rows, anoFiscal keeps
        /// the value from the last one, and with none it keeps the 0 set by Limpiar.
        /// </summary>
        private void cargarParametros()
        {

            try
            {
                object[] parametros = new object[2];
                parametros[0] = acceso.Empresa;
                parametros[1] = acceso.Metodo;

                ds = new DataSet();
                ds = this.Traer_Filtrado("CON_PAR_T", parametros);

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    anoFiscal = Convert.ToInt16(dr["PCON_ANONATNAC"].ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void inicializar()
        {
            creaCombos();
        }

        private void creaCombos()
        {
            try
            {
                // The same "10" is used as the filter value "tipo=10" when the identification-type
                // combo is filled.
                object[] enviar = new object[] { "10" };

                dsCombos = Traer_Filtrado("SOL_SEGURO_COMBOS_ENTIDAD", enviar);

                ManejadorControls mc = new ManejadorControls();
                mc.InitializeCombos(dsCombos, "tipo=10", ucb_TipoId, "descrip_corta", "id", 130);

            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Moves focus on Enter only; other keys pass through unchanged. Here it is reached from
        /// the KeyPress handler of the identification-number box.
        /// </summary>
        private void foco_control(object sender, KeyPressEventArgs e)
        {
            Control c = sender as Control;

            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                string salida = c.Name;
                switch (salida)
                {
                    case "ucb_TipoId":
                        ute_NumeroId.Focus();
                        break;
                    case "ute_ApePaterno":
                        ute_ApeMaterno.Focus();
                        break;
                    case "ute_ApeMaterno":
                        ute_Nombres.Focus();
                        break;
                    case "ute_NumeroId":
                        // The check compares the visible combo text, not its value code.
                        if (ucb_TipoId.Text == "RUC - JURIDICAS")
                        {
                            ute_RazonSocial.Focus();
                        }
                        else
                        {
                            ute_ApePaterno.Focus();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Returns true only when the company is not empty and the filtered table has at least one
        /// row; an exception is reported and also gives false.
        /// </summary>
        private bool cargarComboEntidades(string Empresa)
        {
            bool result = false;
            if (Empresa != "")
            {
                try
                {
                    // Keeps the rows of the company whose entity code equals the first value of
                    // the CodigoProveedor app setting.
                    dsCombos.Tables[8].DefaultView.RowFilter = "CodigoEmpresa = '" + Empresa + "' and CodigoEntidad=" + ConfigurationManager.AppSettings.GetValues("CodigoProveedor")[0];
                    dtEntidad = dsCombos.Tables[8].DefaultView.ToTable();
                    if (dtEntidad != null)
                        if (dtEntidad.Rows.Count > 0)
                            result = true;
                }
                catch (Exception ex)
                {
                    mensaje(ex.Message);
                }
            }
            return result;
        }

        /// <summary>
        /// Maps null, an empty string or a boxed Int32 zero to DBNull; a zero of another numeric
        /// type is returned unchanged.
        /// </summary>
        object ValInt(object texto)
        {
            if (texto == null || texto.Equals("") || texto.Equals(0))
                return DBNull.Value;
            return texto;
        }

        /// <summary>
        /// Blank optional name fields go into the header as database nulls, not as empty strings.
        /// </summary>
        object ValTex(string texto)
        {
            if (texto == null || texto == "")
                return DBNull.Value;
            return texto;
        }

        void guardar()
        {

            if (ucb_TipoId.Value == null || ucb_TipoId.Value.ToString().Equals(""))
            {
                MessageBox.Show("Debe seleccionar un tipo de identificación", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ucb_TipoId.Focus();
                return;
            }

            if (ute_NumeroId.Text == "")
            {
                MessageBox.Show("Debe ingresar el número de identificación", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ute_NumeroId.Focus();
                return;
            }

            // The condition holds for codes 123, 124 and 125, which require Nombres; code 164
            // requires Razón Social instead, and any other code skips both checks.
            if (!(Convert.ToInt32(ucb_TipoId.Value) != 123 && Convert.ToInt32(ucb_TipoId.Value) != 125) || Convert.ToInt32(ucb_TipoId.Value) == 124)
            {
                if (ute_Nombres.Text == "")
                {
                    MessageBox.Show("Debe ingresar el Nombre de la Entidad", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ute_Nombres.Focus();
                    return;
                }
            }
            else if (Convert.ToInt32(ucb_TipoId.Value) == 164)
            {
                if (ute_RazonSocial.Text == "")
                {
                    MessageBox.Show("Debe ingresar la Razón Social de la Entidad", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ute_RazonSocial.Focus();
                    return;
                }

            }

            // A failed check blocks the save only for codes 164, 123 and 125; other codes
            // continue.
            if (!ValidaRUC.ValidarNumeroIdentificacion(ute_NumeroId.Text))
            {
                if (ucb_TipoId.Value.ToString() == "164" || ucb_TipoId.Value.ToString() == "123")
                {
                    MessageBox.Show(" RUC INCORRECT0 ", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ute_NumeroId.Focus();
                    return;
                }
                else if (ucb_TipoId.Value.ToString() == "125")
                {
                    MessageBox.Show(" CEDULA INCORRECTA ", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ute_NumeroId.Focus();
                    return;
                }
            }

            // Same duplicate lookup as on leaving the number box; if the lookup throws, the error
            // is only shown and the save goes on.
            object[] enviar = { "1", ute_NumeroId.Text, "True" };

            try
            {
                DataSet ds = Traer_Filtrado("SOL_SEGURO_ENTIDAD_C", enviar);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    MessageBox.Show("Tipo y Número de Identificación pertenece a " + ds.Tables[0].Rows[0]["NOMBRE"].ToString(), "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ute_NumeroId.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }

            try
            {
                int cont = 0;

                // The header table is added first and the entity-type table second, and the
                // Transaction delegate receives them in that order.
                DataSet dsDatos = new DataSet("Detalle");

                // La cabecera con los datos de la persona va antes de sus tipos de entidad.
                DataTable dtCabecera = EstructurasTablas.EntidadSolicitud;
                DataRow cabecera = dtCabecera.NewRow();
                cabecera["TipoId"] = ucb_TipoId.Value;
                cabecera["NumeroId"] = ute_NumeroId.Text;
                cabecera["ApellidoPaterno"] = ValTex(ute_ApePaterno.Text);
                cabecera["ApellidoMaterno"] = ValTex(ute_ApeMaterno.Text);
                cabecera["Nombres"] = ValTex(ute_Nombres.Text);
                cabecera["RazonSocial"] = ValTex(ute_RazonSocial.Text);
                cabecera["Empresa"] = acceso.Empresa;
                cabecera["Usuario"] = acceso.Usuario;
                cabecera["Accion"] = "NUEVO";
                dtCabecera.Rows.Add(cabecera);
                dsDatos.Tables.Add(dtCabecera);

                DataTable dtDatos = EstructurasTablas.TipoEntidadesEntidad;
                dsDatos.Tables.Add(dtDatos);

                cont = 0;

                // Codigo counts up from 1 across the rows: with two entity-type rows, they get 1
                // and 2. Entidad stays 0 for every row.
                foreach (DataRow dr in dtEntidad.Rows)
                {
                    DataRow row = dtDatos.NewRow();
                    row["Accion"] = Utilidad.Datos.AccionRow(dr.RowState);
                    row["Entidad"] = 0;
                    row["Empresa"] = acceso.Empresa.ToString();
                    row["TipoEntidad"] = dr["CodigoEntidad"].ToString();
                    row["CuentaContable"] = dr["CodigoContable"].ToString();
                    row["Nuevo"] = "S";
                    row["Nuevo"] = "N";
                    cont++;
                    row["Codigo"] = cont;
                    dtDatos.Rows.Add(row);
                }

                // Limpiar runs only after the delegate returns; if it throws, the catch shows the
                // message and the entered data stays on the form.
                DataSet dsresultado = Transaction(dsDatos);

                MessageBox.Show("Entidad regitrada con exito", "Ingreso de Entidad", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Limpiar();

            }
            catch (Exception ex)
            {
                MessageBox.Show((ex.Message + ""), "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Save entry point of frm_Base, passed on to guardar.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            guardar();
        }

        /// <summary>
        /// Resets the form for a new entry. The order matters: inicializar refills dsCombos, and
        /// cargarComboEntidades reads Tables[8] of that data set.
        /// </summary>
        private void Limpiar()
        {
            dsCombos = new DataSet();
            AccionesBloqueo(Controls, AccionEnum.Cargar);
            // The flags configure the base toolbar; the VerBton assignments that follow hide every
            // button except Guardar, which is hidden too when no entity types are found.
            BloquearBotones(true, false, true, true, true, true, true, false);
            VerBtonLimpiar = false;
            VerBtonModificar = false;
            VerBtonAyuda = false;
            VerBtonBuscar = false;
            VerBtonEliminar = false;
            VerBtonImprimir = false;
            VerBtonIndice = false;
            VerBtonNuevo = false;
            inicializar();
            anoFiscal = 0;

            cargarParametros();

            if (!cargarComboEntidades(acceso.Empresa.ToString()))
            {
                MessageBox.Show("No se pudo cargar el tipo de entidad deudor... por favor verifique que la empresa tenga asociado este tipo de entidad", "Ingreso de Entidades", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                VerBtonGuardar = false;
            }

            LimpiarControlesEditables(Controls, false);
            utcDatosInform.Tabs[0].Selected = true;
            mensaje("Listo para crear");
        }

        private void ucb_TipoId_ValueChanged(object sender, EventArgs e)
        {
            // Resets the limit to the maximum first, so a limit left by the previous type does not
            // remain; unknown codes keep it.
            ute_NumeroId.MaxLength = 32767;
            if (ucb_TipoId.Text != "")
            {
                // Code 164 limits the number to 13 characters and shows the second tab; every
                // other non-empty choice shows the first tab. An empty combo text leaves the tab
                // as it is.
                if (ucb_TipoId.Value.ToString() == "164")
                {
                    ute_NumeroId.MaxLength = 13;
                    utcDatosInform.SelectedTab = utcDatosInform.Tabs[1];
                }
                else
                {
                    if (ucb_TipoId.Value.ToString() == "125")
                        ute_NumeroId.MaxLength = 10;
                    else if (ucb_TipoId.Value.ToString() == "123")
                        ute_NumeroId.MaxLength = 13;
                    else if (ucb_TipoId.Value.ToString() == "124")
                        ute_NumeroId.MaxLength = 20;
                    utcDatosInform.SelectedTab = utcDatosInform.Tabs[0];
                }
            }
        }

        /// <summary>
        /// Checks the number as soon as the box loses focus, so errors appear before a save is
        /// tried; an empty or read-only box is skipped.
        /// </summary>
        private void ute_NumeroId_Leave(object sender, EventArgs e)
        {

            if (ute_NumeroId.Text == "" || ute_NumeroId.ReadOnly) return;
            if (Convert.ToString(ucb_TipoId.Value) == "")
            {
                MessageBox.Show("No ha seleccionado el tipo de Identificaión", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ucb_TipoId.Focus();
                return;
            }
            Int32 largo = ute_NumeroId.Text.Length;

            object[] enviar = { "1", ute_NumeroId.Text, "True" };

            try
            {
                DataSet ds = Traer_Filtrado("SOL_SEGURO_ENTIDAD_C", enviar);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    MessageBox.Show("Tipo y Número de Identificación pertenece a " + ds.Tables[0].Rows[0]["NOMBRE"].ToString(), "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ute_NumeroId.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }

            // Lengths must match exactly: 13 for codes 164 and 123, 10 for 125. A 5-digit number
            // under code 125 gives the CEDULA message.
            if (ucb_TipoId.Value.ToString() == "164" || ucb_TipoId.Value.ToString() == "123")
            {
                if (largo < 13 || largo > 13)
                {
                    MessageBox.Show(" RUC INCORRECTO ", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ute_NumeroId.Focus();
                    return;
                }
            }
            else
            {
                if (ucb_TipoId.Value.ToString() == "125")
                    if (largo < 10 || largo > 10)
                    {
                        MessageBox.Show(" CEDULA INCORRECTA ", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        ute_NumeroId.Focus();
                        return;
                    }
            }

            // Code 124 accepts any length and skips the digit check, matching the 20-character
            // limit and the free keyboard input that code gets.
            if (ucb_TipoId.Value.ToString() == "124")
                return;

            // A failed digit check here only shows a message and returns focus; it does not stop
            // focus from leaving.
            if (!ValidaRUC.ValidarNumeroIdentificacion(ute_NumeroId.Text))
            {
                if (ucb_TipoId.Value.ToString() == "164" || ucb_TipoId.Value.ToString() == "123")
                {
                    MessageBox.Show(" RUC INCORRECT0 ", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ute_NumeroId.Focus();

                }
                else if (ucb_TipoId.Value.ToString() == "125")
                {
                    MessageBox.Show(" CEDULA INCORRECTA ", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ute_NumeroId.Focus();

                }
            }
        }
        /// <summary>
        /// With a type chosen other than 124, every key that is neither a digit nor a control
        /// character is swallowed. Enter is a control character, so it still reaches foco_control.
        /// </summary>
        private void ute_NumeroId_KeyPress(object sender, KeyPressEventArgs e)
        {
            Control c = sender as Control;
            if (c.Name == "ute_NumeroId" && Convert.ToString(ucb_TipoId.Value) != "124" && Convert.ToString(ucb_TipoId.Value) != "")
            {
                switch (e.KeyChar)
                {
                    default:
                        if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) { }
                        else
                            e.Handled = true;
                        break;
                }
                base.OnKeyPress(e);
            }
            foco_control(sender, e);
        }
    }
}
