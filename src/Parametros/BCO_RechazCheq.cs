/*
 * Shows an editable grid of entries for the current company and method, loaded through the filter
 * delegate from BCO_RECCHQ_T. The grid rows themselves track changes in their Tag: added rows get
 * "NUEVO", edited rows get "MODIFICAR", and a fresh load leaves every Tag null. Saving and
 * deleting both rebuild _ds as a one-table command set and add one row per affected grid row,
 * carrying an action text. They then pass that set to the save delegate. The CUENTA cell button
 * opens a lookup window, and SetCuenta writes the chosen account back into the active row.
 */
#region Using Directives

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Common_UI.Busqueda;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using MdlCajaBanco;
using MdlEntidades;
using UserControls;
using Utilidad;
using System.Linq;
using Utilidad_Base;
using Utilidad_Vo;

using System.ComponentModel;

#endregion

namespace MdlCajaBanco.Parametros
{
    public class BCO_RechazCheq : frm_Base
    {
		/// <summary>
		/// Receives the command set built by Guardar or Eliminar; its return value replaces _ds.
		/// </summary>
		private readonly TransactionHandler _grabar;
		/// <summary>
		/// Called with a procedure name and a parameter array; metBuscarFormaBase binds its result
		/// to the grid.
		/// </summary>
		private readonly Traer_FiltradoHandler _traerFiltrado;
		/// <summary>
		/// Attached to the lookup window's Buscar event, so the lookup runs its query through this
		/// delegate.
		/// </summary>
		private readonly TransactionHandler _transaction;
	    private readonly Acceso _acceso;
		/// <summary>
		/// Holds the loaded grid data after a search and a freshly built command set during a save
		/// or delete; each use overwrites the other.
		/// </summary>
		private DataSet _ds;
		private UltraGrid uwg_Documentos;
		private UltraTextEditor txtEditor;
        #region Constructores
        /// <summary>
        /// Only builds the controls; the delegates and _acceso stay unset.
        /// </summary>
        public BCO_RechazCheq()
        {
            InitializeComponent();
        }

		/// <summary>
		/// The delegates and _acceso are assigned before metBuscarFormaBase runs, because that
		/// first search already uses them.
		/// </summary>
		public BCO_RechazCheq(Acceso acceso, Traer_FiltradoHandler traerFiltrado, TransactionHandler transaction, TransactionHandler grabar)
        {
            InitializeComponent();
			_acceso = acceso;
			_traerFiltrado = traerFiltrado;
			_transaction = transaction;
			_grabar = grabar;
			SoloGrid = true;
			VerBtonImprimir = false;
			VerBtonBuscar = false;
			metBuscarFormaBase();
        }
        #endregion
		/// <summary>
		/// true makes every row read-only and false makes every row editable; in both cases the
		/// first cell stays read-only and the grid stays enabled.
		/// </summary>
		public void BloquerControles(bool value)
		{
			for (int i = 0; i <= uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count - 1; i++)
			{
                if (value) uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Activation = Activation.NoEdit;
                if (!value) uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Activation = Activation.AllowEdit;
				uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[0].Activation = Activation.NoEdit;
			}
			uwg_Documentos.Enabled = true;
		}
        private void uwg_Documentos_CellChange(object sender, CellEventArgs e)
        {
            try
            {
                // Only an untagged row becomes "MODIFICAR", so a row added by metNuevoFormaBase
                // keeps "NUEVO" and is still sent as an insert.
                if (uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[uwg_Documentos.ActiveRow.Index].Tag == null) uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[uwg_Documentos.ActiveRow.Index].Tag = "MODIFICAR";
            }
            catch (Exception er)
            {
                Mensaje(er.Message);
            }
        }

        private void uwg_Documentos_BeforeRowsDelete(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // The grid's own confirmation is turned off because metEliminarFormaBase already
                // asks through validar_desicion.
                e.DisplayPromptMsg = false;
            }
            catch (Exception er)
            {
                mensaje(er.Message);
            }
        }

