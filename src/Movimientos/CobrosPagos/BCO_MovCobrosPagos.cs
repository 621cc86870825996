/*
 * A WinForms screen built on frm_Base that settles a pending order against one entity's
 * receivables and collects the accounting entry lines for it. The constructor attaches the
 * caller's three delegates, sets the toolbar state and loads the fiscal year and the lookup lists
 * for the entry grid through Traer_Filtrado. A search opened by metBuscarFormaBase exports its
 * chosen row to metCargarDatos, which fills the header, keeps the order amount in txt_valor.Tag
 * and binds the receivables grid uwgCXC. The user sets "Este Pago" per receivable, either by hand
 * or spread automatically when a column is sorted, and enters debit and credit lines in uwg_deco,
 * where account choices pass through cargarFila. Saving packs the header, the order, the
 * receivable payments and the entry lines into one DataSet and passes it to the Transaccion
 * delegate.
 */
using Common;
namespace MdlCajaBanco.Movimientos.CobrosPagos
{
    using Common_UI.Busqueda;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinMaskedEdit;
    using Infragistics.Win.UltraWinSchedule;
    using Infragistics.Win.CalcEngine;
    using Infragistics.Win.UltraWinCalcManager;
    using Infragistics.Win.UltraWinTabControl;
    using Utilidad;
    using Utilidad_Base;

    public class BCO_MovCobrosPagos : frm_Base
    {
        /// <summary>
        /// Fiscal year, read from PCON_ANONATNAC in the first CON_PAR_T row. It is passed to the
        /// SOL_CON_GAS_C cost-list query and sent in the saved DatosComunes row.
        /// </summary>
        private int año_fiscal;
        /// <summary>
        /// Fixed at construction. Company and branch go into every Traer_Filtrado call, every
        /// search parameter array and the column defaults of the local tables.
        /// </summary>
        private readonly string ciaId;
        private readonly long sucursal;
        private string usuario;
        private IContainer components = null;
        /// <summary>
        /// Header table schema for an entry, created in CargarDatosIniciales with company and
        /// branch as column defaults.
        /// </summary>
        private DataTable dtSOL_CON_ASI;
        /// <summary>
        /// Backs uwg_deco, with one row per entry line. guardar_movimiento walks its rows to build
        /// the "Asiento" table it sends.
        /// </summary>
        private DataTable dtSOL_CON_MOV;
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label5;
        private Label label8;
        private Label label9;
        private Label label10;
        private Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        /// <summary>
        /// When checked, sorting any column of uwgCXC spreads the order amount over the receivables
        /// (see uwg_CXC_AfterSortChange).
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDistribuidor;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDecimal;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mask;
        /// <summary>
        /// Hidden combo used as the drop-down editor of MOV_TIPDOCGEN. Its button clears the edited
        /// cell.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo cbo_documento;
        /// <summary>
        /// Hidden combo used as the drop-down editor of MOV_CTA. Both its ValueChanged event and
        /// its button lead to cargarFila.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo colCtaDropDown;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinGrid.UltraGrid uwg_deco;
        /// <summary>
        /// Receivables of the entity chosen in the search. "Este Pago" is its only editable column.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid uwgCXC;
        private Infragistics.Win.UltraWinGrid.UltraGrid uwgMonCheq;
        private Infragistics.Win.UltraWinGrid.UltraGrid uwgMonTCR;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_codigo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_codEntidad;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_desEntidad;
        /// <summary>
        /// Tag holds the order's Tipo_Doc code from the search, which is saved as tipo_documento in
        /// "Orden de Pago". Value holds only the description.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_documento;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_modulo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_nota;
        /// <summary>
        /// Value holds formatted text for display, while Tag holds the raw amount. The Tag feeds
        /// the distribution in uwg_CXC_AfterSortChange and the "Suma Este Pago Resto" formula.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_valor;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtp_fecreg;
        private SplitContainer splitContainer1;

        /// <summary>
        /// The order of steps matters here. InitializeComponent must create the grids and combos
        /// before CargarDatosIniciales binds them. The Traer_Filtrado handler must also be attached
        /// before CargarDatosIniciales invokes the event; with no handler the event is null and the
        /// call throws NullReferenceException.
        /// </summary>
        public BCO_MovCobrosPagos(string ciaId, long sucursal, string usuario, Common.Traer_FiltradoHandler Traer_Filtrado, Common.TransactionHandler Leer, Common.TransactionHandler Transaccion)
        {
            this.InitializeComponent();
            this.ciaId = ciaId;
            this.sucursal = sucursal;
            this.usuario = usuario;
            // The caller's delegates become this form's event handlers. Leer is also forwarded to
            // every search window as its Buscar handler.
            this.Traer_Filtrado += Traer_Filtrado;
            this.Leer += Leer;
            this.Transaccion += Transaccion;
            // AccionEnum.Ninguno has no case of its own in AccionesBloqueo, so the form starts
            // with the default button layout.
            this.AccionesBloqueo(null, AccionEnum.Ninguno);
            this.CargarDatosIniciales();
        }
        /// <summary>
        /// Traer_Filtrado takes a procedure name and a parameter array and returns a DataSet. Leer
        /// serves the search windows. Transaccion receives the DataSet built by guardar_movimiento.
        /// </summary>
        public event Common.Traer_FiltradoHandler Traer_Filtrado;
        public event Common.TransactionHandler Leer;
        public event Common.TransactionHandler Transaccion;

        /// <summary>
        /// Builds the two local table schemas, binds uwg_deco to the line table, then loads the
        /// parameters, document types and accounts. Rows[0] of CON_PAR_T is read directly, so an
        /// empty result throws and stops construction.
        /// </summary>
        private void CargarDatosIniciales()
        {
            // CREACION DE DATATABLES PARA EL ASIENTO
            dtSOL_CON_ASI = new DataTable("SOL_CON_ASI");
            // DefaultValue puts ciaId and sucursal into every new row, including rows added
            // through the grid's add-row, without any code setting them.
            dtSOL_CON_ASI.Columns.Add("ASI_CIA", Type.GetType("System.String")).DefaultValue = ciaId;
            dtSOL_CON_ASI.Columns.Add("ASi_SUC", Type.GetType("System.Int64")).DefaultValue = sucursal;
            dtSOL_CON_ASI.Columns.Add("ASI_COD", Type.GetType("System.String"));
            dtSOL_CON_ASI.Columns.Add("ASI_DES", Type.GetType("System.String"));
            dtSOL_CON_ASI.Columns.Add("ASI_CODAUX", Type.GetType("System.String"));
            dtSOL_CON_ASI.Columns.Add("ASI_FECHA", Type.GetType("System.DateTime"));
            dtSOL_CON_ASI.Columns.Add("ASI_CODTASI", Type.GetType("System.String"));
            dtSOL_CON_ASI.Columns.Add("ASI_HECPOR", Type.GetType("System.String"));
            dtSOL_CON_ASI.Columns.Add("ASI_NULO", Type.GetType("System.Boolean"));
            dtSOL_CON_ASI.Columns.Add("ASI_APLICADO", Type.GetType("System.Boolean"));
            dtSOL_CON_ASI.Columns.Add("ASI_FECNUL", Type.GetType("System.DateTime"));
            dtSOL_CON_ASI.Columns.Add("ASI_CODMEANULA", Type.GetType("System.String"));
            dtSOL_CON_ASI.Columns.Add("ASI_CODYOANULO", Type.GetType("System.String"));
            dtSOL_CON_ASI.Columns.Add("ASI_AUTOMAGEN", Type.GetType("System.Boolean"));
            dtSOL_CON_ASI.Columns.Add("ASI_CODSISGEN", Type.GetType("System.Int64"));
            dtSOL_CON_ASI.Columns.Add("ASI_DOCSISGEN", Type.GetType("System.String"));
            dtSOL_CON_ASI.Columns.Add("ASI_TOTDEB", Type.GetType("System.Double"));
            dtSOL_CON_ASI.Columns.Add("ASI_TOTCRE", Type.GetType("System.Double"));
            dtSOL_CON_ASI.Columns.Add("ASI_TIPO", Type.GetType("System.String"));
            dtSOL_CON_ASI.Columns.Add("ASI_REFLEJO", Type.GetType("System.String"));
            dtSOL_CON_ASI.Columns.Add("ASI_INSERTA", Type.GetType("System.String"));
            dtSOL_CON_ASI.Columns.Add("ASI_MODIFICA", Type.GetType("System.String"));
            dtSOL_CON_ASI.Columns.Add("ASI_ANULA", Type.GetType("System.String"));

            dtSOL_CON_MOV = new DataTable("SOL_CON_MOV");
            dtSOL_CON_MOV.Columns.Add("MOV_CIA", Type.GetType("System.String")).DefaultValue = ciaId;
            dtSOL_CON_MOV.Columns.Add("MOV_SUC", Type.GetType("System.Int64")).DefaultValue = sucursal;
            dtSOL_CON_MOV.Columns.Add("MOV_ANOFIS", Type.GetType("System.Int32"));
            dtSOL_CON_MOV.Columns.Add("MOV_ASI", Type.GetType("System.String"));
            dtSOL_CON_MOV.Columns.Add("MOV_INDICE", Type.GetType("System.Int32"));
            dtSOL_CON_MOV.Columns.Add("MOV_CTA", Type.GetType("System.String"));
            dtSOL_CON_MOV.Columns.Add("MOV_SEC", Type.GetType("System.Int32"));
            dtSOL_CON_MOV.Columns.Add("MOV_GAS", Type.GetType("System.String"));
            dtSOL_CON_MOV.Columns.Add("MOV_DES", Type.GetType("System.String"));
            dtSOL_CON_MOV.Columns.Add("MOV_FECHA", Type.GetType("System.DateTime"));
            // New lines start with 0 in debit, credit and amount instead of DBNull, so the grid
            // totals and the saved debito and credito begin from numbers.
            dtSOL_CON_MOV.Columns.Add("MOV_DEBITO", Type.GetType("System.Double")).DefaultValue = 0;
            dtSOL_CON_MOV.Columns.Add("MOV_CREDITO", Type.GetType("System.Double")).DefaultValue = 0;
            dtSOL_CON_MOV.Columns.Add("MOV_TIPDOCGEN", Type.GetType("System.String"));
            dtSOL_CON_MOV.Columns.Add("MOV_CODDOCGEN", Type.GetType("System.String"));
            dtSOL_CON_MOV.Columns.Add("MOV_TIPDOCGEN2", Type.GetType("System.String"));
            dtSOL_CON_MOV.Columns.Add("MOV_REFLEJO", Type.GetType("System.String"));
            dtSOL_CON_MOV.Columns.Add("MOV_INDORIREF", Type.GetType("System.Int32"));
            dtSOL_CON_MOV.Columns.Add("MOV_CODCTAORIREF", Type.GetType("System.String"));
            dtSOL_CON_MOV.Columns.Add("MOV_TIPO", Type.GetType("System.String"));
            dtSOL_CON_MOV.Columns.Add("MOV_MONTO", Type.GetType("System.Double")).DefaultValue = 0;

            // Binding fires uwg_deco_InitializeLayout. That handler adds the unbound MOV_NOMBRE
            // and MOV_CONCEPTO columns and the SumaDebito and SumaCredito summaries that the save
            // reads.
            uwg_deco.DataSource = dtSOL_CON_MOV;

            //CARGAR CONTABILIDAD PARAMETROS
            DataSet dstemp = Traer_Filtrado("CON_PAR_T", new object[] { ciaId, sucursal });
            año_fiscal = Convert.ToInt32(dstemp.Tables[0].Rows[0]["PCON_ANONATNAC"]);

            // The combo shows "descripcion" and stores "codigo", so MOV_TIPDOCGEN cells hold the
            // document code.
            dstemp = Traer_Filtrado("CON_DOC_T", new object[] { ciaId, sucursal });
            cbo_documento.DataSource = dstemp;
            cbo_documento.DisplayMember = "descripcion";
            cbo_documento.ValueMember = "codigo";

            // Accounts list used by colCtaDropDown, which shows and stores the account "codigo".
            dstemp = Traer_Filtrado("CON_CXA_C2", new object[] { ciaId, sucursal, null});
            colCtaDropDown.DataSource = dstemp;
            colCtaDropDown.DisplayMember = "codigo";
            colCtaDropDown.ValueMember = "codigo";
        }

