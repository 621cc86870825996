/*
 * Edits the movement types that belong to the document picked in the top combo. Picking a document
 * loads its rows into the grid through the injected query delegate. The base form's toolbar
 * actions (new, modify, save, delete, search, clear) then work on that grid. Save and delete both
 * rebuild the shared _ds as one flat table, add one row per grid row with an action tag, and pass
 * it to the save delegate. Inicializar resets the screen and reloads the lookup combos; it runs at
 * construction, after a save and on clear.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Common_UI.Busqueda;
using MdlCajaBanco.Properties;
using Utilidad;
using Utilidad_Base;
using Utilidad_Vo;
using Control = System.Windows.Forms.Control;
using frm_Base = Utilidad_Base.frm_Base;

namespace MdlCajaBanco.Parametros
{
    public class BCO_TipMov : frm_Base
    {
        /// <summary>
        /// Supplies Empresa and Metodo, which are the first two values of the load parameters and
        /// of every row sent to be saved or deleted.
        /// </summary>
        private readonly Acceso _acceso;
        /// <summary>
        /// Query delegate: takes a procedure name and a parameter array and returns a DataSet. Used
        /// for the grid load and for all three combos.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Not called here; it is handed to the account search window as that window's Buscar
        /// handler.
        /// </summary>
        private readonly TransactionHandler _transaction;
        /// <summary>
        /// Receives the DataSet built by crear_dataset and InsertarDataRow; whatever it returns
        /// replaces _ds.
        /// </summary>
        private readonly TransactionHandler _grabar;
        /// <summary>
        /// Shared by load, save and delete. Each of them replaces it, so it only holds the latest
        /// result.
        /// </summary>
        private DataSet _ds;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbo_gen;
        private Infragistics.Win.UltraWinGrid.UltraGrid uwg_gen;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_textoSinBoton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_textoConBoton;
        private GroupBox group_1;
        private  GroupBox groupBox1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Label label1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Infragistics.Win.UltraWinGrid.UltraCombo cboModelosAsi;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        private Infragistics.Win.UltraWinGrid.UltraCombo cboGrupoEntidad;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource4;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource5;
        private System.ComponentModel.IContainer components;
        #region Eventos campos
        /// <summary>
        /// Loads the grid for the selected document and locks the selector until search mode or a
        /// reset opens it again.
        /// </summary>
        public void cbo_gen_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Text is empty after Inicializar clears the combo, so that reset does not trigger
                // a load.
                if (cbo_gen.Text == "") return;
                // The trailing 4 is passed unchanged to the procedure along with the document
                // code.
                Object[] obj = { _acceso.Empresa, _acceso.Metodo, cbo_gen.Value.ToString(), 4 };
                _ds = new DataSet();
                _ds = _traerFiltrado("BCO_TMOV_T_NEW",obj);
                uwg_gen.DataSource = _ds;
                uwg_gen.DataBind();
                BloquearBotones(false, true, false, true, false, false, true, true);
                // Run after DataBind because it hides a column of the newly bound band.
                bloquear_columnas(cbo_gen.Value.ToString());

                mensaje("Resultado de la Busqueda");
                cbo_gen.ReadOnly = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Hides the column at index 4 only when the document code equals "000005"; for every other
        /// code it shows it again.
        /// </summary>
        private void bloquear_columnas(string doc)
        {
            uwg_gen.DisplayLayout.Bands[0].Columns[4].Hidden = doc.Equals("000005");
        }
        /// <summary>
        /// Widens the first two dropdown columns to 70 and 200 pixels.
        /// </summary>
        private void cbo_gen_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns[0].Header.Column.Width = 70;
            e.Layout.Bands[0].Columns[1].Header.Column.Width = 200;
        }
        /// <summary>
        /// Pressing Delete (KeyValue 46) goes through metEliminarFormaBase, so the confirmation
        /// question still applies.
        /// </summary>
        private void uwg_gen_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == Convert.ToChar(System.Windows.Forms.Keys.Delete)) metEliminarFormaBase();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }

        }
        #endregion
        #region Constructor BCO_TipMov

        /// <summary>
        /// Designer constructor: the delegates and _acceso are never assigned here.
        /// </summary>
        public BCO_TipMov()
        {
            InitializeComponent();
            Inicializar();
        }

        /// <summary>
        /// The delegates are stored before Inicializar runs, because Inicializar needs them to fill
        /// the combos.
        /// </summary>
        public BCO_TipMov(Acceso acceso, Traer_FiltradoHandler traerFiltrado, TransactionHandler transaction,
                          TransactionHandler grabar)
        {
            InitializeComponent();
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            _transaction = transaction;
            _grabar = grabar;
            this.SoloGrid = true;
            VerBtonImprimir = false;
            Inicializar();
        }

        #endregion
        /// <summary>
        /// Clears the document selection and the grid, and reloads the three lookup combos. The
        /// combo's text is set to empty before the reload, so the ValueChanged handler returns
        /// early.
        /// </summary>
        private void Inicializar()
        {
            cbo_gen.ReadOnly = false;
            AccionesBloqueo(Controls, AccionEnum.Inicializar);
            cbo_gen.Enabled = true;
            cbo_gen.Text = "";
            Object[] obj = {"", 2, "TODOS" };
            Datos.CargarCombo(_traerFiltrado, cbo_gen, "BCO_DOC_T", obj, 0, "DESCRIPCION", "CODIGO");
            // The model list is filtered by company and method; "0", "%" and 1 are passed
            // unchanged.
            Object[] obj2 = { _acceso.Empresa, _acceso.Metodo, "0", "%", 1 };
            Datos.CargarCombo(_traerFiltrado, cboModelosAsi, "CON_MOD_CS", obj2, 0, "DESCRIPCION", "CODIGO");
            Object[] obj3 = { };
            // The entity-group list takes no parameters.
            Datos.CargarCombo(_traerFiltrado, cboGrupoEntidad, "BCO_GRUPOENTIAD", obj3, 0,  "DESCRIPCION", "CODIGO");
            Datos.LimpiarUltraGrid(uwg_gen);
        }

        #region "We need this function. DO NOT REMOVE"
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Codigo generado por el Diseñador de Windows Forms

        /// <summary>
        /// In the grid, DOCUMENTO and COD. CHEQUE are edited through the hidden txt_textoSinBoton,
        /// MOV. CHEQUE through txt_textoConBoton, MODELO ASIENTO through cboModelosAsi and
        /// GRUPOENTIDAD through cboGrupoEntidad. CUENTA_CONTABLE cannot be typed into; its cell
        /// button opens the account search.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance160 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance162 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance163 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance164 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance165 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance166 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance167 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance168 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance169 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance170 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance171 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance172 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCO_TipMov));
            Infragistics.Win.Appearance appearance173 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance174 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance175 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance176 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance177 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DOC", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODIGO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DOCUMENTO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COD. CHEQUE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MOV. CHEQUE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GEN.ASI.");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MODELO ASIENTO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COLOCULTO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GRUPOENTIDAD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ESTADO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CUENTA_CONTABLE");
            Infragistics.Win.Appearance appearance178 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance179 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance180 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance181 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance182 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance183 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance184 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn36 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DOCUMENTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("COD. CHEQUE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn39 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MOV. CHEQUE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn40 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GEN.ASI.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn41 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MODELO ASIENTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn42 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("COLOCULTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn43 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GRUPOENTIDAD");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn44 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ESTADO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn45 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CUENTA_CONTABLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn46 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn47 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DOCUMENTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn48 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("COD. CHEQUE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn49 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MOV. CHEQUE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn50 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GEN.ASI.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn51 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MODELO ASIENTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn52 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("COLOCULTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn53 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn54 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DOCUMENTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn55 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("COD. CHEQUE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn56 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MOV. CHEQUE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn57 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GEN.ASI.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn58 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MODELO ASIENTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn59 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("COLOCULTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn60 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn61 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DOCUMENTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn62 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("COD. CHEQUE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn63 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MOV. CHEQUE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn64 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GEN.ASI.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn65 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MODELO ASIENTO");
            Infragistics.Win.Appearance appearance185 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance186 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance187 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance188 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance189 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance190 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance191 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance192 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn66 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn67 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DOCUMENTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn68 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("COD. CHEQUE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn69 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MOV. CHEQUE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn70 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GEN.ASI.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn71 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MODELO ASIENTO");
            this.txt_textoSinBoton = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_textoConBoton = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cboModelosAsi = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cboGrupoEntidad = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.group_1 = new System.Windows.Forms.GroupBox();
            this.uwg_gen = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource5 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource4 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbo_gen = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_textoSinBoton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_textoConBoton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboModelosAsi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGrupoEntidad)).BeginInit();
            this.group_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_gen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_gen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 456);
            this.stb_mensages.Size = new System.Drawing.Size(887, 25);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 429);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(887, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 429);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(887, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 429);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(887, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(this.group_1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(887, 429);
            // 
            // txt_textoSinBoton
            // 
            this.txt_textoSinBoton.Location = new System.Drawing.Point(593, 309);
            this.txt_textoSinBoton.MaxLength = 200;
            this.txt_textoSinBoton.Name = "txt_textoSinBoton";
            this.txt_textoSinBoton.Size = new System.Drawing.Size(100, 22);
            this.txt_textoSinBoton.TabIndex = 155;
            this.txt_textoSinBoton.Visible = false;
            // 
            // txt_textoConBoton
            // 
            appearance52.Image = ((object)(resources.GetObject("appearance1.Image")));
            editorButton1.Appearance = appearance52;
            this.txt_textoConBoton.ButtonsRight.Add(editorButton1);
            this.txt_textoConBoton.Location = new System.Drawing.Point(699, 309);
            this.txt_textoConBoton.MaxLength = 200;
            this.txt_textoConBoton.Name = "txt_textoConBoton";
            this.txt_textoConBoton.Size = new System.Drawing.Size(100, 22);
            this.txt_textoConBoton.TabIndex = 156;
            this.txt_textoConBoton.Visible = false;
            // 
            // cboModelosAsi
            // 
            appearance160.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance160.BackColor2 = System.Drawing.Color.White;
            appearance160.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cboModelosAsi.Appearance = appearance160;
            appearance161.Image = ((object)(resources.GetObject("appearance17.Image")));
            editorButton2.Appearance = appearance161;
            this.cboModelosAsi.ButtonsRight.Add(editorButton2);
            this.cboModelosAsi.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance162.BackColor = System.Drawing.Color.White;
            this.cboModelosAsi.DisplayLayout.Appearance = appearance162;
            appearance163.BackColor = System.Drawing.Color.Transparent;
            this.cboModelosAsi.DisplayLayout.Override.CardAreaAppearance = appearance163;
            appearance164.FontData.Name = "Times New Roman";
            appearance164.FontData.SizeInPoints = 8F;
            appearance164.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance20.ImageBackground")));
            appearance164.TextHAlignAsString = "Left";
            appearance164.TextVAlignAsString = "Middle";
            this.cboModelosAsi.DisplayLayout.Override.CellAppearance = appearance164;
            appearance165.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance165.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance165.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance165.FontData.BoldAsString = "True";
            appearance165.FontData.Name = "Arial";
            appearance165.FontData.SizeInPoints = 8F;
            appearance165.ForeColor = System.Drawing.Color.White;
            appearance165.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.cboModelosAsi.DisplayLayout.Override.HeaderAppearance = appearance165;
            this.cboModelosAsi.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance166.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance166.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance166.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cboModelosAsi.DisplayLayout.Override.RowSelectorAppearance = appearance166;
            appearance167.FontData.Name = "Times New Roman";
            appearance167.FontData.SizeInPoints = 8F;
            appearance167.ForeColor = System.Drawing.Color.Black;
            appearance167.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance23.ImageBackground")));
            this.cboModelosAsi.DisplayLayout.Override.SelectedCellAppearance = appearance167;
            appearance168.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance168.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance168.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cboModelosAsi.DisplayLayout.Override.SelectedRowAppearance = appearance168;
            this.cboModelosAsi.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cboModelosAsi.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboModelosAsi.DropDownWidth = 250;
            this.cboModelosAsi.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboModelosAsi.Location = new System.Drawing.Point(224, 171);
            this.cboModelosAsi.Name = "cboModelosAsi";
            this.cboModelosAsi.Size = new System.Drawing.Size(193, 22);
            this.cboModelosAsi.TabIndex = 272;
            this.cboModelosAsi.Visible = false;
            this.cboModelosAsi.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboModelosAsi_EditorButtonClick);
            // 
            // cboGrupoEntidad
            // 
            appearance169.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance169.BackColor2 = System.Drawing.Color.White;
            appearance169.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cboGrupoEntidad.Appearance = appearance169;
            this.cboGrupoEntidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance170.BackColor = System.Drawing.Color.White;
            this.cboGrupoEntidad.DisplayLayout.Appearance = appearance170;
            appearance171.BackColor = System.Drawing.Color.Transparent;
            this.cboGrupoEntidad.DisplayLayout.Override.CardAreaAppearance = appearance171;
            appearance172.FontData.Name = "Times New Roman";
            appearance172.FontData.SizeInPoints = 8F;
            appearance172.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance61.ImageBackground")));
            appearance172.TextHAlignAsString = "Left";
            appearance172.TextVAlignAsString = "Middle";
            this.cboGrupoEntidad.DisplayLayout.Override.CellAppearance = appearance172;
            appearance173.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance173.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance173.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance173.FontData.BoldAsString = "True";
            appearance173.FontData.Name = "Arial";
            appearance173.FontData.SizeInPoints = 8F;
            appearance173.ForeColor = System.Drawing.Color.White;
            appearance173.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.cboGrupoEntidad.DisplayLayout.Override.HeaderAppearance = appearance173;
            this.cboGrupoEntidad.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance174.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance174.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance174.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cboGrupoEntidad.DisplayLayout.Override.RowSelectorAppearance = appearance174;
            appearance175.FontData.Name = "Times New Roman";
            appearance175.FontData.SizeInPoints = 8F;
            appearance175.ForeColor = System.Drawing.Color.Black;
            appearance175.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance64.ImageBackground")));
            this.cboGrupoEntidad.DisplayLayout.Override.SelectedCellAppearance = appearance175;
            appearance176.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance176.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance176.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cboGrupoEntidad.DisplayLayout.Override.SelectedRowAppearance = appearance176;
            this.cboGrupoEntidad.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cboGrupoEntidad.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboGrupoEntidad.DropDownWidth = 250;
            this.cboGrupoEntidad.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGrupoEntidad.Location = new System.Drawing.Point(439, 106);
            this.cboGrupoEntidad.Name = "cboGrupoEntidad";
            this.cboGrupoEntidad.Size = new System.Drawing.Size(193, 22);
            this.cboGrupoEntidad.TabIndex = 273;
            this.cboGrupoEntidad.Visible = false;
            // 
            // group_1
            // 
            this.group_1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.group_1.BackColor = System.Drawing.Color.Transparent;
            this.group_1.Controls.Add(this.cboGrupoEntidad);
            this.group_1.Controls.Add(this.uwg_gen);
            this.group_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.group_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.group_1.Location = new System.Drawing.Point(6, 64);
            this.group_1.Name = "group_1";
            this.group_1.Size = new System.Drawing.Size(874, 359);
            this.group_1.TabIndex = 153;
            this.group_1.TabStop = false;
            this.group_1.Text = "Entrada de Tipos de Movimientos";
            // 
            // uwg_gen
            // 
            this.uwg_gen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uwg_gen.DataSource = this.ultraDataSource5;
            appearance177.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.uwg_gen.DisplayLayout.Appearance = appearance177;
            ultraGridColumn21.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridColumn21.MaskInput = "######";
            ultraGridColumn21.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn21.UseEditorMaskSettings = true;
            ultraGridColumn22.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn22.EditorControl = this.txt_textoSinBoton;
            ultraGridColumn22.Header.Caption = "DESCRIPCION";
            ultraGridColumn22.Header.VisiblePosition = 1;
            ultraGridColumn22.ShowCalculatingText = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn22.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn22.Width = 169;
            ultraGridColumn23.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn23.EditorControl = this.txt_textoSinBoton;
            ultraGridColumn23.Header.VisiblePosition = 2;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn24.EditorControl = this.txt_textoConBoton;
            ultraGridColumn24.Header.VisiblePosition = 3;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.ShowCalculatingText = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn25.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn25.DefaultCellValue = "False";
            ultraGridColumn25.Header.VisiblePosition = 4;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.NullText = "";
            ultraGridColumn26.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn26.EditorControl = this.cboModelosAsi;
            ultraGridColumn26.Header.VisiblePosition = 5;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn26.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn27.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn27.Header.VisiblePosition = 6;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn28.EditorControl = this.cboGrupoEntidad;
            ultraGridColumn28.Header.Caption = "TIPO DE ENTIDAD";
            ultraGridColumn28.Header.VisiblePosition = 7;
            ultraGridColumn29.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn29.Header.VisiblePosition = 9;
            ultraGridColumn30.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn30.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance178.Image = global::MdlCajaBanco.Properties.Resources.findhs;
            ultraGridColumn30.CellButtonAppearance = appearance178;
            ultraGridColumn30.Header.Caption = "CUENTA CONTABLE";
            ultraGridColumn30.Header.VisiblePosition = 8;
            ultraGridColumn30.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn30.Width = 384;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30});
            this.uwg_gen.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.uwg_gen.DisplayLayout.InterBandSpacing = 10;
            appearance179.BackColor = System.Drawing.Color.Transparent;
            this.uwg_gen.DisplayLayout.Override.CardAreaAppearance = appearance179;
            appearance180.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance180.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance180.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance180.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance180.FontData.BoldAsString = "True";
            appearance180.ForeColor = System.Drawing.Color.White;
            appearance180.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.uwg_gen.DisplayLayout.Override.HeaderAppearance = appearance180;
            appearance181.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.uwg_gen.DisplayLayout.Override.RowAlternateAppearance = appearance181;
            appearance182.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_gen.DisplayLayout.Override.RowAppearance = appearance182;
            appearance183.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance183.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance183.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance183.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance183.ForeColor = System.Drawing.Color.White;
            this.uwg_gen.DisplayLayout.Override.RowSelectorAppearance = appearance183;
            this.uwg_gen.DisplayLayout.Override.RowSelectorWidth = 12;
            this.uwg_gen.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance184.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance184.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance184.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance184.ForeColor = System.Drawing.Color.Black;
            this.uwg_gen.DisplayLayout.Override.SelectedRowAppearance = appearance184;
            this.uwg_gen.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_gen.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.uwg_gen.Location = new System.Drawing.Point(6, 22);
            this.uwg_gen.Name = "uwg_gen";
            this.uwg_gen.Size = new System.Drawing.Size(862, 325);
            this.uwg_gen.TabIndex = 44;
            this.uwg_gen.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            this.uwg_gen.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uwg_gen_ClickCellButton);
            this.uwg_gen.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.uwg_gen_BeforeRowsDelete);
            this.uwg_gen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uwg_gen_KeyDown);
            // 
            // ultraDataSource5
            // 
            ultraDataColumn36.AllowDBNull = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn40.DataType = typeof(bool);
            ultraDataColumn44.DataType = typeof(bool);
            ultraDataColumn44.DefaultValue = true;
            this.ultraDataSource5.Band.Columns.AddRange(new object[] {
            ultraDataColumn36,
            ultraDataColumn37,
            ultraDataColumn38,
            ultraDataColumn39,
            ultraDataColumn40,
            ultraDataColumn41,
            ultraDataColumn42,
            ultraDataColumn43,
            ultraDataColumn44,
            ultraDataColumn45});
            this.ultraDataSource5.Band.Key = "DOC";
            // 
            // ultraDataSource4
            // 
            this.ultraDataSource4.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn50.DataType = typeof(bool);
            this.ultraDataSource4.Band.Columns.AddRange(new object[] {
            ultraDataColumn46,
            ultraDataColumn47,
            ultraDataColumn48,
            ultraDataColumn49,
            ultraDataColumn50,
            ultraDataColumn51,
            ultraDataColumn52});
            this.ultraDataSource4.Band.Key = "DOC";
            // 
            // ultraDataSource3
            // 
            ultraDataColumn57.DataType = typeof(bool);
            this.ultraDataSource3.Band.Columns.AddRange(new object[] {
            ultraDataColumn53,
            ultraDataColumn54,
            ultraDataColumn55,
            ultraDataColumn56,
            ultraDataColumn57,
            ultraDataColumn58,
            ultraDataColumn59});
            this.ultraDataSource3.Band.Key = "DOC";
            // 
            // ultraDataSource2
            // 
            ultraDataColumn64.DataType = typeof(bool);
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn60,
            ultraDataColumn61,
            ultraDataColumn62,
            ultraDataColumn63,
            ultraDataColumn64,
            ultraDataColumn65});
            this.ultraDataSource2.Band.Key = "DOC";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbo_gen);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(6, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(798, 55);
            this.groupBox1.TabIndex = 154;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Generales de ";
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 22);
            this.label1.TabIndex = 1;
            this.label1.Text = "Documento";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_gen
            // 
            appearance185.BackColor = System.Drawing.Color.LightGray;
            appearance185.BackColor2 = System.Drawing.Color.White;
            appearance185.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_gen.Appearance = appearance185;
            this.cbo_gen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance186.BackColor = System.Drawing.Color.White;
            this.cbo_gen.DisplayLayout.Appearance = appearance186;
            appearance187.BackColor = System.Drawing.Color.Transparent;
            this.cbo_gen.DisplayLayout.Override.CardAreaAppearance = appearance187;
            appearance188.FontData.Name = "Times New Roman";
            appearance188.FontData.SizeInPoints = 8F;
            appearance188.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance11.ImageBackground")));
            appearance188.TextHAlignAsString = "Left";
            appearance188.TextVAlignAsString = "Middle";
            this.cbo_gen.DisplayLayout.Override.CellAppearance = appearance188;
            appearance189.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance189.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance189.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance189.FontData.BoldAsString = "True";
            appearance189.FontData.Name = "Arial";
            appearance189.FontData.SizeInPoints = 8F;
            appearance189.ForeColor = System.Drawing.Color.White;
            appearance189.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.cbo_gen.DisplayLayout.Override.HeaderAppearance = appearance189;
            this.cbo_gen.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance190.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance190.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance190.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_gen.DisplayLayout.Override.RowSelectorAppearance = appearance190;
            appearance191.FontData.Name = "Times New Roman";
            appearance191.FontData.SizeInPoints = 8F;
            appearance191.ForeColor = System.Drawing.Color.Black;
            appearance191.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance14.ImageBackground")));
            this.cbo_gen.DisplayLayout.Override.SelectedCellAppearance = appearance191;
            appearance192.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance192.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance192.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_gen.DisplayLayout.Override.SelectedRowAppearance = appearance192;
            this.cbo_gen.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cbo_gen.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_gen.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_gen.Location = new System.Drawing.Point(102, 19);
            this.cbo_gen.Name = "cbo_gen";
            this.cbo_gen.Size = new System.Drawing.Size(690, 22);
            this.cbo_gen.TabIndex = 270;
            this.cbo_gen.ValueChanged += new System.EventHandler(this.cbo_gen_ValueChanged);
            this.cbo_gen.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbo_gen_InitializeLayout);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn66,
            ultraDataColumn67,
            ultraDataColumn68,
            ultraDataColumn69,
            ultraDataColumn70,
            ultraDataColumn71});
            this.ultraDataSource1.Band.Key = "DOC";
            // 
            // BCO_TipMov
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(887, 481);
            this.Controls.Add(this.cboModelosAsi);
            this.Controls.Add(this.txt_textoConBoton);
            this.Controls.Add(this.txt_textoSinBoton);
            this.Controls.Add(this.groupBox1);
            this.Name = "BCO_TipMov";
            this.Text = "Tipos de movimientos";
            this.Controls.SetChildIndex(this.stb_mensages, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.frm_Base_Fill_Panel, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.txt_textoSinBoton, 0);
            this.Controls.SetChildIndex(this.txt_textoConBoton, 0);
            this.Controls.SetChildIndex(this.cboModelosAsi, 0);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_textoSinBoton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_textoConBoton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboModelosAsi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGrupoEntidad)).EndInit();
            this.group_1.ResumeLayout(false);
            this.group_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_gen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_gen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Extraer y Guardar
        //Para crear un DataSet que retorne solo los campos que se utilizaran para el INSERT, UPDATE y otras operaciones en Base de Datos
        public void crear_dataset()
        {
            // Replaces _ds with one empty table. Its columns must match, by name, the ones
            // InsertarDataRow fills.
            _ds = new DataSet();
            DataTable _nuevatabla = _ds.Tables.Add();
            _nuevatabla.TableName = "BCO_TMOV_AME_NEW";
            _nuevatabla.Columns.Add("CIA", typeof(String));
            _nuevatabla.Columns.Add("SUC", typeof(System.Int16));
            _nuevatabla.Columns.Add("DOC", typeof(String));
            _nuevatabla.Columns.Add("COD", typeof(String));
            _nuevatabla.Columns.Add("DES", typeof(String));
            //-Tipo de Movimiento
            _nuevatabla.Columns.Add("DOCCODTMOCH", typeof(String));
            _nuevatabla.Columns.Add("CODTMOCH", typeof(String));
            _nuevatabla.Columns.Add("GENASI", typeof(Boolean));
            _nuevatabla.Columns.Add("MODASI", typeof(String));
            // Holds the per-row action tag: the row-state result from Datos.AccionRow when saving,
            // or "ELIMINAR" when deleting.
            _nuevatabla.Columns.Add("DATO", typeof(String));
            _nuevatabla.Columns.Add("ESTADO", typeof(Boolean));
            _nuevatabla.Columns.Add("CUENTA", typeof(String));
            _nuevatabla.Columns.Add("GRUPOENTIDAD", typeof(String));
        }
        //Para agregar un nuevo registro al DataSet que se usa en las operaciones de Base de Datos
        private void InsertarDataRow(object d1, object d2, object d3, object d4, object d5, object d6, object d7, object d8, object d9, object d10,
            object d11, object d12, object d13)
        {
            // Precondition: crear_dataset must run first, so that table 0 of _ds has these
            // columns. The arguments map by position, d1 to CIA through d13 to GRUPOENTIDAD.
            DataRow drow = _ds.Tables[0].NewRow();
            drow["CIA"] = d1;
            drow["SUC"] = d2;
            drow["DOC"] = d3;
            drow["COD"] = d4;
            drow["DES"] = d5;
            drow["DOCCODTMOCH"] = d6;
            drow["CODTMOCH"] = d7;
            drow["GENASI"] = d8;
            drow["MODASI"] = d9;
            drow["DATO"] = d10;
            drow["ESTADO"] = d11;
            drow["CUENTA"] = d12;
            drow["GRUPOENTIDAD"] = d13;
            _ds.Tables[0].Rows.Add(drow);
        }

        private void uwg_gen_BeforeRowsDelete(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // Turns off the grid's own delete prompt, because metEliminarFormaBase already
                // asks for confirmation.
                e.DisplayPromptMsg = false;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// CUENTA_CONTABLE is the only column styled with an edit button, so this handler opens the
        /// account search for the active row.
        /// </summary>
        private void uwg_gen_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                // In cancel, consult or idle mode the click does nothing; the search opens only
                // while rows are being added or modified.
                if (AccionEnum.Cancelar == AccionVar || AccionEnum.Consultar == AccionVar || AccionVar == AccionEnum.Ninguna) return;
                var _sp_bus = new SegurosBusqueda(this) { MdiParent = MdiParent, Dock = DockStyle.Bottom };
                if (WindowState == FormWindowState.Maximized)
                    WindowState = FormWindowState.Normal;
                // The search window runs its query through _transaction and exports the chosen row
                // to CargarCuenta, which writes the account back into the active grid row.
                _sp_bus.Buscar += _transaction;
                _sp_bus.Exportar += CargarCuenta;
                _sp_bus.sp_bus.InitializeLayout += sp_Cuenta_InitializeLayout;
                _sp_bus.Procedimiento = "CON_CXA_CS";
                _sp_bus.ShowButtonSalir = true;
                _sp_bus.NumeroColumnaCampoConsulta = 3;
                _sp_bus.NumeroColumnaValorConsulta = 4;
                // Search parameters: company, method, the current calendar year, "0", "%" and
                // "True".
                Object[] obj = { _acceso.Empresa, _acceso.Metodo, DateTime.Now.Year, "0", "%", "True" };
                _sp_bus.DatosBusqueda = obj;
                _sp_bus.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region crud
        public override void metNuevoFormaBase()
        {
            try
            {
                // Nothing happens until a document is chosen. Existing rows must pass validation
                // of columns 0 and 1 before a new row is added.
                if (cbo_gen.Text.Trim() == "") return;
                if (!Datos.ValidarUltraGrid(uwg_gen, 0, new Int32[] { 0, 1 })) return;
                // Column 0 (CODIGO) gets the flag false here; metModificarFormaBase passes true
                // for the same column.
                Datos.BloquearColUltraWinGrid(uwg_gen, 0, 0, false);
                AccionesBloqueo(Controls, AccionEnum.Nuevo);
                // When the Modificar button is not enabled, band 0 of the grid gets the flag true
                // before the new row is appended.
                if (!BotonHabilitado(AccionEnum.Modificar)) Datos.BloquearUltraWinGrid(uwg_gen, 0, true);
                BloquearElBoton(AccionEnum.Modificar, true);
                uwg_gen.DisplayLayout.Bands[0].AddNew();
                mensaje("Incremetando Fila");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public override void metGuardarFormaBase()
        {
            try
            {
                if (!Datos.ValidarUltraGrid(uwg_gen, 0, new Int32[] { 0, 1 })) return;
                Guardar();
                mensaje("Registros Guardados"); 
                // Runs only when Guardar did not throw. A failure shows its message and leaves the
                // user's edits in the grid.
                Inicializar();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        public override void metModificarFormaBase()
        {
            AccionesBloqueo(Controls, AccionEnum.Modificar);
            BloquearElBoton(AccionEnum.Nuevo, true);
            Datos.BloquearColUltraWinGrid(uwg_gen, 0, 0, true);
            mensaje("Listo para modificar");
        }

        public override void metEliminarFormaBase()
        {
            try
            {
                // Needs at least one selected row, and the user must confirm before Eliminar runs.
                if (uwg_gen.Selected.Rows.Count <= 0) return;
                if (validar_desicion("¿Esta seguro que desea Eliminar?"))
                    Eliminar();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        public override void metLimpiarFormaBase()
        {
            Inicializar();
        }

        public override void metBuscarFormaBase()
        {
            AccionesBloqueo(Controls, AccionEnum.Consultar);
            // Opens the document combo again, so picking another document fires ValueChanged and
            // reloads the grid.
            cbo_gen.ReadOnly = false;
            cbo_gen.Enabled = true;
            mensaje("Listo para Consultar");
        }

        #endregion
        #region Metodos eliminar, ingresar
        public void Guardar()
        {
            stb_mensages.Focus();
            crear_dataset();
            // This is the DataSet bound in cbo_gen_ValueChanged. Grid row i is matched to table
            // row i to read its RowState, so the two must stay in the same order.
            DataSet _Data = (DataSet)uwg_gen.DataSource;
            // Every grid row is sent, not only changed ones. For example, 3 rows produce 3 table
            // rows, each carrying the selected document code, "000001" and an empty account.
            for (int i = 0; i < uwg_gen.DisplayLayout.Bands[0].Layout.Rows.Count; i++)
                InsertarDataRow(_acceso.Empresa, _acceso.Metodo, cbo_gen.Value,
                    uwg_gen.DisplayLayout.Bands[0].Layout.Rows[i].Cells[0].Value,
                    uwg_gen.DisplayLayout.Bands[0].Layout.Rows[i].Cells[1].Text,
                    "000001", 
                    uwg_gen.DisplayLayout.Bands[0].Layout.Rows[i].Cells[2].Text,
                    uwg_gen.DisplayLayout.Bands[0].Layout.Rows[i].Cells[4].Value,
                    uwg_gen.DisplayLayout.Bands[0].Layout.Rows[i].Cells[5].Value,//modelasi
                    Datos.AccionRow(_Data.Tables[0].Rows[i].RowState),
                    uwg_gen.DisplayLayout.Bands[0].Layout.Rows[i].Cells["ESTADO"].Value //estado
                    , ""//cuenta
                    , uwg_gen.DisplayLayout.Bands[0].Layout.Rows[i].Cells["GRUPOENTIDAD"].Value
                    ); 
            
            _ds = _grabar(_ds);
        }
        /// <summary>
        /// One row is built per selected grid row, all tagged "ELIMINAR". The rows leave the grid
        /// only after _grabar returns, so a failure leaves them visible with a message.
        /// </summary>
        private void Eliminar()
        {
            try
            {   
                crear_dataset();
                Infragistics.Win.UltraWinGrid.Selected _select = uwg_gen.Selected;
                foreach(Infragistics.Win.UltraWinGrid.UltraGridRow a in _select.Rows)
                        InsertarDataRow(_acceso.Empresa, _acceso.Metodo, cbo_gen.Value,
                            a.Cells[0].Value,
                            a.Cells[1].Text,
                            "000001",
                            a.Cells[2].Text,
                            a.Cells[4].Value,
                            a.Cells[5].Text,
                            "ELIMINAR",true,"" //cuenta
                            ,"");               
                _ds = _grabar(_ds);
                uwg_gen.DeleteSelectedRows();
                mensaje("Registros Eliminado");
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Writes cod into columns 2 and 3 of the active row; an active row must exist.
        /// </summary>
        public void Extraer(string cod, string nom)
        {
            uwg_gen.ActiveRow.Cells[2].Value = cod;
            uwg_gen.ActiveRow.Cells[3].Value = cod;
        }

        public void Extraer(string cod)
        {
            // Writes cod into column 5 of the active row.
            uwg_gen.ActiveRow.Cells[5].Value = cod;
        }

        /// <summary>
        /// Uses only the first returned row, and accepts it only when MOVIMIENTO is "SI" in any
        /// letter case. "si" is accepted, while "NO" or an empty result changes nothing.
        /// </summary>
        public void CargarCuenta(DataSet dsLocal)
        {
            try
            {
                if (dsLocal.Tables.Count <= 0) return;
                if (dsLocal.Tables[0].Rows.Count <= 0) return;
                if (dsLocal.Tables[0].Rows[0]["MOVIMIENTO"].ToString().ToUpper() != "SI") return;
                Infragistics.Win.UltraWinGrid.UltraGridRow activerow = uwg_gen.ActiveRow;
                // The account code goes into CUENTA_CONTABLE of the row that was active when the
                // search returned.
                activerow.Cells["CUENTA_CONTABLE"].Value = dsLocal.Tables[0].Rows[0]["CODIGO"].ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cboModelosAsi_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            try
            {
                // Compares the Accion text with the Modificar enum name, ignoring case. In any
                // other mode the button does nothing.
                if (Accion.ToUpper() != AccionEnum.Modificar.ToString().ToUpper()) return;
                ((Infragistics.Win.UltraWinGrid.UltraCombo)sender).ResetText();
                uwg_gen.ActiveCell.Value = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source);
            }
        }

        private static void sp_Cuenta_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // The search grid is expected to have these four named columns; each is widened to
            // 150.
            e.Layout.Bands[0].Columns["DESCRIPCION"].Width = 150;
            e.Layout.Bands[0].Columns["TIPO"].Width = 150;
            e.Layout.Bands[0].Columns["MOVIMIENTO"].Width = 150;
            e.Layout.Bands[0].Columns["COSTO"].Width = 150;
        }
    }
}
