/*
 * A dialog that collects a date range, a document, a movement type and a state, fetches the
 * matching till movements through the injected Traer_Filtrado delegate and opens a print preview
 * of them. On construction it reads the largest allowed day span and fills the document combo.
 * Choosing a document reloads the movement-type combo for that document. Printing rejects spans
 * over the limit, widens the dates to whole days, names the two returned tables and binds them to
 * the report. The ds field is overwritten by every combo load and by each print.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;
using Utilidad_Vo;
using Common;

namespace MdlCajaBanco.Movimientos.CAJAS {


    public class RPTListadoMovCaja : Form {

        /// <summary>
        /// Supplies Empresa and Metodo to every query here, and Usuario to the XML filter as well.
        /// </summary>
        private readonly Acceso acceso;
        readonly Traer_FiltradoHandler Traer_Filtrado;
        /// <summary>
        /// Static, so all open instances share it, and each new form overwrites it with the value
        /// it reads in inicializar.
        /// </summary>
        private static int diasPermitidos;
        DataSet ds;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtp_hasta;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtp_desde;
        private Label label2;
        private Label label3;
        private UltraButton bton_imprimir;
        private UltraButton bton_salir;
        private Label label5;
        private UltraButton bton_limp2;
        private Label label4;
        private UltraButton bton_limp3;
        private UltraCombo cbo_doc;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbo_tmov;
        private Label label7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbo_estado;
        private Infragistics.Win.Misc.UltraButton bton_limp4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;     
        private readonly System.ComponentModel.Container components = null;

        public RPTListadoMovCaja() {
            InitializeComponent();
            inicializar();
        }

        /// <summary>
        /// The controls must exist before inicializar writes to them, and both fields must be set
        /// before it, because it queries through them.
        /// </summary>
        public RPTListadoMovCaja(Acceso acceso, Traer_FiltradoHandler traer_Filtrado, TransactionHandler leer) {
            InitializeComponent();
            this.acceso = acceso;
            Traer_Filtrado = traer_Filtrado;            
            inicializar();
        }

        /// <summary>
        /// Both dates start at today, so the default span is 0 days and always passes the limit
        /// check.
        /// </summary>
        private void inicializar() {
            cbo_estado.Text = "";
            var filtros = new object[] { acceso.Empresa, acceso.Metodo };
            var dp = Traer_Filtrado("SOL_RETAIL_CAJAS_NUMERO_DIAS_IMPRESION", filtros);
            // Takes the first cell of the first row as the limit. int.Parse throws when there is
            // no row or when the text is not an integer.
            diasPermitidos = int.Parse(dp.Tables[0].Rows[0][0].ToString());
            dtp_desde.Value = DateTime.Now.Date;
            dtp_hasta.Value = DateTime.Now.Date;
            var obj = new object[] { "35", 3, "CODIGO" };
            cargar_combo(cbo_doc, "BCO_DOC_T", obj, "DESCRIPCION", "CODIGO");
            cbo_estado.Value = "%";
        }

        /// <summary>
        /// Binds the first returned table to the combo. On error it shows the message and leaves
        /// the combo's previous source in place.
        /// </summary>
        public void cargar_combo(Infragistics.Win.UltraWinGrid.UltraCombo cbo, string procedimiento, object[] obj, string displayMember, string valueMember) {
            try {
                ds = new DataSet();
                ds = Traer_Filtrado(procedimiento, obj);
                cbo.DisplayMember = displayMember;
                cbo.ValueMember = valueMember;
                cbo.DataSource = ds.Tables[0];
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The list is reloaded only when a document is chosen. Emptying the text leaves the old
        /// type list, so bton_limp2 detaches it itself.
        /// </summary>
        private void cbo_doc_ValueChanged(object sender, EventArgs e) {
            try {                
                if (cbo_doc.Text != "") {
                    var obj = new object[] { acceso.Empresa, acceso.Metodo, cbo_doc.Value, 2 };
                    cargar_combo(cbo_tmov, "BCO_TMOV_T", obj, "DESCRIPCION", "CODIGO");
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Expects at least two columns: the first is set to 70 wide and the second to 200.
        /// </summary>
        private void cbo_doc_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            e.Layout.Bands[0].Columns[0].Header.Column.Width = 70;
            e.Layout.Bands[0].Columns[1].Header.Column.Width = 200;
        }

        private void cbo_tmov_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            e.Layout.Bands[0].Columns[0].Header.Column.Width = 70;
            e.Layout.Bands[0].Columns[1].Header.Column.Width = 200;
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RPTListadoMovCaja));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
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
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.bton_limp4 = new Infragistics.Win.Misc.UltraButton();
            this.cbo_estado = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.bton_limp3 = new Infragistics.Win.Misc.UltraButton();
            this.cbo_tmov = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.bton_limp2 = new Infragistics.Win.Misc.UltraButton();
            this.cbo_doc = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dtp_hasta = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.dtp_desde = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.bton_imprimir = new Infragistics.Win.Misc.UltraButton();
            this.bton_salir = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_estado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_tmov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_doc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_hasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_desde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // bton_limp4
            // 
            appearance29.Image = ((object)(resources.GetObject("appearance29.Image")));
            appearance29.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance29.ImageBackground")));
            this.bton_limp4.Appearance = appearance29;
            this.bton_limp4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.bton_limp4.Location = new System.Drawing.Point(367, 79);
            this.bton_limp4.Name = "bton_limp4";
            this.bton_limp4.Size = new System.Drawing.Size(24, 19);
            this.bton_limp4.TabIndex = 365;
            this.bton_limp4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.bton_limp4.Visible = false;
            this.bton_limp4.Click += new System.EventHandler(this.bton_limp4_Click);
            // 
            // cbo_estado
            // 
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.Color.AliceBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_estado.Appearance = appearance1;
            this.cbo_estado.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cbo_estado.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbo_estado.Font = new System.Drawing.Font("Lucida Console", 9F);
            valueListItem10.DataValue = "0";
            valueListItem10.DisplayText = "ACTIVOS";
            valueListItem11.DataValue = "1";
            valueListItem11.DisplayText = "ANULADO";
            valueListItem12.DataValue = "%";
            valueListItem12.DisplayText = "TODOS";
            this.cbo_estado.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem10,
            valueListItem11,
            valueListItem12});
            this.cbo_estado.Location = new System.Drawing.Point(105, 77);
            this.cbo_estado.Name = "cbo_estado";
            this.cbo_estado.Size = new System.Drawing.Size(306, 21);
            this.cbo_estado.TabIndex = 364;
            this.cbo_estado.Text = "ACTIVOS";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label7.Location = new System.Drawing.Point(6, 77);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 20);
            this.label7.TabIndex = 349;
            this.label7.Text = "Estados";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bton_limp3
            // 
            appearance2.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance1.ImageBackground")));
            this.bton_limp3.Appearance = appearance2;
            this.bton_limp3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.bton_limp3.Location = new System.Drawing.Point(367, 51);
            this.bton_limp3.Name = "bton_limp3";
            this.bton_limp3.Size = new System.Drawing.Size(24, 19);
            this.bton_limp3.TabIndex = 200;
            this.bton_limp3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.bton_limp3.Click += new System.EventHandler(this.bton_limp3_Click);
            // 
            // cbo_tmov
            // 
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.Color.AliceBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_tmov.Appearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.White;
            this.cbo_tmov.ButtonAppearance = appearance4;
            this.cbo_tmov.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance5.BackColor = System.Drawing.Color.White;
            this.cbo_tmov.DisplayLayout.Appearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.cbo_tmov.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.FontData.Name = "Times New Roman";
            appearance7.FontData.SizeInPoints = 8F;
            appearance7.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance5.ImageBackground")));
            appearance7.TextHAlignAsString = "Left";
            appearance7.TextVAlignAsString = "Middle";
            this.cbo_tmov.DisplayLayout.Override.CellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.FontData.BoldAsString = "True";
            appearance8.FontData.Name = "Arial";
            appearance8.FontData.SizeInPoints = 8F;
            appearance8.ForeColor = System.Drawing.Color.White;
            appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.cbo_tmov.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.cbo_tmov.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_tmov.DisplayLayout.Override.RowSelectorAppearance = appearance9;
            appearance10.FontData.Name = "Times New Roman";
            appearance10.FontData.SizeInPoints = 8F;
            appearance10.ForeColor = System.Drawing.Color.Black;
            appearance10.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance8.ImageBackground")));
            this.cbo_tmov.DisplayLayout.Override.SelectedCellAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_tmov.DisplayLayout.Override.SelectedRowAppearance = appearance11;
            this.cbo_tmov.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cbo_tmov.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_tmov.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.cbo_tmov.Location = new System.Drawing.Point(105, 50);
            this.cbo_tmov.Name = "cbo_tmov";
            this.cbo_tmov.Size = new System.Drawing.Size(306, 22);
            this.cbo_tmov.TabIndex = 348;
            this.cbo_tmov.Tag = "2";
            this.cbo_tmov.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbo_tmov_InitializeLayout);
            // 
            // bton_limp2
            // 
            appearance12.Image = ((object)(resources.GetObject("appearance10.Image")));
            appearance12.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance10.ImageBackground")));
            this.bton_limp2.Appearance = appearance12;
            this.bton_limp2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.bton_limp2.Location = new System.Drawing.Point(367, 24);
            this.bton_limp2.Name = "bton_limp2";
            this.bton_limp2.Size = new System.Drawing.Size(24, 19);
            this.bton_limp2.TabIndex = 196;
            this.bton_limp2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.bton_limp2.Click += new System.EventHandler(this.bton_limp2_Click);
            // 
            // cbo_doc
            // 
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.Color.White;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_doc.Appearance = appearance13;
            this.cbo_doc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbo_doc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cbo_doc.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_doc.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.cbo_doc.Location = new System.Drawing.Point(105, 22);
            this.cbo_doc.Name = "cbo_doc";
            this.cbo_doc.Size = new System.Drawing.Size(306, 22);
            this.cbo_doc.TabIndex = 347;
            this.cbo_doc.Tag = "2";
            this.cbo_doc.ValueChanged += new System.EventHandler(this.cbo_doc_ValueChanged);
            this.cbo_doc.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbo_doc_InitializeLayout);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label4.Location = new System.Drawing.Point(7, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 20);
            this.label4.TabIndex = 198;
            this.label4.Text = "Tipos Mov.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label5.Location = new System.Drawing.Point(7, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.TabIndex = 192;
            this.label5.Text = "Documentos";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtp_hasta
            // 
            appearance14.BackColor = System.Drawing.Color.LightGray;
            appearance14.BackColor2 = System.Drawing.Color.White;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.FontData.BoldAsString = "False";
            this.dtp_hasta.Appearance = appearance14;
            this.dtp_hasta.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_hasta.DateButtons.Add(dateButton2);
            this.dtp_hasta.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Bold);
            this.dtp_hasta.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.dtp_hasta.Location = new System.Drawing.Point(301, 20);
            this.dtp_hasta.Name = "dtp_hasta";
            this.dtp_hasta.NonAutoSizeHeight = 21;
            this.dtp_hasta.Size = new System.Drawing.Size(111, 21);
            this.dtp_hasta.TabIndex = 10;
            this.dtp_hasta.Value = new System.DateTime(2006, 7, 20, 0, 0, 0, 0);
            // 
            // dtp_desde
            // 
            appearance15.BackColor = System.Drawing.Color.LightGray;
            appearance15.BackColor2 = System.Drawing.Color.White;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.FontData.BoldAsString = "False";
            this.dtp_desde.Appearance = appearance15;
            this.dtp_desde.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_desde.DateButtons.Add(dateButton3);
            this.dtp_desde.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Bold);
            this.dtp_desde.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.dtp_desde.Location = new System.Drawing.Point(85, 21);
            this.dtp_desde.Name = "dtp_desde";
            this.dtp_desde.NonAutoSizeHeight = 21;
            this.dtp_desde.Size = new System.Drawing.Size(111, 21);
            this.dtp_desde.TabIndex = 9;
            this.dtp_desde.TipStyle = Infragistics.Win.UltraWinSchedule.TipStyleDay.Off;
            this.dtp_desde.Value = new System.DateTime(2006, 7, 1, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label2.Location = new System.Drawing.Point(223, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 18);
            this.label2.TabIndex = 7;
            this.label2.Text = "Hasta";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label3.Location = new System.Drawing.Point(7, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 18);
            this.label3.TabIndex = 5;
            this.label3.Text = "Desde";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bton_imprimir
            // 
            this.bton_imprimir.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance16.ForeColor = System.Drawing.Color.Black;
            appearance16.Image = ((object)(resources.GetObject("appearance21.Image")));
            appearance16.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance21.ImageBackground")));
            this.bton_imprimir.Appearance = appearance16;
            this.bton_imprimir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.bton_imprimir.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.bton_imprimir.ImageSize = new System.Drawing.Size(19, 18);
            this.bton_imprimir.Location = new System.Drawing.Point(12, 179);
            this.bton_imprimir.Name = "bton_imprimir";
            appearance17.FontData.BoldAsString = "True";
            appearance17.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance22.ImageBackground")));
            this.bton_imprimir.PressedAppearance = appearance17;
            this.bton_imprimir.Size = new System.Drawing.Size(114, 24);
            this.bton_imprimir.TabIndex = 196;
            this.bton_imprimir.Text = "Imprimir";
            this.bton_imprimir.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.bton_imprimir.Click += new System.EventHandler(this.bton_imprimir_Click);
            // 
            // bton_salir
            // 
            this.bton_salir.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance18.ForeColor = System.Drawing.Color.Black;
            appearance18.Image = ((object)(resources.GetObject("appearance23.Image")));
            appearance18.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance23.ImageBackground")));
            this.bton_salir.Appearance = appearance18;
            this.bton_salir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.bton_salir.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.bton_salir.ImageSize = new System.Drawing.Size(19, 18);
            this.bton_salir.Location = new System.Drawing.Point(132, 179);
            this.bton_salir.Name = "bton_salir";
            appearance19.FontData.BoldAsString = "True";
            appearance19.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            appearance19.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance24.ImageBackground")));
            this.bton_salir.PressedAppearance = appearance19;
            this.bton_salir.Size = new System.Drawing.Size(114, 24);
            this.bton_salir.TabIndex = 197;
            this.bton_salir.Text = "Salir";
            this.bton_salir.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.bton_salir.Click += new System.EventHandler(this.bton_salir_Click);
            // 
            // ultraGroupBox1
            // 
            appearance20.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance20.BackColor2 = System.Drawing.SystemColors.ActiveBorder;
            this.ultraGroupBox1.ContentAreaAppearance = appearance20;
            this.ultraGroupBox1.Controls.Add(this.dtp_hasta);
            this.ultraGroupBox1.Controls.Add(this.label3);
            this.ultraGroupBox1.Controls.Add(this.dtp_desde);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(250)))));
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance21.FontData.BoldAsString = "True";
            appearance21.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance21;
            this.ultraGroupBox1.Location = new System.Drawing.Point(4, 3);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(426, 48);
            this.ultraGroupBox1.TabIndex = 366;
            this.ultraGroupBox1.Text = "Rango de Fechas";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraGroupBox4
            // 
            appearance22.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance22.BackColor2 = System.Drawing.SystemColors.ActiveBorder;
            this.ultraGroupBox4.ContentAreaAppearance = appearance22;
            this.ultraGroupBox4.Controls.Add(this.bton_limp2);
            this.ultraGroupBox4.Controls.Add(this.bton_limp4);
            this.ultraGroupBox4.Controls.Add(this.label5);
            this.ultraGroupBox4.Controls.Add(this.cbo_estado);
            this.ultraGroupBox4.Controls.Add(this.cbo_doc);
            this.ultraGroupBox4.Controls.Add(this.label4);
            this.ultraGroupBox4.Controls.Add(this.label7);
            this.ultraGroupBox4.Controls.Add(this.bton_limp3);
            this.ultraGroupBox4.Controls.Add(this.cbo_tmov);
            this.ultraGroupBox4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(250)))));
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance23.FontData.BoldAsString = "True";
            appearance23.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox4.HeaderAppearance = appearance23;
            this.ultraGroupBox4.Location = new System.Drawing.Point(5, 57);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(426, 108);
            this.ultraGroupBox4.TabIndex = 368;
            this.ultraGroupBox4.Text = "Tipos de Movimientos";
            this.ultraGroupBox4.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // RPTListadoMovCaja
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(432, 215);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.bton_salir);
            this.Controls.Add(this.bton_imprimir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "RPTListadoMovCaja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Movimientos de Caja";
            ((System.ComponentModel.ISupportInitialize)(this.cbo_estado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_tmov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_doc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_hasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_desde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        private void bton_imprimir_Click(object sender, EventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            bton_imprimir.Enabled = false;
            try {
                string fechaFin = string.Format("{0:yyyy-MM-dd 23:59:59}", Convert.ToDateTime(dtp_hasta.Value));
                string fechaInicio = string.Format("{0:yyyy-MM-dd 00:00:00}", Convert.ToDateTime(dtp_desde.Value));
                DateTime desde = (Convert.ToDateTime(dtp_desde.Value));
                DateTime hasta = (Convert.ToDateTime(dtp_hasta.Value));
                // Subtracts midnight-based dates, so the 1st to the 8th gives 7 days. A hasta
                // earlier than desde gives a negative count and passes.
                int dias = (hasta - desde).Days;
                if (dias > diasPermitidos) {
                    MessageBox.Show("Rangos de Fechas no permitidos para el reporte", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The return skips the reset at the end of the method, so the button and
                    // cursor are restored here.
                    bton_imprimir.Enabled = true;
                    this.Cursor = Cursors.Default;
                    return;
                }
                // The till movements of the range with the chosen document, movement type and state
                // (an empty choice takes them all), shown in the listing's preview.
                ds = Traer_Filtrado("SOL_RETAIL_CAJAMOV_LISTADO", acceso.Empresa, acceso.Metodo, fechaInicio, fechaFin,
                    cbo_doc.Value, cbo_tmov.Value, cbo_estado.Value);
                // The report looks up these two table names. A result with fewer than two tables
                // throws here, and the catch shows the error.
                ds.Tables[0].TableName = "MOV_CAJA";
                ds.Tables[1].TableName = "IMAGEN";
                var rpt = new UserControls.Reportes.Rpt.CajaBanco.rptListadoMovCaja { DataSource = ds };
                rpt.lblRango.Text = string.Format("Desde: {0:dd/MM/yyyy}   Hasta: {1:dd/MM/yyyy}", desde, hasta);
                rpt.lblFiltro.Text = "Documento: " + (cbo_doc.Text == "" ? "TODOS" : cbo_doc.Text) + "   Tipo: "
                    + (cbo_tmov.Text == "" ? "TODOS" : cbo_tmov.Text) + "   Estado: " + (cbo_estado.Text == "" ? "TODOS" : cbo_estado.Text);
                new DevExpress.XtraReports.UI.ReportPrintTool(rpt).ShowPreview();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
            // Reached after both a successful preview and a caught error.
            bton_imprimir.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns the CAJA column of the first row, or an empty string when nothing comes back.
        /// </summary>
        private string BuscarCaja() {
            var ds = Traer_Filtrado("SOL_RETAIL_CAJA_T", new object[] { XmlConsulta(4) });
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return ds.Tables[0].Rows[0]["CAJA"].ToString();
            else
                return "";
        }        

        /// <summary>
        /// Concatenates the values without escaping. A null member gives an empty element, and
        /// Metodo fills the SUCURSAL tag. For example, opcion 4 starts the result with
        /// &lt;INSTRUCCION&gt;&lt;FILTROS&gt;&lt;OPCION&gt;4&lt;/OPCION&gt;.
        /// </summary>
        public string XmlConsulta(int opcion) {
            StringBuilder xml = new StringBuilder();
            xml.Append("<INSTRUCCION>");
            xml.Append("<FILTROS>");
            xml.Append("<OPCION>" + opcion.ToString() + "</OPCION>");
            xml.Append("<EMPRESA>" + acceso.Empresa?.ToString() + "</EMPRESA>");
            xml.Append("<SUCURSAL>" + acceso.Metodo?.ToString() + "</SUCURSAL>");
            xml.Append("<USUARIO>" + acceso.Usuario?.ToString() + "</USUARIO>");
            xml.Append("</FILTROS>");
            xml.Append("</INSTRUCCION>");
            return xml.ToString();
        }

        private void bton_salir_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Clears the document and the type together and drops the type list, because the type list
        /// belongs to the document that was cleared.
        /// </summary>
        private void bton_limp2_Click(object sender, EventArgs e) {
            cbo_doc.Text = "";
            cbo_tmov.Text = "";
            cbo_tmov.DataSource = null;
        }

        /// <summary>
        /// Leaves the type list bound, so the user can pick another type for the same document.
        /// </summary>
        private void bton_limp3_Click(object sender, EventArgs e) {
            cbo_tmov.Text = "";
        }   

        private void bton_limp4_Click(object sender, EventArgs e) {
            cbo_estado.Text = "";
        }
    }
}
