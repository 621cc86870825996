/*
 * A Windows Forms screen on the shared frm_Base that defines a company's bank accounts across
 * three tabs: general account data, per-document consecutive numbers, and the flat-file layout
 * with document equivalences. Every read goes through _traerFiltrado, which takes a query name and
 * an object[] of parameters and returns a DataSet. Every save or delete goes through _grabar,
 * which receives a four-table DataSet built by crear_dataset and filled by the four recoger*
 * methods. The search window hands a chosen row to traerData, which passes it to extraer to refill
 * every control and grid. txt_codigo.Tag holds the record state sent with the header, flat-file
 * and equivalence rows ("NUEVO" after clearing, "MODIFICAR" after loading), while each uwg_gen
 * row's Tag holds that row's own state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Utilidad;
using Utilidad_Vo;
using Utilidad_Base;
using UltraWinMaskedEdit = Infragistics.Win.UltraWinMaskedEdit;
using UltraWinGrid = Infragistics.Win.UltraWinGrid;
using UltraWinSchedule = Infragistics.Win.UltraWinSchedule;
using UltraWinDataSource = Infragistics.Win.UltraWinDataSource;

namespace MdlCajaBanco.Movimientos
{
    public class BCO_DefCtas : frm_Base
    {
        /// <summary>
        /// ds is reused throughout: each query in extraer overwrites it, and save and delete
        /// rebuild it with crear_dataset. dsMemoria holds the default flat-file label table at
        /// index 0 and a copy of the document-type list at index 1.
        /// </summary>
        private DataSet ds, dsMemoria;
        /// <summary>
        /// _grabar receives the assembled DataSet for saving or deleting. _transaction is wired
        /// into the search window's Buscar event. _traerFiltrado runs a named query with positional
        /// parameters.
        /// </summary>
        private readonly TransactionHandler _grabar;
        private readonly Traer_FiltradoHandler _traerFiltrado;
        private readonly TransactionHandler _transaction;
        private UltraTabControl utc_paramGen;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl4;
        private UltraCheckEditor chk_mov;
        private UltraWinMaskedEdit.UltraMaskedEdit txt_codigo;
        private Label label6;
        private UltraCheckEditor chk_ctabloqueada;
        private UltraWinGrid.UltraCombo cbo_cta;
        private Label label10;
        private UltraWinGrid.UltraCombo cbo_banco;
        private Label label9;
        private UltraWinSchedule.UltraCalendarCombo dtp_fecreg;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private UltraTabPageControl ultraTabPageControl2;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private Label label7;
        private UltraWinGrid.UltraCombo cbo_impresion;
        private UltraWinMaskedEdit.UltraMaskedEdit mask;
        private UltraWinGrid.UltraGrid uwg_gen;
        private UltraWinDataSource.UltraDataSource ultraDataSource1;
        private UltraWinGrid.UltraGrid uwg_ArcPlano;
        private UltraWinDataSource.UltraDataSource ultraDataSource2;
        private UltraWinGrid.UltraGrid uwg_EquivDoc;
        private UltraWinDataSource.UltraDataSource ultraDataSource3;
        private UltraWinDataSource.UltraDataSource ultraDataSource4;
        private UltraWinDataSource.UltraDataSource ultraDataSource5;
        private readonly Utilidad_Vo.Acceso acceso;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager uttmTips;
        private UltraWinGrid.UltraCombo cboCia;
        private Label label8;
        private UltraNumericEditor txt_saldoinicial;
        private UltraNumericEditor txt_montosobregiro;
        private UltraNumericEditor txt_saldoactual;
        private UltraNumericEditor txt_montomaxdep;
        private UltraWinSchedule.UltraCalendarCombo utcFechaConcil;
        private Label label11;
        private System.ComponentModel.IContainer components;

        public BCO_DefCtas()
        {
            InitializeComponent();

        }

        /// <summary>
        /// The handlers are assigned before anything else runs because inicializarArcEqui and
        /// metLimpiarFormaBase both call _traerFiltrado; any exception here is shown in a message
        /// box and the form still opens.
        /// </summary>
        public BCO_DefCtas(Utilidad_Vo.Acceso acceso, Traer_FiltradoHandler traerFiltrado, TransactionHandler transaction, TransactionHandler grabar)
        {
            try
            {
                InitializeComponent();
                this.acceso = acceso;
                this._traerFiltrado = traerFiltrado;
                this._transaction = transaction;
                this._grabar = grabar;
                this.VerBtonImprimir = false;

                // The "INICIO" call returns the bank list in table 0, print formats in table 1 and
                // companies in table 2. When it returns null, all three combos stay empty.
                DataSet dsAux = _traerFiltrado("BCO_CTAS_T", new object[] { this.acceso.Empresa, acceso.Metodo, "", "INICIO" });

                if (dsAux != null)
                {

                    Datos.CargarCombo(cbo_banco, dsAux, 0, "DESCRIPCION", "CODIGO");
                    Datos.CargarCombo(cbo_impresion, dsAux, 1, "DESCRIPCION", "CODIGO");
                    Datos.CargarCombo(cboCia, dsAux, 2, "NOMBRE", "CODIGO");
                    // The company combo drops down showing only its NOMBRE column, while CODIGO
                    // remains its value member.
                    cboCia.DisplayLayout.Bands[0].Columns["CODIGO"].Hidden = true;
                    cboCia.DisplayLayout.Bands[0].Columns["DESCRIPCION"].Hidden = true;

                }

                // metLimpiarFormaBase rebuilds dsMemoria and binds both file grids. Starting in
                // Consulta means the first metNuevoFormaBase does not ask for confirmation.
                inicializarArcEqui();
                this.metLimpiarFormaBase();
                UltimaAccion = AccionEnum.Consulta;

            }
            catch (Exception errorException)
            {

                MessageBox.Show(errorException.Message);

            }
        }

        private void CargarConsecutivos()
        {
            object[] adicional = new object[] { "", 11, "TODOS" };
            ds = new DataSet();
            ds = _traerFiltrado("BCO_DOC_T", adicional);

            if (ds != null)
            {
                uwg_gen.DataSource = ds;
                uwg_gen.DataBind();

                // Every freshly loaded row is tagged "NUEVO" so that recogerdatosconsec sends it
                // as a new consecutive. uwg_gen_CellChange leaves that tag unchanged on edit.
                int count = uwg_gen.DisplayLayout.Bands[0].Layout.Rows.Count;
                for (int i = 0; i < count; i++)
                    uwg_gen.DisplayLayout.Bands[0].Layout.Rows[i].Tag = "NUEVO";
            }
            else
            {
                mensaje("El sistema no encontro los consecutivos");
            }
        }

        /// <summary>
        /// Mirrors the initial balance into the current balance. In extraer, CTA_SALINI is assigned
        /// before CTA_SALACT, so the stored current balance ends up winning.
        /// </summary>
        private void txt_saldoinicial_ValueChanged(object sender, EventArgs e)
        {
            txt_saldoactual.Value = txt_saldoinicial.Value;
        }

        /// <summary>
        /// Takes company from column 0 and account code from column 1 of the chosen row. It then
        /// runs four queries in sequence: header ("ESPECIFICO"), consecutives, flat-file fields and
        /// equivalences. A null result from any of them throws, the catch shows the message, and
        /// the sections after it stay as they were.
        /// </summary>
        public void extraer(DataRow CTA)
        {
            try
            {
                string cuenta = CTA[1].ToString();
                string cia = CTA[0].ToString();
                object[] adicional = new object[] { cia, acceso.Metodo, cuenta, "ESPECIFICO" };

                ds = new DataSet();
                ds = _traerFiltrado("BCO_CTAS_T", adicional);

                if (ds == null)
                    throw new Exception("NO SE REALIZAR CONSULTA, INTENTE NUEVAMENTE");

                object[] adicionalCatGen = new object[] { cia, acceso.Metodo, "CTA_DDET" };
                var dsCBO = _traerFiltrado("BCO_CATCTAYMASK", adicionalCatGen);
                if (dsCBO != null)
                {
                    // The ledger catalogue is bound before the header loop, so the CTA_CTA value
                    // assigned below has rows to match against.
                    cbo_cta.DataSource = dsCBO.Tables[0];
                    cbo_cta.DisplayMember = "CODIGO";
                    cbo_cta.ValueMember = "CODIGO";
                }
                else
                {
                    MessageBox.Show("No se encontró un plan de cuentas para esta compañia");
                }

                LimpiarControlesEditables(Controls, false);
                BloquearControl(utcFechaConcil, true, false);

                // Only when at least one header row comes back is txt_codigo.Tag switched to
                // "MODIFICAR". If several rows arrive, the last one's values remain in the
                // controls.
                foreach (DataRow DR in ds.Tables[0].Rows)
                {
                    txt_codigo.Tag = "MODIFICAR";
                    // The mask is set before the text so the stored code is shown in that
                    // account's own format.
                    txt_codigo.InputMask = DR["formatoCta"].ToString();
                    txt_codigo.Text = DR["CTA_COD"].ToString();
                    dtp_fecreg.Value = DR["CTA_FEC"].ToString();
                    cbo_banco.Value = DR["CTA_BCO"].ToString();
                    cbo_cta.Value = DR["CTA_CTA"].ToString();
                    txt_saldoinicial.Value = DR["CTA_SALINI"].ToString();
                    txt_montosobregiro.Value = DR["CTA_MTOSOB"].ToString();
                    txt_saldoactual.Value = DR["CTA_SALACT"].ToString();
                    txt_montomaxdep.Value = DR["CTA_MTOMAXDEP"].ToString();
                    // Convert.ToBoolean on a string accepts only "True" or "False" (any case). Any
                    // other text throws FormatException, which ends up in the outer catch.
                    chk_ctabloqueada.Checked = Convert.ToBoolean(DR["CTA_BLOQ"].ToString());
                    chk_mov.Checked = Convert.ToBoolean(DR["CTA_MOV"].ToString());
                    cbo_impresion.Value = DR["CTA_CODFIMP"].ToString();
                    cboCia.Value = DR["CTA_CIA"].ToString();
                    // When no default reconciliation date is stored, the registration date is
                    // shown instead.
                    utcFechaConcil.Value = (DR["CTA_FCHA_CONCI_DEF"] == DBNull.Value ? DR["CTA_FEC"].ToString() : DR["CTA_FCHA_CONCI_DEF"].ToString());
                }

                // The company comes from cboCia, which the header loop has just set from CTA_CIA.
                object[] adicional1 = new object[] { cboCia.Value, acceso.Metodo, cuenta.Trim(), "", "TODOS" };
                ds = new DataSet();
                ds = _traerFiltrado("BCO_CTACONSEC_T", adicional1);

                if (ds == null)
                    throw new Exception("NO SE REALIZAR CONSULTA, INTENTE NUEVAMENTE");

                Datos.LimpiarUltraGrid(uwg_gen);

                // Rows are appended one by one. The new row's index equals the count before
                // AddNew: with 2 rows present, numFil is 2 and the new row is Rows[2].
                foreach (DataRow DR in ds.Tables[0].Rows)
                {
                    int numFil = uwg_gen.DisplayLayout.Bands[0].Layout.Rows.Count;
                    uwg_gen.DisplayLayout.Bands[0].AddNew();
                    uwg_gen.DisplayLayout.Bands[0].Layout.Rows[numFil].Cells[0].Value = DR["CTAC_CODDOC"].ToString();
                    uwg_gen.DisplayLayout.Bands[0].Layout.Rows[numFil].Cells[1].Value = DR["DOC_DESCRIP"].ToString();
                    uwg_gen.DisplayLayout.Bands[0].Layout.Rows[numFil].Cells[2].Value = DR["CTAC_CONSE"].ToString();
                    uwg_gen.DisplayLayout.Bands[0].Layout.Rows[numFil].Cells[3].Value = DR["CTAC_CONSEMAX"].ToString();
                    uwg_gen.DisplayLayout.Bands[0].Layout.Rows[numFil].Cells[4].Value = Convert.ToBoolean(DR["CTAC_ACTIVO"].ToString());
                    // "INICIALIZAR" marks a row loaded from the database and not yet edited.
                    // uwg_gen_CellChange turns it into "MODIFICAR" on the first edit.
                    uwg_gen.DisplayLayout.Bands[0].Layout.Rows[numFil].Tag = "INICIALIZAR";
                }

                // These grids address cells by key, so "CODIGO", "ETIQUETA", "POSICIÓN" and
                // "LONGITUD" must match the column keys in InitializeComponent, accent included.
                Datos.LimpiarUltraGrid(uwg_ArcPlano);

                object[] adicional2 = new object[] { cboCia.Value, acceso.Metodo, cuenta };
                ds = new DataSet();
                ds = _traerFiltrado("BCO_ARCHPLANO_T", adicional2);

                if (ds == null)
                    throw new Exception("NO SE REALIZAR CONSULTA, INTENTE NUEVAMENTE");

                foreach (DataRow DR in ds.Tables[0].Rows)
                {
                    int numFil = uwg_ArcPlano.DisplayLayout.Bands[0].Layout.Rows.Count;
                    uwg_ArcPlano.DisplayLayout.Bands[0].AddNew();
                    uwg_ArcPlano.DisplayLayout.Bands[0].Layout.Rows[numFil].Cells["CODIGO"].Value = DR["APLA_COD"].ToString();
                    uwg_ArcPlano.DisplayLayout.Bands[0].Layout.Rows[numFil].Cells["ETIQUETA"].Value = DR["APLA_ETIQ"].ToString();
                    uwg_ArcPlano.DisplayLayout.Bands[0].Layout.Rows[numFil].Cells["POSICIÓN"].Value = DR["APLA_POS"].ToString();
                    uwg_ArcPlano.DisplayLayout.Bands[0].Layout.Rows[numFil].Cells["LONGITUD"].Value = DR["APLA_LONG"].ToString();
                }

                Datos.LimpiarUltraGrid(uwg_EquivDoc);

                object[] adicional3 = new object[] { cboCia.Value, acceso.Metodo, cuenta };
                ds = new DataSet();
                ds = _traerFiltrado("BCO_EQUIV_T", adicional3);

                if (ds == null)
                    throw new Exception("NO SE REALIZAR CONSULTA, INTENTE NUEVAMENTE");

                foreach (DataRow DR in ds.Tables[0].Rows)
                {
                    int numFil = uwg_EquivDoc.DisplayLayout.Bands[0].Layout.Rows.Count;
                    uwg_EquivDoc.DisplayLayout.Bands[0].AddNew();
                    uwg_EquivDoc.DisplayLayout.Bands[0].Layout.Rows[numFil].Cells["CODIGO"].Value = DR["EQUI_COD"].ToString();
                    uwg_EquivDoc.DisplayLayout.Bands[0].Layout.Rows[numFil].Cells["DOCUMENTO"].Value = DR["EQUI_ETIQ"].ToString();
                    uwg_EquivDoc.DisplayLayout.Bands[0].Layout.Rows[numFil].Cells["FORMATO"].Value = DR["EQUI_FOR"].ToString();
                }

                AccionesBloqueo(Controls, AccionEnum.Buscar);
            }
            catch (Exception errorException)
            {
                System.Windows.Forms.MessageBox.Show(errorException.Message);
            }
        }

        /// <summary>
        /// Column 2 of the bank row holds the input mask for account codes.
        /// cbo_gen_InitializeLayout hides that column, but it is still readable here.
        /// </summary>
        private void cbo_gen_AfterCloseUp(object sender, EventArgs e)
        {
            try
            {

                if (cbo_banco.SelectedRow != null)
                    txt_codigo.InputMask = cbo_banco.SelectedRow.Cells[2].Value.ToString();
            }
            catch (Exception errorException)
            {

                MessageBox.Show(errorException.Message);
            }
        }

        /// <summary>
        /// Acts as the search window's Exportar handler. Only the first row of the first table is
        /// used; a null or empty DataSet does nothing.
        /// </summary>
        public void traerData(DataSet ds)
        {
            try
            {
                if (ds != null)
                    if (ds.Tables.Count > 0)
                        if (ds.Tables[0].Rows.Count > 0)
                            extraer(ds.Tables[0].Rows[0]);
            }
            catch (Exception exception)
            {
                Mensaje(exception.Message);
            }
        }

        /// <summary>
        /// The row tag moves through three states. "INICIALIZAR" becomes "MODIFICAR", "MODIFICAR"
        /// stays, and any other value, such as "NUEVO", is set to "NUEVO". recogerdatosconsec later
        /// sends this tag as the row's state.
        /// </summary>
        private void uwg_gen_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                if (uwg_gen.DisplayLayout.Bands[0].Layout.Rows[uwg_gen.ActiveRow.Index].Tag.ToString() == "INICIALIZAR") uwg_gen.DisplayLayout.Bands[0].Layout.Rows[uwg_gen.ActiveRow.Index].Tag = "MODIFICAR";
                else if (uwg_gen.DisplayLayout.Bands[0].Layout.Rows[uwg_gen.ActiveRow.Index].Tag.ToString() != "MODIFICAR")  uwg_gen.DisplayLayout.Bands[0].Layout.Rows[uwg_gen.ActiveRow.Index].Tag = "NUEVO";
                // With UpdateMode set to OnUpdate, the edit reaches the data source only through
                // this explicit Update.
                uwg_gen.DisplayLayout.Bands[0].Layout.Rows[uwg_gen.ActiveRow.Index].Update();
            }
            catch (Exception exception)
            {

                Mensaje(exception.Message);
            }
        }

        private void BCO_DefCtas_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// All three grids share this handler, which turns off the grid's own delete-confirmation
        /// prompt.
        /// </summary>
        private void uwg_gen_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                e.DisplayPromptMsg = false;
            }
            catch (Exception exception)
            {
                mensaje(exception.Message);
            }
        }

        /// <summary>
        /// Changing company empties the bank and ledger combos first, so no value from the previous
        /// company stays selectable.
        /// </summary>
        private void cboCia_AfterCloseUp(object sender, EventArgs e)
        {
            try
            {
                cbo_banco.DataSource = null;
                cbo_cta.DataSource = null;

                object[] adicional = new object[] { cboCia.Value, acceso.Metodo, "", "INICIO"};
                var ds  = _traerFiltrado("BCO_CTAS_T", adicional);

                Datos.CargarCombo(cbo_banco, ds, 0, "DESCRIPCION", "CODIGO");

                // The bank list and the ledger-account catalogue both use the company just chosen.
                object[] adicionalCatGen = new object[] { cboCia.Value, acceso.Metodo, "CTA_DDET" };
                var dsCBO = _traerFiltrado("BCO_CATCTAYMASK", adicionalCatGen);
                if (dsCBO != null)
                {
                    cbo_cta.DataSource = dsCBO.Tables[0];
                    cbo_cta.DisplayMember = "CODIGO";
                    cbo_cta.ValueMember = "CODIGO";
                }
                else
                {
                    MessageBox.Show("No se encontró un plan de cuentas para esta compañia");
                }

            }
            catch (Exception errorException)
            {

                MessageBox.Show(errorException.Message);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Monto máximo para depósitos", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Monto máximo que se permite en la cuenta para sobregiros", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Monto disponible en la cuenta bancaria", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Monto con que inicia la cuenta bancaria", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Empresa a la que pertenece la cuenta Bancaria", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Identificador único de la cuenta bancaria.", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCO_DefCtas));
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Código de cuenta contable relacionado con la cuenta bancaria", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Nombre del banco en donde se tiene la cuenta bancaria", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DOC", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODIGO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DOCUMENTO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONSEC. ACTUAL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONSEC. MAXIMO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ACTIVO");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DOCUMENTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONSEC. ACTUAL");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONSEC. MAXIMO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ACTIVO");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DOC", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODIGO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETIQUETA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POSICIÓN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LONGITUD");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ETIQUETA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("POSICIÓN");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LONGITUD");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DOC", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODIGO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DOCUMENTO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FORMATO");
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DOCUMENTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FORMATO");
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ETIQUETA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("POSICIÓN");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LONGITUD");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DOCUMENTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FORMATO");
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utcFechaConcil = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_montomaxdep = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txt_montosobregiro = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txt_saldoactual = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txt_saldoinicial = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.mask = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.cboCia = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.chk_mov = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txt_codigo = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.chk_ctabloqueada = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbo_cta = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label10 = new System.Windows.Forms.Label();
            this.cbo_banco = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label9 = new System.Windows.Forms.Label();
            this.dtp_fecreg = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbo_impresion = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.uwg_gen = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.uwg_ArcPlano = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource4 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.uwg_EquivDoc = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource5 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.utc_paramGen = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.uttmTips = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcFechaConcil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_montomaxdep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_montosobregiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldoactual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldoinicial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_cta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_banco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_fecreg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_impresion)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_gen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_ArcPlano)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_EquivDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utc_paramGen)).BeginInit();
            this.utc_paramGen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).BeginInit();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 356);
            this.stb_mensages.Size = new System.Drawing.Size(625, 23);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 329);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(625, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 329);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(625, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 329);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(625, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.utc_paramGen);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(625, 329);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.utc_paramGen, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            // 
            // progressBar.Properties
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1.Appearance
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ultraTabPageControl1.Controls.Add(this.utcFechaConcil);
            this.ultraTabPageControl1.Controls.Add(this.label11);
            this.ultraTabPageControl1.Controls.Add(this.txt_montomaxdep);
            this.ultraTabPageControl1.Controls.Add(this.txt_montosobregiro);
            this.ultraTabPageControl1.Controls.Add(this.txt_saldoactual);
            this.ultraTabPageControl1.Controls.Add(this.txt_saldoinicial);
            this.ultraTabPageControl1.Controls.Add(this.mask);
            this.ultraTabPageControl1.Controls.Add(this.cboCia);
            this.ultraTabPageControl1.Controls.Add(this.label8);
            this.ultraTabPageControl1.Controls.Add(this.label7);
            this.ultraTabPageControl1.Controls.Add(this.chk_mov);
            this.ultraTabPageControl1.Controls.Add(this.txt_codigo);
            this.ultraTabPageControl1.Controls.Add(this.label6);
            this.ultraTabPageControl1.Controls.Add(this.chk_ctabloqueada);
            this.ultraTabPageControl1.Controls.Add(this.cbo_cta);
            this.ultraTabPageControl1.Controls.Add(this.label10);
            this.ultraTabPageControl1.Controls.Add(this.cbo_banco);
            this.ultraTabPageControl1.Controls.Add(this.label9);
            this.ultraTabPageControl1.Controls.Add(this.dtp_fecreg);
            this.ultraTabPageControl1.Controls.Add(this.label1);
            this.ultraTabPageControl1.Controls.Add(this.label2);
            this.ultraTabPageControl1.Controls.Add(this.label3);
            this.ultraTabPageControl1.Controls.Add(this.label4);
            this.ultraTabPageControl1.Controls.Add(this.label5);
            this.ultraTabPageControl1.Controls.Add(this.cbo_impresion);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 21);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(621, 306);
            // 
            // utcFechaConcil
            // 
            appearance1.BackColor = System.Drawing.Color.LightGray;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.utcFechaConcil.Appearance = appearance1;
            this.utcFechaConcil.BackColor = System.Drawing.SystemColors.Window;
            this.utcFechaConcil.DateButtons.Add(dateButton1);
            this.utcFechaConcil.Enabled = false;
            this.utcFechaConcil.Location = new System.Drawing.Point(123, 246);
            this.utcFechaConcil.Name = "utcFechaConcil";
            this.utcFechaConcil.NonAutoSizeHeight = 23;
            this.utcFechaConcil.Size = new System.Drawing.Size(150, 21);
            this.utcFechaConcil.TabIndex = 326;
            this.utcFechaConcil.TabStop = false;
            this.utcFechaConcil.Value = new System.DateTime(2006, 9, 8, 0, 0, 0, 0);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(9, 244);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(108, 22);
            this.label11.TabIndex = 327;
            this.label11.Text = "Ult. Fch. Concil.";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_montomaxdep
            // 
            this.txt_montomaxdep.AlwaysInEditMode = true;
            appearance2.BackColor = System.Drawing.Color.LightGray;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.FontData.Name = "Tahoma";
            this.txt_montomaxdep.Appearance = appearance2;
            this.txt_montomaxdep.BackColor = System.Drawing.Color.LightGray;
            this.txt_montomaxdep.Enabled = false;
            this.txt_montomaxdep.FormatProvider = new System.Globalization.CultureInfo("es-US");
            this.txt_montomaxdep.Location = new System.Drawing.Point(408, 162);
            this.txt_montomaxdep.MaskInput = "{double:-9.2}";
            this.txt_montomaxdep.MinValue = 0;
            this.txt_montomaxdep.Name = "txt_montomaxdep";
            this.txt_montomaxdep.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txt_montomaxdep.PromptChar = ' ';
            this.txt_montomaxdep.Size = new System.Drawing.Size(144, 22);
            this.txt_montomaxdep.TabIndex = 325;
            ultraToolTipInfo1.ToolTipText = "Monto máximo para depósitos";
            this.uttmTips.SetUltraToolTip(this.txt_montomaxdep, ultraToolTipInfo1);
            // 
            // txt_montosobregiro
            // 
            this.txt_montosobregiro.AlwaysInEditMode = true;
            appearance3.BackColor = System.Drawing.Color.LightGray;
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.FontData.Name = "Tahoma";
            this.txt_montosobregiro.Appearance = appearance3;
            this.txt_montosobregiro.BackColor = System.Drawing.Color.LightGray;
            this.txt_montosobregiro.Enabled = false;
            this.txt_montosobregiro.FormatProvider = new System.Globalization.CultureInfo("es-US");
            this.txt_montosobregiro.Location = new System.Drawing.Point(409, 132);
            this.txt_montosobregiro.MaskInput = "{double:-9.2}";
            this.txt_montosobregiro.MinValue = 0;
            this.txt_montosobregiro.Name = "txt_montosobregiro";
            this.txt_montosobregiro.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txt_montosobregiro.PromptChar = ' ';
            this.txt_montosobregiro.Size = new System.Drawing.Size(144, 22);
            this.txt_montosobregiro.TabIndex = 324;
            ultraToolTipInfo2.ToolTipText = "Monto máximo que se permite en la cuenta para sobregiros";
            this.uttmTips.SetUltraToolTip(this.txt_montosobregiro, ultraToolTipInfo2);
            // 
            // txt_saldoactual
            // 
            this.txt_saldoactual.AlwaysInEditMode = true;
            appearance4.BackColor = System.Drawing.Color.LightGray;
            appearance4.BackColor2 = System.Drawing.Color.White;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.FontData.Name = "Tahoma";
            this.txt_saldoactual.Appearance = appearance4;
            this.txt_saldoactual.BackColor = System.Drawing.Color.LightGray;
            this.txt_saldoactual.Enabled = false;
            this.txt_saldoactual.Location = new System.Drawing.Point(123, 165);
            this.txt_saldoactual.MaskInput = "{double:-9.2}";
            this.txt_saldoactual.Name = "txt_saldoactual";
            this.txt_saldoactual.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txt_saldoactual.PromptChar = ' ';
            this.txt_saldoactual.Size = new System.Drawing.Size(144, 22);
            this.txt_saldoactual.TabIndex = 323;
            ultraToolTipInfo3.ToolTipText = "Monto disponible en la cuenta bancaria";
            this.uttmTips.SetUltraToolTip(this.txt_saldoactual, ultraToolTipInfo3);
            // 
            // txt_saldoinicial
            // 
            this.txt_saldoinicial.AlwaysInEditMode = true;
            appearance5.BackColor = System.Drawing.Color.LightGray;
            appearance5.BackColor2 = System.Drawing.Color.White;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.FontData.Name = "Tahoma";
            this.txt_saldoinicial.Appearance = appearance5;
            this.txt_saldoinicial.BackColor = System.Drawing.Color.LightGray;
            this.txt_saldoinicial.Enabled = false;
            this.txt_saldoinicial.Location = new System.Drawing.Point(123, 136);
            this.txt_saldoinicial.MinValue = 0;
            this.txt_saldoinicial.Name = "txt_saldoinicial";
            this.txt_saldoinicial.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txt_saldoinicial.PromptChar = ' ';
            this.txt_saldoinicial.Size = new System.Drawing.Size(144, 22);
            this.txt_saldoinicial.TabIndex = 322;
            ultraToolTipInfo4.ToolTipText = "Monto con que inicia la cuenta bancaria";
            this.uttmTips.SetUltraToolTip(this.txt_saldoinicial, ultraToolTipInfo4);
            this.txt_saldoinicial.ValueChanged += new System.EventHandler(this.txt_saldoinicial_ValueChanged);
            // 
            // mask
            // 
            this.mask.Location = new System.Drawing.Point(285, 215);
            this.mask.Name = "mask";
            this.mask.Size = new System.Drawing.Size(99, 21);
            this.mask.TabIndex = 275;
            this.mask.Visible = false;
            // 
            // cboCia
            // 
            appearance6.BackColor = System.Drawing.Color.LightGray;
            appearance6.BackColor2 = System.Drawing.Color.White;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.FontData.Name = "Tahoma";
            appearance6.FontData.SizeInPoints = 8F;
            this.cboCia.Appearance = appearance6;
            this.cboCia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cboCia.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.cboCia.DisplayLayout.Override.RowAlternateAppearance = appearance7;
            this.cboCia.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cboCia.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboCia.DropDownWidth = 450;
            this.cboCia.Enabled = false;
            this.cboCia.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.cboCia.Location = new System.Drawing.Point(123, 10);
            this.cboCia.MaxDropDownItems = 20;
            this.cboCia.Name = "cboCia";
            this.cboCia.Size = new System.Drawing.Size(429, 23);
            this.cboCia.TabIndex = 0;
            this.cboCia.Tag = "3";
            ultraToolTipInfo5.ToolTipText = "Empresa a la que pertenece la cuenta Bancaria";
            this.uttmTips.SetUltraToolTip(this.cboCia, ultraToolTipInfo5);
            this.cboCia.AfterCloseUp += new System.EventHandler(this.cboCia_AfterCloseUp);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(9, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(105, 21);
            this.label8.TabIndex = 321;
            this.label8.Text = "Compania";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(9, 193);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(105, 21);
            this.label7.TabIndex = 320;
            this.label7.Text = "Formato. Imp.";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Visible = false;
            // 
            // chk_mov
            // 
            appearance8.FontData.Name = "Tahoma";
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_mov.Appearance = appearance8;
            this.chk_mov.Location = new System.Drawing.Point(407, 218);
            this.chk_mov.Name = "chk_mov";
            this.chk_mov.Size = new System.Drawing.Size(145, 21);
            this.chk_mov.TabIndex = 318;
            this.chk_mov.Tag = "7";
            this.chk_mov.Text = "Movimiento";
            this.chk_mov.Visible = false;
            // 
            // txt_codigo
            // 
            appearance9.BackColor = System.Drawing.Color.LightGray;
            appearance9.BackColor2 = System.Drawing.Color.White;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.FontData.Name = "Tahoma";
            appearance9.FontData.SizeInPoints = 8F;
            appearance9.ForeColor = System.Drawing.Color.Black;
            this.txt_codigo.Appearance = appearance9;
            this.txt_codigo.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Uppercase;
            this.txt_codigo.Enabled = false;
            this.txt_codigo.InputMask = "################";
            this.txt_codigo.Location = new System.Drawing.Point(123, 70);
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.Nullable = false;
            this.txt_codigo.PadChar = '#';
            this.txt_codigo.Size = new System.Drawing.Size(177, 20);
            this.txt_codigo.TabIndex = 2;
            this.txt_codigo.Tag = "1";
            ultraToolTipInfo6.ToolTipText = "Identificador único de la cuenta bancaria.";
            this.uttmTips.SetUltraToolTip(this.txt_codigo, ultraToolTipInfo6);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(273, 164);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(126, 21);
            this.label6.TabIndex = 315;
            this.label6.Text = "Mto.Max.Deposito ";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk_ctabloqueada
            // 
            appearance10.FontData.Name = "Tahoma";
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_ctabloqueada.Appearance = appearance10;
            this.chk_ctabloqueada.Location = new System.Drawing.Point(407, 192);
            this.chk_ctabloqueada.Name = "chk_ctabloqueada";
            this.chk_ctabloqueada.Size = new System.Drawing.Size(145, 21);
            this.chk_ctabloqueada.TabIndex = 312;
            this.chk_ctabloqueada.Tag = "7";
            this.chk_ctabloqueada.Text = "Cuenta Bloqueada";
            this.chk_ctabloqueada.Visible = false;
            // 
            // cbo_cta
            // 
            appearance11.BackColor = System.Drawing.Color.LightGray;
            appearance11.BackColor2 = System.Drawing.Color.White;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.FontData.Name = "Tahoma";
            appearance11.FontData.SizeInPoints = 8F;
            this.cbo_cta.Appearance = appearance11;
            this.cbo_cta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance12.BackColor = System.Drawing.Color.White;
            this.cbo_cta.DisplayLayout.Appearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.cbo_cta.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance14.FontData.Name = "Times New Roman";
            appearance14.FontData.SizeInPoints = 8F;
            appearance14.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance55.ImageBackground")));
            appearance14.TextHAlignAsString = "Left";
            appearance14.TextVAlignAsString = "Middle";
            this.cbo_cta.DisplayLayout.Override.CellAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.FontData.BoldAsString = "True";
            appearance15.FontData.Name = "Arial";
            appearance15.FontData.SizeInPoints = 8F;
            appearance15.ForeColor = System.Drawing.Color.White;
            appearance15.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.cbo_cta.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.cbo_cta.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_cta.DisplayLayout.Override.RowSelectorAppearance = appearance16;
            appearance17.FontData.Name = "Times New Roman";
            appearance17.FontData.SizeInPoints = 8F;
            appearance17.ForeColor = System.Drawing.Color.Black;
            appearance17.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance58.ImageBackground")));
            this.cbo_cta.DisplayLayout.Override.SelectedCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_cta.DisplayLayout.Override.SelectedRowAppearance = appearance18;
            this.cbo_cta.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cbo_cta.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_cta.DropDownWidth = 450;
            this.cbo_cta.Enabled = false;
            this.cbo_cta.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.cbo_cta.Location = new System.Drawing.Point(123, 99);
            this.cbo_cta.MaxDropDownItems = 20;
            this.cbo_cta.Name = "cbo_cta";
            this.cbo_cta.Size = new System.Drawing.Size(429, 23);
            this.cbo_cta.TabIndex = 4;
            this.cbo_cta.Tag = "3";
            ultraToolTipInfo7.ToolTipText = "Código de cuenta contable relacionado con la cuenta bancaria";
            this.uttmTips.SetUltraToolTip(this.cbo_cta, ultraToolTipInfo7);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(9, 99);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(105, 22);
            this.label10.TabIndex = 309;
            this.label10.Text = "Cta. Contable";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_banco
            // 
            appearance19.BackColor = System.Drawing.Color.LightGray;
            appearance19.BackColor2 = System.Drawing.Color.White;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.FontData.Name = "Tahoma";
            appearance19.FontData.SizeInPoints = 8F;
            this.cbo_banco.Appearance = appearance19;
            this.cbo_banco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance20.BackColor = System.Drawing.Color.White;
            this.cbo_banco.DisplayLayout.Appearance = appearance20;
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.cbo_banco.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.FontData.Name = "Times New Roman";
            appearance22.FontData.SizeInPoints = 8F;
            appearance22.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance19.ImageBackground")));
            appearance22.TextHAlignAsString = "Left";
            appearance22.TextVAlignAsString = "Middle";
            this.cbo_banco.DisplayLayout.Override.CellAppearance = appearance22;
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.FontData.BoldAsString = "True";
            appearance23.FontData.Name = "Arial";
            appearance23.FontData.SizeInPoints = 8F;
            appearance23.ForeColor = System.Drawing.Color.White;
            appearance23.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.cbo_banco.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.cbo_banco.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_banco.DisplayLayout.Override.RowSelectorAppearance = appearance24;
            appearance25.FontData.Name = "Times New Roman";
            appearance25.FontData.SizeInPoints = 8F;
            appearance25.ForeColor = System.Drawing.Color.Black;
            appearance25.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance22.ImageBackground")));
            this.cbo_banco.DisplayLayout.Override.SelectedCellAppearance = appearance25;
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_banco.DisplayLayout.Override.SelectedRowAppearance = appearance26;
            this.cbo_banco.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cbo_banco.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_banco.Enabled = false;
            this.cbo_banco.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.cbo_banco.Location = new System.Drawing.Point(123, 40);
            this.cbo_banco.Name = "cbo_banco";
            this.cbo_banco.Size = new System.Drawing.Size(429, 23);
            this.cbo_banco.TabIndex = 1;
            this.cbo_banco.Tag = "2";
            ultraToolTipInfo8.ToolTipText = "Nombre del banco en donde se tiene la cuenta bancaria";
            this.uttmTips.SetUltraToolTip(this.cbo_banco, ultraToolTipInfo8);
            this.cbo_banco.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbo_gen_InitializeLayout);
            this.cbo_banco.AfterCloseUp += new System.EventHandler(this.cbo_gen_AfterCloseUp);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(9, 40);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(105, 21);
            this.label9.TabIndex = 307;
            this.label9.Text = "Banco";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtp_fecreg
            // 
            appearance27.BackColor = System.Drawing.Color.LightGray;
            appearance27.BackColor2 = System.Drawing.Color.White;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.dtp_fecreg.Appearance = appearance27;
            this.dtp_fecreg.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_fecreg.DateButtons.Add(dateButton2);
            this.dtp_fecreg.Enabled = false;
            this.dtp_fecreg.Location = new System.Drawing.Point(402, 70);
            this.dtp_fecreg.Name = "dtp_fecreg";
            this.dtp_fecreg.NonAutoSizeHeight = 23;
            this.dtp_fecreg.Size = new System.Drawing.Size(150, 21);
            this.dtp_fecreg.TabIndex = 3;
            this.dtp_fecreg.TabStop = false;
            this.dtp_fecreg.Value = new System.DateTime(2006, 9, 8, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(312, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 22);
            this.label1.TabIndex = 302;
            this.label1.Text = "Fecha";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(9, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 22);
            this.label2.TabIndex = 301;
            this.label2.Text = "Codigo";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(273, 131);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 22);
            this.label3.TabIndex = 303;
            this.label3.Text = "Monto/Sobregiro";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(9, 131);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(105, 22);
            this.label4.TabIndex = 304;
            this.label4.Text = "Saldo Inicial";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(9, 164);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 21);
            this.label5.TabIndex = 305;
            this.label5.Text = "Saldo Actual";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_impresion
            // 
            appearance28.BackColor = System.Drawing.Color.LightGray;
            appearance28.BackColor2 = System.Drawing.Color.White;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.FontData.Name = "Tahoma";
            appearance28.FontData.SizeInPoints = 8F;
            this.cbo_impresion.Appearance = appearance28;
            this.cbo_impresion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance29.BackColor = System.Drawing.Color.White;
            this.cbo_impresion.DisplayLayout.Appearance = appearance29;
            appearance30.BackColor = System.Drawing.Color.Transparent;
            this.cbo_impresion.DisplayLayout.Override.CardAreaAppearance = appearance30;
            appearance31.FontData.Name = "Courier New";
            appearance31.FontData.SizeInPoints = 8F;
            appearance31.ForeColor = System.Drawing.Color.White;
            appearance31.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance28.ImageBackground")));
            appearance31.TextHAlignAsString = "Left";
            appearance31.TextVAlignAsString = "Middle";
            this.cbo_impresion.DisplayLayout.Override.CellAppearance = appearance31;
            appearance32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance32.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance32.FontData.BoldAsString = "True";
            appearance32.FontData.Name = "Lucida Console";
            appearance32.FontData.SizeInPoints = 8F;
            appearance32.ForeColor = System.Drawing.Color.White;
            appearance32.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.cbo_impresion.DisplayLayout.Override.HeaderAppearance = appearance32;
            this.cbo_impresion.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance33.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_impresion.DisplayLayout.Override.RowSelectorAppearance = appearance33;
            appearance34.FontData.Name = "Times New Roman";
            appearance34.FontData.SizeInPoints = 8F;
            appearance34.ForeColor = System.Drawing.Color.Black;
            appearance34.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance31.ImageBackground")));
            this.cbo_impresion.DisplayLayout.Override.SelectedCellAppearance = appearance34;
            appearance35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance35.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_impresion.DisplayLayout.Override.SelectedRowAppearance = appearance35;
            this.cbo_impresion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cbo_impresion.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_impresion.Enabled = false;
            this.cbo_impresion.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.cbo_impresion.Location = new System.Drawing.Point(123, 193);
            this.cbo_impresion.Name = "cbo_impresion";
            this.cbo_impresion.Size = new System.Drawing.Size(279, 23);
            this.cbo_impresion.TabIndex = 8;
            this.cbo_impresion.Tag = "2";
            this.cbo_impresion.Visible = false;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ultraTabPageControl4.Controls.Add(this.uwg_gen);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(621, 306);
            // 
            // uwg_gen
            // 
            this.uwg_gen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uwg_gen.DataSource = this.ultraDataSource1;
            appearance36.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.uwg_gen.DisplayLayout.Appearance = appearance36;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.MaskInput = "######";
            ultraGridColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            ultraGridColumn1.NullText = "000000";
            ultraGridColumn1.ShowCalculatingText = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn1.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn1.Width = 100;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.MaskInput = "############";
            ultraGridColumn3.NullText = "000000000000";
            ultraGridColumn3.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn3.UseEditorMaskSettings = true;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.MaskInput = "############";
            ultraGridColumn4.NullText = "000000000000";
            ultraGridColumn4.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn4.UseEditorMaskSettings = true;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn5.Header.VisiblePosition = 4;
            this.uwg_gen.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.uwg_gen.DisplayLayout.InterBandSpacing = 10;
            appearance37.BackColor = System.Drawing.Color.Transparent;
            this.uwg_gen.DisplayLayout.Override.CardAreaAppearance = appearance37;
            appearance38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance38.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance38.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance38.FontData.BoldAsString = "True";
            appearance38.ForeColor = System.Drawing.Color.White;
            appearance38.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.uwg_gen.DisplayLayout.Override.HeaderAppearance = appearance38;
            appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.uwg_gen.DisplayLayout.Override.RowAlternateAppearance = appearance39;
            appearance40.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_gen.DisplayLayout.Override.RowAppearance = appearance40;
            appearance41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance41.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance41.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance41.ForeColor = System.Drawing.Color.White;
            this.uwg_gen.DisplayLayout.Override.RowSelectorAppearance = appearance41;
            this.uwg_gen.DisplayLayout.Override.RowSelectorWidth = 12;
            this.uwg_gen.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance42.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance42.ForeColor = System.Drawing.Color.Black;
            this.uwg_gen.DisplayLayout.Override.SelectedRowAppearance = appearance42;
            this.uwg_gen.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_gen.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.uwg_gen.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.uwg_gen.Location = new System.Drawing.Point(3, 3);
            this.uwg_gen.Name = "uwg_gen";
            this.uwg_gen.Size = new System.Drawing.Size(611, 295);
            this.uwg_gen.TabIndex = 0;
            this.uwg_gen.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.uwg_gen.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uwg_gen_CellChange);
            this.uwg_gen.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.uwg_gen_BeforeRowsDeleted);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn5.DataType = typeof(bool);
            ultraDataColumn5.DefaultValue = false;
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5});
            this.ultraDataSource1.Band.Key = "DOC";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ultraTabPageControl2.Controls.Add(this.groupBox2);
            this.ultraTabPageControl2.Controls.Add(this.groupBox1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(621, 306);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.uwg_ArcPlano);
            this.groupBox2.Font = new System.Drawing.Font("Lucida Console", 9F);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(309, 204);
            this.groupBox2.TabIndex = 402;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Archivo Plano";
            // 
            // uwg_ArcPlano
            // 
            this.uwg_ArcPlano.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uwg_ArcPlano.DataSource = this.ultraDataSource4;
            appearance43.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.uwg_ArcPlano.DisplayLayout.Appearance = appearance43;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.Width = 101;
            ultraGridColumn8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn9.Header.VisiblePosition = 3;
            this.uwg_ArcPlano.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.uwg_ArcPlano.DisplayLayout.InterBandSpacing = 10;
            appearance44.BackColor = System.Drawing.Color.Transparent;
            this.uwg_ArcPlano.DisplayLayout.Override.CardAreaAppearance = appearance44;
            appearance45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance45.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance45.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance45.FontData.BoldAsString = "True";
            appearance45.ForeColor = System.Drawing.Color.White;
            appearance45.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.uwg_ArcPlano.DisplayLayout.Override.HeaderAppearance = appearance45;
            appearance46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.uwg_ArcPlano.DisplayLayout.Override.RowAlternateAppearance = appearance46;
            appearance47.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_ArcPlano.DisplayLayout.Override.RowAppearance = appearance47;
            appearance48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance48.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance48.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance48.ForeColor = System.Drawing.Color.White;
            this.uwg_ArcPlano.DisplayLayout.Override.RowSelectorAppearance = appearance48;
            this.uwg_ArcPlano.DisplayLayout.Override.RowSelectorWidth = 12;
            this.uwg_ArcPlano.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance49.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance49.ForeColor = System.Drawing.Color.Black;
            this.uwg_ArcPlano.DisplayLayout.Override.SelectedRowAppearance = appearance49;
            this.uwg_ArcPlano.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_ArcPlano.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.uwg_ArcPlano.Location = new System.Drawing.Point(6, 16);
            this.uwg_ArcPlano.Name = "uwg_ArcPlano";
            this.uwg_ArcPlano.Size = new System.Drawing.Size(285, 181);
            this.uwg_ArcPlano.TabIndex = 0;
            this.uwg_ArcPlano.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.uwg_ArcPlano.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.uwg_gen_BeforeRowsDeleted);
            // 
            // ultraDataSource4
            // 
            ultraDataColumn6.DataType = typeof(uint);
            ultraDataColumn8.DataType = typeof(short);
            ultraDataColumn9.DataType = typeof(short);
            this.ultraDataSource4.Band.Columns.AddRange(new object[] {
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9});
            this.ultraDataSource4.Band.Key = "DOC";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.uwg_EquivDoc);
            this.groupBox1.Font = new System.Drawing.Font("Lucida Console", 9F);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(318, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(258, 204);
            this.groupBox1.TabIndex = 403;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Equivalencia de Documento";
            // 
            // uwg_EquivDoc
            // 
            this.uwg_EquivDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uwg_EquivDoc.DataSource = this.ultraDataSource5;
            appearance50.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.uwg_EquivDoc.DisplayLayout.Appearance = appearance50;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            ultraGridColumn10.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.Width = 111;
            ultraGridColumn12.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridColumn12.Width = 112;
            this.uwg_EquivDoc.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.uwg_EquivDoc.DisplayLayout.InterBandSpacing = 10;
            appearance51.BackColor = System.Drawing.Color.Transparent;
            this.uwg_EquivDoc.DisplayLayout.Override.CardAreaAppearance = appearance51;
            appearance52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance52.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance52.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance52.FontData.BoldAsString = "True";
            appearance52.ForeColor = System.Drawing.Color.White;
            appearance52.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.uwg_EquivDoc.DisplayLayout.Override.HeaderAppearance = appearance52;
            appearance53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.uwg_EquivDoc.DisplayLayout.Override.RowAlternateAppearance = appearance53;
            appearance54.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_EquivDoc.DisplayLayout.Override.RowAppearance = appearance54;
            appearance55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance55.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance55.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance55.ForeColor = System.Drawing.Color.White;
            this.uwg_EquivDoc.DisplayLayout.Override.RowSelectorAppearance = appearance55;
            this.uwg_EquivDoc.DisplayLayout.Override.RowSelectorWidth = 12;
            this.uwg_EquivDoc.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance56.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance56.ForeColor = System.Drawing.Color.Black;
            this.uwg_EquivDoc.DisplayLayout.Override.SelectedRowAppearance = appearance56;
            this.uwg_EquivDoc.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_EquivDoc.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.uwg_EquivDoc.Location = new System.Drawing.Point(6, 16);
            this.uwg_EquivDoc.Name = "uwg_EquivDoc";
            this.uwg_EquivDoc.Size = new System.Drawing.Size(246, 181);
            this.uwg_EquivDoc.TabIndex = 0;
            this.uwg_EquivDoc.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.uwg_EquivDoc.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.uwg_gen_BeforeRowsDeleted);
            // 
            // ultraDataSource5
            // 
            ultraDataColumn10.DataType = typeof(int);
            this.ultraDataSource5.Band.Columns.AddRange(new object[] {
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12});
            this.ultraDataSource5.Band.Key = "DOC";
            // 
            // utc_paramGen
            // 
            appearance57.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance57.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance57.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance57.FontData.BoldAsString = "True";
            appearance57.ForeColor = System.Drawing.Color.White;
            this.utc_paramGen.ActiveTabAppearance = appearance57;
            appearance58.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance58.BackColor2 = System.Drawing.SystemColors.ActiveBorder;
            appearance58.FontData.Name = "Tahoma";
            appearance58.FontData.SizeInPoints = 9F;
            appearance58.ForeColor = System.Drawing.SystemColors.ControlText;
            this.utc_paramGen.Appearance = appearance58;
            this.utc_paramGen.BackColorInternal = System.Drawing.Color.Transparent;
            this.utc_paramGen.Controls.Add(this.ultraTabSharedControlsPage2);
            this.utc_paramGen.Controls.Add(this.ultraTabPageControl1);
            this.utc_paramGen.Controls.Add(this.ultraTabPageControl4);
            this.utc_paramGen.Controls.Add(this.ultraTabPageControl2);
            this.utc_paramGen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utc_paramGen.Location = new System.Drawing.Point(0, 0);
            this.utc_paramGen.Name = "utc_paramGen";
            this.utc_paramGen.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.utc_paramGen.Size = new System.Drawing.Size(625, 329);
            this.utc_paramGen.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2010;
            this.utc_paramGen.TabIndex = 0;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "General";
            ultraTab2.TabPage = this.ultraTabPageControl4;
            ultraTab2.Text = "Consecutivos";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "Archivos Planos y Equivalencia";
            this.utc_paramGen.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(621, 306);
            // 
            // ultraDataSource2
            // 
            this.ultraDataSource2.AllowAdd = false;
            this.ultraDataSource2.AllowDelete = false;
            ultraDataColumn14.DataType = typeof(short);
            ultraDataColumn15.DataType = typeof(short);
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15});
            this.ultraDataSource2.Band.Key = "DOC";
            // 
            // ultraDataSource3
            // 
            this.ultraDataSource3.Band.Columns.AddRange(new object[] {
            ultraDataColumn16,
            ultraDataColumn17});
            this.ultraDataSource3.Band.Key = "DOC";
            // 
            // uttmTips
            // 
            this.uttmTips.ContainingControl = this;
            // 
            // BCO_DefCtas
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(625, 379);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "BCO_DefCtas";
            this.Text = "Definición de Cuentas";
            this.Load += new System.EventHandler(this.BCO_DefCtas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcFechaConcil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_montomaxdep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_montosobregiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldoactual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldoinicial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_cta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_banco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_fecreg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_impresion)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uwg_gen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uwg_ArcPlano)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uwg_EquivDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utc_paramGen)).EndInit();
            this.utc_paramGen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Wired only to cbo_banco. Hiding column 2 keeps the mask column out of the dropdown while
        /// cbo_gen_AfterCloseUp still reads it.
        /// </summary>
        private void cbo_gen_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns[0].Header.Column.Width = 70;
            e.Layout.Bands[0].Columns[1].Header.Column.Width = 200;
            e.Layout.Bands[0].Columns[2].Hidden = true;
        }

        private void cbo_impresion_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns[0].Header.Column.Width = 70;
            e.Layout.Bands[0].Columns[1].Header.Column.Width = 200;
        }

        /// <summary>
        /// Stops at the first failed check: it throws, shows that one message and returns false. A
        /// zero initial balance counts as a failure.
        /// </summary>
        private bool validar()
        {
            bool paso = true;
            try
            {
                if (Convert.ToString(cboCia.Value) == "")
                {
                    txt_codigo.Focus();
                    throw new Exception("Seleccione la Compañia");
                }

                if (Convert.ToString(txt_codigo.Value) == "")
                {
                    txt_codigo.Focus();
                    throw new Exception("Ingrese el Codigo");
                }
                if (cbo_banco.Text == "")
                {
                    cbo_banco.Focus();
                    throw new Exception("Seleccione el Banco");
                }
                if (Convert.ToDouble(txt_saldoinicial.Value) == 0)
                {
                    txt_saldoinicial.Focus();
                    throw new Exception("El Saldo Incial debe ser mayor de cero");
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
                paso = false;
            }
            return paso;
        }

        /// <summary>
        /// Rebuilds dsMemoria from scratch on each call. Table 0 gets four fixed labels coded 1 to
        /// 4, each with position and length 0, for the user to fill in.
        /// </summary>
        public void inicializarArcEqui()
        {
            dsMemoria = new DataSet();   
            DataTable dt = dsMemoria.Tables.Add(); //Datatable para archivo plano
            dt.TableName = "BCO_ARCHPLANO_AME";
            dt.Columns.Add("CODIGO", typeof(int));
            dt.Columns.Add("ETIQUETA", typeof(string));
            dt.Columns.Add("POSICIÓN", typeof(short));
            dt.Columns.Add("LONGITUD", typeof(short));
            Datos.InsertarDataRow(dsMemoria, 0, new object[] { 1, "DOCUMENTO", 0, 0 });
            Datos.InsertarDataRow(dsMemoria, 0, new object[] { 2, "NUMERO", 0, 0 });
            Datos.InsertarDataRow(dsMemoria, 0, new object[] { 3, "FECHA", 0, 0 });
            Datos.InsertarDataRow(dsMemoria, 0, new object[] { 4, "MONTO", 0, 0 });
            object[] adicional = new object[] { "",10, "TODOS"};
            // Document types are requested here with the parameter 10, while CargarConsecutivos
            // uses 11.
            DataSet dsTipDoc = _traerFiltrado("BCO_DOC_T", adicional); //combo doc
            // Copy() is needed because a DataTable can belong to only one DataSet. When the query
            // returns null, dsMemoria keeps only the label table.
            if (dsTipDoc != null)
                dsMemoria.Tables.Add(dsTipDoc.Tables[0].Copy());
        }

        /// <summary>
        /// Builds four tables whose columns are named "0", "1" and so on, with par to par4 giving
        /// the column counts. In the header table only index 3 is DateTime and indexes 6 to 9 are
        /// double; every other column is object.
        /// </summary>
        public void crear_dataset(int par, int par2, int par3, int par4)
        {
            ds = new DataSet();
            DataTable dt = ds.Tables.Add();
            dt.TableName = "BCO_CTAS_AME";
            for (int i = 0; i < par; i++)
            {
                switch (i)
                {
                    // These types line up with recogerdatos: index 3 is dtp_fecreg, and indexes 6
                    // to 9 are initial balance, overdraft amount, current balance and maximum
                    // deposit.
                    case 3:
                        dt.Columns.Add(i.ToString(), typeof(System.DateTime)); //4 campo del DS captura datetime
                        break;
                    case 6:
                        dt.Columns.Add(i.ToString(), typeof(double));
                        break;
                    case 7:
                        dt.Columns.Add(i.ToString(), typeof(double));
                        break;
                    case 8:
                        dt.Columns.Add(i.ToString(), typeof(double));
                        break;
                    case 9:
                        dt.Columns.Add(i.ToString(), typeof(double));
                        break;
                    default:
                        dt.Columns.Add(i.ToString(), typeof(object));
                        break;
                }
            }
            // Table order is fixed: header 0, consecutives 1, flat file 2, equivalences 3. The
            // recoger* calls and metEliminarFormaBase rely on those indexes.
            DataTable dt2 = ds.Tables.Add();
            dt2.TableName = "BCO_CTACONSEC_AME";
            for (int i = 0; i < par2; i++)
                dt2.Columns.Add(i.ToString(), typeof(object));

            DataTable dt3 = ds.Tables.Add();
            dt3.TableName = "BCO_ARCHPLANO_AME";
            for (int i = 0; i < par3; i++)
                dt3.Columns.Add(i.ToString(), typeof(object));

            DataTable dt4 = ds.Tables.Add();
            dt4.TableName = "BCO_EQUIV_AME";
            for (int i = 0; i < par4; i++)
                dt4.Columns.Add(i.ToString(), typeof(object));
        }

        public void recogerdatos(string estado, int tabla)
        {
            Datos.InsertarDataRow(ds, tabla, new object[] { cboCia.Value, acceso.Metodo, txt_codigo.Value.ToString().Trim(), dtp_fecreg.Value, Datos.RetornarValCombo(cbo_banco), Datos.RetornarValCombo(cbo_cta).ToString().Replace(".",""), txt_saldoinicial.Value, txt_montosobregiro.Value, txt_saldoactual.Value, txt_montomaxdep.Value,chk_ctabloqueada.Checked, Datos.RetornarValCombo(cbo_impresion), estado,utcFechaConcil.Value });
        }

        /// <summary>
        /// Each row's state comes from its own Tag rather than from estado. The exception is
        /// "ELIMINAR", which first overwrites every row's Tag. The description in cell 1 is not
        /// sent, and the code is taken as the cell's display text.
        /// </summary>
        public void recogerdatosconsec(string estado, int tabla)
        {
            int numFil = uwg_gen.DisplayLayout.Bands[0].Layout.Rows.Count;
            for (int i = 0; i < numFil; i++)
            {
                if (estado == "ELIMINAR")
                    uwg_gen.DisplayLayout.Bands[0].Layout.Rows[i].Tag = estado;
                Datos.InsertarDataRow(ds, tabla, new object[] { cboCia.Value, acceso.Metodo, txt_codigo.Value.ToString().Trim(), uwg_gen.DisplayLayout.Bands[0].Layout.Rows[i].Cells[0].Text, uwg_gen.DisplayLayout.Bands[0].Layout.Rows[i].Cells[2].Value, uwg_gen.DisplayLayout.Bands[0].Layout.Rows[i].Cells[3].Value, uwg_gen.DisplayLayout.Bands[0].Layout.Rows[i].Cells[4].Value, uwg_gen.DisplayLayout.Bands[0].Layout.Rows[i].Tag.ToString() });
            }
        }

        /// <summary>
        /// Every flat-file row takes the form-level estado, and the hidden CODIGO cell is read as
        /// text.
        /// </summary>
        public void recogerdatoslabel(string estado, int tabla)
        {
            int numFil = uwg_ArcPlano.DisplayLayout.Bands[0].Layout.Rows.Count;
            for (int i = 0; i < numFil; i++)
            {
                Datos.InsertarDataRow(ds, tabla, new object[] { cboCia.Value, acceso.Metodo, txt_codigo.Value.ToString().Trim(), uwg_ArcPlano.DisplayLayout.Bands[0].Layout.Rows[i].Cells[0].Text, uwg_ArcPlano.DisplayLayout.Bands[0].Layout.Rows[i].Cells[1].Value, uwg_ArcPlano.DisplayLayout.Bands[0].Layout.Rows[i].Cells[2].Value, uwg_ArcPlano.DisplayLayout.Bands[0].Layout.Rows[i].Cells[3].Value, estado });
            }
        }


        /// <summary>
        /// Every equivalence row takes the form-level estado, and all three cells are read as
        /// display text.
        /// </summary>
        public void recogerdatosequiv(string estado, int tabla)
        {
            int numFil = uwg_EquivDoc.DisplayLayout.Bands[0].Layout.Rows.Count;
            for (int i = 0; i < numFil; i++)
            {
                Datos.InsertarDataRow(ds, tabla, new object[] { cboCia.Value, acceso.Metodo, txt_codigo.Value.ToString().Trim(), uwg_EquivDoc.DisplayLayout.Bands[0].Layout.Rows[i].Cells[0].Text, uwg_EquivDoc.DisplayLayout.Bands[0].Layout.Rows[i].Cells[1].Text, uwg_EquivDoc.DisplayLayout.Bands[0].Layout.Rows[i].Cells[2].Text, estado });
            }
        }

        /// <summary>
        /// Asks for confirmation before discarding a loaded or edited account. Declining puts
        /// AccionVar back to the last action and leaves the form untouched.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            try
            {
                bool band = true;
                if (UltimaAccion == AccionEnum.Modificar || UltimaAccion == AccionEnum.Buscar)
                {
                    band = validar_desicion(this, "Desea Limpiar el Formulario");

                    if (band)
                    {
                        metLimpiarFormaBase();
                    }
                    else
                    {
                        AccionVar = UltimaAccion;
                        return;
                    }
                }

                // band is true here either when no prompt was needed or when the user accepted and
                // the form was cleared.
                if (band)
                {
                    AccionesBloqueo(Controls, AccionEnum.NUEVO);
                    cboCia.Focus();
                    BloquearControl(utcFechaConcil, true, false);
                }
            }
            catch (Exception errorException)
            {
                System.Windows.Forms.MessageBox.Show(errorException.Message);
            }
        }

        /// <summary>
        /// Header, flat-file and equivalence rows carry txt_codigo.Tag ("NUEVO" or "MODIFICAR") as
        /// their state, while consecutive rows carry their own tags. If _grabar throws, the form is
        /// not cleared, so the user's input stays on screen.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                if (Validar())
                {
                    // Column counts 14, 8, 8 and 7 equal the number of values each recoger* method
                    // inserts per row.
                    crear_dataset(14, 8, 8, 7);
                    recogerdatos(txt_codigo.Tag.ToString(), 0);
                    recogerdatosconsec(txt_codigo.Tag.ToString(), 1);
                    recogerdatoslabel(txt_codigo.Tag.ToString(), 2);
                    recogerdatosequiv(txt_codigo.Tag.ToString(), 3);
                    // The value _grabar returns replaces ds, and metLimpiarFormaBase then resets
                    // the form to a new record.
                    ds = _grabar(ds);
                    metLimpiarFormaBase();
                    mensaje("Registros Guardados");
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }

        }

        /// <summary>
        /// Checks all three fields and shows a separate message box for each one missing. It
        /// returns false if any check failed.
        /// </summary>
        private bool Validar()
        {
            bool resultado = true;
            if (cboCia.Value == null)
            {
                MessageBox.Show("Debe seleccionar la Compañia");
                resultado = false;
            }
            if (cbo_banco.Value == null)
            {
                MessageBox.Show("Debe seleccionar la entidad Bancaria");
                resultado = false;
            }
            if (txt_codigo.Value.ToString().Trim() == "")
            {
                MessageBox.Show("Debe ingresar el número de cuenta bancaria");
                resultado = false;
            }
            return resultado;
        }
        
        /// <summary>
        /// The code field stays disabled so the account's key cannot change while modifying.
        /// </summary>
        public override void metModificarFormaBase()
        {
            try
            {
                AccionesBloqueo(Controls, AccionEnum.Modificar);
                mensaje("Listo para modificar");
                txt_codigo.Enabled = false;

                // chk_mov reflects CTA_MOV from the loaded record. When it is set, company, bank
                // and both balances stay locked, and cbo_cta ends up enabled.
                if (chk_mov.Checked)
                {
                    cboCia.Enabled = false;
                    cbo_banco.Enabled = false;
                    cbo_cta.Enabled = false;
                    txt_saldoinicial.Enabled = false;
                    txt_saldoactual.Enabled = false;
                    cbo_cta.Enabled = true;
                }
                cbo_cta.Focus();
            }
            catch (Exception errorException)
            {
                this.mensaje(errorException.Message);
            }
        }

        /// <summary>
        /// Sends every header, consecutive, flat-file and equivalence row with state "ELIMINAR"
        /// after the user confirms.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            try
            {
                if (Datos.ValidarDecision(this, "Desea Eliminar la Cuenta"))
                {
                    // The header gets the 14 values recogerdatos supplies (company through
                    // reconciliation date), as in metGuardarFormaBase.
                    crear_dataset(14, 8, 8, 7);
                    recogerdatos("ELIMINAR", 0);
                    recogerdatosconsec("ELIMINAR", 1);
                    recogerdatoslabel("ELIMINAR", 2);
                    recogerdatosequiv("ELIMINAR", 3);
                    // The tables are copied into ds2 in reverse order (equivalences, flat file,
                    // consecutives, header), and _grabar receives them in that order. Its return
                    // value is not kept.
                    DataSet ds2 = new DataSet();
                    ds2.Tables.Add(ds.Tables[3].Copy());
                    ds2.Tables.Add(ds.Tables[2].Copy());
                    ds2.Tables.Add(ds.Tables[1].Copy());
                    ds2.Tables.Add(ds.Tables[0].Copy());
                    _grabar(ds2);
                    metLimpiarFormaBase();

                    mensaje("Registros Eliminado");
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }

        }

        /// <summary>
        /// Resets the form to a new record: state "NUEVO", both dates set to now, amounts set to 0,
        /// and the General tab selected.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            txt_codigo.Tag = "NUEVO";
            txt_codigo.Text = "";
            dtp_fecreg.Value = DateTime.Now;
            utcFechaConcil.Value = DateTime.Now;
            cbo_banco.Text = "";
            cbo_cta.Text = "";
            cbo_impresion.Text = "";
            txt_saldoinicial.Value = 0;
            txt_montosobregiro.Value = 0;
            txt_saldoactual.Value = 0;
            txt_montomaxdep.Value = 0;
            chk_ctabloqueada.Checked = false;
            cbo_cta.Text = "";
            // Reloading the consecutives tags every row "NUEVO" again, discarding tags from a
            // previously loaded account.
            CargarConsecutivos();
            inicializarArcEqui();
            // The file grids are rebound to a freshly built dsMemoria. The equivalence grid is
            // bound to the document-type copy in its second table.
            uwg_ArcPlano.DataSource = dsMemoria.Tables[0];
            uwg_ArcPlano.DataBind();
            uwg_EquivDoc.DataSource = dsMemoria.Tables[1];
            uwg_EquivDoc.DataBind();
            AccionesBloqueo(Controls, AccionEnum.Consulta);
            Mensaje("Inicio");
            utc_paramGen.SelectedTab = utc_paramGen.Tabs[0];
            BloquearControl(utcFechaConcil, true, true);
        }

        /// <summary>
        /// Opens the shared search window docked at the bottom of the same MDI parent, restoring
        /// this form first if it is maximized. It queries "BCO_CTAS_S_V2" with these parameters,
        /// using columns 2 and 3 as the field and value to search on.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            try
            {
                Common_UI.Busqueda.SegurosBusqueda busqueda = new Common_UI.Busqueda.SegurosBusqueda(this);
                if (WindowState == FormWindowState.Maximized)
                    WindowState = FormWindowState.Normal;
                busqueda.MdiParent = MdiParent;
                busqueda.Dock = DockStyle.Bottom;
                // A row chosen in the search window reaches traerData through Exportar, which then
                // fills the form through extraer.
                busqueda.Buscar += this._transaction;
                busqueda.Exportar += this.traerData;
                busqueda.Procedimiento = "BCO_CTAS_S_V2";
                busqueda.NumeroColumnaCampoConsulta = 2; 
                busqueda.NumeroColumnaValorConsulta = 3;
                object[] adicional = new object[] { acceso.Empresa, acceso.Metodo, "0", "%" , "True"};
                busqueda.DatosBusqueda = adicional;
                busqueda.Show();
            }
            catch (Exception errorException)
            {
                this.mensaje(errorException.Message);
            }
        }
    }
}
