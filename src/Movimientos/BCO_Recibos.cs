/*
 * Lays out the receipt form's returns and advances grids, the payment-method tabs with shared
 * controls, and the per-method amount boxes, and wires their clicks and edits to the form's
 * handlers.
 */
using System;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Modelo;
using System.Windows.Forms;
using System.Collections.Generic;
using Utilidad;
using MdlEntidades;
using System.Data.Entity;
using System.Drawing;
using Utilidad_Base;
using Infragistics.Documents.Excel;
using DevExpress.XtraPrinting;
using MdlSeguridad;
using MdlCajaBanco.BCOIForm;
using DevExpress.XtraSpreadsheet.Utils;

namespace MdlCajaBanco.Movimientos
{
    public partial class BCO_Recibos : Utilidad_Base.frm_Base
    {
        #region COMPONENTES
        /// <summary>
        /// Only sets properties on existing fields, so those controls must be created before this
        /// runs; running it twice subscribes every handler again.
        /// </summary>
        private void InitializeComponentPart3()
        {
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel26 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel27 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab13 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab14 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel16 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel17 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            this.ugDevoluciones.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            Appearance appearance63 = new Appearance();
            appearance63.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugDevoluciones.DisplayLayout.Override.RowAlternateAppearance = appearance63;
            Appearance appearance64 = new Appearance();
            appearance64.BackColor = System.Drawing.SystemColors.Window;
            appearance64.BorderColor = System.Drawing.Color.Silver;
            this.ugDevoluciones.DisplayLayout.Override.RowAppearance = appearance64;
            this.ugDevoluciones.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            Appearance appearance65 = new Appearance();
            appearance65.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugDevoluciones.DisplayLayout.Override.TemplateAddRowAppearance = appearance65;
            this.ugDevoluciones.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugDevoluciones.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugDevoluciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugDevoluciones.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugDevoluciones.Location = new System.Drawing.Point(0, 0);
            this.ugDevoluciones.Name = "ugDevoluciones";
            this.ugDevoluciones.Size = new System.Drawing.Size(1042, 270);
            this.ugDevoluciones.TabIndex = 1;
            this.ugDevoluciones.Text = "ultraGrid2";
            this.ugDevoluciones.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            this.ugDevoluciones.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugDevoluciones_InitializeLayout);
            this.ugDevoluciones.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugDevoluciones_CellChange);

            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ugAnticipos);
            this.ultraTabPageControl4.Controls.Add(this.panel6);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(1042, 270);

            // 
            // ugAnticipos
            // 
            this.ugAnticipos.CalcManager = this.ultraCalcManager1;
            Appearance appearance66 = new Appearance();
            appearance66.BackColor = System.Drawing.SystemColors.Window;
            appearance66.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugAnticipos.DisplayLayout.Appearance = appearance66;
            this.ugAnticipos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugAnticipos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            Appearance appearance67 = new Appearance();
            appearance67.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance67.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance67.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance67.BorderColor = System.Drawing.SystemColors.Window;
            this.ugAnticipos.DisplayLayout.GroupByBox.Appearance = appearance67;
            Appearance appearance68 = new Appearance();
            appearance68.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugAnticipos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance68;
            this.ugAnticipos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance appearance69 = new Appearance();
            appearance69.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance69.BackColor2 = System.Drawing.SystemColors.Control;
            appearance69.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance69.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugAnticipos.DisplayLayout.GroupByBox.PromptAppearance = appearance69;
            this.ugAnticipos.DisplayLayout.MaxColScrollRegions = 1;
            this.ugAnticipos.DisplayLayout.MaxRowScrollRegions = 1;
            Appearance appearance70 = new Appearance();
            appearance70.BackColor = System.Drawing.SystemColors.Window;
            appearance70.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugAnticipos.DisplayLayout.Override.ActiveCellAppearance = appearance70;
            Appearance appearance71 = new Appearance();
            appearance71.BackColor = System.Drawing.SystemColors.Highlight;
            appearance71.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugAnticipos.DisplayLayout.Override.ActiveRowAppearance = appearance71;
            this.ugAnticipos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugAnticipos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            Appearance appearance72 = new Appearance();
            appearance72.BackColor = System.Drawing.SystemColors.Window;
            this.ugAnticipos.DisplayLayout.Override.CardAreaAppearance = appearance72;
            Appearance appearance73 = new Appearance();
            appearance73.BorderColor = System.Drawing.Color.Silver;
            appearance73.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugAnticipos.DisplayLayout.Override.CellAppearance = appearance73;
            this.ugAnticipos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugAnticipos.DisplayLayout.Override.CellPadding = 0;
            Appearance appearance74 = new Appearance();
            appearance74.BackColor = System.Drawing.SystemColors.Control;
            appearance74.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance74.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance74.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance74.BorderColor = System.Drawing.SystemColors.Window;
            this.ugAnticipos.DisplayLayout.Override.GroupByRowAppearance = appearance74;
            Appearance appearance75 = new Appearance();
            appearance75.TextHAlignAsString = "Left";
            this.ugAnticipos.DisplayLayout.Override.HeaderAppearance = appearance75;
            this.ugAnticipos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugAnticipos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            Appearance appearance76 = new Appearance();
            appearance76.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugAnticipos.DisplayLayout.Override.RowAlternateAppearance = appearance76;
            Appearance appearance77 = new Appearance();
            appearance77.BackColor = System.Drawing.SystemColors.Window;
            appearance77.BorderColor = System.Drawing.Color.Silver;
            this.ugAnticipos.DisplayLayout.Override.RowAppearance = appearance77;
            this.ugAnticipos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            Appearance appearance78 = new Appearance();
            appearance78.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugAnticipos.DisplayLayout.Override.TemplateAddRowAppearance = appearance78;
            this.ugAnticipos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugAnticipos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugAnticipos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugAnticipos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugAnticipos.Location = new System.Drawing.Point(0, 31);
            this.ugAnticipos.Name = "ugAnticipos";
            this.ugAnticipos.Size = new System.Drawing.Size(1042, 239);
            this.ugAnticipos.TabIndex = 459;
            this.ugAnticipos.Text = "ultraGrid2";
            this.ugAnticipos.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            this.ugAnticipos.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ugAnticipos_BeforeRowsDeleted);

            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel6.Controls.Add(this.usbAnticipos);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1042, 31);
            this.panel6.TabIndex = 458;

            // 
            // usbAnticipos
            // 
            this.usbAnticipos.Dock = System.Windows.Forms.DockStyle.Left;
            this.usbAnticipos.ImageList = this.ilBotones;
            this.usbAnticipos.Location = new System.Drawing.Point(0, 0);
            this.usbAnticipos.Name = "usbAnticipos";
            Appearance appearance79 = new Appearance();
            appearance79.Image = "addd.png";
            appearance79.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance79.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraStatusPanel26.Appearance = appearance79;
            ultraStatusPanel26.Key = "btonMas";
            ultraStatusPanel26.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            ultraStatusPanel26.ToolTipText = "Agregar Documentos";
            ultraStatusPanel26.Width = 30;
            Appearance appearance80 = new Appearance();
            appearance80.Image = "remove.png";
            appearance80.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance80.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraStatusPanel27.Appearance = appearance80;
            ultraStatusPanel27.Key = "btonMenos";
            ultraStatusPanel27.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            ultraStatusPanel27.ToolTipText = "Quitar Documento";
            ultraStatusPanel27.Width = 30;
            this.usbAnticipos.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] { ultraStatusPanel26, ultraStatusPanel27 });
            this.usbAnticipos.Size = new System.Drawing.Size(62, 31);
            this.usbAnticipos.TabIndex = 0;
            this.usbAnticipos.Text = "Agregar o quitar registro";
            this.usbAnticipos.ButtonClick += new Infragistics.Win.UltraWinStatusBar.PanelEventHandler(this.usbAnticipos_ButtonClick);

            // utpcFormaPago
            this.utpcFormaPago.Controls.Add(this.PanelTabFormaPago);
            this.utpcFormaPago.Controls.Add(this.panel3);
            this.utpcFormaPago.Location = new System.Drawing.Point(1, 23);
            this.utpcFormaPago.Name = "utpcFormaPago";
            this.utpcFormaPago.Size = new System.Drawing.Size(1046, 296);

            // 
            // PanelTabFormaPago
            // 
            this.PanelTabFormaPago.Controls.Add(this.utcFormadePago);
            this.PanelTabFormaPago.Controls.Add(this.usbFormaPago);
            this.PanelTabFormaPago.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelTabFormaPago.Location = new System.Drawing.Point(241, 0);
            this.PanelTabFormaPago.Name = "PanelTabFormaPago";
            this.PanelTabFormaPago.Size = new System.Drawing.Size(805, 296);
            this.PanelTabFormaPago.TabIndex = 424;
            this.utcFormadePago.Controls.Add(this.utpcComprobantes);
            this.utcFormadePago.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utcFormadePago.Controls.Add(this.utpcCheques);
            this.utcFormadePago.Controls.Add(this.utpcTrajetasCredito);
            this.utcFormadePago.Controls.Add(this.utpcTransferencias);
            this.utcFormadePago.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcFormadePago.Location = new System.Drawing.Point(0, 28);
            this.utcFormadePago.Name = "utcFormadePago";
            this.utcFormadePago.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.CboTipo,
            this.CboCtaBanc});
            this.utcFormadePago.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utcFormadePago.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this.utcFormadePago.Size = new System.Drawing.Size(805, 268);
            this.utcFormadePago.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2003;
            this.utcFormadePago.TabIndex = 1;
            this.utcFormadePago.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.VerticalRight;
            ultraTab11.Key = "Cheques";
            ultraTab11.TabPage = this.utpcCheques;
            ultraTab11.Text = "Cheques";
            ultraTab12.Key = "TarjetasCreditos";
            ultraTab12.TabPage = this.utpcTrajetasCredito;
            ultraTab12.Text = "Tarjetas de Crédito";
            ultraTab13.Key = "OtrosPagos";
            ultraTab13.TabPage = this.utpcComprobantes;
            ultraTab13.Text = "Otros Pagos";
            ultraTab14.Key = "Transferencias";
            ultraTab14.TabPage = this.utpcTransferencias;
            ultraTab14.Text = "Transferencias";
            this.utcFormadePago.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab11,
            ultraTab12,
            ultraTab13,
            ultraTab14});
            this.utcFormadePago.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.VerticalLeftFacingRight;
            this.utcFormadePago.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.utcFormadePago.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2010;

            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.CboTipo);
            this.ultraTabSharedControlsPage1.Controls.Add(this.CboCtaBanc);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(805, 268);
            valueListItem2.DataValue = "T";
            valueListItem2.DisplayText = "Transferencia";
            valueListItem3.DataValue = "D";
            valueListItem3.DisplayText = "Depósito";
            this.CboTipo.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem2,
            valueListItem3});
            this.CboTipo.Location = new System.Drawing.Point(98, 118);
            this.CboTipo.Name = "CboTipo";
            this.CboTipo.Size = new System.Drawing.Size(155, 22);
            this.CboTipo.TabIndex = 408;
            this.CboCtaBanc.CalcManager = this.ultraCalcManager1;
            this.CboCtaBanc.DropDownStyle = UltraComboStyle.DropDownList;
            this.CboCtaBanc.Location = new System.Drawing.Point(98, 85);
            this.CboCtaBanc.Name = "CboCtaBanc";
            this.CboCtaBanc.Size = new System.Drawing.Size(155, 23);
            this.CboCtaBanc.TabIndex = 406;
            this.CboCtaBanc.Visible = false;
            // 
            // usbFormaPago
            // 
            this.usbFormaPago.Dock = System.Windows.Forms.DockStyle.Top;
            this.usbFormaPago.ImageList = this.ilBotones;
            this.usbFormaPago.Location = new System.Drawing.Point(0, 0);
            this.usbFormaPago.Name = "usbFormaPago";
            Appearance appearance88 = new Appearance();
            appearance88.Image = "addd.png";
            appearance88.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance88.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraStatusPanel16.Appearance = appearance88;
            ultraStatusPanel16.Key = "btonMas";
            Appearance appearance89 = new Appearance();
            appearance89.Image = "add-file.ico";
            ultraStatusPanel16.ProgressBarInfo.Appearance = appearance89;
            ultraStatusPanel16.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            ultraStatusPanel16.ToolTipText = "Agregar registro al desglose";
            ultraStatusPanel16.Width = 30;
            Appearance appearance90 = new Appearance();
            appearance90.Image = "remove.png";
            appearance90.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance90.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraStatusPanel17.Appearance = appearance90;
            ultraStatusPanel17.Key = "btonMenos";
            Appearance appearance91 = new Appearance();
            appearance91.Image = "delete-file.ico";
            ultraStatusPanel17.ProgressBarInfo.Appearance = appearance91;
            ultraStatusPanel17.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            ultraStatusPanel17.ToolTipText = "Quitar registro al desglose";
            ultraStatusPanel17.Width = 30;
            this.usbFormaPago.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] { ultraStatusPanel16, ultraStatusPanel17 });
            this.usbFormaPago.Size = new System.Drawing.Size(805, 28);
            this.usbFormaPago.TabIndex = 0;
            this.usbFormaPago.Text = "Agregar o quitar registro";
            this.usbFormaPago.ButtonClick += new Infragistics.Win.UltraWinStatusBar.PanelEventHandler(this.usbFormaPago_ButtonClick);

            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.UDTE_FECHA);
            this.panel3.Controls.Add(this.umeMesVigencia);
            this.panel3.Controls.Add(this.ultraGroupBox5);
            this.panel3.Controls.Add(this.ultraGroupBox4);
            this.panel3.Controls.Add(this.ultraGroupBox2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(241, 296);
            this.panel3.TabIndex = 423;
            this.UDTE_FECHA.DateTime = new System.DateTime(2021, 11, 10, 0, 0, 0, 0);
            this.UDTE_FECHA.Location = new System.Drawing.Point(100, 330);
            this.UDTE_FECHA.MinDate = new System.DateTime(2005, 1, 1, 0, 0, 0, 0);
            this.UDTE_FECHA.Name = "UDTE_FECHA";
            this.UDTE_FECHA.Size = new System.Drawing.Size(98, 22);
            this.UDTE_FECHA.TabIndex = 17;
            this.UDTE_FECHA.Value = new System.DateTime(2021, 11, 10, 0, 0, 0, 0);
            this.UDTE_FECHA.Visible = false;
            this.umeMesVigencia.CausesValidation = false;
            this.umeMesVigencia.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.umeMesVigencia.InputMask = "mm/yyyy";
            this.umeMesVigencia.Location = new System.Drawing.Point(3, 331);
            this.umeMesVigencia.Name = "umeMesVigencia";
            this.umeMesVigencia.NonAutoSizeHeight = 21;
            this.umeMesVigencia.Size = new System.Drawing.Size(64, 21);
            this.umeMesVigencia.TabIndex = 16;
            this.umeMesVigencia.Text = "/";
            this.umeMesVigencia.Visible = false;
            // 
            // ultraGroupBox5
            // 
            Appearance appearance182 = new Appearance();
            appearance182.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox5.Appearance = appearance182;
            Appearance appearance183 = new Appearance();
            appearance183.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox5.ContentAreaAppearance = appearance183;
            this.ultraGroupBox5.Controls.Add(this.uneFPMontoFormaPago);
            this.ultraGroupBox5.Location = new System.Drawing.Point(5, 236);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(222, 51);
            this.ultraGroupBox5.TabIndex = 15;
            this.ultraGroupBox5.Text = "MONTO DE FORMA DE PAGO";
            Appearance appearance184 = new Appearance();
            appearance184.BackColor = System.Drawing.Color.White;
            appearance184.BackColor2 = System.Drawing.Color.White;
            appearance184.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance184.BackColorDisabled2 = System.Drawing.Color.White;
            appearance184.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance184.FontData.BoldAsString = "False";
            appearance184.FontData.Name = "Tahoma";
            appearance184.FontData.SizeInPoints = 9F;
            appearance184.ForeColorDisabled = System.Drawing.Color.Black;
            this.uneFPMontoFormaPago.Appearance = appearance184;
            this.uneFPMontoFormaPago.BackColor = System.Drawing.Color.White;
            this.uneFPMontoFormaPago.Font = new System.Drawing.Font("Tahoma", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uneFPMontoFormaPago.FormatString = "";
            this.uneFPMontoFormaPago.Location = new System.Drawing.Point(6, 20);
            this.uneFPMontoFormaPago.MinValue = 0;
            this.uneFPMontoFormaPago.Name = "uneFPMontoFormaPago";
            this.uneFPMontoFormaPago.NullText = "0.00";
            this.uneFPMontoFormaPago.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneFPMontoFormaPago.PromptChar = ' ';
            this.uneFPMontoFormaPago.Size = new System.Drawing.Size(204, 23);
            this.uneFPMontoFormaPago.TabIndex = 4;
            this.uneFPMontoFormaPago.Tag = "5";
            this.uttmVisualzadorComentarios.SetUltraToolTip(this.uneFPMontoFormaPago, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Monto total de  las formas de pagos (Campo sólo Lectura)", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default));
            // 
            // ultraGroupBox4
            // 
            Appearance appearance185 = new Appearance();
            appearance185.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox4.Appearance = appearance185;
            Appearance appearance186 = new Appearance();
            appearance186.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox4.ContentAreaAppearance = appearance186;
            this.ultraGroupBox4.Controls.Add(this.txtComprobantes);
            this.ultraGroupBox4.Controls.Add(this.btonOTiposPagos);
            this.ultraGroupBox4.Location = new System.Drawing.Point(5, 182);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(222, 51);
            this.ultraGroupBox4.TabIndex = 14;
            this.ultraGroupBox4.Text = "COMPROBANTES";

            Appearance appearance187 = new Appearance();
            appearance187.BackColor = System.Drawing.Color.White;
            appearance187.BackColor2 = System.Drawing.Color.White;
            appearance187.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance187.BackColorDisabled2 = System.Drawing.Color.White;
            appearance187.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance187.FontData.BoldAsString = "False";
            appearance187.FontData.Name = "Tahoma";
            appearance187.FontData.SizeInPoints = 9F;
            appearance187.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtComprobantes.Appearance = appearance187;
            this.txtComprobantes.BackColor = System.Drawing.Color.White;
            this.txtComprobantes.Font = new System.Drawing.Font("Tahoma", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComprobantes.FormatString = "";
            this.txtComprobantes.Location = new System.Drawing.Point(118, 19);
            this.txtComprobantes.MinValue = 0;
            this.txtComprobantes.Name = "txtComprobantes";
            this.txtComprobantes.NullText = "0.00";
            this.txtComprobantes.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtComprobantes.PromptChar = ' ';
            this.txtComprobantes.Size = new System.Drawing.Size(92, 23);
            this.txtComprobantes.TabIndex = 4;
            this.txtComprobantes.Tag = "5";
            this.uttmVisualzadorComentarios.SetUltraToolTip(this.txtComprobantes, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Sólo Lectura - Has Click para mostrar el desglose Otros Tipos de Pagos", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default));
            this.txtComprobantes.Click += new System.EventHandler(this.txtComprobantes_Click);

            this.btonOTiposPagos.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            Appearance appearance188 = new Appearance();
            appearance188.TextHAlignAsString = "Left";
            this.btonOTiposPagos.Appearance = appearance188;
            this.btonOTiposPagos.Location = new System.Drawing.Point(6, 19);
            this.btonOTiposPagos.Name = "btonOTiposPagos";
            this.btonOTiposPagos.Size = new System.Drawing.Size(109, 23);
            this.btonOTiposPagos.TabIndex = 3;
            this.btonOTiposPagos.Text = "Detalle";
            this.uttmVisualzadorComentarios.SetUltraToolTip(this.btonOTiposPagos, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Haga click para Mostrar el desglose de Otros Tipos de Pagos", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default));
            this.btonOTiposPagos.Click += new System.EventHandler(this.btonOTiposPagos_Click);
            // 
            // ultraGroupBox2
            // 
            Appearance appearance189 = new Appearance();
            appearance189.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox2.Appearance = appearance189;
            Appearance appearance190 = new Appearance();
            appearance190.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance190;
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox2.Controls.Add(this.txtTransferencias);
            this.ultraGroupBox2.Controls.Add(this.btonTransferencias);
            this.ultraGroupBox2.Controls.Add(this.uneFPMontoRecibo);
            this.ultraGroupBox2.Controls.Add(this.txtCheque);
            this.ultraGroupBox2.Controls.Add(this.txtEfectivo);
            this.ultraGroupBox2.Controls.Add(this.txtTarjetaCredito);
            this.ultraGroupBox2.Controls.Add(this.btonTarjetaCredito);
            this.ultraGroupBox2.Controls.Add(this.btonCheque);
            this.ultraGroupBox2.Location = new System.Drawing.Point(5, 4);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(222, 174);
            this.ultraGroupBox2.TabIndex = 13;
            this.ultraGroupBox2.Text = "RECIBO";
            Appearance appearance191 = new Appearance();
            appearance191.BackColor = System.Drawing.Color.Transparent;
            appearance191.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance191.ForeColorDisabled = System.Drawing.Color.Black;
            appearance191.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance191;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(8, 139);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel1.TabIndex = 462;
            this.ultraLabel1.Text = "TOTAL";
            Appearance appearance192 = new Appearance();
            appearance192.BackColor = System.Drawing.Color.Transparent;
            appearance192.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance192.ForeColorDisabled = System.Drawing.Color.Black;
            appearance192.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance192;
            this.ultraLabel6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(8, 20);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel6.TabIndex = 461;
            this.ultraLabel6.Text = "Efectivo";
            Appearance appearance193 = new Appearance();
            appearance193.BackColor = System.Drawing.Color.White;
            appearance193.BackColor2 = System.Drawing.Color.White;
            appearance193.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance193.BackColorDisabled2 = System.Drawing.Color.White;
            appearance193.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance193.FontData.BoldAsString = "False";
            appearance193.FontData.Name = "Tahoma";
            appearance193.FontData.SizeInPoints = 9F;
            appearance193.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtTransferencias.Appearance = appearance193;
            this.txtTransferencias.BackColor = System.Drawing.Color.White;
            this.txtTransferencias.Font = new System.Drawing.Font("Tahoma", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTransferencias.FormatString = "";
            this.txtTransferencias.Location = new System.Drawing.Point(118, 107);
            this.txtTransferencias.MinValue = 0;
            this.txtTransferencias.Name = "txtTransferencias";
            this.txtTransferencias.NullText = "0.00";
            this.txtTransferencias.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtTransferencias.PromptChar = ' ';
            this.txtTransferencias.Size = new System.Drawing.Size(92, 23);
            this.txtTransferencias.TabIndex = 10;
            this.txtTransferencias.Tag = "5";
            this.uttmVisualzadorComentarios.SetUltraToolTip(this.txtTransferencias, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Sólo Lectura - Has Click para mostrar el desglose de Transferencias/Depósitos", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default));
            this.txtTransferencias.Click += new System.EventHandler(this.txtTransferencias_Click);

            this.btonTransferencias.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            Appearance appearance194 = new Appearance();
            appearance194.TextHAlignAsString = "Left";
            this.btonTransferencias.Appearance = appearance194;
            this.btonTransferencias.Location = new System.Drawing.Point(6, 107);
            this.btonTransferencias.Name = "btonTransferencias";
            this.btonTransferencias.Size = new System.Drawing.Size(109, 23);
            this.btonTransferencias.TabIndex = 9;
            this.btonTransferencias.Text = "Transf./Dep.";
            this.uttmVisualzadorComentarios.SetUltraToolTip(this.btonTransferencias, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Haga click para Mostrar el desglose de Transferencia/Depósitos", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default));
            this.btonTransferencias.Click += new System.EventHandler(this.btonTransferencias_Click);
            // 
            // uneFPMontoRecibo
            // 
            Appearance appearance195 = new Appearance();
            appearance195.BackColor = System.Drawing.Color.White;
            appearance195.BackColor2 = System.Drawing.Color.White;
            appearance195.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance195.BackColorDisabled2 = System.Drawing.Color.White;
            appearance195.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance195.FontData.BoldAsString = "False";
            appearance195.FontData.Name = "Tahoma";
            appearance195.FontData.SizeInPoints = 9F;
            appearance195.ForeColorDisabled = System.Drawing.Color.Black;
            this.uneFPMontoRecibo.Appearance = appearance195;
            this.uneFPMontoRecibo.BackColor = System.Drawing.Color.White;
            this.uneFPMontoRecibo.Font = new System.Drawing.Font("Tahoma", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uneFPMontoRecibo.FormatString = "";
            this.uneFPMontoRecibo.Location = new System.Drawing.Point(118, 139);
            this.uneFPMontoRecibo.MinValue = 0;
            this.uneFPMontoRecibo.Name = "uneFPMontoRecibo";
            this.uneFPMontoRecibo.NullText = "0.00";
            this.uneFPMontoRecibo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneFPMontoRecibo.PromptChar = ' ';
            this.uneFPMontoRecibo.Size = new System.Drawing.Size(92, 23);
            this.uneFPMontoRecibo.TabIndex = 7;
            this.uneFPMontoRecibo.Tag = "5";
            this.uttmVisualzadorComentarios.SetUltraToolTip(this.uneFPMontoRecibo, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Monto total de  las formas de pagos (Campo sólo Lectura)", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default));
            Appearance appearance196 = new Appearance();
            appearance196.BackColor = System.Drawing.Color.White;
            appearance196.BackColor2 = System.Drawing.Color.White;
            appearance196.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance196.BackColorDisabled2 = System.Drawing.Color.White;
            appearance196.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance196.FontData.BoldAsString = "False";
            appearance196.FontData.Name = "Tahoma";
            appearance196.FontData.SizeInPoints = 9F;
            appearance196.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtCheque.Appearance = appearance196;
            this.txtCheque.BackColor = System.Drawing.Color.White;
            this.txtCheque.Font = new System.Drawing.Font("Tahoma", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCheque.FormatString = "";
            this.txtCheque.Location = new System.Drawing.Point(118, 49);
            this.txtCheque.MinValue = 0;
            this.txtCheque.Name = "txtCheque";
            this.txtCheque.NullText = "0.00";
            this.txtCheque.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtCheque.PromptChar = ' ';
            this.txtCheque.Size = new System.Drawing.Size(92, 23);
            this.txtCheque.TabIndex = 2;
            this.txtCheque.Tag = "5";
            this.uttmVisualzadorComentarios.SetUltraToolTip(this.txtCheque, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Sólo Lectura - Has Click para mostrar el desglose de cheques", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default));
            this.txtCheque.Click += new System.EventHandler(this.txtCheque_Click);
            Appearance appearance197 = new Appearance();
            appearance197.BackColor = System.Drawing.Color.White;
            appearance197.BackColor2 = System.Drawing.Color.White;
            appearance197.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance197.FontData.BoldAsString = "False";
            appearance197.FontData.Name = "Tahoma";
            appearance197.FontData.SizeInPoints = 9F;
            this.txtEfectivo.Appearance = appearance197;
            this.txtEfectivo.BackColor = System.Drawing.Color.White;
            this.txtEfectivo.Font = new System.Drawing.Font("Tahoma", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEfectivo.FormatString = "";
            this.txtEfectivo.Location = new System.Drawing.Point(118, 20);
            this.txtEfectivo.MinValue = 0;
            this.txtEfectivo.Name = "txtEfectivo";
            this.txtEfectivo.NullText = "0.0";
            this.txtEfectivo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtEfectivo.PromptChar = ' ';
            this.txtEfectivo.Size = new System.Drawing.Size(92, 23);
            this.txtEfectivo.TabIndex = 0;
            this.txtEfectivo.Tag = "5";
            this.uttmVisualzadorComentarios.SetUltraToolTip(this.txtEfectivo, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Monto del Efectivo(Campo de Escritura)", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default));
            this.txtEfectivo.ValueChanged += new System.EventHandler(this.txtEfectivo_ValueChanged);
            Appearance appearance198 = new Appearance();
            appearance198.BackColor = System.Drawing.Color.White;
            appearance198.BackColor2 = System.Drawing.Color.White;
            appearance198.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance198.BackColorDisabled2 = System.Drawing.Color.White;
            appearance198.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance198.FontData.BoldAsString = "False";
            appearance198.FontData.Name = "Tahoma";
            appearance198.FontData.SizeInPoints = 9F;
            appearance198.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtTarjetaCredito.Appearance = appearance198;
            this.txtTarjetaCredito.BackColor = System.Drawing.Color.White;
            this.txtTarjetaCredito.Font = new System.Drawing.Font("Tahoma", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTarjetaCredito.FormatString = "";
            this.txtTarjetaCredito.Location = new System.Drawing.Point(118, 78);
            this.txtTarjetaCredito.MinValue = 0;
            this.txtTarjetaCredito.Name = "txtTarjetaCredito";
            this.txtTarjetaCredito.NullText = "0.00";
            this.txtTarjetaCredito.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtTarjetaCredito.PromptChar = ' ';
            this.txtTarjetaCredito.Size = new System.Drawing.Size(92, 23);
            this.txtTarjetaCredito.TabIndex = 6;
            this.txtTarjetaCredito.Tag = "5";
            this.uttmVisualzadorComentarios.SetUltraToolTip(this.txtTarjetaCredito, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Sólo Lectura - Has Click para mostrar el desglose de tarjetas de créditos", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default));
            this.txtTarjetaCredito.Click += new System.EventHandler(this.txtTarjetaCredito_Click);
            this.btonTarjetaCredito.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            Appearance appearance199 = new Appearance();
            appearance199.TextHAlignAsString = "Left";
            this.btonTarjetaCredito.Appearance = appearance199;
            this.btonTarjetaCredito.Location = new System.Drawing.Point(6, 78);
            this.btonTarjetaCredito.Name = "btonTarjetaCredito";
            this.btonTarjetaCredito.Size = new System.Drawing.Size(109, 23);
            this.btonTarjetaCredito.TabIndex = 5;
            this.btonTarjetaCredito.Text = "Tarjeta de Crédito";
            this.uttmVisualzadorComentarios.SetUltraToolTip(this.btonTarjetaCredito, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Haga click para Mostrar el desglose de Tarjetas de Créditos", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default));
            this.btonTarjetaCredito.Click += new System.EventHandler(this.btonTarjetaCredito_Click);

            this.btonCheque.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            Appearance appearance270 = new Appearance();
            appearance270.TextHAlignAsString = "Left";
            this.btonCheque.Appearance = appearance270;
            this.btonCheque.Location = new System.Drawing.Point(6, 49);
            this.btonCheque.Name = "btonCheque";
            this.btonCheque.Size = new System.Drawing.Size(109, 23);
            this.btonCheque.TabIndex = 1;
            this.btonCheque.Text = "Cheque";
            this.uttmVisualzadorComentarios.SetUltraToolTip(this.btonCheque, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Haga click para Mostrar el desglose de Cheques", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default));
            this.btonCheque.Click += new System.EventHandler(this.btonCheque_Click);
            //
            //utpcPolizas
            //
            this.utpcPolizas.Controls.Add(this.pUgfFormaPago);
            this.utpcPolizas.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcPolizas.Name = "utpcPolizas";
        }
        #endregion
    }
}