        /// <summary>
        /// Stops if Validar returns false. Otherwise it commits pending edits and builds four
        /// tables in this order: DatosComunes (one row), Orden de Pago (one row), Recibos (one row
        /// per receivable) and Asiento (one row per entry line). It then hands the DataSet to
        /// Transaccion and resets the buttons.
        /// </summary>
        private void guardar_movimiento()
        {

            // Clears the status message before a new attempt.
            mensaje("");
            if (!Validar()) {return; }
            // The grids (UpdateMode OnUpdate) commit the value still being typed before it is read.
            uwgCXC.UpdateData();
            uwg_deco.UpdateData();

            DataSet dsLocal = new DataSet("Empresa Demo");
            DataTable dtLocal = new DataTable("DatosComunes");

            // The single DatosComunes row takes every value from column defaults. Each value is
            // therefore captured when its column is created, after the UpdateData calls above.
            // sucursal and año_fiscal are stored as strings.
            dtLocal.Columns.Add("ciaId", Type.GetType("System.String")).DefaultValue = this.ciaId;
            dtLocal.Columns.Add("sucursal", Type.GetType("System.String")).DefaultValue = this.sucursal;
            dtLocal.Columns.Add("año_fiscal", Type.GetType("System.String")).DefaultValue = this.año_fiscal;
            dtLocal.Columns.Add("descripcion_asiento", Type.GetType("System.String")).DefaultValue = this.txt_nota.Text;
            // These keys are the summaries created in uwg_deco_InitializeLayout. For example,
            // lines debiting 150 and crediting 100 and 50 give debito 150 and credito 150.
            dtLocal.Columns.Add("debito", Type.GetType("System.Double")).DefaultValue = uwg_deco.Rows.SummaryValues["SumaDebito"].Value;
            dtLocal.Columns.Add("credito", Type.GetType("System.Double")).DefaultValue = uwg_deco.Rows.SummaryValues["SumaCredito"].Value;
            dtLocal.Rows.Add(dtLocal.NewRow());
            dsLocal.Tables.Add(dtLocal);

            dtLocal = new DataTable("Orden de Pago");
            dtLocal.Columns.Add("codigo", Type.GetType("System.String")).DefaultValue = this.txt_codigo.Text;
            // Tag holds the Tipo_Doc code set by metCargarDatos, so it is null until a search row
            // has been exported.
            dtLocal.Columns.Add("tipo_documento", Type.GetType("System.String")).DefaultValue = this.txt_documento.Tag;
            dtLocal.Rows.Add(dtLocal.NewRow());
            dsLocal.Tables.Add(dtLocal);

            dtLocal = new DataTable("Recibos");
            dtLocal.Columns.Add("codigo", Type.GetType("System.String"));
            dtLocal.Columns.Add("tipo_documento", Type.GetType("System.Int64"));
            dtLocal.Columns.Add("valor", Type.GetType("System.Double"));
            // Every receivable row is sent, including those whose "Este Pago" is still 0; "valor"
            // is what this order pays of the receivable.
            foreach (DataRow row in ((DataSet)uwgCXC.DataSource).Tables[0].Rows)
            {
                DataRow Row = dtLocal.NewRow();
                Row["codigo"] = row["codigo"];
                Row["tipo_documento"] = row["Tipo Doc."];
                Row["valor"] = row["Este Pago"];
                dtLocal.Rows.Add(Row);
            }
            dsLocal.Tables.Add(dtLocal);

            dtLocal = new DataTable("Asiento");
            dtLocal.Columns.Add("cuenta", Type.GetType("System.String"));
            dtLocal.Columns.Add("indice", Type.GetType("System.Int32"));
            dtLocal.Columns.Add("gastos", Type.GetType("System.String"));
            dtLocal.Columns.Add("debito", Type.GetType("System.Double"));
            dtLocal.Columns.Add("credito", Type.GetType("System.Double"));
            dtLocal.Columns.Add("tipo_documento", Type.GetType("System.Int32"));
            dtLocal.Columns.Add("numero_documento", Type.GetType("System.String"));
            dtLocal.Columns.Add("descripcion", Type.GetType("System.String"));

            // indice is renumbered from 1 in table order, whatever MOV_INDICE holds. For example,
            // three lines are sent as indice 1, 2 and 3.
            int index = 0;
            foreach (DataRow row in dtSOL_CON_MOV.Rows)
            {
                DataRow Row = dtLocal.NewRow();
                Row["cuenta"] = row["MOV_CTA"];
                Row["indice"] = ++index;
                Row["gastos"] = row["MOV_GAS"];
                Row["debito"] = row["MOV_DEBITO"];
                Row["credito"] = row["MOV_CREDITO"];
                Row["tipo_documento"] = row["MOV_TIPDOCGEN"];
                Row["numero_documento"] = row["MOV_CODDOCGEN"];
                Row["descripcion"] = row["MOV_DES"];
                dtLocal.Rows.Add(Row);
            }
            dsLocal.Tables.Add(dtLocal);

            // Exceptions from the Transaccion handler are not caught here. They pass up through
            // metGuardarFormaBase, and the buttons are then not reset.
            Transaccion(dsLocal);

            // AccionEnum.Guardar has no case in AccionesBloqueo, so after a save the default
            // button layout applies.
            AccionesBloqueo(null, AccionEnum.Guardar);

        }


        /// <summary>
        /// Gate checked at the start of guardar_movimiento. A false result ends the save before any
        /// table is built or sent.
        /// </summary>
        private bool Validar()
        {

            return true;
        }

        // ******************************MANEJO DE DROP DOWN PARA CUENTAS CONTABLES
        private void colDropDown_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // Opens an account search docked at the bottom of the MDI parent. The exported result
            // returns through cargarFila(DataSet), which writes the account into uwg_deco's active
            // row. Any error is shown in a message box.
            try
            {
                SegurosBusqueda busqueda = new SegurosBusqueda(this);
                if (this.WindowState == FormWindowState.Maximized) this.WindowState = FormWindowState.Normal;
                busqueda.MdiParent = this.MdiParent;
                busqueda.Dock = DockStyle.Bottom;
                busqueda.Buscar += Leer;
                busqueda.Exportar += cargarFila;
                // Hides RCC_COS in the search grid through sp_bus_InitializeLayout2. The column is
                // still exported, and cargarFila reads it.
                busqueda.sp_bus.InitializeLayout += sp_bus_InitializeLayout2;

                busqueda.Procedimiento = "CON_CXA_CS2";
                busqueda.NumeroColumnaCampoConsulta = 3;
                busqueda.NumeroColumnaValorConsulta = 4;
                // The year sent here is DateTime.Now.Year, not año_fiscal, so the two can differ
                // when the fiscal year does not match the calendar year.
                object[] sqlParametros = new object[] { ciaId, sucursal, System.DateTime.Now.Year, "0", "%", "True" };
                busqueda.DatosBusqueda = sqlParametros;
                busqueda.Show();

            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }

        }


