namespace MdlCajaBanco.Movimientos
{
    partial class BCO_Transferencias
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("BUSCAR");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Transferencias", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codBeneficiario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("beneficiario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("factura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("observacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuentaA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("valor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pago");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuentaC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ctaB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codBanco");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoCta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigotxt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("doc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("TotalValor", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "valor", 5, true, "Transferencias", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "valor", 5, true);
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings2 = new Infragistics.Win.UltraWinGrid.SummarySettings("TotalPago", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "pago", 6, true, "Transferencias", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "pago", 6, true);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.uteCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.dtp_fecreg = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ucbTmov = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ucbCtaDebe = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.uteDescBanco = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.uneSaldoActual = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label7 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_monto = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label8 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_montoletra = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescAsiento = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_Asiento = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chk_afectsald = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkReverzado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chk_consil = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cbo_ciudad = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txt_operacion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_montoefectivo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.Asiento = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.TXT = new Infragistics.Win.Misc.UltraButton();
            this.EXCEL = new Infragistics.Win.Misc.UltraButton();
            this.ctrExcel = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.utcTrans = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugTrans = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.udd_ctaBan = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ucbCtaAc = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucbancosAsientos = new UserControls.UCBANCOS();
            this.tpArchivos = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucArchivo = new UserControls.ucArchivosDigitales();
            this.udsDocumentos = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.uds_ctas = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pdConfiguracion = new System.Windows.Forms.PrintDialog();
            this.UPD = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_fecreg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTmov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbCtaDebe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescBanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSaldoActual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_monto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_montoletra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescAsiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Asiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_afectsald)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReverzado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_consil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_ciudad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_operacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_montoefectivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Asiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcTrans)).BeginInit();
            this.utcTrans.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugTrans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udd_ctaBan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbCtaAc)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.tpArchivos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udsDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uds_ctas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Controls.Add(this.utcTrans);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox4);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox2);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBox5);
            this.ultraGroupBox1.Controls.Add(this.txt_Asiento);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.txtDescAsiento);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.txt_montoletra);
            this.ultraGroupBox1.Controls.Add(this.label8);
            this.ultraGroupBox1.Controls.Add(this.txt_monto);
            this.ultraGroupBox1.Controls.Add(this.label7);
            this.ultraGroupBox1.Controls.Add(this.uneSaldoActual);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.uteDescBanco);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ucbCtaDebe);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ucbTmov);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.dtp_fecreg);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.uteCodigo);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(984, 140);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Transferencia";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(10, 22);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(90, 18);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Número";
            // 
            // uteCodigo
            // 
            this.uteCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uteCodigo.Location = new System.Drawing.Point(105, 20);
            this.uteCodigo.Name = "uteCodigo";
            this.uteCodigo.Size = new System.Drawing.Size(120, 21);
            this.uteCodigo.TabIndex = 1;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(240, 22);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(45, 18);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Fecha";
            // 
            // dtp_fecreg
            // 
            this.dtp_fecreg.Location = new System.Drawing.Point(290, 20);
            this.dtp_fecreg.Name = "dtp_fecreg";
            this.dtp_fecreg.Size = new System.Drawing.Size(110, 21);
            this.dtp_fecreg.TabIndex = 3;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(415, 22);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(115, 18);
            this.ultraLabel4.TabIndex = 4;
            this.ultraLabel4.Text = "Tipo de movimiento";
            // 
            // ucbTmov
            // 
            this.ucbTmov.ButtonsRight.Add(editorButton1);
            this.ucbTmov.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ucbTmov.Location = new System.Drawing.Point(535, 20);
            this.ucbTmov.Name = "ucbTmov";
            this.ucbTmov.Size = new System.Drawing.Size(260, 21);
            this.ucbTmov.TabIndex = 5;
            this.ucbTmov.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ucbTmov_EditorButtonClick);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(10, 50);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(90, 18);
            this.ultraLabel5.TabIndex = 6;
            this.ultraLabel5.Text = "Cuenta";
            // 
            // ucbCtaDebe
            // 
            this.ucbCtaDebe.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ucbCtaDebe.Location = new System.Drawing.Point(105, 48);
            this.ucbCtaDebe.Name = "ucbCtaDebe";
            this.ucbCtaDebe.Size = new System.Drawing.Size(120, 21);
            this.ucbCtaDebe.TabIndex = 7;
            this.ucbCtaDebe.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ucbCtaDebe_InitializeLayout);
            this.ucbCtaDebe.ValueChanged += new System.EventHandler(this.ucbCtaDebe_ValueChanged);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(240, 50);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(45, 18);
            this.ultraLabel6.TabIndex = 8;
            this.ultraLabel6.Text = "Banco";
            // 
            // uteDescBanco
            // 
            this.uteDescBanco.Location = new System.Drawing.Point(290, 48);
            this.uteDescBanco.Name = "uteDescBanco";
            this.uteDescBanco.ReadOnly = true;
            this.uteDescBanco.Size = new System.Drawing.Size(240, 21);
            this.uteDescBanco.TabIndex = 9;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(545, 50);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(80, 18);
            this.ultraLabel7.TabIndex = 10;
            this.ultraLabel7.Text = "Saldo actual";
            // 
            // uneSaldoActual
            // 
            this.uneSaldoActual.FormatString = "#,##0.00";
            this.uneSaldoActual.Location = new System.Drawing.Point(630, 48);
            this.uneSaldoActual.MaskInput = "-nnn,nnn,nnn.nn";
            this.uneSaldoActual.Name = "uneSaldoActual";
            this.uneSaldoActual.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneSaldoActual.ReadOnly = true;
            this.uneSaldoActual.Size = new System.Drawing.Size(120, 21);
            this.uneSaldoActual.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 78);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 18);
            this.label7.TabIndex = 12;
            this.label7.Text = "Valor";
            // 
            // txt_monto
            // 
            this.txt_monto.FormatString = "#,##0.00";
            this.txt_monto.Location = new System.Drawing.Point(105, 76);
            this.txt_monto.MaskInput = "nnn,nnn,nnn.nn";
            this.txt_monto.Name = "txt_monto";
            this.txt_monto.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txt_monto.ReadOnly = true;
            this.txt_monto.Size = new System.Drawing.Size(120, 21);
            this.txt_monto.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(240, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 18);
            this.label8.TabIndex = 14;
            this.label8.Text = "Son";
            // 
            // txt_montoletra
            // 
            this.txt_montoletra.Location = new System.Drawing.Point(290, 76);
            this.txt_montoletra.Name = "txt_montoletra";
            this.txt_montoletra.ReadOnly = true;
            this.txt_montoletra.Size = new System.Drawing.Size(505, 21);
            this.txt_montoletra.TabIndex = 15;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(10, 106);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(90, 18);
            this.ultraLabel8.TabIndex = 16;
            this.ultraLabel8.Text = "Observación";
            // 
            // txtDescAsiento
            // 
            this.txtDescAsiento.Location = new System.Drawing.Point(105, 104);
            this.txtDescAsiento.MaxLength = 500;
            this.txtDescAsiento.Name = "txtDescAsiento";
            this.txtDescAsiento.Size = new System.Drawing.Size(520, 21);
            this.txtDescAsiento.TabIndex = 17;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(640, 106);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(50, 18);
            this.ultraLabel9.TabIndex = 18;
            this.ultraLabel9.Text = "Asiento";
            // 
            // txt_Asiento
            // 
            this.txt_Asiento.Location = new System.Drawing.Point(695, 104);
            this.txt_Asiento.Name = "txt_Asiento";
            this.txt_Asiento.ReadOnly = true;
            this.txt_Asiento.Size = new System.Drawing.Size(100, 21);
            this.txt_Asiento.TabIndex = 19;
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.Controls.Add(this.chk_consil);
            this.ultraGroupBox5.Controls.Add(this.chkReverzado);
            this.ultraGroupBox5.Controls.Add(this.chk_afectsald);
            this.ultraGroupBox5.Location = new System.Drawing.Point(815, 14);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(150, 112);
            this.ultraGroupBox5.TabIndex = 20;
            this.ultraGroupBox5.Text = "Estado";
            // 
            // chk_afectsald
            // 
            this.chk_afectsald.Location = new System.Drawing.Point(12, 22);
            this.chk_afectsald.Name = "chk_afectsald";
            this.chk_afectsald.Size = new System.Drawing.Size(130, 20);
            this.chk_afectsald.TabIndex = 0;
            this.chk_afectsald.Text = "Afecta saldo";
            // 
            // chkReverzado
            // 
            this.chkReverzado.Location = new System.Drawing.Point(12, 50);
            this.chkReverzado.Name = "chkReverzado";
            this.chkReverzado.Size = new System.Drawing.Size(130, 20);
            this.chkReverzado.TabIndex = 1;
            this.chkReverzado.Text = "Anulada";
            // 
            // chk_consil
            // 
            this.chk_consil.Location = new System.Drawing.Point(12, 78);
            this.chk_consil.Name = "chk_consil";
            this.chk_consil.Size = new System.Drawing.Size(130, 20);
            this.chk_consil.TabIndex = 2;
            this.chk_consil.Text = "Conciliada";
            // 
            // ultraGroupBox2
            // Datos de la carta de transferencia que ningún código lee ni escribe: quedan ocultos.
            // 
            this.ultraGroupBox2.Controls.Add(this.ultraTextEditor1);
            this.ultraGroupBox2.Controls.Add(this.Asiento);
            this.ultraGroupBox2.Controls.Add(this.txt_montoefectivo);
            this.ultraGroupBox2.Controls.Add(this.txt_operacion);
            this.ultraGroupBox2.Controls.Add(this.cbo_ciudad);
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(300, 60);
            this.ultraGroupBox2.TabIndex = 3;
            this.ultraGroupBox2.Visible = false;
            // 
            // cbo_ciudad
            // 
            this.cbo_ciudad.Location = new System.Drawing.Point(6, 16);
            this.cbo_ciudad.Name = "cbo_ciudad";
            this.cbo_ciudad.Size = new System.Drawing.Size(100, 21);
            this.cbo_ciudad.TabIndex = 0;
            // 
            // txt_operacion
            // 
            this.txt_operacion.Location = new System.Drawing.Point(110, 16);
            this.txt_operacion.Name = "txt_operacion";
            this.txt_operacion.Size = new System.Drawing.Size(80, 21);
            this.txt_operacion.TabIndex = 1;
            // 
            // txt_montoefectivo
            // 
            this.txt_montoefectivo.Location = new System.Drawing.Point(195, 16);
            this.txt_montoefectivo.Name = "txt_montoefectivo";
            this.txt_montoefectivo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txt_montoefectivo.Size = new System.Drawing.Size(80, 21);
            this.txt_montoefectivo.TabIndex = 2;
            // 
            // Asiento
            // 
            this.Asiento.Location = new System.Drawing.Point(6, 38);
            this.Asiento.Name = "Asiento";
            this.Asiento.Size = new System.Drawing.Size(100, 21);
            this.Asiento.TabIndex = 3;
            // 
            // ultraTextEditor1
            // 
            this.ultraTextEditor1.Location = new System.Drawing.Point(110, 38);
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.Size = new System.Drawing.Size(100, 21);
            this.ultraTextEditor1.TabIndex = 4;
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.ctrExcel);
            this.ultraGroupBox4.Controls.Add(this.EXCEL);
            this.ultraGroupBox4.Controls.Add(this.TXT);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 140);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(984, 52);
            this.ultraGroupBox4.TabIndex = 1;
            this.ultraGroupBox4.Text = "Archivos para el banco";
            // 
            // TXT
            // 
            this.TXT.Location = new System.Drawing.Point(10, 18);
            this.TXT.Name = "TXT";
            this.TXT.Size = new System.Drawing.Size(110, 26);
            this.TXT.TabIndex = 0;
            this.TXT.Text = "TXT";
            this.TXT.Click += new System.EventHandler(this.TXT_Click);
            // 
            // EXCEL
            // 
            this.EXCEL.Location = new System.Drawing.Point(130, 18);
            this.EXCEL.Name = "EXCEL";
            this.EXCEL.Size = new System.Drawing.Size(110, 26);
            this.EXCEL.TabIndex = 1;
            this.EXCEL.Text = "EXCEL";
            this.EXCEL.Click += new System.EventHandler(this.EXCEL_Click);
            // 
            // ctrExcel
            // La hoja donde se llena la plantilla del banco antes de guardarla (no se muestra).
            // 
            this.ctrExcel.Location = new System.Drawing.Point(260, 18);
            this.ctrExcel.Name = "ctrExcel";
            this.ctrExcel.Size = new System.Drawing.Size(10, 10);
            this.ctrExcel.TabIndex = 2;
            this.ctrExcel.Visible = false;
            // 
            // utcTrans
            // 
            this.utcTrans.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utcTrans.Controls.Add(this.ultraTabPageControl1);
            this.utcTrans.Controls.Add(this.ultraTabPageControl2);
            this.utcTrans.Controls.Add(this.tpArchivos);
            this.utcTrans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcTrans.Location = new System.Drawing.Point(0, 192);
            this.utcTrans.Name = "utcTrans";
            this.utcTrans.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utcTrans.Size = new System.Drawing.Size(984, 368);
            this.utcTrans.TabIndex = 2;
            ultraTab1.Key = "Transferencias";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Transferencias";
            ultraTab2.Key = "Asiento";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Asiento contable";
            ultraTab3.Key = "Archivos";
            ultraTab3.TabPage = this.tpArchivos;
            ultraTab3.Text = "Documentos adjuntos";
            this.utcTrans.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(980, 342);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ugTrans);
            this.ultraTabPageControl1.Controls.Add(this.udd_ctaBan);
            this.ultraTabPageControl1.Controls.Add(this.ucbCtaAc);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 24);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(980, 342);
            // 
            // ugTrans
            // Una fila por documento que se paga: beneficiario, documento, cuenta destino (lista udd_ctaBan con
            // las cuentas de su beneficiario), saldo y valor a pagar; los totales (saldo y pago) en el pie.
            // 
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "Código";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 60;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Beneficiario";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 190;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "Factura";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 110;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.Caption = "Observación";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 180;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ultraGridColumn5.Header.Caption = "Cuenta destino";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.ValueList = this.udd_ctaBan;
            ultraGridColumn5.Width = 240;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn6.Format = "#,##0.00";
            ultraGridColumn6.Header.Caption = "Saldo";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 90;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ultraGridColumn7.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn7.Format = "#,##0.00";
            ultraGridColumn7.Header.Caption = "Valor a pagar";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleNonNegative;
            ultraGridColumn7.Width = 90;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.Caption = "Cta. contable";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 90;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
            ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            ultraGridBand1.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            summarySettings1.DisplayFormat = "{0:#,##0.00}";
            summarySettings2.DisplayFormat = "{0:#,##0.00}";
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1,
            summarySettings2});
            ultraGridBand1.SummaryFooterCaption = "Totales";
            this.ugTrans.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugTrans.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugTrans.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugTrans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugTrans.Location = new System.Drawing.Point(0, 0);
            this.ugTrans.Name = "ugTrans";
            this.ugTrans.Size = new System.Drawing.Size(980, 342);
            this.ugTrans.TabIndex = 0;
            this.ugTrans.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            this.ugTrans.AfterCellActivate += new System.EventHandler(this.ugTrans_AfterCellActivate);
            this.ugTrans.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugTrans_AfterCellUpdate);
            this.ugTrans.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugTrans_AfterCellListCloseUp);
            this.ugTrans.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ugTrans_BeforeRowsDeleted);
            this.ugTrans.AfterRowsDeleted += new System.EventHandler(this.ugTrans_AfterRowsDeleted);
            this.ugTrans.SummaryValueChanged += new Infragistics.Win.UltraWinGrid.SummaryValueChangedEventHandler(this.ugTrans_SummaryValueChanged);
            this.ugTrans.SummaryValueChanged += new Infragistics.Win.UltraWinGrid.SummaryValueChangedEventHandler(this.ugTrans_TotalPagoChanged);
            this.ugTrans.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ugTrans_KeyDown);
            // 
            // udd_ctaBan
            // Lista de las cuentas del beneficiario de la fila activa (columna Cuenta destino).
            // 
            this.udd_ctaBan.Location = new System.Drawing.Point(300, 120);
            this.udd_ctaBan.Name = "udd_ctaBan";
            this.udd_ctaBan.Size = new System.Drawing.Size(300, 80);
            this.udd_ctaBan.TabIndex = 1;
            this.udd_ctaBan.Visible = false;
            this.udd_ctaBan.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.udd_ctaBan_InitializeLayout);
            this.udd_ctaBan.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.udd_ctaBan_RowSelected);
            // 
            // ucbCtaAc
            // Cuentas del beneficiario leídas de nuevo al desplegar; la grilla elige la cuenta con udd_ctaBan,
            // así que no se muestra.
            // 
            this.ucbCtaAc.Location = new System.Drawing.Point(300, 210);
            this.ucbCtaAc.Name = "ucbCtaAc";
            this.ucbCtaAc.Size = new System.Drawing.Size(280, 21);
            this.ucbCtaAc.TabIndex = 2;
            this.ucbCtaAc.Visible = false;
            this.ucbCtaAc.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.ucbCtaAc_BeforeDropDown);
            this.ucbCtaAc.AfterCloseUp += new System.EventHandler(this.ucbCtaAc_AfterCloseUp);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ucbancosAsientos);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(980, 342);
            // 
            // ucbancosAsientos
            // 
            this.ucbancosAsientos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucbancosAsientos.Location = new System.Drawing.Point(0, 0);
            this.ucbancosAsientos.Name = "ucbancosAsientos";
            this.ucbancosAsientos.Size = new System.Drawing.Size(980, 342);
            this.ucbancosAsientos.TabIndex = 0;
            // 
            // tpArchivos
            // 
            this.tpArchivos.Controls.Add(this.ucArchivo);
            this.tpArchivos.Location = new System.Drawing.Point(-10000, -10000);
            this.tpArchivos.Name = "tpArchivos";
            this.tpArchivos.Size = new System.Drawing.Size(980, 342);
            // 
            // ucArchivo
            // 
            this.ucArchivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArchivo.Location = new System.Drawing.Point(0, 0);
            this.ucArchivo.Name = "ucArchivo";
            this.ucArchivo.Size = new System.Drawing.Size(980, 342);
            this.ucArchivo.TabIndex = 0;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // BCO_Transferencias
            // 
            this.ClientSize = new System.Drawing.Size(984, 640);
            this.Name = "BCO_Transferencias";
            this.Text = "Transferencias Bancarias";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_fecreg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTmov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbCtaDebe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescBanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSaldoActual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_monto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_montoletra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescAsiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Asiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_afectsald)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReverzado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_consil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbo_ciudad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_operacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_montoefectivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Asiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugTrans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udd_ctaBan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbCtaAc)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.tpArchivos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utcTrans)).EndInit();
            this.utcTrans.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udsDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uds_ctas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
