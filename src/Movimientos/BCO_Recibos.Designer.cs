namespace MdlCajaBanco.Movimientos
{
    
    public partial class BCO_Recibos : Utilidad_Base.frm_Base
    {
        private void InitializeComponentPart2()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBandComprobantes = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBandTranferencias = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBandPolizas = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel panel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel panel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel panel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel panel5 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBandDevoluciones = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCO_Recibos));
            this.ugTarjetaCredito.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugTarjetaCredito.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugTarjetaCredito.DisplayLayout.Override.CardAreaAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.ugTarjetaCredito.DisplayLayout.Override.CellAppearance.BorderColor = System.Drawing.Color.Silver;
            this.ugTarjetaCredito.DisplayLayout.Override.CellAppearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugTarjetaCredito.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugTarjetaCredito.DisplayLayout.Override.CellPadding = 0;
            this.ugTarjetaCredito.DisplayLayout.Override.GroupByRowAppearance.BackColor = System.Drawing.SystemColors.Control;
            this.ugTarjetaCredito.DisplayLayout.Override.GroupByRowAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            this.ugTarjetaCredito.DisplayLayout.Override.GroupByRowAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            this.ugTarjetaCredito.DisplayLayout.Override.GroupByRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            this.ugTarjetaCredito.DisplayLayout.Override.GroupByRowAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTarjetaCredito.DisplayLayout.Override.HeaderAppearance.TextHAlignAsString = "Left";
            this.ugTarjetaCredito.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugTarjetaCredito.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugTarjetaCredito.DisplayLayout.Override.RowAlternateAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugTarjetaCredito.DisplayLayout.Override.RowAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.ugTarjetaCredito.DisplayLayout.Override.RowAppearance.BorderColor = System.Drawing.Color.Silver;
            this.ugTarjetaCredito.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugTarjetaCredito.DisplayLayout.Override.TemplateAddRowAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugTarjetaCredito.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugTarjetaCredito.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugTarjetaCredito.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugTarjetaCredito.Location = new System.Drawing.Point(0, 0);
            this.ugTarjetaCredito.Name = "ugTarjetaCredito";
            this.ugTarjetaCredito.Size = new System.Drawing.Size(805, 268);
            this.ugTarjetaCredito.TabIndex = 467;
            this.ugTarjetaCredito.Text = "DESGLOSE DE TARJETAS DE CREDITO";
            this.ugTarjetaCredito.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.ugTarjetaCredito.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.ugTarjetaCredito_BeforeExitEditMode);
            this.ugTarjetaCredito.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.ugTarjetaCredito_BeforeCellUpdate);
            this.ugTarjetaCredito.SummaryValueChanged += new Infragistics.Win.UltraWinGrid.SummaryValueChangedEventHandler(this.ugTarjetaCredito_SummaryValueChanged);
            this.ugTarjetaCredito.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grid_KeyUp);
            // 
            // utpcComprobantes
            // 
            this.utpcComprobantes.Controls.Add(this.ugComprobantes);
            this.utpcComprobantes.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcComprobantes.Name = "utpcComprobantes";
            this.utpcComprobantes.Size = new System.Drawing.Size(805, 268);
            // 
            // ugComprobantes
            // 
            this.ugComprobantes.CalcManager = this.ultraCalcManager1;
            this.ugComprobantes.DisplayLayout.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.ugComprobantes.DisplayLayout.Appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            ultraGridBandComprobantes.ColHeaderLines = 2;
            this.ugComprobantes.DisplayLayout.BandsSerializer.Add(ultraGridBandComprobantes);
            this.ugComprobantes.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugComprobantes.DisplayLayout.CaptionAppearance.FontData.BoldAsString = "True";
            this.ugComprobantes.DisplayLayout.CaptionAppearance.TextHAlignAsString = "Left";
            this.ugComprobantes.DisplayLayout.GroupByBox.Appearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ugComprobantes.DisplayLayout.GroupByBox.Appearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            this.ugComprobantes.DisplayLayout.GroupByBox.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ugComprobantes.DisplayLayout.GroupByBox.Appearance.BorderColor = System.Drawing.SystemColors.Window;
            this.ugComprobantes.DisplayLayout.GroupByBox.BandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugComprobantes.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugComprobantes.DisplayLayout.GroupByBox.PromptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ugComprobantes.DisplayLayout.GroupByBox.PromptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.ugComprobantes.DisplayLayout.GroupByBox.PromptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            this.ugComprobantes.DisplayLayout.GroupByBox.PromptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugComprobantes.DisplayLayout.MaxColScrollRegions = 1;
            this.ugComprobantes.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugComprobantes.DisplayLayout.Override.ActiveCellAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.ugComprobantes.DisplayLayout.Override.ActiveCellAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugComprobantes.DisplayLayout.Override.ActiveRowAppearance.BackColor = System.Drawing.SystemColors.Highlight;
            this.ugComprobantes.DisplayLayout.Override.ActiveRowAppearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugComprobantes.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugComprobantes.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugComprobantes.DisplayLayout.Override.CardAreaAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.ugComprobantes.DisplayLayout.Override.CellAppearance.BorderColor = System.Drawing.Color.Silver;
            this.ugComprobantes.DisplayLayout.Override.CellAppearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugComprobantes.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugComprobantes.DisplayLayout.Override.CellPadding = 0;
            this.ugComprobantes.DisplayLayout.Override.GroupByRowAppearance.BackColor = System.Drawing.SystemColors.Control;
            this.ugComprobantes.DisplayLayout.Override.GroupByRowAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            this.ugComprobantes.DisplayLayout.Override.GroupByRowAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            this.ugComprobantes.DisplayLayout.Override.GroupByRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            this.ugComprobantes.DisplayLayout.Override.GroupByRowAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.ugComprobantes.DisplayLayout.Override.HeaderAppearance.TextHAlignAsString = "Left";
            this.ugComprobantes.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugComprobantes.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugComprobantes.DisplayLayout.Override.RowAlternateAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugComprobantes.DisplayLayout.Override.RowAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.ugComprobantes.DisplayLayout.Override.RowAppearance.BorderColor = System.Drawing.Color.Silver;
            this.ugComprobantes.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugComprobantes.DisplayLayout.Override.TemplateAddRowAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugComprobantes.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugComprobantes.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugComprobantes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugComprobantes.Location = new System.Drawing.Point(0, 0);
            this.ugComprobantes.Name = "ugComprobantes";
            this.ugComprobantes.Size = new System.Drawing.Size(805, 268);
            this.ugComprobantes.TabIndex = 468;
            this.ugComprobantes.Text = "COMPROBANTES";
            this.ugComprobantes.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.ugComprobantes.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugComprobantes_CellChange);
            this.ugComprobantes.SummaryValueChanged += new Infragistics.Win.UltraWinGrid.SummaryValueChangedEventHandler(this.ugComprobantes_SummaryValueChanged);
            this.ugComprobantes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grid_KeyUp);
            // 
            // utpcTransferencias
            // 
            this.utpcTransferencias.Controls.Add(this.ugTranferencias);
            this.utpcTransferencias.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcTransferencias.Name = "utpcTransferencias";
            this.utpcTransferencias.Size = new System.Drawing.Size(805, 268);
            // 
            // ugTranferencias
            // 
            this.ugTranferencias.CalcManager = this.ultraCalcManager1;
            this.ugTranferencias.DisplayLayout.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.ugTranferencias.DisplayLayout.Appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            ultraGridBandTranferencias.ColHeaderLines = 2;
            this.ugTranferencias.DisplayLayout.BandsSerializer.Add(ultraGridBandTranferencias);
            this.ugTranferencias.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugTranferencias.DisplayLayout.CaptionAppearance.FontData.BoldAsString = "True";
            this.ugTranferencias.DisplayLayout.CaptionAppearance.TextHAlignAsString = "Left";
            this.ugTranferencias.DisplayLayout.GroupByBox.Appearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ugTranferencias.DisplayLayout.GroupByBox.Appearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            this.ugTranferencias.DisplayLayout.GroupByBox.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ugTranferencias.DisplayLayout.GroupByBox.Appearance.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTranferencias.DisplayLayout.GroupByBox.BandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTranferencias.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugTranferencias.DisplayLayout.GroupByBox.PromptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ugTranferencias.DisplayLayout.GroupByBox.PromptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.ugTranferencias.DisplayLayout.GroupByBox.PromptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            this.ugTranferencias.DisplayLayout.GroupByBox.PromptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTranferencias.DisplayLayout.MaxColScrollRegions = 1;
            this.ugTranferencias.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugTranferencias.DisplayLayout.Override.ActiveCellAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.ugTranferencias.DisplayLayout.Override.ActiveCellAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugTranferencias.DisplayLayout.Override.ActiveRowAppearance.BackColor = System.Drawing.SystemColors.Highlight;
            this.ugTranferencias.DisplayLayout.Override.ActiveRowAppearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugTranferencias.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugTranferencias.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugTranferencias.DisplayLayout.Override.CardAreaAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.ugTranferencias.DisplayLayout.Override.CellAppearance.BorderColor = System.Drawing.Color.Silver;
            this.ugTranferencias.DisplayLayout.Override.CellAppearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugTranferencias.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugTranferencias.DisplayLayout.Override.CellPadding = 0;
            this.ugTranferencias.DisplayLayout.Override.GroupByRowAppearance.BackColor = System.Drawing.SystemColors.Control;
            this.ugTranferencias.DisplayLayout.Override.GroupByRowAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            this.ugTranferencias.DisplayLayout.Override.GroupByRowAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            this.ugTranferencias.DisplayLayout.Override.GroupByRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            this.ugTranferencias.DisplayLayout.Override.GroupByRowAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTranferencias.DisplayLayout.Override.HeaderAppearance.TextHAlignAsString = "Left";
            this.ugTranferencias.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugTranferencias.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugTranferencias.DisplayLayout.Override.RowAlternateAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugTranferencias.DisplayLayout.Override.RowAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.ugTranferencias.DisplayLayout.Override.RowAppearance.BorderColor = System.Drawing.Color.Silver;
            this.ugTranferencias.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugTranferencias.DisplayLayout.Override.TemplateAddRowAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugTranferencias.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugTranferencias.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugTranferencias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugTranferencias.Location = new System.Drawing.Point(0, 0);
            this.ugTranferencias.Name = "ugTranferencias";
            this.ugTranferencias.Size = new System.Drawing.Size(805, 268);
            this.ugTranferencias.TabIndex = 469;
            this.ugTranferencias.Text = "Transferencias -Depósitos";
            this.ugTranferencias.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.ugTranferencias.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.ugTranferencias_BeforeExitEditMode);
            this.ugTranferencias.SummaryValueChanged += new Infragistics.Win.UltraWinGrid.SummaryValueChangedEventHandler(this.ugTranferencias_SummaryValueChanged);
            // 
            // utpacFinanciamiento
            // 
            this.utpacFinanciamiento.Controls.Add(this.ugPolizas);
            this.utpacFinanciamiento.Controls.Add(this.panel4);
            this.utpacFinanciamiento.Location = new System.Drawing.Point(1, 23);
            this.utpacFinanciamiento.Name = "utpacFinanciamiento";
            this.utpacFinanciamiento.Size = new System.Drawing.Size(1042, 270);
            // 
            // ugPolizas
            // 
            this.ugPolizas.CalcManager = this.ultraCalcManager1;
            this.ugPolizas.CausesValidation = false;
            this.ugPolizas.DisplayLayout.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.ugPolizas.DisplayLayout.Appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            ultraGridBandPolizas.ColHeaderLines = 2;
            this.ugPolizas.DisplayLayout.BandsSerializer.Add(ultraGridBandPolizas);
            this.ugPolizas.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugPolizas.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugPolizas.DisplayLayout.GroupByBox.Appearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ugPolizas.DisplayLayout.GroupByBox.Appearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            this.ugPolizas.DisplayLayout.GroupByBox.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ugPolizas.DisplayLayout.GroupByBox.Appearance.BorderColor = System.Drawing.SystemColors.Window;
            this.ugPolizas.DisplayLayout.GroupByBox.BandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugPolizas.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugPolizas.DisplayLayout.GroupByBox.PromptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ugPolizas.DisplayLayout.GroupByBox.PromptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.ugPolizas.DisplayLayout.GroupByBox.PromptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            this.ugPolizas.DisplayLayout.GroupByBox.PromptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugPolizas.DisplayLayout.MaxColScrollRegions = 1;
            this.ugPolizas.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugPolizas.DisplayLayout.Override.ActiveCellAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.ugPolizas.DisplayLayout.Override.ActiveCellAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugPolizas.DisplayLayout.Override.ActiveRowAppearance.BackColor = System.Drawing.SystemColors.Highlight;
            this.ugPolizas.DisplayLayout.Override.ActiveRowAppearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugPolizas.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugPolizas.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugPolizas.DisplayLayout.Override.CardAreaAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.ugPolizas.DisplayLayout.Override.CellAppearance.BorderColor = System.Drawing.Color.Silver;
            this.ugPolizas.DisplayLayout.Override.CellAppearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugPolizas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugPolizas.DisplayLayout.Override.CellPadding = 0;
            this.ugPolizas.DisplayLayout.Override.GroupByRowAppearance.BackColor = System.Drawing.SystemColors.Control;
            this.ugPolizas.DisplayLayout.Override.GroupByRowAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            this.ugPolizas.DisplayLayout.Override.GroupByRowAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            this.ugPolizas.DisplayLayout.Override.GroupByRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            this.ugPolizas.DisplayLayout.Override.GroupByRowAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.ugPolizas.DisplayLayout.Override.HeaderAppearance.TextHAlignAsString = "Left";
            this.ugPolizas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugPolizas.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugPolizas.DisplayLayout.Override.RowAlternateAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugPolizas.DisplayLayout.Override.RowAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.ugPolizas.DisplayLayout.Override.RowAppearance.BorderColor = System.Drawing.Color.Silver;
            this.ugPolizas.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugPolizas.DisplayLayout.Override.TemplateAddRowAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugPolizas.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugPolizas.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugPolizas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugPolizas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugPolizas.Location = new System.Drawing.Point(0, 29);
            this.ugPolizas.Name = "ugPolizas";
            this.ugPolizas.Size = new System.Drawing.Size(1042, 241);
            this.ugPolizas.TabIndex = 452;
            this.ugPolizas.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.ugPolizas.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugPolizas_CellChange);
            this.ugPolizas.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ugPolizas_BeforeRowsDeleted);
            this.ugPolizas.SummaryValueChanged += new Infragistics.Win.UltraWinGrid.SummaryValueChangedEventHandler(this.ugPolizas_SummaryValueChanged);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel4.Controls.Add(this.usbBtonPolizas);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1042, 29);
            this.panel4.TabIndex = 456;
            // 
            // usbBtonPolizas
            // 
            this.usbBtonPolizas.Dock = System.Windows.Forms.DockStyle.Left;
            this.usbBtonPolizas.ImageList = this.ilBotones;
            this.usbBtonPolizas.Location = new System.Drawing.Point(0, 0);
            this.usbBtonPolizas.Name = "usbBtonPolizas";
            appearance15.Image = "addd.png";
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            panel1.Appearance = appearance15;
            panel1.Key = "btonMas";
            panel1.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            panel1.ToolTipText = "Agregar Documentos";
            panel1.Width = 30;
            appearance16.Image = "remove.png";
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
            panel2.Appearance = appearance16;
            panel2.Key = "btonMenos";
            panel2.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            panel2.ToolTipText = "Quitar Documento";
            panel2.Width = 30;
            this.usbBtonPolizas.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            panel1,
            panel2});
            this.usbBtonPolizas.Size = new System.Drawing.Size(62, 29);
            this.usbBtonPolizas.TabIndex = 0;
            this.usbBtonPolizas.Text = "Agregar o quitar registro";
            this.usbBtonPolizas.ButtonClick += new Infragistics.Win.UltraWinStatusBar.PanelEventHandler(this.usbBtonPolizas_ButtonClick);
            // 
            // ilBotones
            // 
            this.ilBotones.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBotones.ImageStream")));
            this.ilBotones.TransparentColor = System.Drawing.Color.Transparent;
            this.ilBotones.Images.SetKeyName(0, "addd.png");
            this.ilBotones.Images.SetKeyName(1, "remove.png");
            // 
            // utpacAplicacionNC
            // 
            this.utpacAplicacionNC.Controls.Add(this.ugCreditos);
            this.utpacAplicacionNC.Controls.Add(this.panel1);
            this.utpacAplicacionNC.Location = new System.Drawing.Point(-10000, -10000);
            this.utpacAplicacionNC.Name = "utpacAplicacionNC";
            this.utpacAplicacionNC.Size = new System.Drawing.Size(1042, 270);
            // 
            // ugCreditos
            // 
            this.ugCreditos.CalcManager = this.ultraCalcManager1;
            this.ugCreditos.DisplayLayout.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.ugCreditos.DisplayLayout.Appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugCreditos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCreditos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugCreditos.DisplayLayout.GroupByBox.Appearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ugCreditos.DisplayLayout.GroupByBox.Appearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            this.ugCreditos.DisplayLayout.GroupByBox.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ugCreditos.DisplayLayout.GroupByBox.Appearance.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCreditos.DisplayLayout.GroupByBox.BandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCreditos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCreditos.DisplayLayout.GroupByBox.PromptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ugCreditos.DisplayLayout.GroupByBox.PromptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.ugCreditos.DisplayLayout.GroupByBox.PromptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            this.ugCreditos.DisplayLayout.GroupByBox.PromptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCreditos.DisplayLayout.MaxColScrollRegions = 1;
            this.ugCreditos.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugCreditos.DisplayLayout.Override.ActiveCellAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.ugCreditos.DisplayLayout.Override.ActiveCellAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugCreditos.DisplayLayout.Override.ActiveRowAppearance.BackColor = System.Drawing.SystemColors.Highlight;
            this.ugCreditos.DisplayLayout.Override.ActiveRowAppearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugCreditos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugCreditos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugCreditos.DisplayLayout.Override.CardAreaAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.ugCreditos.DisplayLayout.Override.CellAppearance.BorderColor = System.Drawing.Color.Silver;
            this.ugCreditos.DisplayLayout.Override.CellAppearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugCreditos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugCreditos.DisplayLayout.Override.CellPadding = 0;
            this.ugCreditos.DisplayLayout.Override.GroupByRowAppearance.BackColor = System.Drawing.SystemColors.Control;
            this.ugCreditos.DisplayLayout.Override.GroupByRowAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            this.ugCreditos.DisplayLayout.Override.GroupByRowAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            this.ugCreditos.DisplayLayout.Override.GroupByRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            this.ugCreditos.DisplayLayout.Override.GroupByRowAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCreditos.DisplayLayout.Override.HeaderAppearance.TextHAlignAsString = "Left";
            this.ugCreditos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugCreditos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugCreditos.DisplayLayout.Override.RowAlternateAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugCreditos.DisplayLayout.Override.RowAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.ugCreditos.DisplayLayout.Override.RowAppearance.BorderColor = System.Drawing.Color.Silver;
            this.ugCreditos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugCreditos.DisplayLayout.Override.TemplateAddRowAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugCreditos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugCreditos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugCreditos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCreditos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugCreditos.Location = new System.Drawing.Point(0, 31);
            this.ugCreditos.Name = "ugCreditos";
            this.ugCreditos.Size = new System.Drawing.Size(1042, 239);
            this.ugCreditos.TabIndex = 2;
            this.ugCreditos.Text = "ultraGrid2";
            this.ugCreditos.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.ugCreditos.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugCreditos_CellChange);
            this.ugCreditos.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ugCreditos_BeforeRowsDeleted);
            this.ugCreditos.SummaryValueChanged += new Infragistics.Win.UltraWinGrid.SummaryValueChangedEventHandler(this.ugCreditos_SummaryValueChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel1.Controls.Add(this.usbBtnCreditos);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1042, 31);
            this.panel1.TabIndex = 457;
            // 
            // usbBtnCreditos
            // 
            this.usbBtnCreditos.Dock = System.Windows.Forms.DockStyle.Left;
            this.usbBtnCreditos.ImageList = this.ilBotones;
            this.usbBtnCreditos.Location = new System.Drawing.Point(0, 0);
            this.usbBtnCreditos.Name = "usbBtnCreditos";
            appearance27.Image = "addd.png";
            appearance27.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance27.ImageVAlign = Infragistics.Win.VAlign.Middle;
            panel3.Appearance = appearance27;
            panel3.Key = "btonMas";
            panel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            panel3.ToolTipText = "Agregar Documentos";
            panel3.Width = 30;
            appearance28.Image = "remove.png";
            appearance28.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance28.ImageVAlign = Infragistics.Win.VAlign.Middle;
            panel5.Appearance = appearance28;
            panel5.Key = "btonMenos";
            panel5.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            panel5.ToolTipText = "Quitar Documento";
            panel5.Width = 30;
            this.usbBtnCreditos.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            panel3,
            panel5});
            this.usbBtnCreditos.Size = new System.Drawing.Size(62, 31);
            this.usbBtnCreditos.TabIndex = 0;
            this.usbBtnCreditos.Text = "Agregar o quitar registro";
            this.usbBtnCreditos.ButtonClick += new Infragistics.Win.UltraWinStatusBar.PanelEventHandler(this.usbBtnCreditos_ButtonClick);
            // 
            // utpacDevPendientes
            // 
            this.utpacDevPendientes.Controls.Add(this.ugDevoluciones);
            this.utpacDevPendientes.Location = new System.Drawing.Point(-10000, -10000);
            this.utpacDevPendientes.Name = "utpacDevPendientes";
            this.utpacDevPendientes.Size = new System.Drawing.Size(1042, 270);
            // 
            // ugDevoluciones
            // 
            this.ugDevoluciones.CalcManager = this.ultraCalcManager1;
            this.ugDevoluciones.DisplayLayout.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.ugDevoluciones.DisplayLayout.Appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            ultraGridBandDevoluciones.ColHeaderLines = 2;
            this.ugDevoluciones.DisplayLayout.BandsSerializer.Add(ultraGridBandDevoluciones);
            this.ugDevoluciones.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugDevoluciones.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugDevoluciones.DisplayLayout.GroupByBox.Appearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ugDevoluciones.DisplayLayout.GroupByBox.Appearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            this.ugDevoluciones.DisplayLayout.GroupByBox.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ugDevoluciones.DisplayLayout.GroupByBox.Appearance.BorderColor = System.Drawing.SystemColors.Window;
            this.ugDevoluciones.DisplayLayout.GroupByBox.BandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugDevoluciones.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugDevoluciones.DisplayLayout.GroupByBox.PromptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ugDevoluciones.DisplayLayout.GroupByBox.PromptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.ugDevoluciones.DisplayLayout.GroupByBox.PromptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            this.ugDevoluciones.DisplayLayout.GroupByBox.PromptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugDevoluciones.DisplayLayout.MaxColScrollRegions = 1;
            this.ugDevoluciones.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugDevoluciones.DisplayLayout.Override.ActiveCellAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.ugDevoluciones.DisplayLayout.Override.ActiveCellAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugDevoluciones.DisplayLayout.Override.ActiveRowAppearance.BackColor = System.Drawing.SystemColors.Highlight;
            this.ugDevoluciones.DisplayLayout.Override.ActiveRowAppearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugDevoluciones.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugDevoluciones.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugDevoluciones.DisplayLayout.Override.CardAreaAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.ugDevoluciones.DisplayLayout.Override.CellAppearance.BorderColor = System.Drawing.Color.Silver;
            this.ugDevoluciones.DisplayLayout.Override.CellAppearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugDevoluciones.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugDevoluciones.DisplayLayout.Override.CellPadding = 0;
            this.ugDevoluciones.DisplayLayout.Override.GroupByRowAppearance.BackColor = System.Drawing.SystemColors.Control;
            this.ugDevoluciones.DisplayLayout.Override.GroupByRowAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            this.ugDevoluciones.DisplayLayout.Override.GroupByRowAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            this.ugDevoluciones.DisplayLayout.Override.GroupByRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            this.ugDevoluciones.DisplayLayout.Override.GroupByRowAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.ugDevoluciones.DisplayLayout.Override.HeaderAppearance.TextHAlignAsString = "Left";
            this.ugDevoluciones.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
        }
    }
}
