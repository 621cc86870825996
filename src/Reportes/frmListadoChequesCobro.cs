/*
 * A Windows Forms dialog that lists received cheques for a date range and a status option. It can
 * either preview them as a DevExpress report or export them to Excel. Both toolbar actions go
 * through Consultar, which shows the splash, runs the stored query through the injected delegate
 * and hands back the DataSet. Whichever action called it then hides the splash, on success and on
 * error alike.
 */
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MdlSeguridad;
using Utilidad;
using Utilidad_Base;
using Utilidad_Vo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using Infragistics.Shared;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Skins;
using DevExpress.XtraGrid.Views.BandedGrid;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace MdlCajaBanco.Reportes
{
    public class frmListadoChequesCobro : frm_Base
    {
        #region Variables
        /// <summary>
        /// Supplies the company (Empresa), which is the first parameter of the query.
        /// </summary>
        private Acceso _acceso;
        /// <summary>
        /// Query delegate: it takes a procedure name and an ordered parameter array and returns a
        /// DataSet.
        /// </summary>
        private Common.Traer_FiltradoHandler _traerFiltrado;

        /// <summary>
        /// Passed unchanged as the second query parameter.
        /// </summary>
        private string _doc = "210002";

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Formulario

        public frmListadoChequesCobro()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Consultar reads both fields, so the print and export paths depend on this constructor.
        /// It hides every base toolbar button except Exportar.
        /// </summary>
        public frmListadoChequesCobro(Acceso acceso, Common.Traer_FiltradoHandler traerFiltrado)
        {
            InitializeComponent();

            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            this.VerBtonNuevo = false;
            this.VerBtonGuardar = false;
            this.VerBtonModificar = false;
            this.VerBtonEliminar = false;
            this.VerBtonBuscar = false;
            this.VerBtonAyuda = false;
            this.VerBtonSalir = false;
            this.VerBtonExportar = true;

        }

        #endregion
        #region Metodos

        /// <summary>
        /// Print path: query, then name the tables, build the report, fill its header labels and
        /// open a preview.
        /// </summary>
        public override void metImprimirFormaBase()
        {
            try
            {
                DataSet ds = Consultar();
                if (ds == null) return;
                // The tables are renamed before the DataSet becomes the report's DataSource.
                ds.Tables[0].TableName = "CHEQ_MOV";
                ds.Tables[1].TableName = "IMAGEN";
                UserControls.Reportes.Rpt.CajaBanco.rptListadoChequeMov rpt = new UserControls.Reportes.Rpt.CajaBanco.rptListadoChequeMov();
                rpt.DataSource = ds;
                rpt.lblFechaCorte.Text = string.Format("Fecha de Corte -->\tDesde : {0:dd/MM/yyyy}\tHasta : {1:dd/MM/yyyy}", dtpDesde.DateTime, dtpHasta.DateTime);
                // Maps the option's value to header text: "T" gives all movements, 102 gives
                // pending only, and anything else (105) gives deposited only.
                rpt.lblFiltro.Text = uosOpcion.Value.ToString() == "T" ? "Todos los movimientos" : uosOpcion.Value.ToString() == "102" ? "Solo Pendientes" : "Solo Depositados";
                rpt.CreateDocument();

                ReportPrintTool pt = new ReportPrintTool(rpt);
                pt.AutoShowParametersPanel = false;

                pt.ShowPreview();
                // Consultar leaves the splash showing when it succeeds, so it is hidden here once
                // the preview has been opened.
                OcultarSplash();

            }
            catch (Exception e)
            {
                OcultarSplash();
                MessageBox.Show(e.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>The cheques of the range and option, with the splash shown; null (splash hidden) when no option is chosen or nothing comes back.</summary>
        private DataSet Consultar()
        {
            MostrarSplash(this);
            // With no option chosen, the user is warned and null is returned before any query
            // runs.
            if (uosOpcion.Value == null)
            {
                MessageBox.Show("Debe de seleccionar una opcion para el reporte", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                OcultarSplash();
                return null;
            }

            // Parameter order is company, _doc, start date, end date and option value. Dates are
            // sent as yyyy-MM-dd strings, and the option value is 105, 102 or "T".
            DataSet ds = _traerFiltrado("SOL_BCOCAJ_MOV_CHEQUES", new object[] {
           _acceso.Empresa.ToString(),
            _doc,
            dtpDesde.DateTime.ToString("yyyy-MM-dd"),
            dtpHasta.DateTime.ToString("yyyy-MM-dd"),
            uosOpcion.Value.ToString()
         });

            // A DataSet with no tables counts as no result: the splash is hidden and null stops
            // the caller.
            if (ds.Tables.Count == 0)
            {
                OcultarSplash();
                return null;
            }
            return ds;
        }

        /// <summary>
        /// Export path: it shares Consultar with printing but writes only the first table to an
        /// .xlsx file.
        /// </summary>
        public override void metExportarFormaBase()
        {
            try
            {
                // Same query and parameters as Imprimir.
                DataSet ds = Consultar();
                if (ds == null) return;
                // The hidden grid is the export source: the file holds the cheques the preview lists.
                gridControl1.DataSource = ds.Tables[0];
                gridControl1.RefreshDataSource();
                // The file name carries a ddMMyyyyHHmmss timestamp, so repeated exports get
                // distinct names.
                CargaDeExcel.ExportExcel(gridControl1, string.Format("ListadoChequesRecibidos_{0:ddMMyyyyHHmmss}.xlsx", DateTime.Now));
                OcultarSplash();
                mensaje("Reporte procesado");
            }
            catch (Exception e)
            {
                OcultarSplash();
                MessageBox.Show(e.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        #endregion

        #region Controles
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpHasta;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpDesde;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosOpcion;


        #endregion
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on explicit disposal, then lets the
            // base form release its own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpHasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpDesde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uosOpcion = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosOpcion)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 166);
            this.stb_mensages.Size = new System.Drawing.Size(398, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 139);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(398, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 139);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(398, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 139);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(398, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox2);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox3);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(398, 139);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox3, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox2, 0);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // ultraGroupBox3
            // 
            appearance1.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance1;
            this.ultraGroupBox3.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox3.Controls.Add(this.dtpHasta);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox3.Controls.Add(this.dtpDesde);
            appearance4.FontData.BoldAsString = "True";
            this.ultraGroupBox3.HeaderAppearance = appearance4;
            this.ultraGroupBox3.Location = new System.Drawing.Point(12, 12);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(374, 51);
            this.ultraGroupBox3.TabIndex = 371;
            this.ultraGroupBox3.Text = "Fecha";
            // 
            // ultraLabel3
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance2;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel3.Location = new System.Drawing.Point(24, 20);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(49, 19);
            this.ultraLabel3.TabIndex = 455;
            this.ultraLabel3.Text = "Desde";
            // 
            // dtpHasta
            // 
            this.dtpHasta.Location = new System.Drawing.Point(239, 18);
            this.dtpHasta.MinDate = new System.DateTime(2005, 1, 1, 0, 0, 0, 0);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(100, 22);
            this.dtpHasta.TabIndex = 15;
            // 
            // ultraLabel4
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel4.Location = new System.Drawing.Point(184, 20);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(49, 19);
            this.ultraLabel4.TabIndex = 456;
            this.ultraLabel4.Text = "Hasta";
            // 
            // dtpDesde
            // 
            this.dtpDesde.Location = new System.Drawing.Point(79, 18);
            this.dtpDesde.MinDate = new System.DateTime(2005, 1, 1, 0, 0, 0, 0);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(98, 22);
            this.dtpDesde.TabIndex = 14;
            // 
            // ultraGroupBox2
            // 
            appearance5.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance5;
            this.ultraGroupBox2.Controls.Add(this.uosOpcion);
            appearance6.FontData.BoldAsString = "True";
            this.ultraGroupBox2.HeaderAppearance = appearance6;
            this.ultraGroupBox2.Location = new System.Drawing.Point(12, 69);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(374, 50);
            this.ultraGroupBox2.TabIndex = 372;
            this.ultraGroupBox2.Text = "Opciones";
            // 
            // uosOpcion
            // 
            this.uosOpcion.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosOpcion.CheckedIndex = 0;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = 105;
            valueListItem1.DisplayText = "Depositados";
            valueListItem2.DataValue = 102;
            valueListItem2.DisplayText = "Pendientes";
            valueListItem3.DataValue = "T";
            valueListItem3.DisplayText = "Todos";
            this.uosOpcion.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.uosOpcion.ItemSpacingHorizontal = 20;
            this.uosOpcion.Location = new System.Drawing.Point(49, 23);
            this.uosOpcion.Name = "uosOpcion";
            this.uosOpcion.Size = new System.Drawing.Size(268, 21);
            this.uosOpcion.TabIndex = 24;
            this.uosOpcion.Text = "Depositados";
            // 
            // frmListadoChequesCobro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 187);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmListadoChequesCobro";
            this.Text = "frmListadoChequesCobro";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uosOpcion)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