		private void uwg_Documentos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			ColumnsCollection oColumn = e.Layout.Bands[0].Columns;
            // This image is drawn on the CUENTA button that opens the account lookup.
            oColumn["CUENTA"].CellButtonAppearance.Image = Properties.Resources.findhs;	
			oColumn["CODIGO"].Width = 72;
			oColumn["DESCRIPCION"].Width = 250;
			oColumn["CUENTA"].Width = 200;
			oColumn["NOMBRE CUENTA"].Width = 234;
		}

		/// <summary>
		/// An empty search result leaves the row untouched. Otherwise the picked code and
		/// description go into CUENTA and NOMBRE CUENTA, and the row is tagged so Guardar sends it
		/// (a row tagged "NUEVO" stays an insert, as in CellChange).
		/// </summary>
		private void SetCuenta(DataSet cuenta)
		{
			var t = cuenta.Tables[0];
			if(t.Rows.Count <= 0) return;
			if (uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[uwg_Documentos.ActiveRow.Index].Tag == null) uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[uwg_Documentos.ActiveRow.Index].Tag = "MODIFICAR";
			uwg_Documentos.Rows[uwg_Documentos.ActiveRow.Index].Cells["CUENTA"].Value = t.Rows[0]["CODIGO"];
			uwg_Documentos.Rows[uwg_Documentos.ActiveRow.Index].Cells["NOMBRE CUENTA"].Value = t.Rows[0]["DESCRIPCION"];
		}

		/// <summary>
		/// Applied to the lookup window's grid: hides COSTO and narrows DESCRIPCION.
		/// </summary>
		void sp_bus_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			ColumnsCollection oColumn = e.Layout.Bands[0].Columns;

			oColumn["COSTO"].Hidden = true;
			oColumn["DESCRIPCION"].Width = 150;
		}
        private void uwg_Documentos_ClickCellButton(object sender, CellEventArgs e)
        {
			try
			{
				mensaje("");
				// The lookup opens only while the form is in the OBTENER or GUARDAR state. In any
				// other state the CUENTA cell is made read-only instead.
				if (AccionVar == AccionEnum.OBTENER || AccionVar == AccionEnum.GUARDAR)
				{
					var seguros = new SegurosBusqueda(this);
					// A maximized form is set back to normal before the lookup is docked at the
					// bottom of the same MDI parent.
					if (WindowState == FormWindowState.Maximized) WindowState = FormWindowState.Normal;
					seguros.MdiParent = MdiParent;
					seguros.Dock = DockStyle.Bottom;
                    // Each click creates a new lookup window and attaches these handlers to that
                    // instance only.
                    seguros.sp_bus.InitializeLayout += sp_bus_InitializeLayout;
					seguros.Buscar += _transaction;
					seguros.Exportar += SetCuenta;
					seguros.Procedimiento = "CON_CXA_CS";
                    seguros.NumeroColumnaCampoConsulta = 3;
					seguros.NumeroColumnaValorConsulta = 4;
					// Parameters in order: company, main branch, current year, then the fixed
					// values "0", "%" and "True".
					object[] datos = {
					                      _acceso.Empresa, _acceso.SucursalMatriz, DateTime.Now.Year, "0", "%", "True"
					                 };
                    seguros.DatosBusqueda = datos;
					seguros.Show();
				}
			    else
			    {
			        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[uwg_Documentos.ActiveRow.Index].Cells["CUENTA"].Activation = Activation.NoEdit;
			    }
			}
            catch (Exception er)
            {
                mensaje(er.Message);
            }
        }
        //// NUEVO
        public override void metNuevoFormaBase()
        {
            try
            {
							// A new row is added only when Datos.ValidarUltraGrid accepts columns
							// 0 and 1 of the existing rows.
							if (Datos.ValidarUltraGrid(uwg_Documentos, 0, new[] { 0, 1 }))
                {
                    Datos.BloquearColUltraWinGrid(uwg_Documentos, 0, 0, false);
                    AccionesBloqueo(Controls, AccionEnum.OBTENER);
                    if (!BotonHabilitado(AccionEnum.GUARDAR))Datos.BloquearUltraWinGrid(uwg_Documentos, 0, true);
                    BloquearElBoton(AccionEnum.GUARDAR, true);
                    uwg_Documentos.DisplayLayout.Bands[0].AddNew();
                    // AddNew puts the row last. For example, with four loaded rows the count is 5,
                    // so row index 4 has its first two cells cleared and is tagged "NUEVO".
                    int i = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;
                    if (i > 0)
                    {
											uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i - 1].Cells[0].Value = "";
											uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i - 1].Cells[1].Value = "";
											uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i - 1].Tag = "NUEVO";
                    }

                    mensaje("Incremetando Fila");
                }

            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        //// GUARDAR

        public override void metGuardarFormaBase()
        {
            try
            {
							// Columns 0 and 2 are validated here, whereas metNuevoFormaBase
							// validates columns 0 and 1.
							if ( !Datos.ValidarUltraGrid(uwg_Documentos, 0, new []{0,2}) )return;
							Guardar();
							// The reload rebinds the grid, which clears every Tag, so rows that
							// were just saved are not sent again.
							metBuscarFormaBase();
							mensaje("Registros Guardados");
            }
            catch (Exception er)
            {
                Mensaje(er.Message);
            }
        }

        //// MODIFICAR

        public override void metModificarFormaBase()
        {
            // With no row (an empty list) there is nothing to modify.
            if (uwg_Documentos.ActiveRow == null) return;
            AccionesBloqueo(Controls, AccionEnum.GUARDAR);
            int indexActive = uwg_Documentos.ActiveRow.Index;
            // Every row except the active one becomes read-only. In the active row, columns 0, 2
            // and 3 are read-only and the others are editable. Column 2 also gets the edit-button
            // style back, because metBuscarFormaBase resets CUENTA's style on every load.
            for (int i = 0; i < uwg_Documentos.Rows.Count; i++)
            {
                for (int j = 0; j < uwg_Documentos.DisplayLayout.Bands[0].Columns.Count; j++)
                {
                    if (i != indexActive) uwg_Documentos.Rows[i].Activation = Activation.NoEdit;
                    else
                    {
                        if (j == 0 | j == 3 | j == 2)
                        {
                            uwg_Documentos.Rows[i].Cells[j].Activation = Activation.NoEdit;
                            if (j == 2)uwg_Documentos.Rows[i].Cells[j].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
                        }
                        else uwg_Documentos.Rows[i].Cells[j].Activation = Activation.AllowEdit;
                    }
                }
            }
            // Together with AccionesBloqueo(GUARDAR), this sets the state that ClickCellButton
            // checks before it opens the lookup.
            BloquearElBoton(AccionEnum.OBTENER, true);
            mensaje("Listo para modificar");
        }
        //// ELIMINAR

        public override void metEliminarFormaBase()
        {
            try
            {
							// Nothing happens without a selection; the confirmation comes only
							// after that check.
							if (uwg_Documentos.Selected.Rows.Count <= 0) return;
							if (!validar_desicion("¿Esta seguro que desea Eliminar?")) return;
							Eliminar();
							mensaje("Registros eliminados");
            }
            catch (Exception er)
            {
                mensaje(er.Message);
            }
        }
        //// LIMPIAR

        public override void metLimpiarFormaBase()
        {
            try
            {
                metBuscarFormaBase();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

		////buscar
		public sealed override void metBuscarFormaBase()
		{
		    try
		    {

		        object[] datos = {
		                             _acceso.Empresa, 
		                             _acceso.Metodo,
		                             DateTime.Now.Year
		                         };
		        _ds = new DataSet();
		        // The current year is one of the filter values, so the rows shown depend on the
		        // date the search runs.
		        _ds = _traerFiltrado("BCO_RECCHQ_T", datos);




		        uwg_Documentos.DataSource = _ds;
		        uwg_Documentos.DataBind();
		        uwg_Documentos.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.True;
		        // The Ninguna state is applied first, then ELIMINAR, on the same controls.
		        AccionesBloqueo(Controls, AccionEnum.Ninguna);
		        AccionesBloqueo(Controls, AccionEnum.ELIMINAR);
		        var oColumn = uwg_Documentos.DisplayLayout.Bands[0].Columns;

		        // Removes the CUENTA button from the column after each load; metModificarFormaBase
		        // restores it on a single cell.
		        oColumn["CUENTA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Default;


		        mensaje("Resultado de la Busqueda");
		    }
		    catch (Exception er)
		    {
		        MessageBox.Show(er.Message);
		    }
		}

        #region Guardar - Eliminar
        private void Guardar()
        {
            // Replaces the loaded data with an empty command table, so only the action rows built
            // below reach _grabar.
            TipificarDataSet();
			try
			{
				// Focus leaves the grid first. Because of the OnCellChangeOrLostFocus update mode,
				// a cell still being edited is committed before its value is read.
				stb_mensages.Focus();
			    uwg_Documentos.UpdateData();
			    uwg_Documentos.Update();
                
					int rowsCount = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;
				// An empty grid returns before _grabar is called, so no call is made.
				if (rowsCount <= 0) return;
                // Only tagged rows are sent. For example, of five rows where one is "NUEVO" and
                // one is "MODIFICAR", two command rows are added, and each ends with its tag text.
                for (var ii = 0; ii < rowsCount; ii++)
					if (uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[ii].Tag != null)
						InsertarDataRow(0, _acceso.Empresa, _acceso.Metodo,
														uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[ii].Cells[0].Value.ToString(),
                                                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[ii].Cells[1].Value.ToString(),
                                                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[ii].Cells[2].Value.ToString(),
														uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[ii].Tag.ToString());
				_ds = _grabar(_ds);
			}
			catch(Exception ex) { throw ex; }
        }
        private void Eliminar()
        {
            TipificarDataSet();
            try
            {
                var seleccion = uwg_Documentos.Selected;
                foreach (UltraGridRow row in seleccion.Rows)
                {
                    InsertarDataRow(0, _acceso.Empresa, _acceso.Metodo,
                                                    row.Cells[0].Value.ToString(),
                                                    row.Cells[1].Value.ToString(),
                                                    row.Cells[2].Value.ToString(),
						"ELIMINAR");
                }
							// The grid rows are removed only after _grabar returns. If it throws,
							// the rows stay on screen and the exception reaches
							// metEliminarFormaBase.
							_ds = _grabar(_ds);
                uwg_Documentos.DeleteSelectedRows();
                uwg_Documentos.UpdateData();
                uwg_Documentos.Update();
            }
			catch (Exception ex) { throw ex; }
        }
		/// <summary>
		/// Fills columns by position: args[0] goes to column 0, and so on. More arguments than the
		/// table's columns makes the indexer throw.
		/// </summary>
		private void InsertarDataRow(int tabla, params object[] args)
		{
			DataRow dr = _ds.Tables[tabla].NewRow();
			for (int i = 0; i < args.Length; i++)
				dr[i] = args.GetValue(i);
			_ds.Tables[tabla].Rows.Add(dr);
		}

        private void TipificarDataSet()
        {
			_ds = new DataSet();
			// Six positional columns receive, in order, the six values InsertarDataRow gets from
			// Guardar or Eliminar.
			var dt = _ds.Tables.Add("BCO_RECCHQ_AME");
			dt.Columns.Add("CIA", typeof(object));
            dt.Columns.Add("SUC", typeof(object));
            dt.Columns.Add("DOC_COD", typeof(string)).AllowDBNull = true;
            dt.Columns.Add("DOC_DESCRIP", typeof(string)).AllowDBNull = true;
            dt.Columns.Add("Accion", typeof(string)).AllowDBNull = true;
			dt.Columns.Add("DATO", typeof(string)).AllowDBNull = true;
        }
        #endregion

        #region Codigo generado por diseno
        
        private IContainer components = null;

        /// <summary>
        /// Disposes the components container, which owns the four UltraDataSource instances, then
        /// lets the base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vinculacion de datos

        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource4;

		#endregion

		/// <summary>
		/// Builds the grid with a DOC band of CODIGO, CUENTA, DESCRIPCION, NOMBRE CUENTA and a
		/// hidden DATO column, initially bound to ultraDataSource4. CODIGO is masked to six digits.
		/// DESCRIPCION edits through txtEditor in upper case with at most 300 characters. CUENTA
		/// always shows its button. The grid commits edits on cell change or focus loss.
		/// </summary>
		private void InitializeComponent()
        {
						components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand gridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DOC", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODIGO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CUENTA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESCRIPCION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOMBRE CUENTA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATO");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DESCRIPCION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CUENTA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("NOMBRE CUENTA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DATO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DES. CORTA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DESCRIPCION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONSECUTIVOS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MOVIMIENTOS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CTAS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CAJAS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DES. CORTA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DESCRIPCION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONSECUTIVOS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MOVIMIENTOS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CTAS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CAJAS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DES. CORTA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DESCRIPCION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONSECUTIVOS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MOVIMIENTOS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CTAS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CAJAS");
            this.txtEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uwg_Documentos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource4 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_Documentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 332);
            this.stb_mensages.Size = new System.Drawing.Size(782, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 305);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(782, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 305);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(782, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 305);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(782, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Controls.Add(this.uwg_Documentos);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(782, 305);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // txtEditor
            // 
            this.txtEditor.Location = new System.Drawing.Point(381, 305);
            this.txtEditor.MaxLength = 300;
            this.txtEditor.Name = "txtEditor";
            this.txtEditor.Size = new System.Drawing.Size(102, 22);
            this.txtEditor.TabIndex = 4;
            this.txtEditor.Visible = false;
            // 
            // uwg_Documentos
            // 
            this.uwg_Documentos.DataSource = this.ultraDataSource4;
            appearance2.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.uwg_Documentos.DisplayLayout.Appearance = appearance2;
            this.uwg_Documentos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.MaskInput = "######";
            ultraGridColumn1.ShowCalculatingText = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn1.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn1.UseEditorMaskSettings = true;
            ultraGridColumn1.Width = 72;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn2.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn2.Width = 194;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn3.EditorControl = this.txtEditor;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn3.Width = 293;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 209;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 115;
            gridBand2.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.uwg_Documentos.DisplayLayout.BandsSerializer.Add(gridBand2);
            this.uwg_Documentos.DisplayLayout.InterBandSpacing = 10;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.uwg_Documentos.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance8.FontData.BoldAsString = "True";
            appearance8.ForeColor = System.Drawing.Color.White;
            appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.uwg_Documentos.DisplayLayout.Override.HeaderAppearance = appearance8;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.uwg_Documentos.DisplayLayout.Override.RowAlternateAppearance = appearance4;
            appearance1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_Documentos.DisplayLayout.Override.RowAppearance = appearance1;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance5.ForeColor = System.Drawing.Color.White;
            this.uwg_Documentos.DisplayLayout.Override.RowSelectorAppearance = appearance5;
            this.uwg_Documentos.DisplayLayout.Override.RowSelectorWidth = 12;
            this.uwg_Documentos.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.Color.Black;
            this.uwg_Documentos.DisplayLayout.Override.SelectedRowAppearance = appearance6;
            this.uwg_Documentos.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_Documentos.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.uwg_Documentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uwg_Documentos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uwg_Documentos.Location = new System.Drawing.Point(0, 0);
            this.uwg_Documentos.Name = "uwg_Documentos";
            this.uwg_Documentos.Size = new System.Drawing.Size(782, 305);
            this.uwg_Documentos.TabIndex = 3;
            this.uwg_Documentos.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.uwg_Documentos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.uwg_Documentos_InitializeLayout);
            this.uwg_Documentos.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uwg_Documentos_CellChange);
            this.uwg_Documentos.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uwg_Documentos_ClickCellButton);
            this.uwg_Documentos.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.uwg_Documentos_BeforeRowsDelete);
            // 
            // ultraDataSource4
            // 
            this.ultraDataSource4.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDataSource4.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7});
            this.ultraDataSource4.Band.Key = "DOC";
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn11.DataType = typeof(bool);
            ultraDataColumn12.DataType = typeof(bool);
            ultraDataColumn13.DataType = typeof(bool);
            ultraDataColumn14.DataType = typeof(bool);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14});
            this.ultraDataSource1.Band.Key = "DOC";
            // 
            // ultraDataSource3
            // 
            this.ultraDataSource3.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn18.DataType = typeof(bool);
            ultraDataColumn19.DataType = typeof(bool);
            ultraDataColumn20.DataType = typeof(bool);
            ultraDataColumn21.DataType = typeof(bool);
            this.ultraDataSource3.Band.Columns.AddRange(new object[] {
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21});
            this.ultraDataSource3.Band.Key = "DOC";
            // 
            // ultraDataSource2
            // 
            ultraDataColumn22.DefaultValue = "";
            ultraDataColumn23.DefaultValue = "";
            ultraDataColumn24.DefaultValue = "";
            ultraDataColumn25.DataType = typeof(bool);
            ultraDataColumn25.DefaultValue = false;
            ultraDataColumn26.DataType = typeof(bool);
            ultraDataColumn26.DefaultValue = false;
            ultraDataColumn27.DataType = typeof(bool);
            ultraDataColumn27.DefaultValue = false;
            ultraDataColumn28.DataType = typeof(bool);
            ultraDataColumn28.DefaultValue = false;
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn22,
            ultraDataColumn23,
            ultraDataColumn24,
            ultraDataColumn25,
            ultraDataColumn26,
            ultraDataColumn27,
            ultraDataColumn28});
            this.ultraDataSource2.Band.Key = "DOC";
            // 
            // BCO_RechazCheq
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(782, 353);
            this.Controls.Add(this.txtEditor);
            this.Name = "BCO_RechazCheq";
            this.Text = "Tipos de rechazos";
            this.Controls.SetChildIndex(this.stb_mensages, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.progressBar, 0);
            this.Controls.SetChildIndex(this.frm_Base_Fill_Panel, 0);
            this.Controls.SetChildIndex(this.txtEditor, 0);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_Documentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
