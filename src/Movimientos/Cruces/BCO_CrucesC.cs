/*
 * A Windows Forms screen that creates, loads, reverses, searches and prints a cross-application
 * ("cruce") that offsets payables against receivables, with the line-level grids and totals kept
 * in the embedded UCCruce control. The constructor loads base accounts, cost centres and the
 * closing date through the filtered-query delegate and hands them to UCCruce. Saving checks the
 * date, note and balance, then builds a DataSet of one-row header tables plus whichever tables
 * UCCruce reports as present, and sends it to the transaction delegate. Search opens a grid whose
 * export calls CargarRecibo and then CargarControles, which refills UCCruce from indexed result
 * tables. The text in txt_codigo.Tag ("NUEVO", "INICIALIZAR") marks the form's mode, and the print
 * methods check it before printing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Common_UI.Busqueda;
using Infragistics.Win.Misc;
using UserControls.Reportes.Rpt.CajaBanco;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlCajaBanco.Movimientos.Cruces
{


    /// <summary>
    /// Implements the base form's toolbar hooks (new, save, modify, delete, clear, search, print),
    /// and the two IUcBase members let UCCruce report messages back through the form.
    /// </summary>
    public class BCO_CrucesC : frm_Base, UserControls.Interfaz.IUcBase
    {
        private Panel panel1;
        private UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNota;
        private System.Windows.Forms.Label label14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_codigo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uckeContabilizado;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uckeAnulado;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uckeAplicado;
        private UserControls.UCBANCOS UCCruce;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager uttmNotasdeControles;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtp_fecreg;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer-only constructor: it builds the controls but leaves every delegate, _acceso and
        /// the closing date unset, so the data methods need the four-argument constructor.
        /// </summary>
        public BCO_CrucesC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Session context: company (Empresa), branch (Metodo), accounting head branch
        /// (SucursalMatriz) and user, sent with every query and save.
        /// </summary>
        private readonly Acceso _acceso;
        /// <summary>
        /// Transaction delegate: it receives a built DataSet and returns one; used by both save and
        /// reversal.
        /// </summary>
        private readonly TransactionHandler _grabar;
        /// <summary>
        /// Read delegate, given to UCCruce and wired to the search form's Buscar event.
        /// </summary>
        private readonly TransactionHandler _leer;
        /// <summary>
        /// Runs a named stored procedure with positional parameters and returns its result tables.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Closing date of the locked accounting period; stays DateTime.MinValue if the initial
        /// load returns no row for it, in which case no save date is rejected.
        /// </summary>
        private readonly DateTime _mesBloqueo;

        /// <summary>
        /// Document type code for this screen, sent as a parameter in every load, save, reversal
        /// and print call.
        /// </summary>
        private const string Coddocumentocruce = "210005";
        /// <summary>
        /// Movement type, used only as a search parameter.
        /// </summary>
        private const string Tipomov = "000001";

        /// <summary>
        /// Takes its data access as delegates so the form makes no direct database calls; the
        /// delegates must be set before the load below runs.
        /// </summary>
        public BCO_CrucesC(Acceso acceso, Traer_FiltradoHandler traerFiltrado, TransactionHandler leer, TransactionHandler transaccion)
        {
            InitializeComponent();

            this._traerFiltrado = traerFiltrado;
            this._leer = leer;
            this._grabar = transaccion;
            this._acceso = acceso;


            // Clears and locks the form before base data arrives; metLimpiarFormaBase is sealed
            // because it is called from this constructor.
            metLimpiarFormaBase();
            UCCruce.ReadOnlyUltraNumericEditor();


            //'Cargar Informaciób Basica
            DataSet ds = traerFiltrado(
                "BCOCAJ_CrucesDocumentosCargaInicial", new object[]{ acceso.Empresa,
                acceso.Metodo,Coddocumentocruce
            });
            // A null or empty result exits early and leaves UCCruce without accounts, cost
            // centres, branch or read delegate.
            if (ds == null) return;
            if (!(ds.Tables.Count > 0)) return;
            // Row 0 of table 0 holds the two surplus accounts (refund surplus and company-profit
            // surplus) that UCCruce posts leftover amounts to.
            if (ds.Tables[0].Rows.Count > 0)
            {
                UCCruce.CtaContSobrantesDev = ds.Tables[0].Rows[0]["CtaSobranteOP"].ToString();
                UCCruce.CtaContSobrantesUtilidad = ds.Tables[0].Rows[0]["CtaSobranteUtilidad"].ToString();
            }
            else
            {
                MessageBox.Show("No está asignada la cuentas de sobrantes en la plantilla");
            }
            // Table 1 is passed on even when table 0 had no rows, so the message box above does
            // not stop construction.
            UCCruce.SetearSobranteCiaDno = ds.Tables[1];
            // Table 6 supplies the closing date that metGuardarFormaBase compares against; tables
            // 3 and 5 are not used here.
            if (ds.Tables[6] != null) if ((ds.Tables[6].Rows.Count) > 0)  _mesBloqueo = Convert.ToDateTime(ds.Tables[6].Rows[0]["PCON_FECCIENAC"]); 


            UCCruce.Cuentas = ds.Tables[2];
            UCCruce.CentrosDeCosto = ds.Tables[4];
            UCCruce.Leer = leer;
            UCCruce.Forma = (Form)this;
            UCCruce.CiaId = acceso.Empresa.ToString();
            // Sucursal is the operating branch; SucursalContable is the head branch that the
            // journal entry is booked under, matching the ASIENTO table built on save.
            UCCruce.Sucursal = Convert.ToInt32(acceso.Metodo);
            UCCruce.SucursalContable = Convert.ToInt32(acceso.SucursalMatriz);
            UCCruce.EntidadRequeridad = false;
        }

        
        public override void metNuevoFormaBase()
        {
            try
            {
                bool ejecutar = true;
                // Asks for confirmation only when a record was being modified or had just been
                // loaded, so an empty form is cleared without a prompt.
                if (this.UltimaAccion == AccionEnum.Modificar ||
                  this.UltimaAccion == AccionEnum.Inicializar)
                    ejecutar = this.validar_desicion(this, "Desea Limpiar el Formulario");

                if (ejecutar)
                {
                    // UCCruce.LimpiarControl runs both before and after the lock and field changes
                    // below.
                    base.LimpiarControlesEditables(Controls, true);
                    UCCruce.LimpiarControl();
                    base.AccionesBloqueo(base.Controls, AccionEnum.Baneo);
                    this.txt_codigo.ReadOnly = true;
                    this.uckeAnulado.Enabled = false;
                    this.uckeContabilizado.Enabled = false;
                    this.uckeAplicado.Enabled = false;
                    this.txt_codigo.Enabled = false;
                    // The "NUEVO" tag lets metImprimirFormaBase print the record right after it is
                    // saved.
                    this.txt_codigo.Tag = "NUEVO";
                    this.dtp_fecreg.Value = DateTime.Now;
                    UCCruce.LimpiarControl();
                    // UCCruce gets the current action in upper case so it can adapt its own
                    // editing to the mode.
                    UCCruce.AccionVarUltima = AccionVar.ToString().ToUpper();
                    UCCruce.ReadOnlyUltraNumericEditor();
                    UCCruce.EntidadId = null;
                    UCCruce.EntidadRequeridad = false; 
                    // A new cruce shows the claims and premium-refund payable panes and hides the
                    // recovery and lower-value receivable panes; metLimpiarFormaBase hides all
                    // four.
                    this.UCCruce.MostrarUtpccxcRecupero = false;
                    this.UCCruce.MostrarUtpccxcMenorValor = false;
                    this.UCCruce.MostrarUtpccxpSiniestros = true;
                    this.UCCruce.MostrarUtpccxpDevPrimas = true;
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);                
            }
        }

        public override void metGuardarFormaBase()
        {
            try
            {
                // Save first clears the processed mark; the checks below set it only when the
                // payable and receivable totals match.
                uckeAplicado.Checked = false;
                // Each failed check below shows its own box and then throws, so the catch at the
                // end shows the message again and no DataSet is built or sent.
                string mensaje;
                // The date must be strictly after the closing date; a date equal to it is rejected
                // too.
                if (Convert.ToDateTime(dtp_fecreg.Value) <= _mesBloqueo)
                {
                    mensaje = "La fecha de Cruce NO puede ser menor a la fecha del periodo Contable Bloqueado";
                    MessageBox.Show(mensaje, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    throw new Exception(mensaje);
                }

                if (txtNota.Text.Trim() == "")
                {
                    mensaje = "Se requiere de la Nota del Cruce";
                    MessageBox.Show(mensaje, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    throw new Exception(mensaje);
                }

                // Debit and credit totals of the journal entry built inside UCCruce; both are
                // compared as exact doubles.
                double tDebe = UCCruce.AsientoTotalDebe;
                double tHaber = UCCruce.AsientoTotalHaber;

                // Both totals zero means nothing was entered; the balance check below would
                // otherwise let it through.
                if (tDebe == 0 && tHaber == 0)
                {
                    mensaje = "Esta transaccion esta vacia, Acción no premitida ";
                    MessageBox.Show(mensaje, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    throw new Exception(mensaje);
                }
                if (tDebe != tHaber)
                {
                    mensaje = "El Asiento Contable no Cuadra, porfavor revise";
                    // Clears the posted mark before aborting so an unbalanced entry never shows as
                    // posted.
                    uckeContabilizado.Checked = false;
                    MessageBox.Show(mensaje, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    throw new Exception(mensaje);
                }

                // Posted is set only for a non-zero, balanced entry; at this point the totals are
                // already equal.
                if (tDebe > 0 && tDebe == tHaber) this.uckeContabilizado.Checked = true;
                // Processed requires the net payable minus both surpluses, rounded to cents, to
                // equal the net receivable. Example: payable 150.00, refund surplus 20.00, profit
                // surplus 10.00 gives 120.00, so a receivable of 120.00 marks it processed and
                // 119.99 leaves it unchecked.
                if (UCCruce.ValorPorPagarNeto > 0
                    && Math.Round(UCCruce.ValorPorPagarNeto - UCCruce.ValorSobranteDevolucion - UCCruce.ValorSobranteUtilidad, 2) == UCCruce.ValorPorCobarNeto
                    && tDebe == tHaber) this.uckeAplicado.Checked = true;

                // A remaining difference between the crossed documents does not block the save,
                // but the Yes/No box defaults to No and answering No cancels the save.
                if (UCCruce.ResumenDiferencia != 0 && tDebe == tHaber)
                {
                    mensaje = "Existe una diferencia de  " + UCCruce.ResumenDiferencia.ToString("0.00") + " en los cruces de(los) Documento(s) \n";
                    mensaje += " ¿Desea Guardar el cruce?";

                    if (MessageBox.Show(mensaje, "Advertencia", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        mensaje = "Proceso suspendido por el Usuario";
                        MessageBox.Show(mensaje, "Informe", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        throw new Exception(mensaje);
                    }
                }

                // Each header table is built by giving every column a DefaultValue and then adding
                // one NewRow, which takes those defaults; the result is a one-row table carrying
                // the form's values.
                DataSet ds = new DataSet("frmCruces");
                ds.Tables.Add("Sucursal");
                ds.Tables["Sucursal"].Columns.Add("Empresa", typeof(string)).DefaultValue = this._acceso.Empresa;
                ds.Tables["Sucursal"].Columns.Add("Sucursal", typeof(int)).DefaultValue = this._acceso.Metodo;
                // The document code is sent as an int here but as a string in the load, search and
                // reversal calls.
                ds.Tables["Sucursal"].Columns.Add("Documento", typeof(int)).DefaultValue = Convert.ToInt32(Coddocumentocruce);
                ds.Tables["Sucursal"].Rows.Add(ds.Tables["Sucursal"].NewRow());

                ds.Tables.Add("Cruces");
                // In the Baneo action used for a new record, Codigo is left null so the save
                // returns the assigned code, read back below; otherwise the shown code is sent to
                // update that record.
                if (AccionVar == AccionEnum.Baneo)
                    ds.Tables["Cruces"].Columns.Add("Codigo").AllowDBNull = true;
                else
                    ds.Tables["Cruces"].Columns.Add("Codigo").DefaultValue = this.txt_codigo.Text;
                ds.Tables["Cruces"].Columns.Add("Observación").DefaultValue = this.txtNota.Text;
                ds.Tables["Cruces"].Columns.Add("Fecha", typeof(System.DateTime)).DefaultValue = this.dtp_fecreg.Value;
                ds.Tables["Cruces"].Columns.Add("MntoAplicacionOP", typeof(System.Double)).DefaultValue = UCCruce.ValorPorPagarAplicado;
                ds.Tables["Cruces"].Columns.Add("MntoDescuentos", typeof(System.Double)).DefaultValue = UCCruce.ValorPorCobrarNoPolizas;
                // Net amount is the applied payable when it is positive, otherwise the non-policy
                // receivable total.
                ds.Tables["Cruces"].Columns.Add("MntoNeto", typeof(System.Double)).DefaultValue = UCCruce.ValorPorPagarAplicado > 0 ? UCCruce.ValorPorPagarAplicado : UCCruce.ValorPorCobrarNoPolizas;
                ds.Tables["Cruces"].Columns.Add("MntoSobranteOP", typeof(System.Double)).DefaultValue = UCCruce.ValorSobranteDevolucion;
                ds.Tables["Cruces"].Columns.Add("MntoSobranteUtilidad", typeof(System.Double)).DefaultValue = UCCruce.ValorSobranteUtilidad;

                ds.Tables["Cruces"].Columns.Add("Aplicado").DefaultValue = uckeAplicado.Checked;
                ds.Tables["Cruces"].Columns.Add("Contabilizado").DefaultValue = uckeContabilizado.Checked;
                ds.Tables["Cruces"].Columns.Add("Anulado").DefaultValue = uckeAnulado.Checked;
                // The action is sent in upper case, as in the ASIENTO table, so the receiving side
                // can tell insert from update.
                ds.Tables["Cruces"].Columns.Add("Accion").DefaultValue = AccionVar.ToString().ToUpper();
                ds.Tables["Cruces"].Rows.Add(ds.Tables["Cruces"].NewRow());


                // Journal entry header: the code "AUTOMATICO" is sent with the head branch and the
                // two totals checked above.
                ds.Tables.Add("ASIENTO");
                ds.Tables["ASIENTO"].Columns.Add("CODIGO", typeof(string)).DefaultValue = "AUTOMATICO";
                ds.Tables["ASIENTO"].Columns.Add("Sucursal", typeof(int)).DefaultValue = this._acceso.SucursalMatriz;
                ds.Tables["ASIENTO"].Columns.Add("TotDebe", typeof(double)).DefaultValue = tDebe;
                ds.Tables["ASIENTO"].Columns.Add("TotHaber", typeof(double)).DefaultValue = tHaber;
                ds.Tables["ASIENTO"].Columns.Add("Accion").DefaultValue = this.AccionVar.ToString().ToUpper();
                ds.Tables["ASIENTO"].Rows.Add(ds.Tables["ASIENTO"].NewRow());

                // Only the detail tables UCCruce reports as present are added; the control's own
                // tables go in as they are, not copied.
                if (UCCruce.ExisteCxpAdministrativas) ds.Tables.Add(UCCruce.TablaCxpAdministrativas);
                if (UCCruce.ExisteCxpFacturas) ds.Tables.Add(UCCruce.TablaCxpFacturas);
                if (UCCruce.ExisteCxpPrimas) ds.Tables.Add(UCCruce.TablaCxpPrimas);
                if (UCCruce.ExisteCxpSiniestros) ds.Tables.Add(UCCruce.TablaCxpSiniestros);

                if (UCCruce.ExisteCxcAnticipos) ds.Tables.Add(UCCruce.TablaCxcAnticipos);
                if (UCCruce.ExisteCxcMenorValor) ds.Tables.Add(UCCruce.TablaCxcMenorValor);
                if (UCCruce.ExisteCxcPolizas) ds.Tables.Add(UCCruce.TablaCxcPolizas);
                if (UCCruce.ExisteCxcRecupero) ds.Tables.Add(UCCruce.TablaCxcRecupero);
                if (UCCruce.ExisteDetalleContable) ds.Tables.Add(UCCruce.TablaContabilidad);
                if (UCCruce.ExisteSaldoFavorDevoluciones) ds.Tables.Add(UCCruce.TablaSaldoFavorDevoluciones);

                // Every row of the DETALLEASIENTO table gets the cruce note as its line
                // description; that table has to be among those added above.
                for (int i = 0; i < ds.Tables["DETALLEASIENTO"].Rows.Count; i++)
                    ds.Tables["DETALLEASIENTO"].Rows[i]["MOV_DES"] = txtNota.Value.ToString();

                ds.AcceptChanges();
                ds.AcceptChanges();
                // The returned DataSet replaces the local one; its Cruces table supplies the final
                // code.
                ds = this._grabar(ds);

                this.txt_codigo.Text = ds.Tables["Cruces"].Rows[0]["Codigo"].ToString();
                // The print prompt runs before the form is cleared, while txt_codigo still holds
                // the saved code.
                realizar_impresion();

                this.metLimpiarFormaBase();
                this.mensaje("Registro Grabado");
            }
            catch (Exception e)
            {
                this.mensaje(e.Message);


            }
        }
        public override void metModificarFormaBase()
        {
            try
            {

                // Only a cruce that is neither reversed nor processed can be edited.
                if (!uckeAnulado.Checked)
                {
                    if (!uckeAplicado.Checked)
                    {
                        // After the general unlock, the code, note and date stay locked and the
                        // amounts stay read-only, so only what UCCruce leaves editable can change.
                        base.AccionesBloqueo(base.Controls, AccionEnum.Modificar);
                        this.txt_codigo.Enabled = false;
                        this.txtNota.Enabled = false;
                        UCCruce.ReadOnlyUltraNumericEditor();
                        this.uckeAnulado.Enabled = false;
                        this.uckeAplicado.Enabled = false;
                        this.uckeContabilizado.Enabled = false;
                        this.dtp_fecreg.ReadOnly = true;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Este recibo esta aplicado a Cuentas por Cobrar",
  "Nota", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None);
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Este recibo esta Anulado",
  "Atención", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None);
                }

            }
            catch (Exception e)
            {
                this.mensaje(e.Message);


            }
        }
        public override void metEliminarFormaBase()
        {
            try
            {

                // Reversal asks for confirmation, then sends one row (company, branch, head
                // branch, document, code) in a table named BCOCAJ_MOV_ANULACIONCRUCE through the
                // same transaction delegate as a save; the returned DataSet is not read.
                if (!uckeAnulado.Checked)
                {


                    if (this.validar_desicion(this, "Desea Reversar el Recibo"))
                    {
                        //Establecemos el Codigo del Documento a Anular
                        DataSet ds = new DataSet();
                        ds.Tables.Add("BCOCAJ_MOV_ANULACIONCRUCE");

                        ds.Tables["BCOCAJ_MOV_ANULACIONCRUCE"].Columns.Add("CIA");
                        ds.Tables["BCOCAJ_MOV_ANULACIONCRUCE"].Columns.Add("SUC", typeof(int));
                        ds.Tables["BCOCAJ_MOV_ANULACIONCRUCE"].Columns.Add("SUCCONTABLE", typeof(int));
                        ds.Tables["BCOCAJ_MOV_ANULACIONCRUCE"].Columns.Add("DOC");
                        ds.Tables["BCOCAJ_MOV_ANULACIONCRUCE"].Columns.Add("COD");

                        DataRow row = ds.Tables["BCOCAJ_MOV_ANULACIONCRUCE"].NewRow();
                        row["CIA"] = this._acceso.Empresa;
                        row["SUC"] = this._acceso.Metodo;
                        row["SUCCONTABLE"] = this._acceso.SucursalMatriz;
                        row["DOC"] = Coddocumentocruce;
                        row["COD"] = this.txt_codigo.Text;
                        ds.Tables["BCOCAJ_MOV_ANULACIONCRUCE"].Rows.Add(row);
                        this._grabar(ds);

                        // Printing is offered after reversal while the code is still in
                        // txt_codigo, before the form is cleared.
                        realizar_impresion();
                        this.metLimpiarFormaBase();
                        this.mensaje("Registro Reversado)");
                    }
                    else
                    {
                        // Declining the confirmation leaves the form as it was.
                        return;
                    }

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("El recibo ya fue Reversar",
  "Informe", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }

            }
            catch (Exception e)
            {
                this.mensaje(e.Message);
            }
        }
        /// <summary>
        /// Resets the form to its view state: editable controls are cleared, controls are locked
        /// for Cargar, the date is set to now and all four optional UCCruce panes are hidden.
        /// </summary>
        public sealed override void metLimpiarFormaBase()
        {
            try
            {

                base.LimpiarControlesEditables(Controls, true);
                base.AccionesBloqueo(base.Controls, AccionEnum.Cargar);

                this.dtp_fecreg.Value = DateTime.Now;

                // UCCruce gets the current action before it clears itself.
                UCCruce.AccionVarUltima = AccionVar.ToString().ToUpper();
                UCCruce.LimpiarControl();
                this.UCCruce.MostrarUtpccxcRecupero = false;
                this.UCCruce.MostrarUtpccxcMenorValor = false;
                this.UCCruce.MostrarUtpccxpSiniestros = false;
                this.UCCruce.MostrarUtpccxpDevPrimas = false;

            }
            catch (Exception e)
            {
                this.mensaje(e.Message);
            }
        }
        /// <summary>
        /// Opens the shared search form docked at the bottom of the MDI parent; the form is first
        /// un-maximized.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            try
            {
                SegurosBusqueda bus = new SegurosBusqueda(this);
                if (this.WindowState == FormWindowState.Maximized)
                    this.WindowState = FormWindowState.Normal;

                bus.MdiParent = this.MdiParent;
                bus.Dock = System.Windows.Forms.DockStyle.Bottom;
                // The search runs through the read delegate, and the row the user picks is passed
                // to CargarRecibo.
                bus.Buscar += new Common.TransactionHandler(this._leer);
                bus.Exportar += new ExportarHandler(CargarRecibo);
                // Adjusts the result grid's column widths and alignment each time its layout is
                // set up.
                bus.sp_bus.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.sp_busRecibos_InitializeLayout);

                bus.Procedimiento = "BCOCAJ_CRUCES_CS";
                // Column positions the search form uses for the query field and the query value.
                bus.NumeroColumnaCampoConsulta = 3;
                bus.NumeroColumnaValorConsulta = 4;
                // Positional parameters for BCOCAJ_CRUCES_CS, in the order the procedure expects
                // them.
                bus.DatosBusqueda = new System.Object[]{
                   this._acceso.Empresa,
                   this._acceso.Metodo,
                    Tipomov,
                   "0",DBNull.Value,false
                };
                bus.Show();
            }
            catch (Exception e)
            {
                this.mensaje(e.Message);
            }

        }
        public override void metImprimirFormaBase()
        {
            try
            {
                // Printing runs only when the tag is one of the three listed mode values, so a
                // cleared form with no loaded or saved code does nothing.
                if (!this.txt_codigo.Tag.Equals("MODIFICAR") &&
                     !this.txt_codigo.Tag.Equals("INICIALIZAR") &&
                     !this.txt_codigo.Tag.Equals("NUEVO"))
                    return;

                object[] arrPar = new object[] { _acceso.Empresa, _acceso.Metodo,Coddocumentocruce,txt_codigo.Text};
                // The print procedure returns header, detail, journal-entry lines and company data
                // in that order; the tables are renamed by position to the names the report binds
                // to.
                DataSet ds = this._traerFiltrado("BCOCAJ_CRUCES_IMPRIMIR", arrPar);

                ds.Tables[0].TableName = "BCOCAJ_CRUCES_IMPRIMIR";
                ds.Tables[1].TableName = "BCOCAJ_CRUCES_IMPRIMIR_DET";
                if(ds.Tables[2]!=null)
                    ds.Tables[2].TableName = "CHEQCOMP_DETASI";
                if (ds.Tables[3] != null)
                    ds.Tables[3].TableName = "empresa";

                // Header-to-detail and header-to-entry relations on MOV_COD let the report nest
                // child rows under the cruce.
                ds.Relations.Add(
                    "BCOCAJ_CRUCES_IMPRIMIR_BCOCAJ_CRUCES_IMPRIMIR_DET",
                    ds.Tables["BCOCAJ_CRUCES_IMPRIMIR"].Columns["MOV_COD"],
                    ds.Tables["BCOCAJ_CRUCES_IMPRIMIR_DET"].Columns["MOV_COD"]);

                if (ds.Tables.Contains("CHEQCOMP_DETASI"))
                    ds.Relations.Add(
                        "BCOCAJ_CRUCES_IMPRIMIR_CHEQCOMP_DETASI",
                        ds.Tables["BCOCAJ_CRUCES_IMPRIMIR"].Columns["MOV_COD"],
                        ds.Tables["CHEQCOMP_DETASI"].Columns["MOV_COD"]);

                // The report shows a preview with the parameter panel hidden and the session user
                // in its label.
                var rpt = new rptReciboCruce();
                rpt.DataSource = ds;
                rpt.lblUsuario.Text = _acceso.Usuario.ToString();
                rpt.CreateDocument();
                var reportPrintTool = new DevExpress.XtraReports.UI.ReportPrintTool(rpt)
                {
                    AutoShowParametersPanel = false
                };
                reportPrintTool.ShowPreview();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        public override void metIndiceFormaBase()
        {
            try
            {
            }
            catch (Exception e)
            {
                this.mensaje(e.Message);
            }
        }
        /// <summary>
        /// Offers to print after a save or reversal; skipped when the tag is "MODIFICAR" and when
        /// the user declines.
        /// </summary>
        private void realizar_impresion()
        {
            if (this.txt_codigo.Tag.Equals("MODIFICAR")) return;
            if (this.validar_desicion(this, "Desea Imprimir el Cruce"))
                this.metImprimirFormaBase();
        }
        /// <summary>
        /// Columns are found by header name, so a missing column throws here and the catch shows
        /// the message.
        /// </summary>
        private void sp_busRecibos_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinGrid.UltraGrid)sender).DisplayLayout.Bands[0].ResetSortedColumns();

                Infragistics.Win.UltraWinGrid.ColumnsCollection ucol =
                    ((Infragistics.Win.UltraWinGrid.UltraGrid)sender).DisplayLayout.Bands[0].Columns;
                ((Infragistics.Win.UltraWinGrid.UltraGrid)sender).DisplayLayout.Bands[0].ResetSortedColumns();

                // Widths are in pixels; the concept column gets most of the space.
                ucol["CODIGO"].Width = 85;
                ucol["FECHA"].Width = 70;
                ucol["CONCEPTO"].Width = 350;
                ucol["ANULADO"].Width = 70;
                ucol["CONTAB."].Width = 70;
                ucol["APLICADO"].Width = 70;
                //Centrado
                ucol["ANULADO"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                ucol["CONTAB."].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                ucol["APLICADO"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                //Derecha
                ucol["VALOR"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                //Formato
                ucol["VALOR"].Format = "0.00";
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        /// <summary>
        /// Gets the row picked in the search grid and loads the cruce whose code is in the first
        /// column of its first row; a null or empty result does nothing.
        /// </summary>
        public void CargarRecibo(DataSet ds)
        {
            try
            {
                if (ds == null)
                    return;

                if (!(ds.Tables.Count > 0))
                    return;

                if (ds.Tables[0].Rows.Count > 0)
                    CargarControles(Convert.ToString(ds.Tables[0].Rows[0][0]));

            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }
        }
        /// <summary>
        /// Rebuilds the whole form from BCOCAJ_CRUCE_S. Table 0 is the header; table 1 holds
        /// journal lines; table 2 holds the client or supplier; tables 3 to 6 are payable kinds;
        /// tables 7 to 10 are receivable kinds.
        /// </summary>
        public void CargarControles(string codigo)
        {
            try
            {
                LimpiarControlesEditables(Controls, true);
                // UCCruce gets the action before any data is loaded into it.
                UCCruce.AccionVarUltima = AccionVar.ToString().ToUpper();

                object[] arrPar = new object[] { _acceso.Empresa, _acceso.Metodo, Coddocumentocruce, codigo };
                // Parameters match the print call: company, branch, document code and the chosen
                // code.
                DataSet ds = _traerFiltrado("BCOCAJ_CRUCE_S", arrPar);
                if (ds == null)
                    throw new Exception("NO SE REALIZAR CONSULTA, INTENTE NUEVAMENTE");

                //Cargo Asiento Contable del Documento
                if (ds.Tables[1] != null)
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        // Journal lines are added one row at a time to UCCruce's accounting
                        // detail.
                        foreach (DataRow dr in ds.Tables[1].Rows)
                            UCCruce.DetContAgregar(dr);
                    }

                //Cargo Informacion de la Entidad(Cliente/Proveedor) seleccionada
                if (ds.Tables[2] != null)
                    if (ds.Tables[2].Rows.Count > 0)
                        UCCruce.clienteAgregar(ds.Tables[2].Copy());

                //Cargo Informacion de Cuentas por Pagar Facturas
                if (ds.Tables[3] != null)
                    if (ds.Tables[3].Rows.Count > 0)
                    {
                        // Each table is copied into a new DataSet because a DataTable can belong
                        // to only one DataSet at a time; the same pattern repeats for each
                        // category below.
                        var dst = new DataSet();
                        dst.Tables.Add(ds.Tables[3].Copy());
                        UCCruce.CargarCxpFacturas(dst);
                    }

                //Cargo Informacion de las CXP Administrativas
                if (ds.Tables[4] != null)
                    if (ds.Tables[4].Rows.Count > 0)
                    {
                        var dst = new DataSet();
                        dst.Tables.Add(ds.Tables[4].Copy());
                        UCCruce.CargarCxpAdministrativas(dst);
                    }

                //Cargo Informacion de Cuentas por Pagar SINIESTROS
                if (ds.Tables[5] != null)
                    if (ds.Tables[5].Rows.Count > 0)
                    {
                        var dst = new DataSet();
                        dst.Tables.Add(ds.Tables[5].Copy());
                        UCCruce.CargarCxpSiniestros(dst);
                    }

                //Cargo Informacion de Cuentas por Pagar PRIMAS
                if (ds.Tables[6] != null)
                    if (ds.Tables[6].Rows.Count > 0)
                    {
                        var dst = new DataSet();
                        dst.Tables.Add(ds.Tables[6].Copy());
                        UCCruce.CargarCxpPrimas(dst);
                    }

                //Cargo Informacion de Cuentas por Cobrar POLIZAS
                if (ds.Tables[7] != null)
                    if (ds.Tables[7].Rows.Count > 0)
                    {
                        var dst = new DataSet();
                        dst.Tables.Add(ds.Tables[7].Copy());
                        UCCruce.CargarCxcPolizas(dst);
                    }

                //Cargo Informacion de Cuentas por Cobrar ANTICIPOS
                if (ds.Tables[8] != null)
                    if (ds.Tables[8].Rows.Count > 0)
                    {
                        var dst = new DataSet();
                        dst.Tables.Add(ds.Tables[8].Copy());
                        UCCruce.CargarCxcAnticipos(dst);
                    }

                //Cargo Informacion de Cuentas por Cobrar RECUPERO DE GASTOS
                if (ds.Tables[9] != null)
                    if (ds.Tables[9].Rows.Count > 0)
                    {
                        var dst = new DataSet();
                        dst.Tables.Add(ds.Tables[9].Copy());
                        UCCruce.CargarCxcRecupero(dst);
                    }

                //Cargo Informacion de Cuentas por Cobrar MENOR VALOR
                if (ds.Tables[10] != null)
                    if (ds.Tables[10].Rows.Count > 0)
                    {
                        var dst = new DataSet();
                        dst.Tables.Add(ds.Tables[10].Copy());
                        UCCruce.CargarCxcMenorValor(dst);
                    }

                // Header values are read after the detail tables are loaded, so the profit surplus
                // set here comes after the detail loads.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    txtNota.Text = dr["MOV_ADJUDICA"].ToString();
                    UCCruce.ValorSobranteUtilidad = dr.IsNull("MOV_MTOUTILIDADEMPRESA") ?
                        0 :
                        Convert.ToDouble(dr["MOV_MTOUTILIDADEMPRESA"]);
                    // The three status boxes come straight from the stored flags; they stay
                    // disabled after the lock below.
                    this.uckeAplicado.Checked = Convert.ToBoolean(dr["MOV_AFECTOCXC"]);
                    this.uckeContabilizado.Checked = Convert.ToBoolean(dr["MOV_GENASI"]);
                    this.uckeAnulado.Checked = Convert.ToBoolean(dr["MOV_ANULADO"]);
                    // The "INICIALIZAR" tag lets the record be printed.
                    this.txt_codigo.Tag = "INICIALIZAR";
                    txt_codigo.Text = dr["MOV_COD"].ToString();
                    dtp_fecreg.Value = dr["MOV_FECHA"];
                    UCCruce.NumeroAsiento = dr["MOV_CODASI"].ToString();

                    string mensaje = "";
                    var toolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(mensaje, Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
                    if (this.uckeContabilizado.Checked)
                        mensaje = "El cruce se contabilizo con el asiento # " + dr["MOV_CODASI"];
                    toolTipInfo.ToolTipText = mensaje;

                    if (this.uckeAnulado.Checked && this.uckeContabilizado.Checked)
                        mensaje = "El cruce se anuló con el asiento # " + dr["MOV_CODASIANU"];
                    toolTipInfo.ToolTipText = mensaje;
                }

                // Locks the form in the loaded state; the status boxes are disabled again after
                // the lock.
                AccionesBloqueo(Controls, AccionEnum.Inicializar);
                this.uckeAnulado.Enabled = false;
                this.uckeAplicado.Enabled = false;
                this.uckeContabilizado.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void UCCruce_Load(object sender, System.EventArgs e)
        {

        }

        #region Implementación de la Interface

        /// <summary>
        /// Lets UCCruce send status messages through the base form's message display.
        /// </summary>
        public void MensajeControl(string mensajeBase)
        {
            base.Mensaje(mensajeBase);
        }

        public void MontoCheque(double montoCheque)
        {

        }

        #endregion

        #region Código generado por el Diseñador de Windows Forms

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container that owns the tooltip manager, then lets the base
            // form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Código generado por el Diseñador de Windows Forms

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance240 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance272 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo104 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Nota del Cruce", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCO_CrucesC));
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo105 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Indica si el cruce esta Contabilizado", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Indica si el cruce esta Anulado", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Indica si el Cruce está totalmente Procesado", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.dtp_fecreg = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.txtNota = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_codigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uckeContabilizado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uckeAnulado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uckeAplicado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCCruce = new UserControls.UCBANCOS();
            this.uttmNotasdeControles = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_fecreg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MdiMergeable = false;
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 464);
            this.stb_mensages.Size = new System.Drawing.Size(944, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 437);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(944, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 437);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(944, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 437);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(944, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.UCCruce);
            this.frm_Base_Fill_Panel.Controls.Add(this.panel1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(944, 437);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraGroupBox1);
            this.panel1.Controls.Add(this.ultraGroupBox3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(944, 78);
            this.panel1.TabIndex = 1;
            // 
            // ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ActiveBorder;
            this.ultraGroupBox1.ContentAreaAppearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.dtp_fecreg);
            this.ultraGroupBox1.Controls.Add(this.txtNota);
            this.ultraGroupBox1.Controls.Add(this.label14);
            this.ultraGroupBox1.Controls.Add(this.txt_codigo);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(250)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance9.FontData.BoldAsString = "True";
            appearance9.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance9;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(835, 78);
            this.ultraGroupBox1.TabIndex = 3;
            this.ultraGroupBox1.Text = "Datos generales";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // dtp_fecreg
            // 
            appearance240.BackColor = System.Drawing.Color.LightGray;
            appearance240.BackColor2 = System.Drawing.Color.White;
            appearance240.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.dtp_fecreg.Appearance = appearance240;
            this.dtp_fecreg.BackColor = System.Drawing.Color.LightGray;
            this.dtp_fecreg.Location = new System.Drawing.Point(266, 21);
            this.dtp_fecreg.Name = "dtp_fecreg";
            this.dtp_fecreg.Size = new System.Drawing.Size(93, 22);
            this.dtp_fecreg.TabIndex = 434;
            // 
            // txtNota
            // 
            appearance272.BackColor = System.Drawing.Color.LightGray;
            appearance272.BackColor2 = System.Drawing.Color.White;
            appearance272.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance272.FontData.Name = "Tahoma";
            appearance272.FontData.SizeInPoints = 8F;
            this.txtNota.Appearance = appearance272;
            this.txtNota.BackColor = System.Drawing.Color.LightGray;
            this.txtNota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNota.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNota.Location = new System.Drawing.Point(111, 46);
            this.txtNota.MaxLength = 100;
            this.txtNota.Name = "txtNota";
            this.txtNota.Size = new System.Drawing.Size(683, 22);
            this.txtNota.TabIndex = 2;
            ultraToolTipInfo104.ToolTipText = "Nota del Cruce";
            this.uttmNotasdeControles.SetUltraToolTip(this.txtNota, ultraToolTipInfo104);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label14.Location = new System.Drawing.Point(13, 47);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(93, 20);
            this.label14.TabIndex = 381;
            this.label14.Text = "Nota";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_codigo
            // 
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance30.BackColor2 = System.Drawing.Color.White;
            appearance30.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance30.BackColorDisabled2 = System.Drawing.Color.White;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.FontData.Name = "Courier New";
            appearance30.FontData.SizeInPoints = 8F;
            appearance30.ForeColorDisabled = System.Drawing.Color.Black;
            this.txt_codigo.Appearance = appearance30;
            this.txt_codigo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt_codigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_codigo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_codigo.Location = new System.Drawing.Point(111, 22);
            this.txt_codigo.MaxLength = 12;
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.OverflowIndicatorImage = ((System.Drawing.Image)(resources.GetObject("txt_codigo.OverflowIndicatorImage")));
            this.txt_codigo.Size = new System.Drawing.Size(96, 21);
            this.txt_codigo.TabIndex = 368;
            this.txt_codigo.Text = "123456789012";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(14, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 20);
            this.label1.TabIndex = 369;
            this.label1.Text = "Codigo";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(215, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 20);
            this.label2.TabIndex = 372;
            this.label2.Text = "Fecha";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ultraGroupBox3
            // 
            appearance81.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance81.BackColor2 = System.Drawing.SystemColors.ActiveBorder;
            this.ultraGroupBox3.ContentAreaAppearance = appearance81;
            this.ultraGroupBox3.Controls.Add(this.uckeContabilizado);
            this.ultraGroupBox3.Controls.Add(this.uckeAnulado);
            this.ultraGroupBox3.Controls.Add(this.uckeAplicado);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Right;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(250)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance15.FontData.BoldAsString = "True";
            appearance15.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox3.HeaderAppearance = appearance15;
            this.ultraGroupBox3.Location = new System.Drawing.Point(835, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(109, 78);
            this.ultraGroupBox3.TabIndex = 2;
            this.ultraGroupBox3.Text = "Estado de Cruce";
            this.ultraGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // uckeContabilizado
            // 
            this.uckeContabilizado.BackColor = System.Drawing.Color.Transparent;
            this.uckeContabilizado.BackColorInternal = System.Drawing.Color.Transparent;
            this.uckeContabilizado.Location = new System.Drawing.Point(8, 35);
            this.uckeContabilizado.Name = "uckeContabilizado";
            this.uckeContabilizado.Size = new System.Drawing.Size(89, 20);
            this.uckeContabilizado.TabIndex = 2;
            this.uckeContabilizado.Text = "Contabilizado";
            ultraToolTipInfo105.ToolTipText = "Indica si el cruce esta Contabilizado";
            this.uttmNotasdeControles.SetUltraToolTip(this.uckeContabilizado, ultraToolTipInfo105);
            // 
            // uckeAnulado
            // 
            this.uckeAnulado.BackColor = System.Drawing.Color.Transparent;
            this.uckeAnulado.BackColorInternal = System.Drawing.Color.Transparent;
            this.uckeAnulado.Location = new System.Drawing.Point(8, 53);
            this.uckeAnulado.Name = "uckeAnulado";
            this.uckeAnulado.Size = new System.Drawing.Size(89, 20);
            this.uckeAnulado.TabIndex = 1;
            this.uckeAnulado.Text = "Reversado";
            ultraToolTipInfo3.ToolTipText = "Indica si el cruce esta Anulado";
            this.uttmNotasdeControles.SetUltraToolTip(this.uckeAnulado, ultraToolTipInfo3);
            // 
            // uckeAplicado
            // 
            this.uckeAplicado.BackColor = System.Drawing.Color.Transparent;
            this.uckeAplicado.BackColorInternal = System.Drawing.Color.Transparent;
            this.uckeAplicado.Location = new System.Drawing.Point(8, 17);
            this.uckeAplicado.Name = "uckeAplicado";
            this.uckeAplicado.Size = new System.Drawing.Size(89, 20);
            this.uckeAplicado.TabIndex = 0;
            this.uckeAplicado.Text = "Procesado";
            ultraToolTipInfo4.ToolTipText = "Indica si el Cruce está totalmente Procesado";
            this.uttmNotasdeControles.SetUltraToolTip(this.uckeAplicado, ultraToolTipInfo4);
            // 
            // UCCruce
            // 
            this.UCCruce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UCCruce.Location = new System.Drawing.Point(0, 78);
            this.UCCruce.Name = "UCCruce";
            this.UCCruce.Size = new System.Drawing.Size(944, 359);
            this.UCCruce.TabIndex = 0;
            this.UCCruce.ValorSobranteUtilidad = 0;
            this.UCCruce.Load += new System.EventHandler(this.UCCruce_Load);
            // 
            // uttmNotasdeControles
            // 
            this.uttmNotasdeControles.ContainingControl = this;
            // 
            // BCO_CrucesC
            // 
            this.ClientSize = new System.Drawing.Size(944, 485);
            this.Name = "BCO_CrucesC";
            this.Text = "Otras Aplicaciones de Pagos";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_fecreg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