        /// <summary>
        /// Only changes the display. The hidden RCC_COS value is still in the exported row, where
        /// cargarFila uses it to choose the cost list.
        /// </summary>
        private void sp_bus_InitializeLayout2(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Grid.DisplayLayout.Bands[0];
            ColumnsCollection columns = band.Columns;
            e.Layout.Grid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            band.ColHeaderLines = 2;

            columns["RCC_COS"].Hidden = true;
        }

        /// <summary>
        /// The overloads narrow step by step: only the first table is used, and within it only the
        /// first row. An empty DataSet or an empty table makes no change.
        /// </summary>
        public void cargarFila(DataSet dsLocal)
        {
            if (dsLocal.Tables.Count > 0)
                cargarFila(dsLocal.Tables[0]);
        }

        public void cargarFila(DataTable dtLocal)
        {
            if (dtLocal.Rows.Count > 0)
                cargarFila(dtLocal.Rows[0]);
        }
        /// <summary>
        /// Accepts an account row that has no MOVIMIENTO column, or whose MOVIMIENTO is "SI" in any
        /// case. It writes CODIGO and DESCRIPCION into uwg_deco's active row, clears MOV_GAS and
        /// attaches the cost list named by RCC_COS. Every exception, including a missing CODIGO,
        /// DESCRIPCION or RCC_COS column, ends in a message box.
        /// </summary>
        public void cargarFila(DataRow drLocal)
        {
            try
            {
                // A null row comes from colCtaDropDown_ValueChanged when the combo has no
                // selection. It leaves the line unchanged.
                if (drLocal == null) { return; }
                // For example, "si" becomes "SI" and is accepted, while "NO" goes to the rejection
                // branch below.
                if (!drLocal.Table.Columns.Contains("MOVIMIENTO") || drLocal["MOVIMIENTO"].ToString().ToUpper() == "SI")
                {
                    // Se obtiene la Fila Activa
                    if (uwg_deco.ActiveCell == null)
                    {
                        // With no active cell, a row is added through the band. Its index equals
                        // the earlier row count: with 2 rows, the new row is Rows[2].
                        Int32 insertar = uwg_deco.Rows.Count;
                        this.uwg_deco.DisplayLayout.Bands[0].AddNew();
                        this.uwg_deco.ActiveRow = uwg_deco.Rows[insertar];
                    }

                    // MOV_NOMBRE is an unbound grid column, so the account name is shown but is
                    // not stored in dtSOL_CON_MOV and is not saved.
                    uwg_deco.ActiveRow.Cells["MOV_CTA"].Value = drLocal["CODIGO"].ToString();
                    uwg_deco.ActiveRow.Cells["MOV_NOMBRE"].Value = drLocal["DESCRIPCION"].ToString();
                    uwg_deco.ActiveRow.Cells["MOV_GAS"].Value = null;
                    // Commits the row to dtSOL_CON_MOV right away. With UpdateMode OnUpdate the
                    // grid would otherwise keep the change pending.
                    uwg_deco.ActiveRow.Update();

                    // Costos
                    if (drLocal["RCC_COS"] is System.DBNull)
                    {
                        uwg_deco.ActiveRow.Cells["MOV_GAS"].ValueList = null;
                        uwg_deco.ActiveRow.Cells["MOV_GAS"].ValueList = null;
                    }
                    else
                    {
                        //Obtenemos el Codigo del Costo
                        String CodigoCosto = drLocal["RCC_COS"].ToString();
                        ValueList ListaCosto = null;
                        // Se comprueba que exista los valores de los Costos si existe se toma el ValueList del sistema
                        // Caso Contrario se crea toda la lista de cotos y se setea para este registro
                        if (!uwg_deco.DisplayLayout.ValueLists.Exists(CodigoCosto))
                        {
                            ListaCosto = uwg_deco.DisplayLayout.ValueLists.Add(CodigoCosto);
                            DataSet tempCostos = Traer_Filtrado("SOL_CON_GAS_C", new object[] { ciaId, sucursal, año_fiscal, CodigoCosto });

                            foreach (DataRow row in tempCostos.Tables[0].Rows)
                                ListaCosto.ValueListItems.Add(row["codigo"], Convert.ToString(row["DESCRIPCION"]));

                            ListaCosto.DisplayStyle = ValueListDisplayStyle.DisplayTextAndValue;
                        }
                        else
                        {
                            ListaCosto = uwg_deco.DisplayLayout.ValueLists[CodigoCosto];
                        }
                        // The list is set on the cell, not the column, so different lines can
                        // offer different cost lists in MOV_GAS.
                        uwg_deco.ActiveRow.Cells["MOV_GAS"].ValueList = ListaCosto;
                    }

                }
                else
                {
                    // The account and name are blanked only when a row is active. The exception
                    // thrown next is caught below, so the user sees the message and nothing goes
                    // past this method.
                    if (uwg_deco.ActiveRow != null)
                    {
                        uwg_deco.ActiveRow.Cells["MOV_CTA"].Value = "";
                        uwg_deco.ActiveRow.Cells["MOV_NOMBRE"].Value = "";
                    }
                    throw new Exception("La cuenta contable debe ser de movimiento");
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Hides every bound column, then shows and orders eight columns. It attaches the hidden
        /// combos as editors and adds the SumaDebito and SumaCredito summaries. The Exists checks
        /// stop a repeat run from adding the unbound columns or summaries twice.
        /// </summary>
        private void uwg_deco_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraCalcManager calcManager = new UltraCalcManager(this.Container);
            e.Layout.Grid.CalcManager = calcManager;

            UltraGridBand band = e.Layout.Bands[0];
            ColumnsCollection columns = band.Columns;
            band.ColHeaderLines = 2;

            // Every column is hidden first and only the ones listed below are shown again. A new
            // column added to dtSOL_CON_MOV therefore stays hidden unless it is added to this
            // list.
            foreach (UltraGridColumn col in columns) col.Hidden = true;
            if (!columns.Exists("MOV_NOMBRE")) columns.Add("MOV_NOMBRE", "NOMBRE").DataType = Type.GetType("System.String");
            if (!columns.Exists("MOV_CONCEPTO")) columns.Add("MOV_CONCEPTO", "CONCEPTO").DataType = Type.GetType("System.String");

            columns["MOV_CTA"].Hidden = false;
            columns["MOV_GAS"].Hidden = false;
            columns["MOV_DEBITO"].Hidden = false;
            columns["MOV_CREDITO"].Hidden = false;
            columns["MOV_TIPDOCGEN"].Hidden = false;
            columns["MOV_CODDOCGEN"].Hidden = false;
            columns["MOV_NOMBRE"].Hidden = false;
            columns["MOV_CONCEPTO"].Hidden = false;

            columns["MOV_CTA"].Header.VisiblePosition = 1;
            columns["MOV_NOMBRE"].Header.VisiblePosition = 2;
            columns["MOV_GAS"].Header.VisiblePosition = 3;
            columns["MOV_DEBITO"].Header.VisiblePosition = 4;
            columns["MOV_CREDITO"].Header.VisiblePosition = 5;
            columns["MOV_TIPDOCGEN"].Header.VisiblePosition = 6;
            columns["MOV_CODDOCGEN"].Header.VisiblePosition = 7;
            columns["MOV_CONCEPTO"].Header.VisiblePosition = 8;

            columns["MOV_CTA"].Header.Caption = "CTA";
            columns["MOV_GAS"].Header.Caption = "COSTO";
            columns["MOV_DEBITO"].Header.Caption = "DEBITO";
            columns["MOV_CREDITO"].Header.Caption = "CREDITO";
            columns["MOV_TIPDOCGEN"].Header.Caption = "DOCUMENTO";
            columns["MOV_CODDOCGEN"].Header.Caption = "Nº DOC";

            columns["MOV_DEBITO"].Format = "#,###,##0.00";
            columns["MOV_CREDITO"].Format = "#,###,##0.00";

            columns["MOV_DEBITO"].CellAppearance.TextHAlign = HAlign.Right;
            columns["MOV_CREDITO"].CellAppearance.TextHAlign = HAlign.Right;

            // The hidden form combos act as in-cell drop-downs. The value choices for MOV_CTA and
            // MOV_TIPDOCGEN come from the lists loaded in CargarDatosIniciales.
            columns["MOV_CTA"].EditorControl = colCtaDropDown;
            columns["MOV_TIPDOCGEN"].EditorControl = cbo_documento;

            // The name can only be set by cargarFila, never typed.
            columns["MOV_NOMBRE"].CellActivation = Activation.Disabled;
            columns["MOV_GAS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            columns["MOV_TIPDOCGEN"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

            SummarySettingsCollection summaries = band.Summaries;
            SummarySettings summary = null;

            // guardar_movimiento reads these summaries by these exact keys.
            if (!summaries.Exists("SumaDebito"))
            {
                summary = summaries.Add("SumaDebito", SummaryType.Sum, null, band.Columns["MOV_DEBITO"], SummaryPosition.UseSummaryPositionColumn, band.Columns["MOV_DEBITO"]);
                summary.DisplayFormat = "{0,2:#,###,##0.00}";
                summary.Appearance.TextHAlign = HAlign.Right;
            }

            if (!summaries.Exists("SumaCredito"))
            {
                summary = band.Summaries.Add("SumaCredito", SummaryType.Sum, null, band.Columns["MOV_CREDITO"], SummaryPosition.UseSummaryPositionColumn, band.Columns["MOV_CREDITO"]);
                summary.DisplayFormat = "{0,2:#,###,##0.00}";
                summary.Appearance.TextHAlign = HAlign.Right;
            }
            band.SummaryFooterCaption = "Total";
        }

        /// <summary>
        /// Does nothing when uwg_deco has no active row. The else pairs with the inner if, so a
        /// null row is passed only when a row is active and the combo has no selected row.
        /// </summary>
        private void colCtaDropDown_ValueChanged(object sender, EventArgs e)
        {
            
            UltraCombo comboLocal = sender as UltraCombo;
            if (uwg_deco.ActiveRow != null)
                if (comboLocal != null && comboLocal.SelectedRow != null)
                    cargarFila((comboLocal.SelectedRow.ListObject as DataRowView).Row);
                else
                    cargarFila((DataRow)null);
        }
        /// <summary>
        /// Sets the edited cell's document type to DBNull. The event's Context is the grid cell the
        /// combo is editing.
        /// </summary>
        private void cbo_documento_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            UltraGridCell cell = e.Context as UltraGridCell;
            cell.Value = System.DBNull.Value;
        }
        private void uwg_deco_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (uwg_deco.ActiveCell.Column.Key == "MOV_DEBITO")
                if (Convert.ToDouble(Common.Common.DBNullToNull(uwg_deco.ActiveCell.Row.Cells["MOV_CREDITO"].Value)) != 0)
                    e.Cancel = true;

            if (uwg_deco.ActiveCell.Column.Key == "MOV_CREDITO")
                if (Convert.ToDouble(Common.Common.DBNullToNull(uwg_deco.ActiveCell.Row.Cells["MOV_DEBITO"].Value)) != 0)
                    e.Cancel = true;
        }

        //Logica de la forma base
        public override void AccionesBloqueo(Control.ControlCollection controls, frm_Base.AccionEnum accionBlo)
        {
            try
            {
                // Only ParaGuardar has its own button layout. Cancelar leaves the buttons as they
                // are, and every other action, such as Ninguno, Guardar, Editar, Eliminar or
                // Limpiar, gets the default layout.
                switch (accionBlo)
                {
                    case AccionEnum.Cancelar:
                        break;
                    case AccionEnum.ParaGuardar:
                        BloquearBotones(true, false, false, true, true, true, true);
                        break;
                    default:
                        BloquearBotones(false, true, true, true, true, true, true);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public override void metNuevoFormaBase()
        {
            try
            {
                // "New" on this form starts the order search. Errors go to the status message
                // instead of a dialog.
                metBuscarFormaBase();
            }
            catch (Exception e) { mensaje(e.Message); }
        }
        public override void metGuardarFormaBase()
        {
            // Save goes straight to guardar_movimiento, with no extra check here.
            this.guardar_movimiento();
        }
        public override void metModificarFormaBase()
        {
            // Edit, delete and clear only reset the buttons through AccionesBloqueo's default
            // branch. They change no data and clear no field.
            AccionesBloqueo(null, AccionEnum.Editar);
        }
        public override void metEliminarFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.Eliminar);
        }
        public override void metLimpiarFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.Limpiar);
        }
        /// <summary>
        /// Opens a multi-select search over pending orders and disables this form while it is open.
        /// Either metCargarDatos (on export) or frm_buscar_FormClosed (on close) turns the form
        /// back on.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            SegurosBusqueda busqueda = new SegurosBusqueda(this);
            if (this.WindowState == FormWindowState.Maximized) this.WindowState = FormWindowState.Normal;
            busqueda.MdiParent = this.MdiParent;
            busqueda.Dock = DockStyle.Bottom;
            busqueda.Buscar += Leer;
            busqueda.Exportar += metCargarDatos;
            busqueda.FormClosed += frm_buscar_FormClosed;
            busqueda.sp_bus.InitializeLayout += sp_bus_InitializeLayout;

