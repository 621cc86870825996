namespace MdlCajaBanco.Consultas
{
    partial class PolizasXRecibos
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PolizasXRecibos));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Compania");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Documento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MontoChk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Recibo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CodCliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Cliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Pago");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumDeposito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CtaDeposito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Motivo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CtaContableDep");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Factura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fecha");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("TOTALC", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "pago", -1, true, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "pago", -1, true);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Compania");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("sucursal");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Documento");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Motivo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Factura");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Recibo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fecha");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CodCliente");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cliente");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MontoChk");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Pago");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("NumDeposito");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CtaDeposito");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CtaContableDep");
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
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            this.pnlCheque = new System.Windows.Forms.Panel();
            this.ubtnConsultar = new Infragistics.Win.Misc.UltraButton();
            this.ublNcheque = new Infragistics.Win.Misc.UltraLabel();
            this.ublCta = new Infragistics.Win.Misc.UltraLabel();
            this.uteNchek = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ucbBanco = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.uteCuenta = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ublBanco = new Infragistics.Win.Misc.UltraLabel();
            this.ugbFiltro = new Infragistics.Win.Misc.UltraGroupBox();
            this.pnlRecibo = new System.Windows.Forms.Panel();
            this.ubtnConsultarx = new Infragistics.Win.Misc.UltraButton();
            this.ulblRecibo = new Infragistics.Win.Misc.UltraLabel();
            this.uteRecibo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uosFiltro = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ugbDetalle = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ugbDatosGenerales = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uneTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneTransD = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneTarC = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneChk = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneEfect = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulblTotal = new Infragistics.Win.Misc.UltraLabel();
            this.ulblTransD = new Infragistics.Win.Misc.UltraLabel();
            this.ulblChk = new Infragistics.Win.Misc.UltraLabel();
            this.ublRecibo = new Infragistics.Win.Misc.UltraLabel();
            this.ublFecha = new Infragistics.Win.Misc.UltraLabel();
            this.uteRecibox = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteFecha = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblTarC = new Infragistics.Win.Misc.UltraLabel();
            this.ulblEfec = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCheque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteNchek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbBanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbFiltro)).BeginInit();
            this.ugbFiltro.SuspendLayout();
            this.pnlRecibo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteRecibo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosFiltro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDetalle)).BeginInit();
            this.ugbDetalle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDatosGenerales)).BeginInit();
            this.ugbDatosGenerales.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTransD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTarC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneChk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneEfect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteRecibox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteFecha)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCheque
            // 
            this.pnlCheque.Controls.Add(this.ubtnConsultar);
            this.pnlCheque.Controls.Add(this.ublNcheque);
            this.pnlCheque.Controls.Add(this.ublCta);
            this.pnlCheque.Controls.Add(this.uteNchek);
            this.pnlCheque.Controls.Add(this.ucbBanco);
            this.pnlCheque.Controls.Add(this.uteCuenta);
            this.pnlCheque.Controls.Add(this.ublBanco);
            this.pnlCheque.Location = new System.Drawing.Point(102, 51);
            this.pnlCheque.Name = "pnlCheque";
            this.pnlCheque.Size = new System.Drawing.Size(372, 52);
            this.pnlCheque.TabIndex = 5;
            // 
            // ubtnConsultar
            // 
            appearance1.Image = resources.GetObject("appearance21.Image");
            this.ubtnConsultar.Appearance = appearance1;
            this.ubtnConsultar.Location = new System.Drawing.Point(336, 26);
            this.ubtnConsultar.Name = "ubtnConsultar";
            this.ubtnConsultar.Size = new System.Drawing.Size(25, 23);
            this.ubtnConsultar.TabIndex = 4;
            this.ubtnConsultar.Click += new System.EventHandler(this.ubtnConsultar_Click);
            // 
            // ublNcheque
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.ublNcheque.Appearance = appearance2;
            this.ublNcheque.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ublNcheque.Location = new System.Drawing.Point(175, 27);
            this.ublNcheque.Name = "ublNcheque";
            this.ublNcheque.Size = new System.Drawing.Size(61, 20);
            this.ublNcheque.TabIndex = 8;
            this.ublNcheque.Text = "No Cheque";
            // 
            // ublCta
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.ublCta.Appearance = appearance3;
            this.ublCta.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ublCta.Location = new System.Drawing.Point(2, 27);
            this.ublCta.Name = "ublCta";
            this.ublCta.Size = new System.Drawing.Size(58, 20);
            this.ublCta.TabIndex = 7;
            this.ublCta.Text = "Cuenta";
            // 
            // uteNchek
            // 
            this.uteNchek.Location = new System.Drawing.Point(239, 27);
            this.uteNchek.MaximumSize = new System.Drawing.Size(500, 20);
            this.uteNchek.Name = "uteNchek";
            this.uteNchek.Size = new System.Drawing.Size(96, 20);
            this.uteNchek.TabIndex = 3;
            // 
            // ucbBanco
            // 
            this.ucbBanco.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucbBanco.DisplayLayout.Appearance = appearance4;
            this.ucbBanco.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucbBanco.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.ucbBanco.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucbBanco.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.ucbBanco.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucbBanco.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.ucbBanco.DisplayLayout.MaxColScrollRegions = 1;
            this.ucbBanco.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucbBanco.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucbBanco.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.ucbBanco.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucbBanco.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.ucbBanco.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucbBanco.DisplayLayout.Override.CellAppearance = appearance11;
            this.ucbBanco.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucbBanco.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.ucbBanco.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.ucbBanco.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.ucbBanco.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucbBanco.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.ucbBanco.DisplayLayout.Override.RowAppearance = appearance14;
            this.ucbBanco.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucbBanco.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.ucbBanco.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucbBanco.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucbBanco.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucbBanco.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.ucbBanco.Location = new System.Drawing.Point(62, 3);
            this.ucbBanco.MaximumSize = new System.Drawing.Size(500, 20);
            this.ucbBanco.Name = "ucbBanco";
            this.ucbBanco.Size = new System.Drawing.Size(299, 20);
            this.ucbBanco.TabIndex = 6;
            this.ucbBanco.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ucbBanco_InitializeLayout);
            // 
            // uteCuenta
            // 
            this.uteCuenta.Location = new System.Drawing.Point(62, 27);
            this.uteCuenta.MaximumSize = new System.Drawing.Size(500, 20);
            this.uteCuenta.Name = "uteCuenta";
            this.uteCuenta.Size = new System.Drawing.Size(98, 20);
            this.uteCuenta.TabIndex = 2;
            // 
            // ublBanco
            // 
            appearance16.TextVAlignAsString = "Middle";
            this.ublBanco.Appearance = appearance16;
            this.ublBanco.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ublBanco.Location = new System.Drawing.Point(2, 3);
            this.ublBanco.Name = "ublBanco";
            this.ublBanco.Size = new System.Drawing.Size(58, 20);
            this.ublBanco.TabIndex = 2;
            this.ublBanco.Text = "Banco";
            // 
            // ugbFiltro
            // 
            appearance17.BorderColor = System.Drawing.Color.Black;
            this.ugbFiltro.ContentAreaAppearance = appearance17;
            this.ugbFiltro.Controls.Add(this.pnlCheque);
            this.ugbFiltro.Controls.Add(this.pnlRecibo);
            this.ugbFiltro.Controls.Add(this.uosFiltro);
            appearance18.FontData.BoldAsString = "True";
            this.ugbFiltro.HeaderAppearance = appearance18;
            this.ugbFiltro.Location = new System.Drawing.Point(10, 0);
            this.ugbFiltro.Name = "ugbFiltro";
            this.ugbFiltro.Size = new System.Drawing.Size(669, 106);
            this.ugbFiltro.TabIndex = 0;
            this.ugbFiltro.Text = "Consultar Por";
            // 
            // pnlRecibo
            // 
            this.pnlRecibo.Controls.Add(this.ubtnConsultarx);
            this.pnlRecibo.Controls.Add(this.ulblRecibo);
            this.pnlRecibo.Controls.Add(this.uteRecibo);
            this.pnlRecibo.Location = new System.Drawing.Point(102, 20);
            this.pnlRecibo.Name = "pnlRecibo";
            this.pnlRecibo.Size = new System.Drawing.Size(372, 25);
            this.pnlRecibo.TabIndex = 4;
            // 
            // ubtnConsultarx
            // 
            appearance19.Image = resources.GetObject("appearance20.Image");
            this.ubtnConsultarx.Appearance = appearance19;
            this.ubtnConsultarx.Location = new System.Drawing.Point(336, 1);
            this.ubtnConsultarx.Name = "ubtnConsultarx";
            this.ubtnConsultarx.Size = new System.Drawing.Size(25, 23);
            this.ubtnConsultarx.TabIndex = 3;
            this.ubtnConsultarx.Click += new System.EventHandler(this.ubtnConsultarx_Click);
            // 
            // ulblRecibo
            // 
            appearance20.TextVAlignAsString = "Middle";
            this.ulblRecibo.Appearance = appearance20;
            this.ulblRecibo.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ulblRecibo.Location = new System.Drawing.Point(2, 2);
            this.ulblRecibo.Name = "ulblRecibo";
            this.ulblRecibo.Size = new System.Drawing.Size(58, 20);
            this.ulblRecibo.TabIndex = 2;
            this.ulblRecibo.Text = "No Recibo";
            // 
            // uteRecibo
            // 
            this.uteRecibo.Location = new System.Drawing.Point(62, 2);
            this.uteRecibo.MaximumSize = new System.Drawing.Size(500, 20);
            this.uteRecibo.MaxLength = 12;
            this.uteRecibo.Name = "uteRecibo";
            this.uteRecibo.Size = new System.Drawing.Size(174, 20);
            this.uteRecibo.TabIndex = 1;
            // 
            // uosFiltro
            // 
            this.uosFiltro.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosFiltro.CheckedIndex = 0;
            valueListItem1.DataValue = "R";
            valueListItem1.DisplayText = "Recibo";
            valueListItem2.DataValue = "CHK";
            valueListItem2.DisplayText = "Cheque";
            this.uosFiltro.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uosFiltro.ItemSpacingVertical = 10;
            this.uosFiltro.Location = new System.Drawing.Point(42, 20);
            this.uosFiltro.Name = "uosFiltro";
            this.uosFiltro.Size = new System.Drawing.Size(58, 48);
            this.uosFiltro.TabIndex = 0;
            this.uosFiltro.Text = "Recibo";
            this.uosFiltro.ValueChanged += new System.EventHandler(this.ousFiltro_ValueChanged);
            // 
            // ugbDetalle
            // 
            appearance21.BorderColor = System.Drawing.Color.Black;
            this.ugbDetalle.ContentAreaAppearance = appearance21;
            this.ugbDetalle.Controls.Add(this.ugDetalle);
            appearance22.FontData.BoldAsString = "True";
            this.ugbDetalle.HeaderAppearance = appearance22;
            this.ugbDetalle.Location = new System.Drawing.Point(12, 186);
            this.ugbDetalle.Name = "ugbDetalle";
            this.ugbDetalle.Size = new System.Drawing.Size(667, 171);
            this.ugbDetalle.TabIndex = 1;
            this.ugbDetalle.Text = "Detalle";
            // 
            // ugDetalle
            // 
            this.ugDetalle.DataSource = this.ultraDataSource1;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.Header.Caption = "RECIBO No";
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Width = 100;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.Caption = "CLIENTE";
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn7.Width = 150;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance23.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance23;
            ultraGridColumn8.Header.Caption = "MONTO";
            ultraGridColumn8.Header.VisiblePosition = 10;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.VisiblePosition = 12;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.Header.Caption = "MOTIVO";
            ultraGridColumn11.Header.VisiblePosition = 4;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.Header.VisiblePosition = 13;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn13.Header.Caption = "FACTURA No";
            ultraGridColumn13.Header.VisiblePosition = 5;
            ultraGridColumn13.Width = 100;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance24.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance24;
            ultraGridColumn14.Header.Caption = "FECHA";
            ultraGridColumn14.Header.VisiblePosition = 9;
            ultraGridColumn14.Width = 80;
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
            ultraGridColumn14});
            ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance25.TextHAlignAsString = "Right";
            ultraGridBand1.Override.SummaryValueAppearance = appearance25;
            appearance26.TextHAlignAsString = "Right";
            summarySettings1.Appearance = appearance26;
            summarySettings1.DisplayFormat = "${0:###,###,##0.00}";
            summarySettings1.GroupBySummaryValueAppearance = appearance27;
            summarySettings1.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1});
            ultraGridBand1.SummaryFooterCaption = "Total";
            this.ugDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.Color.DarkBlue;
            this.ugDetalle.DisplayLayout.Override.ActiveRowAppearance = appearance28;
            this.ugDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugDetalle.DisplayLayout.Override.RowAlternateAppearance = appearance29;
            this.ugDetalle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugDetalle.Location = new System.Drawing.Point(13, 19);
            this.ugDetalle.Name = "ugDetalle";
            this.ugDetalle.Size = new System.Drawing.Size(644, 144);
            this.ugDetalle.TabIndex = 5;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn2.DataType = typeof(int);
            ultraDataColumn7.DataType = typeof(System.DateTime);
            ultraDataColumn8.DataType = typeof(int);
            ultraDataColumn10.DataType = typeof(double);
            ultraDataColumn11.DataType = typeof(double);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14});
            // 
            // ugbDatosGenerales
            // 
            appearance30.BorderColor = System.Drawing.Color.Black;
            this.ugbDatosGenerales.ContentAreaAppearance = appearance30;
            this.ugbDatosGenerales.Controls.Add(this.panel1);
            appearance31.FontData.BoldAsString = "True";
            this.ugbDatosGenerales.HeaderAppearance = appearance31;
            this.ugbDatosGenerales.Location = new System.Drawing.Point(10, 109);
            this.ugbDatosGenerales.Name = "ugbDatosGenerales";
            this.ugbDatosGenerales.Size = new System.Drawing.Size(669, 75);
            this.ugbDatosGenerales.TabIndex = 2;
            this.ugbDatosGenerales.Text = "Datos Generales";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.uneTotal);
            this.panel1.Controls.Add(this.uneTransD);
            this.panel1.Controls.Add(this.uneTarC);
            this.panel1.Controls.Add(this.uneChk);
            this.panel1.Controls.Add(this.uneEfect);
            this.panel1.Controls.Add(this.ulblTotal);
            this.panel1.Controls.Add(this.ulblTransD);
            this.panel1.Controls.Add(this.ulblChk);
            this.panel1.Controls.Add(this.ublRecibo);
            this.panel1.Controls.Add(this.ublFecha);
            this.panel1.Controls.Add(this.uteRecibox);
            this.panel1.Controls.Add(this.uteFecha);
            this.panel1.Controls.Add(this.ulblTarC);
            this.panel1.Controls.Add(this.ulblEfec);
            this.panel1.Location = new System.Drawing.Point(12, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(647, 46);
            this.panel1.TabIndex = 0;
            // 
            // uneTotal
            // 
            appearance32.BackColor = System.Drawing.Color.White;
            appearance32.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.uneTotal.Appearance = appearance32;
            this.uneTotal.BackColor = System.Drawing.Color.White;
            this.uneTotal.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            this.uneTotal.Location = new System.Drawing.Point(555, 22);
            this.uneTotal.MaximumSize = new System.Drawing.Size(200, 20);
            this.uneTotal.Name = "uneTotal";
            this.uneTotal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneTotal.ReadOnly = true;
            this.uneTotal.Size = new System.Drawing.Size(90, 20);
            this.uneTotal.TabIndex = 27;
            // 
            // uneTransD
            // 
            appearance33.BackColor = System.Drawing.Color.White;
            appearance33.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.uneTransD.Appearance = appearance33;
            this.uneTransD.BackColor = System.Drawing.Color.White;
            this.uneTransD.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            this.uneTransD.Location = new System.Drawing.Point(463, 22);
            this.uneTransD.MaximumSize = new System.Drawing.Size(200, 20);
            this.uneTransD.Name = "uneTransD";
            this.uneTransD.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneTransD.ReadOnly = true;
            this.uneTransD.Size = new System.Drawing.Size(90, 20);
            this.uneTransD.TabIndex = 26;
            // 
            // uneTarC
            // 
            appearance34.BackColor = System.Drawing.Color.White;
            appearance34.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.uneTarC.Appearance = appearance34;
            this.uneTarC.BackColor = System.Drawing.Color.White;
            this.uneTarC.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            this.uneTarC.Location = new System.Drawing.Point(371, 22);
            this.uneTarC.MaximumSize = new System.Drawing.Size(200, 20);
            this.uneTarC.Name = "uneTarC";
            this.uneTarC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneTarC.ReadOnly = true;
            this.uneTarC.Size = new System.Drawing.Size(90, 20);
            this.uneTarC.TabIndex = 25;
            // 
            // uneChk
            // 
            appearance35.BackColor = System.Drawing.Color.White;
            appearance35.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.uneChk.Appearance = appearance35;
            this.uneChk.BackColor = System.Drawing.Color.White;
            this.uneChk.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            this.uneChk.Location = new System.Drawing.Point(279, 22);
            this.uneChk.MaximumSize = new System.Drawing.Size(200, 20);
            this.uneChk.Name = "uneChk";
            this.uneChk.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneChk.ReadOnly = true;
            this.uneChk.Size = new System.Drawing.Size(90, 20);
            this.uneChk.TabIndex = 24;
            // 
            // uneEfect
            // 
            appearance36.BackColor = System.Drawing.Color.White;
            appearance36.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.uneEfect.Appearance = appearance36;
            this.uneEfect.BackColor = System.Drawing.Color.White;
            this.uneEfect.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            this.uneEfect.Location = new System.Drawing.Point(187, 22);
            this.uneEfect.MaximumSize = new System.Drawing.Size(200, 20);
            this.uneEfect.Name = "uneEfect";
            this.uneEfect.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneEfect.ReadOnly = true;
            this.uneEfect.Size = new System.Drawing.Size(90, 20);
            this.uneEfect.TabIndex = 23;
            // 
            // ulblTotal
            // 
            appearance37.TextHAlignAsString = "Center";
            appearance37.TextVAlignAsString = "Middle";
            this.ulblTotal.Appearance = appearance37;
            this.ulblTotal.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ulblTotal.Location = new System.Drawing.Point(555, 2);
            this.ulblTotal.Name = "ulblTotal";
            this.ulblTotal.Size = new System.Drawing.Size(90, 20);
            this.ulblTotal.TabIndex = 22;
            this.ulblTotal.Text = "Total";
            // 
            // ulblTransD
            // 
            appearance38.TextHAlignAsString = "Center";
            appearance38.TextVAlignAsString = "Middle";
            this.ulblTransD.Appearance = appearance38;
            this.ulblTransD.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ulblTransD.Location = new System.Drawing.Point(463, 2);
            this.ulblTransD.Name = "ulblTransD";
            this.ulblTransD.Size = new System.Drawing.Size(90, 20);
            this.ulblTransD.TabIndex = 20;
            this.ulblTransD.Text = "Trans/Depósito";
            // 
            // ulblChk
            // 
            appearance39.TextHAlignAsString = "Center";
            appearance39.TextVAlignAsString = "Middle";
            this.ulblChk.Appearance = appearance39;
            this.ulblChk.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ulblChk.Location = new System.Drawing.Point(279, 2);
            this.ulblChk.Name = "ulblChk";
            this.ulblChk.Size = new System.Drawing.Size(90, 20);
            this.ulblChk.TabIndex = 19;
            this.ulblChk.Text = "Cheques";
            // 
            // ublRecibo
            // 
            appearance40.TextHAlignAsString = "Center";
            appearance40.TextVAlignAsString = "Middle";
            this.ublRecibo.Appearance = appearance40;
            this.ublRecibo.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ublRecibo.Location = new System.Drawing.Point(95, 2);
            this.ublRecibo.Name = "ublRecibo";
            this.ublRecibo.Size = new System.Drawing.Size(90, 20);
            this.ublRecibo.TabIndex = 16;
            this.ublRecibo.Text = "Recibo";
            // 
            // ublFecha
            // 
            appearance41.TextHAlignAsString = "Center";
            appearance41.TextVAlignAsString = "Middle";
            this.ublFecha.Appearance = appearance41;
            this.ublFecha.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ublFecha.Location = new System.Drawing.Point(3, 2);
            this.ublFecha.Name = "ublFecha";
            this.ublFecha.Size = new System.Drawing.Size(90, 20);
            this.ublFecha.TabIndex = 15;
            this.ublFecha.Text = "Fecha";
            // 
            // uteRecibox
            // 
            appearance42.BackColor = System.Drawing.Color.White;
            appearance42.TextHAlignAsString = "Center";
            appearance42.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.uteRecibox.Appearance = appearance42;
            this.uteRecibox.BackColor = System.Drawing.Color.White;
            this.uteRecibox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            this.uteRecibox.Location = new System.Drawing.Point(95, 22);
            this.uteRecibox.MaximumSize = new System.Drawing.Size(500, 20);
            this.uteRecibox.Name = "uteRecibox";
            this.uteRecibox.ReadOnly = true;
            this.uteRecibox.Size = new System.Drawing.Size(90, 20);
            this.uteRecibox.TabIndex = 14;
            // 
            // uteFecha
            // 
            appearance43.BackColor = System.Drawing.Color.White;
            appearance43.TextHAlignAsString = "Center";
            appearance43.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.uteFecha.Appearance = appearance43;
            this.uteFecha.BackColor = System.Drawing.Color.White;
            this.uteFecha.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            this.uteFecha.Location = new System.Drawing.Point(3, 22);
            this.uteFecha.MaximumSize = new System.Drawing.Size(500, 20);
            this.uteFecha.Name = "uteFecha";
            this.uteFecha.ReadOnly = true;
            this.uteFecha.Size = new System.Drawing.Size(90, 20);
            this.uteFecha.TabIndex = 13;
            // 
            // ulblTarC
            // 
            appearance44.TextHAlignAsString = "Center";
            appearance44.TextVAlignAsString = "Middle";
            this.ulblTarC.Appearance = appearance44;
            this.ulblTarC.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ulblTarC.Location = new System.Drawing.Point(371, 2);
            this.ulblTarC.Name = "ulblTarC";
            this.ulblTarC.Size = new System.Drawing.Size(90, 20);
            this.ulblTarC.TabIndex = 12;
            this.ulblTarC.Text = "Tar/Crédito";
            // 
            // ulblEfec
            // 
            appearance45.TextHAlignAsString = "Center";
            appearance45.TextVAlignAsString = "Middle";
            this.ulblEfec.Appearance = appearance45;
            this.ulblEfec.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ulblEfec.Location = new System.Drawing.Point(187, 2);
            this.ulblEfec.Name = "ulblEfec";
            this.ulblEfec.Size = new System.Drawing.Size(90, 20);
            this.ulblEfec.TabIndex = 11;
            this.ulblEfec.Text = "Efectivo";
            // 
            // PolizasXRecibos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(687, 365);
            this.Controls.Add(this.ugbDatosGenerales);
            this.Controls.Add(this.ugbDetalle);
            this.Controls.Add(this.ugbFiltro);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "PolizasXRecibos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aplicaciones por Recibo o Cheques";
            this.Load += new System.EventHandler(this.PolizasXRecibos_Load);
            this.pnlCheque.ResumeLayout(false);
            this.pnlCheque.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteNchek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbBanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbFiltro)).EndInit();
            this.ugbFiltro.ResumeLayout(false);
            this.pnlRecibo.ResumeLayout(false);
            this.pnlRecibo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteRecibo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosFiltro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDetalle)).EndInit();
            this.ugbDetalle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDatosGenerales)).EndInit();
            this.ugbDatosGenerales.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTransD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTarC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneChk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneEfect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteRecibox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteFecha)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox ugbFiltro;
        private Infragistics.Win.Misc.UltraGroupBox ugbDetalle;
        private Infragistics.Win.Misc.UltraGroupBox ugbDatosGenerales;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteNchek;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteCuenta;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteRecibo;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosFiltro;
        private System.Windows.Forms.Panel pnlRecibo;
        private Infragistics.Win.Misc.UltraLabel ulblRecibo;
        private Infragistics.Win.Misc.UltraLabel ublBanco;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucbBanco;
        private Infragistics.Win.Misc.UltraLabel ublNcheque;
        private Infragistics.Win.Misc.UltraLabel ublCta;
        private Infragistics.Win.Misc.UltraButton ubtnConsultarx;
        private Infragistics.Win.Misc.UltraButton ubtnConsultar;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel ulblTotal;
        private Infragistics.Win.Misc.UltraLabel ulblTransD;
        private Infragistics.Win.Misc.UltraLabel ulblChk;
        private Infragistics.Win.Misc.UltraLabel ublRecibo;
        private Infragistics.Win.Misc.UltraLabel ublFecha;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteRecibox;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteFecha;
        private Infragistics.Win.Misc.UltraLabel ulblTarC;
        private Infragistics.Win.Misc.UltraLabel ulblEfec;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTotal;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTransD;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTarC;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneChk;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneEfect;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugDetalle;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.Panel pnlCheque;
    }
}
