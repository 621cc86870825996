namespace MdlCajaBanco.Movimientos
{
    public partial class BCO_Recibos : Utilidad_Base.frm_Base
    {
        private void InitializeComponentPart4()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance148 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo14 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Suma Total  del Efectivo,  Cheques y Tarjetas de Créditos", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance155 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo13 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Suma Total  del Efectivo,  Cheques y Tarjetas de Créditos", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance156 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo12 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Suma Total  del Efectivo,  Cheques y Tarjetas de Créditos", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance172 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance173 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance174 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance175 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance176 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance177 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance179 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance180 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo11 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Suma total por Devoluciones Pendientes a ser Aplicados", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance181 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance182 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Suma total de Notas de Creditos de pagos Anteriores a ser Aplicado", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance183 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Suma total de Otros Tipos de Pagos", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance185 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance186 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Suma Total  del Efectivo,  Cheques y Tarjetas de Créditos", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance187 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance188 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance189 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance190 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance191 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance192 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance193 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("BtonCLI");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("BtonBRK");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("BtonPAG");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("btnProv");
            Infragistics.Win.Appearance appearance170 = new Infragistics.Win.Appearance();
            this.utpcPolizas.Size = new System.Drawing.Size(1046, 296);

            // 
            // pUgfFormaPago
            // 
            this.pUgfFormaPago.BackColor = System.Drawing.Color.Transparent;
            this.pUgfFormaPago.Controls.Add(this.utcFinanciamiento);
            this.pUgfFormaPago.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pUgfFormaPago.Location = new System.Drawing.Point(0, 0);
            this.pUgfFormaPago.Name = "pUgfFormaPago";
            this.pUgfFormaPago.Size = new System.Drawing.Size(1046, 296);
            this.pUgfFormaPago.TabIndex = 456;
            // 
            // utcFinanciamiento
            // 
            this.utcFinanciamiento.Controls.Add(this.ultraTabSharedControlsPage3);
            this.utcFinanciamiento.Controls.Add(this.utpacFinanciamiento);
            this.utcFinanciamiento.Controls.Add(this.utpacAplicacionNC);
            this.utcFinanciamiento.Controls.Add(this.utpacDevPendientes);
            this.utcFinanciamiento.Controls.Add(this.ultraTabPageControl4);
            this.utcFinanciamiento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcFinanciamiento.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.utcFinanciamiento.Location = new System.Drawing.Point(0, 0);
            this.utcFinanciamiento.Name = "utcFinanciamiento";
            this.utcFinanciamiento.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.utcFinanciamiento.Size = new System.Drawing.Size(1046, 296);
            this.utcFinanciamiento.TabIndex = 454;
            this.utcFinanciamiento.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            ultraTab3.Key = "Financiamiento";
            ultraTab3.TabPage = this.utpacFinanciamiento;
            ultraTab3.Text = "PÓLIZAS";
            ultraTab3.ToolTipText = "Muestra el financiamiento de  Pólizas de Clientes";
            ultraTab4.Key = "Aplicación  N/C";
            ultraTab4.TabPage = this.utpacAplicacionNC;
            ultraTab4.Text = "DETALLE DE CRÉDITOS PREVIOS (CXC)";
            ultraTab4.ToolTipText = "Muestra Creditos por Otros Conceptos";
            ultraTab5.Key = "Dev. Pendientes";
            ultraTab5.TabPage = this.utpacDevPendientes;
            ultraTab5.Text = "DETALLE DE ORDENES DE PAGOS (CXP)";
            ultraTab5.ToolTipText = "Muestra  devoluciones pendientes por aplicar";
            ultraTab5.Visible = false;
            ultraTab6.Key = "anticipos";
            ultraTab6.TabPage = this.ultraTabPageControl4;
            ultraTab6.Text = "ANTICIPOS";
            this.utcFinanciamiento.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6});
            this.utcFinanciamiento.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
            // 
            // ultraTabSharedControlsPage3
            // 
            this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(1042, 270);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(panel5);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(1046, 296);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel5.Controls.Add(this.txtTotalSobrante);
            this.panel5.Controls.Add(this.ultraLabel14);
            this.panel5.Controls.Add(this.txtSobranteColon);
            this.panel5.Controls.Add(this.txtDevolucionCliente);
            this.panel5.Controls.Add(this.ultraLabel13);
            this.panel5.Controls.Add(this.ultraLabel12);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1046, 296);
            this.panel5.TabIndex = 463;
            // 
            // txtTotalSobrante
            // 
            appearance148.BackColor = System.Drawing.Color.White;
            appearance148.BackColor2 = System.Drawing.Color.White;
            appearance148.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance148.BackColorDisabled2 = System.Drawing.Color.White;
            appearance148.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance148.FontData.BoldAsString = "False";
            appearance148.FontData.Name = "Tahoma";
            appearance148.FontData.SizeInPoints = 9F;
            appearance148.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtTotalSobrante.Appearance = appearance148;
            this.txtTotalSobrante.BackColor = System.Drawing.Color.White;
            this.txtTotalSobrante.Font = new System.Drawing.Font("Tahoma", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalSobrante.FormatString = "";
            this.txtTotalSobrante.Location = new System.Drawing.Point(232, 66);
            this.txtTotalSobrante.MinValue = 0;
            this.txtTotalSobrante.Name = "txtTotalSobrante";
            this.txtTotalSobrante.NullText = "0.00";
            this.txtTotalSobrante.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtTotalSobrante.PromptChar = ' ';
            this.txtTotalSobrante.Size = new System.Drawing.Size(100, 23);
            this.txtTotalSobrante.TabIndex = 467;
            this.txtTotalSobrante.Tag = "5";
            ultraToolTipInfo14.ToolTipText = "Suma Total  del Efectivo,  Cheques y Tarjetas de Créditos";
            this.uttmVisualzadorComentarios.SetUltraToolTip(this.txtTotalSobrante, ultraToolTipInfo14);
            // 
            // ultraLabel14
            // 
            appearance149.BackColor = System.Drawing.Color.Transparent;
            appearance149.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance149.ForeColorDisabled = System.Drawing.Color.Black;
            appearance149.TextVAlignAsString = "Middle";
            this.ultraLabel14.Appearance = appearance149;
            this.ultraLabel14.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel14.Location = new System.Drawing.Point(26, 68);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(199, 19);
            this.ultraLabel14.TabIndex = 466;
            this.ultraLabel14.Text = "Total Sobrantes -->";
            // 
            // txtSobranteColon
            // 
            appearance155.BackColor = System.Drawing.Color.White;
            appearance155.BackColor2 = System.Drawing.Color.White;
            appearance155.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance155.BackColorDisabled2 = System.Drawing.Color.White;
            appearance155.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance155.FontData.BoldAsString = "False";
            appearance155.FontData.Name = "Tahoma";
            appearance155.FontData.SizeInPoints = 9F;
            appearance155.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtSobranteColon.Appearance = appearance155;
            this.txtSobranteColon.BackColor = System.Drawing.Color.White;
            this.txtSobranteColon.Font = new System.Drawing.Font("Tahoma", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSobranteColon.FormatString = "";
            this.txtSobranteColon.Location = new System.Drawing.Point(232, 41);
            this.txtSobranteColon.MinValue = 0;
            this.txtSobranteColon.Name = "txtSobranteColon";
            this.txtSobranteColon.NullText = "0.00";
            this.txtSobranteColon.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtSobranteColon.PromptChar = ' ';
            this.txtSobranteColon.Size = new System.Drawing.Size(100, 23);
            this.txtSobranteColon.TabIndex = 465;
            this.txtSobranteColon.Tag = "5";
            ultraToolTipInfo13.ToolTipText = "Suma Total  del Efectivo,  Cheques y Tarjetas de Créditos";
            this.uttmVisualzadorComentarios.SetUltraToolTip(this.txtSobranteColon, ultraToolTipInfo13);
            this.txtSobranteColon.ValueChanged += new System.EventHandler(this.txtSobranteColon_ValueChanged);
            // 
            // txtDevolucionCliente
            // 
            appearance156.BackColor = System.Drawing.Color.White;
            appearance156.BackColor2 = System.Drawing.Color.White;
            appearance156.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance156.BackColorDisabled2 = System.Drawing.Color.White;
            appearance156.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance156.FontData.BoldAsString = "False";
            appearance156.FontData.Name = "Tahoma";
            appearance156.FontData.SizeInPoints = 9F;
            appearance156.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtDevolucionCliente.Appearance = appearance156;
            this.txtDevolucionCliente.BackColor = System.Drawing.Color.White;
            this.txtDevolucionCliente.Font = new System.Drawing.Font("Tahoma", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDevolucionCliente.FormatString = "";
            this.txtDevolucionCliente.Location = new System.Drawing.Point(232, 16);
            this.txtDevolucionCliente.MinValue = 0;
            this.txtDevolucionCliente.Name = "txtDevolucionCliente";
            this.txtDevolucionCliente.NullText = "0.00";
            this.txtDevolucionCliente.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtDevolucionCliente.PromptChar = ' ';
            this.txtDevolucionCliente.Size = new System.Drawing.Size(100, 23);
            this.txtDevolucionCliente.TabIndex = 464;
            this.txtDevolucionCliente.Tag = "5";
            ultraToolTipInfo12.ToolTipText = "Suma Total  del Efectivo,  Cheques y Tarjetas de Créditos";
            this.uttmVisualzadorComentarios.SetUltraToolTip(this.txtDevolucionCliente, ultraToolTipInfo12);
            this.txtDevolucionCliente.ValueChanged += new System.EventHandler(this.txtDevolucionCliente_ValueChanged);
            // 
            // ultraLabel13
            // 
            appearance172.BackColor = System.Drawing.Color.Transparent;
            appearance172.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance172.ForeColorDisabled = System.Drawing.Color.Black;
            appearance172.TextVAlignAsString = "Middle";
            this.ultraLabel13.Appearance = appearance172;
            this.ultraLabel13.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel13.Location = new System.Drawing.Point(26, 43);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(199, 19);
            this.ultraLabel13.TabIndex = 463;
            this.ultraLabel13.Text = "Sobrante a favor de la Empresa :";
            // 
            // ultraLabel12
            // 
            appearance173.BackColor = System.Drawing.Color.Transparent;
            appearance173.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance173.ForeColorDisabled = System.Drawing.Color.Black;
            appearance173.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance173;
            this.ultraLabel12.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel12.Location = new System.Drawing.Point(26, 18);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(199, 19);
            this.ultraLabel12.TabIndex = 462;
            this.ultraLabel12.Text = "A favor del Cliente :";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.panel7);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(1046, 296);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.ucAsiento);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1046, 296);
            this.panel7.TabIndex = 0;
            // 
            // ucAsiento
            // 
            this.ucAsiento.BackColor = System.Drawing.Color.Transparent;
            this.ucAsiento.CiaId = null;
            this.ucAsiento.CtaContSobrantesDev = "";
            this.ucAsiento.CtaContSobrantesUtilidad = "";
            this.ucAsiento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAsiento.Forma = null;
            this.ucAsiento.Leer = null;
            this.ucAsiento.Location = new System.Drawing.Point(0, 0);
            this.ucAsiento.Name = "ucAsiento";
            this.ucAsiento.NumeroAsiento = "";
            this.ucAsiento.Size = new System.Drawing.Size(1046, 296);
            this.ucAsiento.SucursalContable = 0;
            this.ucAsiento.TabIndex = 0;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ucArchivos);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1046, 296);
            // 
            // ucArchivos
            // 
            this.ucArchivos.Cia = null;
            this.ucArchivos.Cod = null;
            this.ucArchivos.Doc = null;
            this.ucArchivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArchivos.Location = new System.Drawing.Point(0, 0);
            this.ucArchivos.Name = "ucArchivos";
            this.ucArchivos.Size = new System.Drawing.Size(1046, 296);
            this.ucArchivos.Suc = 0;
            this.ucArchivos.TabIndex = 0;
            // 
            // ultraLabel11
            // 
            appearance125.BackColor = System.Drawing.Color.Transparent;
            appearance125.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance125.ForeColorDisabled = System.Drawing.Color.Black;
            appearance125.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance125;
            this.ultraLabel11.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel11.Location = new System.Drawing.Point(734, 4);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(90, 19);
            this.ultraLabel11.TabIndex = 464;
            this.ultraLabel11.Text = "SOBRANTES";
            // 
            // chkDistribuirValores
            // 
            appearance126.FontData.BoldAsString = "True";
            appearance126.FontData.Name = "Tahoma";
            appearance126.FontData.SizeInPoints = 8F;
            this.chkDistribuirValores.Appearance = appearance126;
            this.chkDistribuirValores.BackColor = System.Drawing.Color.Transparent;
            this.chkDistribuirValores.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkDistribuirValores.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            appearance127.BackColor = System.Drawing.Color.DeepSkyBlue;
            appearance127.BackColor2 = System.Drawing.Color.White;
            appearance127.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.chkDistribuirValores.CheckedAppearance = appearance127;
            this.chkDistribuirValores.Location = new System.Drawing.Point(381, 5);
            this.chkDistribuirValores.Name = "chkDistribuirValores";
            this.chkDistribuirValores.Size = new System.Drawing.Size(347, 18);
            this.chkDistribuirValores.TabIndex = 456;
            this.chkDistribuirValores.Text = "DISTRIBUIR VALOR AL HACER CLICK EN LA COLUMNA =>";
            this.chkDistribuirValores.CheckedChanged += new System.EventHandler(this.chkDistribuirValores_CheckedChanged);
            // 
            // txtSobrante
            // 
            appearance128.BackColor = System.Drawing.Color.White;
            appearance128.BackColor2 = System.Drawing.Color.White;
            appearance128.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance128.BackColorDisabled2 = System.Drawing.Color.White;
            appearance128.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance128.FontData.BoldAsString = "False";
            appearance128.FontData.Name = "Tahoma";
            appearance128.FontData.SizeInPoints = 9F;
            appearance128.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtSobrante.Appearance = appearance128;
            this.txtSobrante.BackColor = System.Drawing.Color.White;
            this.txtSobrante.Font = new System.Drawing.Font("Tahoma", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSobrante.FormatString = "";
            this.txtSobrante.Location = new System.Drawing.Point(830, 1);
            this.txtSobrante.MinValue = -2147483647D;
            this.txtSobrante.Name = "txtSobrante";
            this.txtSobrante.NullText = "0.00";
            this.txtSobrante.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtSobrante.PromptChar = ' ';
            this.txtSobrante.Size = new System.Drawing.Size(85, 23);
            this.txtSobrante.TabIndex = 428;
            this.txtSobrante.Tag = "5";
            this.txtSobrante.ValueChanged += new System.EventHandler(this.txtSobrante_ValueChanged);
            // 
            // ultraGroupBox7
            // 
            appearance129.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox7.Appearance = appearance129;
            appearance130.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox7.ContentAreaAppearance = appearance130;
            this.ultraGroupBox7.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox7.Controls.Add(this.txtNeto);
            this.ultraGroupBox7.Controls.Add(this.txtOrdenesPago);
            this.ultraGroupBox7.Controls.Add(this.txtCreditosPrevios);
            this.ultraGroupBox7.Controls.Add(this.txtTotalComprobantes);
            this.ultraGroupBox7.Controls.Add(this.txtRecibido);
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(1050, 46);
            this.ultraGroupBox7.TabIndex = 453;
            this.ultraGroupBox7.Text = "Resúmen de valores por";
            // 
            // ultraLabel10
            // 
            appearance174.BackColor = System.Drawing.Color.Transparent;
            appearance174.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance174.ForeColorDisabled = System.Drawing.Color.Black;
            appearance174.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance174;
            this.ultraLabel10.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel10.Location = new System.Drawing.Point(712, 21);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(90, 19);
            this.ultraLabel10.TabIndex = 465;
            this.ultraLabel10.Text = "NETO";
            // 
            // ultraLabel9
            // 
            appearance175.BackColor = System.Drawing.Color.Transparent;
            appearance175.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance175.ForeColorDisabled = System.Drawing.Color.Black;
            appearance175.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance175;
            this.ultraLabel9.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel9.Location = new System.Drawing.Point(535, 20);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(81, 19);
            this.ultraLabel9.TabIndex = 464;
            this.ultraLabel9.Text = "ORD. PAGO";
            // 
            // ultraLabel8
            // 
            appearance176.BackColor = System.Drawing.Color.Transparent;
            appearance176.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance176.ForeColorDisabled = System.Drawing.Color.Black;
            appearance176.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance176;
            this.ultraLabel8.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel8.Location = new System.Drawing.Point(349, 20);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(90, 19);
            this.ultraLabel8.TabIndex = 463;
            this.ultraLabel8.Text = "CRED. PREVIOS";
            // 
            // ultraLabel7
            // 
            appearance177.BackColor = System.Drawing.Color.Transparent;
            appearance177.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance177.ForeColorDisabled = System.Drawing.Color.Black;
            appearance177.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance177;
            this.ultraLabel7.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel7.Location = new System.Drawing.Point(156, 20);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(101, 19);
            this.ultraLabel7.TabIndex = 462;
            this.ultraLabel7.Text = "COMPROBANTES";
            // 
            // ultraLabel2
            // 
            appearance179.BackColor = System.Drawing.Color.Transparent;
            appearance179.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance179.ForeColorDisabled = System.Drawing.Color.Black;
            appearance179.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance179;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Location = new System.Drawing.Point(7, 20);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(52, 19);
            this.ultraLabel2.TabIndex = 461;
            this.ultraLabel2.Text = "RECIBO";
            // 
            // txtNeto
            // 
            this.txtNeto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance180.BackColor = System.Drawing.Color.White;
            appearance180.BackColor2 = System.Drawing.Color.White;
            appearance180.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance180.BackColorDisabled2 = System.Drawing.Color.White;
            appearance180.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance180.FontData.BoldAsString = "False";
            appearance180.FontData.Name = "Tahoma";
            appearance180.FontData.SizeInPoints = 9F;
            appearance180.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtNeto.Appearance = appearance180;
            this.txtNeto.BackColor = System.Drawing.Color.White;
            this.txtNeto.CausesValidation = false;
            this.txtNeto.Font = new System.Drawing.Font("Tahoma", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNeto.FormatString = "";
            this.txtNeto.Location = new System.Drawing.Point(808, 18);
            this.txtNeto.MinValue = -2147483647D;
            this.txtNeto.Name = "txtNeto";
            this.txtNeto.NullText = "0.00";
            this.txtNeto.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtNeto.PromptChar = ' ';
            this.txtNeto.Size = new System.Drawing.Size(107, 23);
            this.txtNeto.TabIndex = 426;
            this.txtNeto.Tag = "5";
            this.txtNeto.ValueChanged += new System.EventHandler(this.txtNeto_ValueChanged);
            // 
            // txtOrdenesPago
            // 
            appearance181.BackColor = System.Drawing.Color.White;
            appearance181.BackColor2 = System.Drawing.Color.White;
            appearance181.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance181.BackColorDisabled2 = System.Drawing.Color.White;
            appearance181.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance181.FontData.BoldAsString = "False";
            appearance181.FontData.Name = "Tahoma";
            appearance181.FontData.SizeInPoints = 9F;
            appearance181.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtOrdenesPago.Appearance = appearance181;
            this.txtOrdenesPago.BackColor = System.Drawing.Color.White;
            this.txtOrdenesPago.Font = new System.Drawing.Font("Tahoma", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrdenesPago.FormatString = "";
            this.txtOrdenesPago.Location = new System.Drawing.Point(622, 18);
            this.txtOrdenesPago.MinValue = 0;
            this.txtOrdenesPago.Name = "txtOrdenesPago";
            this.txtOrdenesPago.NullText = "0.00";
            this.txtOrdenesPago.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtOrdenesPago.PromptChar = ' ';
            this.txtOrdenesPago.Size = new System.Drawing.Size(85, 23);
            this.txtOrdenesPago.TabIndex = 424;
            this.txtOrdenesPago.Tag = "5";
            ultraToolTipInfo11.ToolTipText = "Suma total por Devoluciones Pendientes a ser Aplicados";
            this.uttmVisualzadorComentarios.SetUltraToolTip(this.txtOrdenesPago, ultraToolTipInfo11);
            this.txtOrdenesPago.ValueChanged += new System.EventHandler(this.txtOrdenesPago_ValueChanged);
            // 
            // txtCreditosPrevios
            // 
            appearance182.BackColor = System.Drawing.Color.White;
            appearance182.BackColor2 = System.Drawing.Color.White;
            appearance182.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance182.BackColorDisabled2 = System.Drawing.Color.White;
            appearance182.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance182.FontData.BoldAsString = "False";
            appearance182.FontData.Name = "Tahoma";
            appearance182.FontData.SizeInPoints = 9F;
            appearance182.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtCreditosPrevios.Appearance = appearance182;
            this.txtCreditosPrevios.BackColor = System.Drawing.Color.White;
            this.txtCreditosPrevios.Font = new System.Drawing.Font("Tahoma", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCreditosPrevios.FormatString = "";
            this.txtCreditosPrevios.Location = new System.Drawing.Point(444, 18);
            this.txtCreditosPrevios.MinValue = 0;
            this.txtCreditosPrevios.Name = "txtCreditosPrevios";
            this.txtCreditosPrevios.NullText = "0.00";
            this.txtCreditosPrevios.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtCreditosPrevios.PromptChar = ' ';
            this.txtCreditosPrevios.Size = new System.Drawing.Size(85, 23);
            this.txtCreditosPrevios.TabIndex = 422;
            this.txtCreditosPrevios.Tag = "5";
            ultraToolTipInfo10.ToolTipText = "Suma total de Notas de Creditos de pagos Anteriores a ser Aplicado";
            this.uttmVisualzadorComentarios.SetUltraToolTip(this.txtCreditosPrevios, ultraToolTipInfo10);
            this.txtCreditosPrevios.ValueChanged += new System.EventHandler(this.txtCreditosPrevios_ValueChanged);
            // 
            // txtTotalComprobantes
            // 
            appearance183.BackColor = System.Drawing.Color.White;
            appearance183.BackColor2 = System.Drawing.Color.White;
            appearance183.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance183.BackColorDisabled2 = System.Drawing.Color.White;
            appearance183.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance183.FontData.BoldAsString = "False";
            appearance183.FontData.Name = "Tahoma";
            appearance183.FontData.SizeInPoints = 9F;
            appearance183.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtTotalComprobantes.Appearance = appearance183;
            this.txtTotalComprobantes.BackColor = System.Drawing.Color.White;
            this.txtTotalComprobantes.Font = new System.Drawing.Font("Tahoma", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalComprobantes.FormatString = "";
            this.txtTotalComprobantes.Location = new System.Drawing.Point(260, 18);
            this.txtTotalComprobantes.MinValue = 0;
            this.txtTotalComprobantes.Name = "txtTotalComprobantes";
            this.txtTotalComprobantes.NullText = "0.00";
            this.txtTotalComprobantes.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtTotalComprobantes.PromptChar = ' ';
            this.txtTotalComprobantes.Size = new System.Drawing.Size(85, 23);
            this.txtTotalComprobantes.TabIndex = 420;
            this.txtTotalComprobantes.Tag = "5";
            ultraToolTipInfo9.ToolTipText = "Suma total de Otros Tipos de Pagos";
            this.uttmVisualzadorComentarios.SetUltraToolTip(this.txtTotalComprobantes, ultraToolTipInfo9);
            // 
            // txtRecibido
            // 
            appearance185.BackColor = System.Drawing.Color.White;
            appearance185.BackColor2 = System.Drawing.Color.White;
            appearance185.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance185.BackColorDisabled2 = System.Drawing.Color.White;
            appearance185.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance185.FontData.BoldAsString = "False";
            appearance185.FontData.Name = "Tahoma";
            appearance185.FontData.SizeInPoints = 9F;
            appearance185.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtRecibido.Appearance = appearance185;
            this.txtRecibido.BackColor = System.Drawing.Color.White;
            this.txtRecibido.Font = new System.Drawing.Font("Tahoma", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecibido.FormatString = "";
            this.txtRecibido.Location = new System.Drawing.Point(65, 18);
            this.txtRecibido.MinValue = 0;
            this.txtRecibido.Name = "txtRecibido";
            this.txtRecibido.NullText = "0.00";
            this.txtRecibido.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtRecibido.PromptChar = ' ';
            this.txtRecibido.Size = new System.Drawing.Size(85, 23);
            this.txtRecibido.TabIndex = 412;
            this.txtRecibido.Tag = "5";
            ultraToolTipInfo8.ToolTipText = "Suma Total  del Efectivo,  Cheques y Tarjetas de Créditos";
            this.uttmVisualzadorComentarios.SetUltraToolTip(this.txtRecibido, ultraToolTipInfo8);
            this.txtRecibido.ValueChanged += new System.EventHandler(this.txtRecibido_ValueChanged);
            // 
            // ultraGroupBox1
            // 
            appearance186.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance186;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ulPagador);
            this.ultraGroupBox1.Controls.Add(this.dtp_fecreg);
            this.ultraGroupBox1.Controls.Add(this.txt_desEntidad);
            this.ultraGroupBox1.Controls.Add(this.txt_adjudica);
            this.ultraGroupBox1.Controls.Add(this.txt_codigo);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance187.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance187;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(911, 74);
            this.ultraGroupBox1.TabIndex = 1;
            this.ultraGroupBox1.Text = "Datos generales de recibo";
            // 
            // ultraLabel5
            // 
            appearance188.BackColor = System.Drawing.Color.Transparent;
            appearance188.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance188.ForeColorDisabled = System.Drawing.Color.Black;
            appearance188.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance188;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel5.Location = new System.Drawing.Point(606, 19);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(78, 19);
            this.ultraLabel5.TabIndex = 462;
            this.ultraLabel5.Text = "Código";
            // 
            // ultraLabel4
            // 
            appearance189.BackColor = System.Drawing.Color.Transparent;
            appearance189.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance189.ForeColorDisabled = System.Drawing.Color.Black;
            appearance189.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance189;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel4.Location = new System.Drawing.Point(465, 19);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(46, 19);
            this.ultraLabel4.TabIndex = 461;
            this.ultraLabel4.Text = "Fecha";
            // 
            // ultraLabel3
            // 
            appearance190.BackColor = System.Drawing.Color.Transparent;
            appearance190.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance190.ForeColorDisabled = System.Drawing.Color.Black;
            appearance190.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance190;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel3.Location = new System.Drawing.Point(8, 44);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(78, 19);
            this.ultraLabel3.TabIndex = 460;
            this.ultraLabel3.Text = "Nota";
            // 
            // ulPagador
            // 
            appearance191.BackColor = System.Drawing.Color.Transparent;
            appearance191.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance191.ForeColorDisabled = System.Drawing.Color.Black;
            appearance191.TextVAlignAsString = "Middle";
            this.ulPagador.Appearance = appearance191;
            this.ulPagador.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ulPagador.Location = new System.Drawing.Point(8, 19);
            this.ulPagador.Name = "ulPagador";
            this.ulPagador.Size = new System.Drawing.Size(78, 19);
            this.ulPagador.TabIndex = 459;
            this.ulPagador.Text = "Pagador";
            // 
            // dtp_fecreg
            // 
            appearance192.BackColor = System.Drawing.Color.White;
            appearance192.BackColor2 = System.Drawing.Color.White;
            appearance192.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.dtp_fecreg.Appearance = appearance192;
            this.dtp_fecreg.BackColor = System.Drawing.Color.White;
            this.dtp_fecreg.DateTime = new System.DateTime(2021, 11, 10, 0, 0, 0, 0);
            this.dtp_fecreg.Location = new System.Drawing.Point(517, 17);
            this.dtp_fecreg.Name = "dtp_fecreg";
            this.dtp_fecreg.Size = new System.Drawing.Size(86, 22);
            this.dtp_fecreg.TabIndex = 432;
            this.dtp_fecreg.Value = new System.DateTime(2021, 11, 10, 0, 0, 0, 0);
            // 
            // txt_desEntidad
            // 
            appearance193.BackColor = System.Drawing.Color.White;
            appearance193.BackColor2 = System.Drawing.Color.White;
            appearance193.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.txt_desEntidad.Appearance = appearance193;
            this.txt_desEntidad.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.txt_desEntidad.BackColor = System.Drawing.Color.White;
            editorButton1.Key = "BtonCLI";
            editorButton1.Text = "CLI";
            editorButton2.Key = "BtonBRK";
            editorButton2.Text = "BRK";
            editorButton3.Key = "BtonPAG";
            editorButton3.Text = "PAG";
            editorButton3.Visible = false;
            editorButton4.Key = "btnProv";
            editorButton4.Text = "PRO";
            this.txt_desEntidad.ButtonsRight.Add(editorButton1);
            this.txt_desEntidad.ButtonsRight.Add(editorButton2);
            this.txt_desEntidad.ButtonsRight.Add(editorButton3);
            this.txt_desEntidad.ButtonsRight.Add(editorButton4);
            this.txt_desEntidad.CausesValidation = false;
            this.txt_desEntidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_desEntidad.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.txt_desEntidad.Location = new System.Drawing.Point(103, 17);
            this.txt_desEntidad.Name = "txt_desEntidad";
            this.txt_desEntidad.Size = new System.Drawing.Size(358, 22);
            this.txt_desEntidad.TabIndex = 0;
            this.txt_desEntidad.ValueChanged += new System.EventHandler(this.txt_desEntidad_ValueChanged);
            this.txt_desEntidad.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txt_desEntidad_EditorButtonClick);
            // 
            // txt_adjudica
            // 
            this.txt_adjudica.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance170.BackColor = System.Drawing.Color.White;
            appearance170.BackColor2 = System.Drawing.Color.White;
            appearance170.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance170.FontData.Name = "Tahoma";
            appearance170.FontData.SizeInPoints = 8F;
            this.txt_adjudica.Appearance = appearance170;
            this.txt_adjudica.BackColor = System.Drawing.Color.White;
            this.txt_adjudica.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        }
    }
}
