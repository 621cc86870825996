/*
 * A Windows Forms screen that loads the pending payables of one or more selected entities into the
 * uwg_CXP grid and turns the rows that have a bank account into cheque movements. A search window,
 * opened from the toolbar search or a button, passes the chosen entities to cargarEntidad.
 * cargarEntidad clears the grid once, then calls cargarPagosPen for each entity to append that
 * entity's pending documents. Picking an account in the grid's Cta Bancaria editor checks the
 * dsCtaBco table cached by inicializar to decide whether the cheque number is set to AUTOMATICO or
 * typed by hand. Saving checks the movement type, builds one movement row per grid row that has an
 * account, and hands the dataset to the Grabar delegate before inicializar resets the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Utilidad_Base;
using Common_UI.Busqueda;
using Utilidad;

namespace MdlCajaBanco.Movimientos
{
    public partial class BCO_AtencionOP : frm_Base
    {
        /// <summary>
        /// Receives the dataset built by metGuardarFormaBase; the whole save goes through this
        /// single call.
        /// </summary>
        readonly TransactionHandler Grabar;
        /// <summary>
        /// Query delegate taking a procedure name and a parameter array; it fills every combo and
        /// loads both the pending payments and the account sequence table.
        /// </summary>
        readonly Traer_FiltradoHandler Traer_Filtrado;
        /// <summary>
        /// Passed unchanged to each search window as its Buscar handler, so the entity search runs
        /// through it rather than through Traer_Filtrado.
        /// </summary>
        readonly TransactionHandler Transaction;
        /// <summary>
        /// Holds the result of the most recent cargarPagosPen call only; each entity replaces it.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// Account/document sequence rows loaded once per inicializar; CboCtaBanc_AfterCloseUp
        /// filters it in memory instead of querying again for every account change.
        /// </summary>
        private DataSet dsCtaBco;
        /// <summary>
        /// Only read by uwg_CXP_BeforeRowsDeleted to cancel a deletion; uwg_CXP_AfterRowsDeleted
        /// resets it to false, so a true value affects at most one delete.
        /// </summary>
        private bool CancelarEliminar;

        readonly Utilidad_Vo.Acceso acceso;

        /// <summary>
        /// Document code used in three places: the movement-type combo parameters, the dsCtaBco
        /// filter and the DOC column of each saved movement, so all three stay consistent.
        /// </summary>
        private readonly string CODDOCUMENTO = "110001"; 
        #region Constructores
        /// <summary>
        /// Calls only InitializeComponent; acceso and the delegates stay null and inicializar is
        /// not run, so the data-driven parts of the form need the other constructor.
        /// </summary>
        public BCO_AtencionOP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The delegates and acceso must be assigned before inicializar runs, because inicializar
        /// uses acceso and Traer_Filtrado straight away.
        /// </summary>
        public BCO_AtencionOP(Utilidad_Vo.Acceso acceso, Traer_FiltradoHandler Traer_Filtrado, TransactionHandler Transaction, TransactionHandler Grabar)
        {
            InitializeComponent();
            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            this.Grabar = Grabar; inicializar();
            // Hides the new, modify and print toolbar buttons, so saving and searching are the
            // main actions left.
            VerBtonNuevo = false;
            VerBtonModificar = false;
            VerBtonImprimir = false;
            
        }
        #endregion

        #region inicializarForma
        /// <summary>
        /// Called from the constructor, from new and clear, and after each save. It empties and
        /// locks the editable controls, reloads the grid editor combos and the movement-type combo,
        /// and refreshes dsCtaBco, so account changes made elsewhere are picked up on each reset.
        /// </summary>
        private void inicializar()
        {
            LimpiarControlesEditables(Controls, true);
            Object[] Parametros2 = new Object[] { acceso.Empresa, acceso.Metodo, CODDOCUMENTO, 2 };
            // Controls stay locked until cargarPagosPen or metNuevoFormaBase unlocks them, so the
            // user cannot edit before entities are loaded.
            AccionesBloqueo(Controls, AccionEnum.Bloquear);
  
            #region bancos
            Object[] Parametros5 = new Object[] { "", 7, "TODOS" };
            // CboDoc, CboCtaBanc and CboMod are hidden and serve as the drop-down editors of the
            // grid's Tipo Doc., Cta Bancaria and Modulo columns, so these loads set what those
            // cells can show.
            Utilidad.Datos.CargarCombo(Traer_Filtrado, CboDoc, "BCO_DOC_T", Parametros5, 0, "DESCRIPCION", "CODIGO");
            Object[] Parametros7 = new Object[] { acceso.Empresa, acceso.Metodo, "%", "LISTACTA" };
            // The account combo uses the CUENTA column as both the display text and the value, so
            // a Cta Bancaria cell holds the account text itself, which the save writes to CTA.
            Utilidad.Datos.CargarCombo(Traer_Filtrado, CboCtaBanc, "BCO_CTAS_T", Parametros7, 0, "CUENTA", "CUENTA");
            Object[] Parametros8 = new Object[] { "%", "TODOS" };
            Utilidad.Datos.CargarCombo(Traer_Filtrado, CboMod, "SEGURI_MODULO_CBO", Parametros8, 0, "DESCRIPCION", "CODIGO");
            #endregion
            Object[] Parametros9 = new Object[] { acceso.Empresa, acceso.Metodo, CODDOCUMENTO, 2 };
            Utilidad.Datos.CargarCombo(Traer_Filtrado, cbo_mov, "BCO_TMOV_T", Parametros9, 0, "DESCRIPCION", "CODIGO");
            Object[] ParametrosC = new Object[] { acceso.Empresa, acceso.Metodo,"%","","MEMORIA"};
            // Loaded as a DataSet rather than bound to a control; only its first table is read
            // later.
            dsCtaBco = Traer_Filtrado("BCO_CTACONSEC_T", ParametrosC);
        }
        #endregion

        #region validar

        /// <summary>
        /// The only check is that a movement type is chosen; per-row cheque numbers are checked
        /// later inside metGuardarFormaBase. Any exception here is shown to the user and counts as
        /// a failed check.
        /// </summary>
        private bool validar() {
            bool ban = true;
            try
            {              
                if (cbo_mov.Text.Trim() == "")
                {
                    ban = false;
                    mensaje("Seleccione el tipo de movimiento del cheque");
                }
               
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
                ban = false;
            }
            
            return ban;
        }

        #endregion        

        /// <summary>
        /// Raised when the Cta Bancaria drop-down closes, so it acts on the grid's active row
        /// rather than on a row passed in.
        /// </summary>
        private void CboCtaBanc_AfterCloseUp(object sender, EventArgs e)
        {
            try
            {
                if (CboCtaBanc.Value != null) { 
                
                    // The row is looked up by both account and CODDOCUMENTO. If dsCtaBco has no
                    // matching row, the account is treated as manually numbered.
                    DataRow[] filasCta = dsCtaBco.Tables[0].Select("CTAC_CTA='" + CboCtaBanc.Value?.ToString() + "' AND CTAC_CODDOC='" + CODDOCUMENTO + "'");
                    // CTAC_ACTIVO is converted with Convert.ToBoolean, so the first matching row
                    // decides; a match whose flag is false is handled like a manual account.
                    bool aut = filasCta.Length > 0 && Convert.ToBoolean(filasCta[0]["CTAC_ACTIVO"]);
                    if (aut)
                    {
                        // The literal AUTOMATICO is saved as the cheque number (COD); locking the
                        // cell keeps the user from overwriting it.
                        uwg_CXP.ActiveRow.Cells["No Cheque"].Value = "AUTOMATICO";
                        uwg_CXP.ActiveRow.Cells["No Cheque"].Activation = Activation.NoEdit;
                        uwg_CXP.ActiveRow.Cells["ck"].Value = true;
                    }
                    else
                    {
                        // Clears the cell only when it still holds AUTOMATICO from an earlier
                        // automatic account, so a number the user typed survives a switch between
                        // manual accounts.
                        if (uwg_CXP.ActiveRow.Cells["No Cheque"].Value.ToString() == "AUTOMATICO")
                        {
                            uwg_CXP.ActiveRow.Cells["No Cheque"].Value = "";
                            uwg_CXP.ActiveRow.Cells["No Cheque"].Activation = Activation.AllowEdit;
                            uwg_CXP.ActiveRow.Cells["ck"].Value = true;
                        }
                    }
                
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Cells 8 and 9 are Cta Bancaria and No Cheque in the designer's column order; when ck is
        /// false, the account and cheque are cleared for that row.
        /// </summary>
        private void uwg_CXP_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
                if (uwg_CXP.ActiveCell.Column.Key.ToUpper() == "CK") {
                    if (!Convert.ToBoolean(uwg_CXP.ActiveCell.Value)) { 
                        uwg_CXP.ActiveRow.Cells[8].Value = "";
                        uwg_CXP.ActiveRow.Cells[9].Value = "";
                    }
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Same cells as uwg_CXP_ClickCellButton, but cleared when ck reads true at click time.
        /// ActiveCell is null-checked first because a click can land outside any cell.
        /// </summary>
        private void uwg_CXP_Click(object sender, EventArgs e)
        {
            try
            {
                if (uwg_CXP.ActiveCell != null)
                if (uwg_CXP.ActiveCell.Column.Key.ToUpper() == "CK")
                {
                    
                    if(Convert.ToBoolean(uwg_CXP.ActiveCell.Value))
                    {
                        uwg_CXP.ActiveRow.Cells[8].Value = "";
                        uwg_CXP.ActiveRow.Cells[9].Value = "";
                    }
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        private void uwg_CXP_AfterRowsDeleted(object sender, EventArgs e)
        {
            CancelarEliminar = false;
        }

        private void uwg_CXP_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // Suppresses the grid's own delete confirmation, so whether a delete goes ahead
                // depends only on CancelarEliminar.
                e.DisplayPromptMsg = false;
                e.Cancel = CancelarEliminar;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }


        private void btn_ctes_Click(object sender, EventArgs e)
        {
            try
            {
                SegurosBusqueda objSegurosBusqueda = new SegurosBusqueda((Form)this);
                // A maximized MDI child is restored first so the search window docked to the
                // bottom of the same MDI parent can be seen beside it.
                if (this.WindowState == System.Windows.Forms.FormWindowState.Maximized)
                    this.WindowState = System.Windows.Forms.FormWindowState.Normal;
                objSegurosBusqueda.MdiParent = this.MdiParent;
                objSegurosBusqueda.Dock = DockStyle.Bottom;
                objSegurosBusqueda.Buscar += this.Transaction;
                objSegurosBusqueda.Exportar += new ExportarHandler(this.cargarEntidad);
                // The window calls Transaction with this procedure name and DatosBusqueda, and
                // returns the chosen rows to cargarEntidad through Exportar.
                objSegurosBusqueda.Procedimiento = "SOL_CXP_ENTIDAD_C";
                objSegurosBusqueda.NumeroColumnaCampoConsulta = 2;
                objSegurosBusqueda.NumeroColumnaValorConsulta = 3;

                objSegurosBusqueda.DatosBusqueda = new object[] { this.acceso.Empresa, this.acceso.Metodo, "0", "%", "True" };
                // Multi-selection plus the export button lets several entities be sent at once;
                // cargarEntidad then loads all of them into one grid.
                objSegurosBusqueda.IsMultiSelection = true;
                objSegurosBusqueda.ShowButtonExportar = true;
                objSegurosBusqueda.Show();

            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        private void cbo_caja_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns[0].Header.Column.Width = 80;
            e.Layout.Bands[0].Columns[1].Header.Column.Width = 150;
            e.Layout.Bands[0].Columns[2].Header.Column.Width = 80;
            e.Layout.Bands[0].Columns[2].CellAppearance.TextHAlign = HAlign.Right;
            // Groups thousands and always shows two decimals, e.g. 1234.5 is displayed as
            // 1,234.50.
            e.Layout.Bands[0].Columns[2].Format = "###,###,###0.00";
            e.Layout.Bands[0].Columns[3].Header.Column.Width = 80;
            e.Layout.Bands[0].Columns[3].CellAppearance.TextHAlign = HAlign.Right;
        }

        private void cbo_tmov_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns[0].Header.Column.Width = 80;
            e.Layout.Bands[0].Columns[1].Header.Column.Width = 150;
        }

        private void btn_cte_Click(object sender, EventArgs e)
        {
            try
            {
                // Same setup as btn_ctes_Click, but without multi-selection or the export button.
                SegurosBusqueda objSegurosBusqueda = new SegurosBusqueda((Form)this);
                if (this.WindowState == System.Windows.Forms.FormWindowState.Maximized)
                    this.WindowState = System.Windows.Forms.FormWindowState.Normal;
                objSegurosBusqueda.MdiParent = this.MdiParent;
                objSegurosBusqueda.Dock = DockStyle.Bottom;
                objSegurosBusqueda.Buscar += this.Transaction;
                objSegurosBusqueda.Exportar += new ExportarHandler(this.cargarEntidad);
                objSegurosBusqueda.Procedimiento = "SOL_CXP_ENTIDAD_C";
                objSegurosBusqueda.NumeroColumnaCampoConsulta = 2;
                objSegurosBusqueda.NumeroColumnaValorConsulta = 3;
                
                objSegurosBusqueda.DatosBusqueda = new object[] { this.acceso.Empresa, this.acceso.Metodo, "0", "%", "True" };
                objSegurosBusqueda.Show();
             
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Column 0 of each selected row is taken as the entity id and column 2 as its display
        /// name. The grid is cleared only once, before the loop, so entities accumulate, e.g. two
        /// entities with 3 and 2 pending documents give 5 rows. A null or empty selection leaves
        /// the grid untouched.
        /// </summary>
        public void cargarEntidad(DataSet ds)
        {
            try
            {
                if (ds != null) { 
                    if (ds.Tables.Count > 0) { 
                        if (ds.Tables[0].Rows.Count > 0) {
                            Utilidad.Datos.LimpiarUltraGrid(uwg_CXP);
                            foreach (DataRow dr in ds.Tables[0].Rows){
                                cargarPagosPen(dr[0].ToString(),dr[2].ToString());
                            }                          
                        }
                    }
                }                
            }
            catch (Exception exp) 
            {
                Mensaje(exp.Message); 
            }
        }
        /// <summary>
        /// Appends rows without clearing, so calling it directly adds to whatever the grid already
        /// shows. A null result is turned into an exception and reported with a message box.
        /// </summary>
        public void cargarPagosPen(string entidadID, string nombCliprov)
        {
            try
            {
                Object[] Parametros = new Object[] { entidadID };
                this.ds = new DataSet();
                this.ds = Traer_Filtrado("SOL_CXP_PAGPEN_C", Parametros);

                if (ds == null)
                {
                    throw new Exception("NO SE REALIZAR CONSULTA, INTENTE NUEVAMENTE");
                }                

                foreach (DataRow dr in ds.Tables[0].Rows)
                {                   
                    // The row count is read before AddNew, so i is the index of the row about to
                    // be added; with 4 rows already present, the new row is Rows[4].
                    int i = uwg_CXP.DisplayLayout.Bands[0].Layout.Rows.Count;
                    uwg_CXP.DisplayLayout.Bands[0].AddNew();
                    uwg_CXP.DisplayLayout.Bands[0].Layout.Rows[i].Tag = "INICIALIZAR";                    
                    uwg_CXP.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Cli/Prov"].Value = nombCliprov;
                    // The entity id is kept in the cell's Tag while the cell shows the name; the
                    // save reads this Tag as BENEF.
                    uwg_CXP.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Cli/Prov"].Tag = entidadID;
                    uwg_CXP.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Tipo Doc."].Value = dr[0].ToString();
                    uwg_CXP.DisplayLayout.Bands[0].Layout.Rows[i].Cells["No Doc."].Value = dr[1].ToString();
                    uwg_CXP.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Fecha a pagar"].Value = dr[2].ToString();
                    uwg_CXP.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Valor"].Value = dr[3].ToString();
                    uwg_CXP.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Modulo"].Value = dr[4].ToString();
                    uwg_CXP.DisplayLayout.Bands[0].Layout.Rows[i].Cells["No orden"].Value = dr[5].ToString();

                    // Locks columns 0 to 6, the loaded document data; ck, Cta Bancaria and No
                    // Cheque stay editable for the user.
                    uwg_CXP.DisplayLayout.Bands[0].Layout.Rows[i].Cells[0].Activation = Activation.NoEdit;
                    uwg_CXP.DisplayLayout.Bands[0].Layout.Rows[i].Cells[1].Activation = Activation.NoEdit;
                    uwg_CXP.DisplayLayout.Bands[0].Layout.Rows[i].Cells[2].Activation = Activation.NoEdit;
                    uwg_CXP.DisplayLayout.Bands[0].Layout.Rows[i].Cells[3].Activation = Activation.NoEdit;
                    uwg_CXP.DisplayLayout.Bands[0].Layout.Rows[i].Cells[4].Activation = Activation.NoEdit;
                    uwg_CXP.DisplayLayout.Bands[0].Layout.Rows[i].Cells[5].Activation = Activation.NoEdit;
                    uwg_CXP.DisplayLayout.Bands[0].Layout.Rows[i].Cells[6].Activation = Activation.NoEdit;

                }

                // Unlocks the form after each entity loads, even when that entity has no pending
                // rows.
                this.AccionesBloqueo(Controls, AccionEnum.Desbloquear);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                
            }

        }
        #region Funciones de botones

        public override void metNuevoFormaBase()
        {
            try
            {
                // Asks for confirmation only after a modify or search; declining keeps the current
                // rows, but the form is still unlocked by the next statement.
                if (this.UltimaAccion == frm_Base.AccionEnum.Modificar || UltimaAccion == AccionEnum.Buscar)
                {
                    if (validar_desicion(this, "Desea Limpiar el Formulario"))
                    {
                        inicializar();
                        this.AccionesBloqueo(this.Controls, frm_Base.AccionEnum.Desbloquear);
                    }
                }
                this.AccionesBloqueo(this.Controls, frm_Base.AccionEnum.Desbloquear);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Any exception from validation, row checks or Grabar is rethrown to the caller, so the
        /// success message and inicializar run only when Grabar returns normally.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                if (validar()) { 
                    DataSet dsGrabar = new DataSet();
                    //EN LA POSICION 0 ENVÍA AL PROCEDURE LAS COLUMNAS QUE VA TENER LA TABLA (EL DATATABLE)
                    //CADA DATATABLE SE CREA SOLO EN EL DATASET                
                    dsGrabar.Tables.Add(DS_BCO_AME.dt_bco_mov());
                    dsGrabar.Tables.Add(DS_BCO_AME.dt_cxp_mov());
                    dsGrabar.Tables.Add(DS_BCO_AME.dt_cxp_dno());

                    bool tieneCuenta = false;

                    for (int i = 0; i < uwg_CXP.DisplayLayout.Bands[0].Layout.Rows.Count; i++)
                    {
                        tieneCuenta = false;
                        if (uwg_CXP.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Cta Bancaria"].Text.Trim() != "") {
                            if (uwg_CXP.DisplayLayout.Bands[0].Layout.Rows[i].Cells["No Cheque"].Text.Trim() == "")
                                throw new Exception("por favor ingrese el número de cheque en la linea " + (i + 1));
                            tieneCuenta = true;
                        }
                        DataRow dr = dsGrabar.Tables[0].NewRow();

                        if (tieneCuenta)
                        { 
                            dr["CIA"] = acceso.Empresa;
                            dr["SUC"] = acceso.Metodo;
                            dr["CTA"] = uwg_CXP.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Cta Bancaria"].Value;
                            dr["DOC"] = CODDOCUMENTO;
                            dr["COD"] = uwg_CXP.DisplayLayout.Bands[0].Layout.Rows[i].Cells["No Cheque"].Value;
                            dr["TMOV"] = cbo_mov.Value.ToString();
                            // All movements share the header's date, observation and movement
                            // type; only account, cheque, entity, document and amount vary per
                            // row.
                            dr["FEC"] = dtp_fecreg.Value;
                            dr["BENEF"] = uwg_CXP.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Cli/Prov"].Tag.ToString();
                            dr["OBS"] = txt_adjudica.Text;
                            dr["APLIC"] = true;
                            dr["NULO"] = false;
                            dr["CODSISGEN"] = 11;
                            dr["TIPDOCGEN"] = uwg_CXP.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Tipo Doc."].Value;
                            dr["CODDOCGEN"] = uwg_CXP.DisplayLayout.Bands[0].Layout.Rows[i].Cells["No Orden"].Value;
                            // The grid's Valor goes into both MONEFE and MONTOT, so each
                            // movement's two amounts are equal.
                            dr["MONEFE"] = uwg_CXP.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Valor"].Value;
                            dr["MONTOT"] = uwg_CXP.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Valor"].Value;
                            dr["EST"] = "A";
                            dr["SUM"] = false;
                            dr["RES"] = true;
                            dr["SECSIG"] = "";
                            dr["DATO"] = "NUEVO";
                            dsGrabar.Tables[0].Rows.Add(dr);
                        }
                    }
                    dsGrabar.Tables[0].TableName = "generarChequesCXP";
                    Grabar(dsGrabar);

                    // Reloading after a successful save reloads the combos but does not clear the
                    // grid rows itself; the grid is only cleared by the next entity load.
                    inicializar();

                    mensaje("Cheque(s) generado(s)");
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public override void metEliminarFormaBase()
            {
            try
            {
                
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public override void metLimpiarFormaBase()
        {
            try
            {
                inicializar();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public override void metBuscarFormaBase()
        {
            try
            {
                try
                {
                    // Same search setup as btn_ctes_Click. The inner catch shows search errors to
                    // the user, so the outer rethrow is reached only by errors raised outside it.
                    SegurosBusqueda objSegurosBusqueda = new SegurosBusqueda((Form)this);
                    if (this.WindowState == System.Windows.Forms.FormWindowState.Maximized) this.WindowState = System.Windows.Forms.FormWindowState.Normal;
                    objSegurosBusqueda.MdiParent = this.MdiParent;
                    objSegurosBusqueda.Dock = DockStyle.Bottom;
                    objSegurosBusqueda.Buscar += this.Transaction;
                    objSegurosBusqueda.Exportar += new ExportarHandler(this.cargarEntidad);
                    objSegurosBusqueda.Procedimiento = "SOL_CXP_ENTIDAD_C";
                    objSegurosBusqueda.NumeroColumnaCampoConsulta = 2;
                    objSegurosBusqueda.NumeroColumnaValorConsulta = 3;
                    objSegurosBusqueda.DatosBusqueda = new object[] { this.acceso.Empresa, this.acceso.Metodo, "0", "%", "True" };
                    objSegurosBusqueda.IsMultiSelection = true;
                    objSegurosBusqueda.ShowButtonExportar = true;
                    objSegurosBusqueda.Show();
                    }
                catch (Exception ex)
                {
                    mensaje(ex.Message);
                }
            }
            catch (Exception exp)
            {
                throw exp;
                    }
                }
        public override void metImprimirFormaBase()
            {
            try
            {
            }
            catch (Exception exp)
            {
                throw exp;
            }
                    }
        public override void metIndiceFormaBase()
            {
            try
            {

            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        #endregion

        private void metEliminarDetalle()
        {
            try
            {
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }


  

    }
}