            busqueda.Procedimiento = "SOL_CXP_PAGPEN_ENT_C";
            busqueda.NumeroColumnaCampoConsulta = 2;
            busqueda.NumeroColumnaValorConsulta = 3;
            // Company, branch and fixed filter values passed to SOL_CXP_PAGPEN_ENT_C.
            object[] sqlParametros = new object[] { ciaId, sucursal, "1", "%", "True" };
            busqueda.DatosBusqueda = sqlParametros;
            busqueda.IsMultiSelection = true;
            busqueda.ShowButtonExportar = true;
            // Keeps the user from editing this form while the search window is open.
            Enabled = false;
            busqueda.Show();

        }


        public override void metImprimirFormaBase()
        {
            // Print and index only reset the buttons through the default branch.
            AccionesBloqueo(null, AccionEnum.Imprimir);
        }
        public override void metIndiceFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.Indice);
        }


        /// <summary>
        /// Hides codigo, Tipo_Doc and Modulo in the search grid. They are still exported, and
        /// metCargarDatos stores them as Tags. Captions with "\n" rely on ColHeaderLines = 2.
        /// </summary>
        private void sp_bus_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Grid.DisplayLayout.Bands[0];
            ColumnsCollection columns = band.Columns;

            e.Layout.Grid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            band.ColHeaderLines = 2;
            columns["codigo"].Hidden = true;
            columns["Tipo_Doc"].Hidden = true;
            columns["Modulo"].Hidden = true;
            columns["num_Id"].Header.Caption = "Identificación";
            columns["No_Orden"].Header.Caption = "No. de Orden";
            columns["No_Doc"].Header.Caption = "No. de\nDocumento";

            columns["Desc_Tipo_Doc"].Header.Caption = "Tipo de\nDocumento";
            columns["Fecha_a_Pagar"].Header.Caption = "Fecha a Pagar";
            columns["Desc_Modulo"].Header.Caption = "Módulo";

            columns["Desc_Tipo_Doc"].Width = 200;
            columns["Desc_Modulo"].Width = 200;
            columns["Nombre"].Width = 200;

            columns["Valor"].Format = "#,##0.00";

            columns["codigo"].CellAppearance.TextHAlign = HAlign.Right;
            columns["Valor"].CellAppearance.TextHAlign = HAlign.Right;
        }

        /// <summary>
        /// Adds the unbound "Este Pago" column (default 0, non-negative) and the formula column
        /// "Nuevo Saldo". It makes every column read-only except "Este Pago" and adds the totals.
        /// For example, with Saldo Actual 300 and Este Pago 120, Nuevo Saldo is 180.
        /// </summary>
        private void uwg_CXC_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // A calc manager must be attached for the "Nuevo Saldo" formula and the "Suma Este
            // Pago Resto" summary formula to be evaluated.
            UltraCalcManager calcManager = new UltraCalcManager(this.Container);
            e.Layout.Grid.CalcManager = calcManager;
            UltraGridBand band = e.Layout.Grid.DisplayLayout.Bands[0];
            ColumnsCollection columns = band.Columns;
            band.ColHeaderLines = 2;

            if (!columns.Exists("Este Pago"))
            {
                columns.Add("Este Pago", "Este Pago").DataType = typeof(System.Double);
                columns["Este Pago"].DefaultCellValue = 0;
                columns["Este Pago"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleNonNegative;
            }

            if (!columns.Exists("Nuevo Saldo"))
                columns.Add("Nuevo Saldo", "Nuevo Saldo").Formula = "[Saldo Actual]-[Este Pago]";

            columns["Tipo Doc."].Hidden = true;
            columns["tipo_descrip"].Hidden = true;
            columns["No Doc."].Hidden = true;
            columns["TMOV"].Hidden = true;
            columns["Codigo"].Hidden = false;

            columns["Valor"].Format = "#,##0.00";
            columns["Saldo Actual"].Format = "#,##0.00";
            columns["Este Pago"].Format = "#,##0.00";
            columns["Nuevo Saldo"].Format = "#,##0.00";

            columns["Codigo"].CellAppearance.TextHAlign = HAlign.Right;
            columns["Valor"].CellAppearance.TextHAlign = HAlign.Right;
            columns["Saldo Actual"].CellAppearance.TextHAlign = HAlign.Right;
            columns["Este Pago"].CellAppearance.TextHAlign = HAlign.Right;
            columns["Nuevo Saldo"].CellAppearance.TextHAlign = HAlign.Right;

            columns["Codigo"].Header.Caption = "No. Doc.";
            columns["DOC_DESCCORTA"].Header.Caption = "Doc.";
            columns["MOV_FECHA"].Header.Caption = "Fecha de\nMovimiento";
            columns["MOV_ENPRODUCCION"].Header.Caption = "En\nProducción";
            columns["DOC_DESCCORTA"].Width = 40;
            columns["No Poliza"].Width = 135;
            columns["Codigo"].Width = 55;

            columns["DOC_DESCCORTA"].Header.VisiblePosition = 1;
            columns["No Poliza"].Header.VisiblePosition = 2;
            columns["Codigo"].Header.VisiblePosition = 3;
            columns["Fcha. Vcto."].Header.VisiblePosition = 4;
            columns["Valor"].Header.VisiblePosition = 5;
            columns["Saldo Actual"].Header.VisiblePosition = 6;
            columns["Este Pago"].Header.VisiblePosition = 7;
            columns["Nuevo Saldo"].Header.VisiblePosition = 8;
            columns["MOV_FECHA"].Header.VisiblePosition = 9;
            columns["MOV_ENPRODUCCION"].Header.VisiblePosition = 10;

            foreach (UltraGridColumn c in columns) c.CellActivation = Activation.Disabled;

            SummarySettingsCollection summaries = band.Summaries;
            SummarySettings summary = null;

            if (!summaries.Exists("Suma Saldo Actual"))
            {
                summary = summaries.Add("Suma Saldo Actual", SummaryType.Sum, null, band.Columns["Saldo Actual"], SummaryPosition.UseSummaryPositionColumn, band.Columns["Saldo Actual"]);
                summary.DisplayFormat = "{0,2:#,###,##0.00}";
                summary.Appearance.TextHAlign = HAlign.Right;
            }

            if (!summaries.Exists("Suma Este Pago"))
            {
                summary = summaries.Add("Suma Este Pago", SummaryType.Sum, null, band.Columns["Este Pago"], SummaryPosition.UseSummaryPositionColumn, band.Columns["Este Pago"]);
                summary.DisplayFormat = "{0,2:#,###,##0.00}";
                summary.Appearance.TextHAlign = HAlign.Right;
            }

            if (!summaries.Exists("Suma Nuevo Saldo"))
            {
                summary = summaries.Add("Suma Nuevo Saldo", SummaryType.Sum, null, band.Columns["Nuevo Saldo"], SummaryPosition.UseSummaryPositionColumn, band.Columns["Nuevo Saldo"]);
                summary.DisplayFormat = "{0,2:#,###,##0.00}";
                summary.Appearance.TextHAlign = HAlign.Right;
            }

            if (!summaries.Exists("Suma Este Pago Resto"))
            {
                // Starts with a placeholder formula. The real formula is set just below on every
                // layout run, including runs where the summary already exists.
                summary = summaries.Add("Suma Este Pago Resto", "[Suma Este Pago]", SummaryPosition.UseSummaryPositionColumn, band.Columns["Este Pago"]);
                summary.DisplayFormat = "{0,2:#,###,##0.00}";
                summary.Appearance.TextHAlign = HAlign.Right;
                summary.ToolTipText = "Saldo a Favor";
            }

            if (!summaries.Exists(  "Titulos"))
            {
                summary = summaries.Add("Titulos", "'Total'", SummaryPosition.UseSummaryPositionColumn, band.Columns["DOC_DESCCORTA"]);
                summary.DisplayFormat = "{0}";
            }

            // Builds "amount - sum(payments)" from txt_valor.Tag. metCargarDatos sets the Tag
            // before binding the grid, so the amount is present when this runs. For example, Tag
            // 500 and payments 300 and 120 show 80.
            summaries["Suma Este Pago Resto"].Formula = txt_valor.Tag?.ToString() + " - sum([Este Pago])";


            // Must come after the loop above that disables every column. Otherwise "Este Pago"
            // would stay locked.
            columns["Este Pago"].CellClickAction = CellClickAction.EditAndSelectText;
            columns["Este Pago"].CellActivation = Activation.AllowEdit;

            this.uwgCXC.DisplayLayout.Override.SummaryFooterCaptionVisible = DefaultableBoolean.False;
        }


        // i n i c i a l i z a    l a    t a b l a    d e l    e s t a d o    d e    c u e n t a
        private void uwg_CXC_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The tooltip joins policy number, document description and code, each followed by a
            // space.
            e.Row.ToolTipText = e.Row.Cells["No Poliza"].Text + " " + e.Row.Cells["tipo_descrip"].Text + " " + e.Row.Cells["Codigo"].Text + " ";
            // A new editor per row caps that row's payment at its own balance. For example, Saldo
            // Actual 250 allows 0 through 250.
            UltraNumericEditor NEditor = new UltraNumericEditor();
            NEditor.MinValue = 0;
            NEditor.MaxValue = e.Row.Cells["Saldo Actual"].Value;
            e.Row.Cells["Este Pago"].EditorControl = NEditor;
        }

        /// <summary>
        /// Runs after a header click sorts the grid. If uceDistribuidor is checked and the amount
        /// is above 0, it walks the rows in their new order. Each positive balance is paid in full
        /// until the amount runs short; that row gets the remainder and later rows get 0. Rows with
        /// a zero or negative balance keep their value. For example, amount 500 with balances 200,
        /// 250 and 100 gives 200, 250 and 50.
        /// </summary>
        private void uwg_CXC_AfterSortChange(object sender, BandEventArgs e)
        {
            try
            {
                double Saldo = Convert.ToDouble(txt_valor.Tag);
                double SaldoLocal = 0;
                double ValorTotal = 0;
                mensaje("");
                if (uceDistribuidor.Checked)
                {
                    if (Saldo>0)
                    {
                        for (int i = 0; i < uwgCXC.DisplayLayout.Bands[0].Layout.Rows.Count; i++)
                        {
                            ValorTotal = Convert.ToDouble(this.uwgCXC.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Valor"].Value);
                            SaldoLocal = Convert.ToDouble(uwgCXC.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Saldo Actual"].Value);
                            if (SaldoLocal > 0)
                            {
                                // An exact match also takes this branch. For example, amount 200
                                // against balance 200 pays 200 and leaves 0 for the rows after it.
                                if (Saldo >= SaldoLocal)
                                {
                                    uwgCXC.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Este Pago"].Value = SaldoLocal;
                                    Saldo -= SaldoLocal;
                                }
                                else
                                {
                                    if (Saldo > 0)
                                    {
                                        uwgCXC.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Este Pago"].Value = Saldo;
                                        Saldo = 0;
                                    }
                                    else
                                    {
                                        // Reached only once the amount is used up, so the row's
                                        // payment is reset to 0.
                                        uwgCXC.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Este Pago"].Value = Saldo;
                                    }
                                }
                            }
                        }
                    }
                    else { mensaje("No existe el monto del recibo"); }
                }
            }
            catch (Exception ex) { this.Mensaje(ex.Message); }
        }

        /// <summary>
        /// CARGAR DATOS EN LA INTERFAZ DE BÚSQUEDA
        /// </summary>
        /// <param name="datos">DataSet con los datos a cargar</param>
        private void metCargarDatos(DataSet datos)
        {

            // Only the first exported row is used, even though the search allows several to be
            // selected. Each field keeps a description in Value and the matching code in Tag.
            txt_desEntidad.Value = datos.Tables[0].Rows[0]["Nombre"];
            txt_desEntidad.Tag = datos.Tables[0].Rows[0]["codigo"];

            txt_codigo.Value = datos.Tables[0].Rows[0]["No_Orden"];

            txt_documento.Value = datos.Tables[0].Rows[0]["Desc_Tipo_Doc"];
            txt_documento.Tag = datos.Tables[0].Rows[0]["Tipo_Doc"];

            txt_modulo.Value = datos.Tables[0].Rows[0]["Desc_Modulo"];
            txt_modulo.Tag = datos.Tables[0].Rows[0]["Modulo"];

            // Value is display text only. For example, 1234.5 is shown as "$1,234.50", while the
            // Tag keeps the raw number used in the calculations.
            txt_valor.Value = Convert.ToDouble(datos.Tables[0].Rows[0]["Valor"]).ToString("$#,##0.00");
            txt_valor.Tag = datos.Tables[0].Rows[0]["Valor"];

            // Receivables are fetched by the entity's codigo. Binding fires
            // uwg_CXC_InitializeLayout, which reads the txt_valor.Tag set above, and InitializeRow
            // for each receivable.
            DataSet dsLocal = Traer_Filtrado("SOL_CXC_COBPEN_PAGPEN_C", new object[] { datos.Tables[0].Rows[0]["codigo"]});
            uwgCXC.DataSource = dsLocal;

            // Switches to the save button layout and re-enables the form disabled in
            // metBuscarFormaBase.
            AccionesBloqueo(null, AccionEnum.ParaGuardar);
            Enabled = true;
        }

        /// <summary>
        /// Re-enables the form when the search is closed, including a close without any export.
        /// </summary>
        private void frm_buscar_FormClosed(object sender, FormClosedEventArgs e) { Enabled = true; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout and attaches the event handlers: InitializeRow,
        /// InitializeLayout and AfterSortChange on uwgCXC, BeforeEnterEditMode and InitializeLayout
        /// on uwg_deco, and the combos' button and ValueChanged events. No handler runs before this
        /// method is called.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DET", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Codigo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Banco");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("No. Cta.");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("No. Cheque");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Monto");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Emisión");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Vencimiento");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "Monto", 4, true, "DET", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "Monto", 4, true);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("BCOCJA_TCR_AME", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TCR_CIA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TCR_SUC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TCR_DOC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TCR_COD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TCR_IND");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TCR_EMISOR");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TCR_TARJETABIENTE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TCR_TIPOTARJETA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TCR_CODVERIFICACION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TCR_NUMEROTARJETA", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TCR_NUMEROAUTORIZACION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TCR_VALOR");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TCR_FECHAEXPIRACION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TCR_PAGADO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATO");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings2 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "TCR_VALOR", 11, true, "BCOCJA_TCR_AME", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "TCR_VALOR", 11, true);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("BCOCAJ_OPAG_AME", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OPAG_CIA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OPAG_SUC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OPAG_DOC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OPAG_COD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OPAG_IND");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OPAG_TOTR");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OPAG_VALOR");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OPAG_DESCRIPCION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATO");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings3 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "OPAG_VALOR", 6, true, "BCOCAJ_OPAG_AME", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "OPAG_VALOR", 6, true);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CON_MOV_AME", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CIA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SUC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ANIOFIS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ASI");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INDICE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CTA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOMBRE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SEC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GAS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DES");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FECHA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DEBITO");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CREDITO");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TIPDOCGEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODDOCGEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATO");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings4 = new Infragistics.Win.UltraWinGrid.SummarySettings("TOTALDEBE", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "DEBITO", 11, true, "CON_MOV_AME", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "DEBITO", 11, true);
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings5 = new Infragistics.Win.UltraWinGrid.SummarySettings("TOTALHABER", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "CREDITO", 12, true, "CON_MOV_AME", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "CREDITO", 12, true);
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance("BorrarDoc");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCO_MovCobrosPagos));
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Cta");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uwgCXC = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uceDistribuidor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.uwgMonTCR = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.uwgMonCheq = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_nota = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_modulo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_documento = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_desEntidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_codEntidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_valor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_codigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtp_fecreg = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uwg_deco = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtDecimal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.mask = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.cbo_documento = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.colCtaDropDown = new Infragistics.Win.UltraWinGrid.UltraCombo();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgCXC)).BeginInit();
            this.panel1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgMonCheq)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgMonTCR)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgMonCheq)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_modulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_documento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_desEntidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codEntidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_fecreg)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_deco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDecimal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_documento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colCtaDropDown)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.HideToolbars = false;
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 471);
            this.stb_mensages.Size = new System.Drawing.Size(793, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 471);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(793, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 471);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(793, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 471);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(793, 0);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(this.splitContainer1);
            this.frm_Base_Fill_Panel.Controls.Add(this.groupBox1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(793, 471);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.uwgCXC);
            this.ultraGroupBox1.Controls.Add(this.panel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(787, 194);
            this.ultraGroupBox1.TabIndex = 454;
            this.ultraGroupBox1.Text = "Detalle de la deuda";
            // 
            // uwgCXC
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.uwgCXC.DisplayLayout.Appearance = appearance1;
            appearance2.TextHAlignAsString = "Right";
            ultraGridBand1.Override.SummaryValueAppearance = appearance2;
            ultraGridBand1.SummaryFooterCaption = "Total";
            this.uwgCXC.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.uwgCXC.DisplayLayout.InterBandSpacing = 10;
            this.uwgCXC.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.uwgCXC.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.uwgCXC.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.TextHAlignAsString = "Left";
            appearance4.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.uwgCXC.DisplayLayout.Override.HeaderAppearance = appearance4;
            this.uwgCXC.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwgCXC.DisplayLayout.Override.RowAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.uwgCXC.DisplayLayout.Override.RowSelectorAppearance = appearance6;
            this.uwgCXC.DisplayLayout.Override.RowSelectorWidth = 12;
            this.uwgCXC.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.uwgCXC.DisplayLayout.Override.SelectedRowAppearance = appearance7;
            this.uwgCXC.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.uwgCXC.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwgCXC.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.uwgCXC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uwgCXC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uwgCXC.Location = new System.Drawing.Point(3, 41);
            this.uwgCXC.Name = "uwgCXC";
            this.uwgCXC.Size = new System.Drawing.Size(781, 150);
            this.uwgCXC.TabIndex = 11;
            this.uwgCXC.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.uwgCXC.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.uwg_CXC_InitializeRow);
            this.uwgCXC.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.uwg_CXC_InitializeLayout);
            this.uwgCXC.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.uwg_CXC_AfterSortChange);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.uceDistribuidor);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(781, 24);
            this.panel1.TabIndex = 12;
            // 
            // uceDistribuidor
            // 
            appearance8.FontData.BoldAsString = "True";
            appearance8.FontData.Name = "Tahoma";
            appearance8.FontData.SizeInPoints = 8F;
            this.uceDistribuidor.Appearance = appearance8;
            this.uceDistribuidor.BackColor = System.Drawing.Color.Transparent;
            this.uceDistribuidor.BackColorInternal = System.Drawing.Color.Transparent;
            this.uceDistribuidor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            appearance9.BackColor = System.Drawing.Color.DeepSkyBlue;
            appearance9.BackColor2 = System.Drawing.Color.White;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.uceDistribuidor.CheckedAppearance = appearance9;
            this.uceDistribuidor.Location = new System.Drawing.Point(41, 3);
            this.uceDistribuidor.Name = "uceDistribuidor";
            this.uceDistribuidor.Size = new System.Drawing.Size(391, 20);
            this.uceDistribuidor.TabIndex = 10;
            this.uceDistribuidor.Text = "DISTRIBUIR VALOR AL HACER CLICK EN LA COLUMNA =>";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.uwgMonCheq);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(791, 350);
            // 
            // uwgMonCheq
            // 
            this.uwgMonCheq.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.uwgMonCheq.DisplayLayout.Appearance = appearance10;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 24;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MaxLength = 60;
            ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn2.Width = 148;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.MaxLength = 20;
            ultraGridColumn3.Width = 102;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.MaxLength = 20;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            ultraGridColumn5.CellButtonAppearance = appearance12;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn5.MaskInput = "{LOC}nn,nnn,nnn.nn";
            ultraGridColumn5.NullText = "0.00";
            ultraGridColumn5.PromptChar = ' ';
            ultraGridColumn5.Width = 92;
            ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Date;
            ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            appearance13.TextHAlignAsString = "Right";
            ultraGridBand2.Override.SummaryValueAppearance = appearance13;
            summarySettings1.DisplayFormat = "${0:###,###,##0.00}";
            summarySettings1.GroupBySummaryValueAppearance = appearance14;
            summarySettings1.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            ultraGridBand2.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1});
            ultraGridBand2.SummaryFooterCaption = "Total en Cheques";
            this.uwgMonCheq.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.uwgMonCheq.DisplayLayout.InterBandSpacing = 10;
            this.uwgMonCheq.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.uwgMonCheq.DisplayLayout.Override.CardAreaAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.Color.White;
            appearance16.TextHAlignAsString = "Left";
            appearance16.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.uwgMonCheq.DisplayLayout.Override.HeaderAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwgMonCheq.DisplayLayout.Override.RowAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.uwgMonCheq.DisplayLayout.Override.RowSelectorAppearance = appearance18;
            this.uwgMonCheq.DisplayLayout.Override.RowSelectorWidth = 12;
            this.uwgMonCheq.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.ForeColor = System.Drawing.Color.Black;
            this.uwgMonCheq.DisplayLayout.Override.SelectedRowAppearance = appearance19;
            this.uwgMonCheq.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwgMonCheq.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uwgMonCheq.Location = new System.Drawing.Point(5, 3);
            this.uwgMonCheq.Name = "uwgMonCheq";
            this.uwgMonCheq.Size = new System.Drawing.Size(783, 344);
            this.uwgMonCheq.TabIndex = 12;
            this.uwgMonCheq.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.uwgMonTCR);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(791, 350);
            // 
            // uwgMonTCR
            // 
            this.uwgMonTCR.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.uwgMonTCR.DisplayLayout.Appearance = appearance20;
            ultraGridColumn8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn11.Header.VisiblePosition = 3;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn12.Header.VisiblePosition = 4;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn13.Header.VisiblePosition = 5;
            ultraGridColumn13.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn14.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn14.Header.VisiblePosition = 6;
            ultraGridColumn15.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn15.Header.VisiblePosition = 7;
            ultraGridColumn15.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn16.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn16.Header.VisiblePosition = 8;
            ultraGridColumn17.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn17.Header.Caption = "NUMERO TARJETA";
            ultraGridColumn17.Header.VisiblePosition = 9;
            ultraGridColumn18.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn18.Header.VisiblePosition = 10;
            ultraGridColumn19.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance21.TextHAlignAsString = "Right";
            ultraGridColumn19.CellAppearance = appearance21;
            ultraGridColumn19.Header.VisiblePosition = 11;
            ultraGridColumn19.NullText = "";
            ultraGridColumn19.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn20.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn20.Header.VisiblePosition = 12;
            ultraGridColumn20.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Date;
            ultraGridColumn21.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn21.Header.VisiblePosition = 13;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn22.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn22.Header.VisiblePosition = 14;
            ultraGridColumn22.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22});
            summarySettings2.DisplayFormat = "${0:###,###,##0.00}";
            summarySettings2.GroupBySummaryValueAppearance = appearance22;
            summarySettings2.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            ultraGridBand3.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings2});
            ultraGridBand3.SummaryFooterCaption = "Total";
            this.uwgMonTCR.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.uwgMonTCR.DisplayLayout.InterBandSpacing = 10;
            this.uwgMonTCR.DisplayLayout.MaxColScrollRegions = 1;
            this.uwgMonTCR.DisplayLayout.MaxRowScrollRegions = 1;
            this.uwgMonTCR.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.uwgMonTCR.DisplayLayout.Override.CardAreaAppearance = appearance23;
            this.uwgMonTCR.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.ForeColor = System.Drawing.Color.White;
            appearance24.TextHAlignAsString = "Left";
            appearance24.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.uwgMonTCR.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.uwgMonTCR.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance25.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwgMonTCR.DisplayLayout.Override.RowAppearance = appearance25;
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.uwgMonTCR.DisplayLayout.Override.RowSelectorAppearance = appearance26;
            this.uwgMonTCR.DisplayLayout.Override.RowSelectorWidth = 12;
            this.uwgMonTCR.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.ForeColor = System.Drawing.Color.Black;
            this.uwgMonTCR.DisplayLayout.Override.SelectedRowAppearance = appearance27;
            this.uwgMonTCR.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Default;
            this.uwgMonTCR.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwgMonTCR.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.uwgMonTCR.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uwgMonTCR.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uwgMonTCR.Location = new System.Drawing.Point(5, 3);
            this.uwgMonTCR.Name = "uwgMonTCR";
            this.uwgMonTCR.Size = new System.Drawing.Size(783, 344);
            this.uwgMonTCR.TabIndex = 466;
            this.uwgMonTCR.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.uwgMonCheq);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(791, 350);
            // 
            // uwgMonCheq
            // 
            this.uwgMonCheq.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.uwgMonCheq.DisplayLayout.Appearance = appearance28;
            ultraGridColumn23.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn23.Header.VisiblePosition = 0;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn24.Header.VisiblePosition = 1;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn25.Header.VisiblePosition = 2;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn26.Header.VisiblePosition = 3;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn27.Header.VisiblePosition = 4;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn28.Header.VisiblePosition = 5;
            ultraGridColumn28.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn28.Width = 188;
            ultraGridColumn29.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance29.TextHAlignAsString = "Right";
            ultraGridColumn29.CellAppearance = appearance29;
            ultraGridColumn29.Header.VisiblePosition = 6;
            ultraGridColumn29.NullText = "0.00";
            ultraGridColumn29.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn30.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn30.Header.VisiblePosition = 7;
            ultraGridColumn30.Width = 257;
            ultraGridColumn31.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn31.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn31.Header.VisiblePosition = 8;
            ultraGridColumn31.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31});
            appearance30.TextHAlignAsString = "Right";
            summarySettings3.Appearance = appearance30;
            summarySettings3.DisplayFormat = "${0:###,###,##0.00}";
            summarySettings3.GroupBySummaryValueAppearance = appearance31;
            summarySettings3.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            ultraGridBand4.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings3});
            ultraGridBand4.SummaryFooterCaption = "Total";
            this.uwgMonCheq.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.uwgMonCheq.DisplayLayout.InterBandSpacing = 10;
            this.uwgMonCheq.DisplayLayout.MaxColScrollRegions = 1;
            this.uwgMonCheq.DisplayLayout.MaxRowScrollRegions = 1;
            this.uwgMonCheq.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            appearance32.BackColor = System.Drawing.Color.Transparent;
            this.uwgMonCheq.DisplayLayout.Override.CardAreaAppearance = appearance32;
            this.uwgMonCheq.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance33.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.ForeColor = System.Drawing.Color.White;
            appearance33.TextHAlignAsString = "Left";
            appearance33.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.uwgMonCheq.DisplayLayout.Override.HeaderAppearance = appearance33;
            this.uwgMonCheq.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance34.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwgMonCheq.DisplayLayout.Override.RowAppearance = appearance34;
            appearance35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance35.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.uwgMonCheq.DisplayLayout.Override.RowSelectorAppearance = appearance35;
            this.uwgMonCheq.DisplayLayout.Override.RowSelectorWidth = 12;
            this.uwgMonCheq.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance36.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance36.ForeColor = System.Drawing.Color.Black;
            this.uwgMonCheq.DisplayLayout.Override.SelectedRowAppearance = appearance36;
            this.uwgMonCheq.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Default;
            this.uwgMonCheq.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwgMonCheq.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.uwgMonCheq.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uwgMonCheq.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uwgMonCheq.Location = new System.Drawing.Point(5, 3);
            this.uwgMonCheq.Name = "uwgMonCheq";
            this.uwgMonCheq.Size = new System.Drawing.Size(783, 344);
            this.uwgMonCheq.TabIndex = 467;
            this.uwgMonCheq.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txt_nota);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txt_modulo);
            this.groupBox1.Controls.Add(this.txt_documento);
            this.groupBox1.Controls.Add(this.txt_desEntidad);
            this.groupBox1.Controls.Add(this.txt_codEntidad);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txt_valor);
            this.groupBox1.Controls.Add(this.txt_codigo);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtp_fecreg);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(793, 93);
            this.groupBox1.TabIndex = 159;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Generales";
            // 
            // txt_nota
            // 
            appearance37.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance37.BackColor2 = System.Drawing.Color.White;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance37.FontData.Name = "Courier New";
            appearance37.FontData.SizeInPoints = 8F;
            this.txt_nota.Appearance = appearance37;
            this.txt_nota.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txt_nota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_nota.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_nota.Location = new System.Drawing.Point(84, 67);
            this.txt_nota.MaxLength = 100;
            this.txt_nota.Name = "txt_nota";
            this.txt_nota.OverflowIndicatorImage = ((System.Drawing.Image)(resources.GetObject("txt_nota.OverflowIndicatorImage")));
            this.txt_nota.Size = new System.Drawing.Size(689, 21);
            this.txt_nota.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(7, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 20);
            this.label3.TabIndex = 379;
            this.label3.Text = "Nota";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_modulo
            // 
            appearance38.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance38.BackColor2 = System.Drawing.Color.White;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance38.FontData.Name = "Courier New";
            appearance38.FontData.SizeInPoints = 8F;
            this.txt_modulo.Appearance = appearance38;
            this.txt_modulo.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txt_modulo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_modulo.Location = new System.Drawing.Point(470, 43);
            this.txt_modulo.Name = "txt_modulo";
            this.txt_modulo.ReadOnly = true;
            this.txt_modulo.Size = new System.Drawing.Size(110, 21);
            this.txt_modulo.TabIndex = 1;
            // 
            // txt_documento
            // 
            appearance39.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance39.BackColor2 = System.Drawing.Color.White;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance39.FontData.Name = "Courier New";
            appearance39.FontData.SizeInPoints = 8F;
            this.txt_documento.Appearance = appearance39;
            this.txt_documento.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txt_documento.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_documento.Location = new System.Drawing.Point(84, 43);
            this.txt_documento.Name = "txt_documento";
            this.txt_documento.ReadOnly = true;
            this.txt_documento.Size = new System.Drawing.Size(303, 21);
            this.txt_documento.TabIndex = 1;
            // 
            // txt_desEntidad
            // 
            appearance40.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance40.BackColor2 = System.Drawing.Color.White;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance40.FontData.Name = "Courier New";
            appearance40.FontData.SizeInPoints = 8F;
            this.txt_desEntidad.Appearance = appearance40;
            this.txt_desEntidad.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txt_desEntidad.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_desEntidad.Location = new System.Drawing.Point(84, 16);
            this.txt_desEntidad.Name = "txt_desEntidad";
            this.txt_desEntidad.ReadOnly = true;
            this.txt_desEntidad.Size = new System.Drawing.Size(303, 21);
            this.txt_desEntidad.TabIndex = 1;
            // 
            // txt_codEntidad
            // 
            appearance41.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance41.BackColor2 = System.Drawing.Color.White;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance41.FontData.Name = "Courier New";
            appearance41.FontData.SizeInPoints = 8F;
            this.txt_codEntidad.Appearance = appearance41;
            this.txt_codEntidad.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txt_codEntidad.Location = new System.Drawing.Point(84, 15);
            this.txt_codEntidad.Name = "txt_codEntidad";
            this.txt_codEntidad.ReadOnly = true;
            this.txt_codEntidad.Size = new System.Drawing.Size(303, 21);
            this.txt_codEntidad.TabIndex = 370;
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(391, 44);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 20);
            this.label9.TabIndex = 367;
            this.label9.Text = "Módulo";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(5, 44);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 20);
            this.label8.TabIndex = 367;
            this.label8.Text = "Documento";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(5, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 20);
            this.label5.TabIndex = 367;
            this.label5.Text = "Cliente";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_valor
            // 
            appearance42.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance42.BackColor2 = System.Drawing.Color.White;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance42.FontData.Name = "Courier New";
            appearance42.FontData.SizeInPoints = 8F;
            this.txt_valor.Appearance = appearance42;
            this.txt_valor.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txt_valor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_valor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_valor.Location = new System.Drawing.Point(664, 43);
            this.txt_valor.MaxLength = 12;
            this.txt_valor.Name = "txt_valor";
            this.txt_valor.OverflowIndicatorImage = ((System.Drawing.Image)(resources.GetObject("txt_valor.OverflowIndicatorImage")));
            this.txt_valor.Size = new System.Drawing.Size(110, 21);
            this.txt_valor.TabIndex = 1;
            // 
            // txt_codigo
            // 
            appearance43.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance43.BackColor2 = System.Drawing.Color.White;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance43.FontData.Name = "Courier New";
            appearance43.FontData.SizeInPoints = 8F;
            this.txt_codigo.Appearance = appearance43;
            this.txt_codigo.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txt_codigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_codigo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_codigo.Location = new System.Drawing.Point(664, 16);
            this.txt_codigo.MaxLength = 12;
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.OverflowIndicatorImage = ((System.Drawing.Image)(resources.GetObject("txt_codigo.OverflowIndicatorImage")));
            this.txt_codigo.Size = new System.Drawing.Size(110, 21);
            this.txt_codigo.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(586, 44);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 20);
            this.label10.TabIndex = 1;
            this.label10.Text = "Valor";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(586, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Codigo";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtp_fecreg
            // 
            appearance44.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance44.BackColor2 = System.Drawing.Color.White;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance44.FontData.Name = "Tahoma";
            appearance44.FontData.SizeInPoints = 9F;
            this.dtp_fecreg.Appearance = appearance44;
            this.dtp_fecreg.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_fecreg.DateButtons.Add(dateButton1);
            this.dtp_fecreg.Location = new System.Drawing.Point(470, 16);
            this.dtp_fecreg.Name = "dtp_fecreg";
            this.dtp_fecreg.NonAutoSizeHeight = 23;
            this.dtp_fecreg.Size = new System.Drawing.Size(110, 21);
            this.dtp_fecreg.TabIndex = 2;
            this.dtp_fecreg.TabStop = false;
            this.dtp_fecreg.Value = new System.DateTime(2006, 9, 8, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(391, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 20);
            this.label2.TabIndex = 335;
            this.label2.Text = "Fecha";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 93);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ultraGroupBox1);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ultraGroupBox2);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.splitContainer1.Size = new System.Drawing.Size(793, 378);
            this.splitContainer1.SplitterDistance = 197;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 455;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.uwg_deco);
            this.ultraGroupBox2.Controls.Add(this.txtDecimal);
            this.ultraGroupBox2.Controls.Add(this.mask);
            this.ultraGroupBox2.Controls.Add(this.cbo_documento);
            this.ultraGroupBox2.Controls.Add(this.colCtaDropDown);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox2.Location = new System.Drawing.Point(3, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(787, 173);
            this.ultraGroupBox2.TabIndex = 0;
            this.ultraGroupBox2.Text = "Asiento";
            // 
            // uwg_deco
            // 
            ultraGridBand5.CardSettings.AllowLabelSizing = false;
            ultraGridColumn32.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn32.Header.VisiblePosition = 0;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn33.Header.VisiblePosition = 1;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn34.Header.VisiblePosition = 4;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn35.Header.VisiblePosition = 5;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn36.Header.VisiblePosition = 10;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn37.Header.VisiblePosition = 2;
            ultraGridColumn37.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn38.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn38.Header.VisiblePosition = 3;
            ultraGridColumn38.Width = 166;
            ultraGridColumn39.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn39.Header.VisiblePosition = 9;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn40.Header.VisiblePosition = 6;
            ultraGridColumn41.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn41.Header.VisiblePosition = 13;
            ultraGridColumn42.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn42.Header.VisiblePosition = 14;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance45.TextHAlignAsString = "Right";
            ultraGridColumn43.CellAppearance = appearance45;
            ultraGridColumn43.Header.VisiblePosition = 7;
            ultraGridColumn43.MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn43.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn44.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance46.TextHAlignAsString = "Right";
            ultraGridColumn44.CellAppearance = appearance46;
            ultraGridColumn44.Header.VisiblePosition = 8;
            ultraGridColumn44.MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn44.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn45.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn45.Header.VisiblePosition = 11;
            ultraGridColumn45.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn46.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn46.Header.VisiblePosition = 12;
            ultraGridColumn47.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn47.Header.VisiblePosition = 15;
            ultraGridColumn47.Hidden = true;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47});
            ultraGridBand5.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            ultraGridBand5.Override.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            appearance47.TextHAlignAsString = "Right";
            summarySettings4.Appearance = appearance47;
            summarySettings4.DisplayFormat = "{0:###,###,##0.00}";
            summarySettings4.GroupBySummaryValueAppearance = appearance48;
            appearance49.TextHAlignAsString = "Right";
            summarySettings5.Appearance = appearance49;
            summarySettings5.DisplayFormat = "{0:###,###,##0.00}";
            summarySettings5.GroupBySummaryValueAppearance = appearance50;
            ultraGridBand5.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings4,
            summarySettings5});
            ultraGridBand5.SummaryFooterCaption = "Total";
            this.uwg_deco.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.uwg_deco.DisplayLayout.GroupByBox.Hidden = true;
            this.uwg_deco.DisplayLayout.MaxColScrollRegions = 1;
            this.uwg_deco.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.uwg_deco.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            appearance51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.uwg_deco.DisplayLayout.Override.RowAlternateAppearance = appearance51;
            this.uwg_deco.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.uwg_deco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uwg_deco.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uwg_deco.Location = new System.Drawing.Point(3, 17);
            this.uwg_deco.Name = "uwg_deco";
            this.uwg_deco.Size = new System.Drawing.Size(781, 153);
            this.uwg_deco.TabIndex = 303;
            this.uwg_deco.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.uwg_deco.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.uwg_deco.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.uwg_deco_BeforeEnterEditMode);
            this.uwg_deco.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.uwg_deco_InitializeLayout);
            // 
            // txtDecimal
            // 
            this.txtDecimal.Location = new System.Drawing.Point(634, 114);
            this.txtDecimal.MaskInput = "{LOC}nnn,nnn,nnn.nn";
            this.txtDecimal.Name = "txtDecimal";
            this.txtDecimal.Nullable = true;
            this.txtDecimal.NullText = "0.00";
            this.txtDecimal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtDecimal.Size = new System.Drawing.Size(147, 22);
            this.txtDecimal.TabIndex = 307;
            this.txtDecimal.Visible = false;
            // 
            // mask
            // 
            this.mask.Location = new System.Drawing.Point(634, 87);
            this.mask.Name = "mask";
            this.mask.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mask.Size = new System.Drawing.Size(147, 21);
            this.mask.TabIndex = 305;
            this.mask.Visible = false;
            // 
            // cbo_documento
            // 
            appearance52.Image = resources.GetObject("appearance28.Image");
            editorButton1.Appearance = appearance52;
            editorButton1.Text = "";
            this.cbo_documento.ButtonsRight.Add(editorButton1);
            this.cbo_documento.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance53.BackColor = System.Drawing.Color.White;
            this.cbo_documento.DisplayLayout.Appearance = appearance53;
            appearance54.BackColor = System.Drawing.Color.Transparent;
            this.cbo_documento.DisplayLayout.Override.CardAreaAppearance = appearance54;
            appearance55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance55.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance55.FontData.BoldAsString = "True";
            appearance55.FontData.Name = "Arial";
            appearance55.FontData.SizeInPoints = 10F;
            appearance55.ForeColor = System.Drawing.Color.White;
            appearance55.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.cbo_documento.DisplayLayout.Override.HeaderAppearance = appearance55;
            appearance56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance56.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_documento.DisplayLayout.Override.RowSelectorAppearance = appearance56;
            appearance57.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance57.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_documento.DisplayLayout.Override.SelectedRowAppearance = appearance57;
            this.cbo_documento.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cbo_documento.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_documento.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_documento.Location = new System.Drawing.Point(634, 59);
            this.cbo_documento.Name = "cbo_documento";
            this.cbo_documento.Size = new System.Drawing.Size(147, 22);
            this.cbo_documento.TabIndex = 306;
            this.cbo_documento.Visible = false;
            this.cbo_documento.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cbo_documento_EditorButtonClick);
            // 
            // colCtaDropDown
            // 
            this.colCtaDropDown.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            appearance58.Image = resources.GetObject("appearance45.Image");
            editorButton2.Appearance = appearance58;
            editorButton2.Key = "Cta";
            editorButton2.Text = "";
            this.colCtaDropDown.ButtonsRight.Add(editorButton2);
            this.colCtaDropDown.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance59.BackColor = System.Drawing.SystemColors.Window;
            appearance59.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.colCtaDropDown.DisplayLayout.Appearance = appearance59;
            this.colCtaDropDown.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.colCtaDropDown.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance60.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance60.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance60.BorderColor = System.Drawing.SystemColors.Window;
            this.colCtaDropDown.DisplayLayout.GroupByBox.Appearance = appearance60;
            appearance61.ForeColor = System.Drawing.SystemColors.GrayText;
            this.colCtaDropDown.DisplayLayout.GroupByBox.BandLabelAppearance = appearance61;
            this.colCtaDropDown.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance62.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance62.BackColor2 = System.Drawing.SystemColors.Control;
            appearance62.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance62.ForeColor = System.Drawing.SystemColors.GrayText;
            this.colCtaDropDown.DisplayLayout.GroupByBox.PromptAppearance = appearance62;
            this.colCtaDropDown.DisplayLayout.MaxColScrollRegions = 1;
            this.colCtaDropDown.DisplayLayout.MaxRowScrollRegions = 1;
            appearance63.BackColor = System.Drawing.SystemColors.Window;
            appearance63.ForeColor = System.Drawing.SystemColors.ControlText;
            this.colCtaDropDown.DisplayLayout.Override.ActiveCellAppearance = appearance63;
            appearance64.BackColor = System.Drawing.SystemColors.Highlight;
            appearance64.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.colCtaDropDown.DisplayLayout.Override.ActiveRowAppearance = appearance64;
            this.colCtaDropDown.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.colCtaDropDown.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.colCtaDropDown.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance65.BackColor = System.Drawing.SystemColors.Window;
            this.colCtaDropDown.DisplayLayout.Override.CardAreaAppearance = appearance65;
            appearance66.BorderColor = System.Drawing.Color.Silver;
            appearance66.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.colCtaDropDown.DisplayLayout.Override.CellAppearance = appearance66;
            this.colCtaDropDown.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.colCtaDropDown.DisplayLayout.Override.CellPadding = 0;
            this.colCtaDropDown.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            appearance67.BackColor = System.Drawing.SystemColors.Control;
            appearance67.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance67.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance67.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance67.BorderColor = System.Drawing.SystemColors.Window;
            this.colCtaDropDown.DisplayLayout.Override.GroupByRowAppearance = appearance67;
            appearance68.TextHAlignAsString = "Left";
            this.colCtaDropDown.DisplayLayout.Override.HeaderAppearance = appearance68;
            this.colCtaDropDown.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.colCtaDropDown.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance69.BackColor = System.Drawing.SystemColors.Window;
            appearance69.BorderColor = System.Drawing.Color.Silver;
            this.colCtaDropDown.DisplayLayout.Override.RowAppearance = appearance69;
            this.colCtaDropDown.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.colCtaDropDown.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.colCtaDropDown.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance70.BackColor = System.Drawing.SystemColors.ControlLight;
            this.colCtaDropDown.DisplayLayout.Override.TemplateAddRowAppearance = appearance70;
            this.colCtaDropDown.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.colCtaDropDown.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.colCtaDropDown.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.colCtaDropDown.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.colCtaDropDown.Location = new System.Drawing.Point(634, 30);
            this.colCtaDropDown.Name = "colCtaDropDown";
            this.colCtaDropDown.Size = new System.Drawing.Size(147, 23);
            this.colCtaDropDown.TabIndex = 304;
            this.colCtaDropDown.Visible = false;
            this.colCtaDropDown.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.colDropDown_EditorButtonClick);
            this.colCtaDropDown.ValueChanged += new System.EventHandler(this.colCtaDropDown_ValueChanged);
            // 
            // BCO_MovCobrosPagos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 492);
            this.Name = "BCO_MovCobrosPagos";
            this.Text = "BCO_MovCobrosPagos";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uwgCXC)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uwgMonCheq)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uwgMonTCR)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uwgMonCheq)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_modulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_documento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_desEntidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codEntidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_fecreg)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_deco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDecimal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_documento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colCtaDropDown)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
