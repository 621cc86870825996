/*
 * Maintains the accounting-account parameters of module 'CB' in one grid, where each row pairs a
 * parameter type with an account code. Data comes in through the Traer_Filtrado delegate (the
 * period, the parameter types and the current rows). It goes out through the Transaction delegate
 * as a one-row DataSet that carries the form's current Accion. The frm_Base toolbar overrides
 * switch a mode held in Accion and CargarCuentas. Account cells are filled only by the search form
 * opened from the cell button, and after a save or delete the form reloads everything through
 * LimpiarControles.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utilidad_Vo;
using Utilidad_Base;
using Common;

namespace MdlCajaBanco.Parametros
{
    public class ParametrosContables : frm_Base
    {
        /// <summary>
        /// Supplies Empresa and SucursalMatriz for every query and saved row, and Metodo for the
        /// account search.
        /// </summary>
        private readonly Acceso acceso;
        /// <summary>
        /// Gates the cell button: true only after Nuevo or Modificar, and reset to false on every
        /// reload.
        /// </summary>
        private bool CargarCuentas;
        /// <summary>
        /// Index of the grid row whose cell button was last clicked; Consultar_CuentasContables
        /// compares it with the row count to decide whether to append a row.
        /// </summary>
        private int Fila;
        /// <summary>
        /// Set once by CargaPeriodo and passed to the parameter query and the account search; it
        /// stays 0 if that load fails.
        /// </summary>
        private int Periodo;
        /// <summary>
        /// Takes a procedure name and an argument array and returns a DataSet; every read in this
        /// form goes through it.
        /// </summary>
        private readonly Traer_FiltradoHandler Traer_Filtrado;
        /// <summary>
        /// Receives the DataSet built by save or delete; its return value is kept in a local and
        /// not read.
        /// </summary>
        private readonly TransactionHandler Transaction;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugParametros;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udParametros;
        private Infragistics.Win.UltraWinGrid.UltraCombo cboParametro;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls: acceso and both delegates stay null and nothing is loaded.
        /// </summary>
        public ParametrosContables()
        {
            InitializeComponent();
        }

        /// <summary>
        /// CargaPeriodo must run before LimpiarControles, because TraerParametros sends Periodo as
        /// a query argument.
        /// </summary>
        public ParametrosContables(Acceso acceso, Traer_FiltradoHandler Traer_Filtrado, TransactionHandler Transaction)
        {
            InitializeComponent();
            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            CargaPeriodo();
            LimpiarControles();
        }

        /// <summary>
        /// Full reload used after construction, clear, save and delete; exceptions from
        /// TraerParametros are not caught here.
        /// </summary>
        private void LimpiarControles()
        {
            TiposParametros();
            TraerParametros();
            BloqueaOpciones();
            VerBtonImprimir = false;
            VerBtonBuscar = false;
            CargarCuentas = false;
            Accion = "";
        }

        void CargaPeriodo()
        {
            try
            {
                // Only table 4, row 0 of the result is read; a missing table or row throws and is
                // shown, leaving Periodo at 0.
                var ds = Traer_Filtrado("CON_ASI_DECO", new object[] { acceso.Empresa, acceso.SucursalMatriz, "" });
                Periodo = Convert.ToInt32(ds.Tables[4].Rows[0]["PCON_ANONATNAC"]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void TiposParametros()
        {
            try
            {
                var ds = Traer_Filtrado("SOL_FACTORING_TPC_CONSULTA", new object[] { acceso.Empresa });
                // Loads the Tipo column's dropdown with the 'CB' rows, showing Parametro and
                // storing Codigo.
                CargarDatosCombo(ds.Tables[0], "Modulo='CB'", cboParametro, "Parametro", "Codigo", 195);
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Filters dt in place through its DefaultView, so dt keeps that RowFilter afterward. The
        /// combo gets a filtered copy with every column hidden except displayMember. displayMember
        /// must exist in the table, since its width is set even when there are no columns.
        /// </summary>
        public void CargarDatosCombo(DataTable dt, string filtro, Infragistics.Win.UltraWinGrid.UltraCombo Cbo, string displayMember,
            string valueMember, int width)
        {
            dt.DefaultView.RowFilter = filtro;
            var dtparaCargar = dt.DefaultView.ToTable();
            Cbo.DataSource = dtparaCargar;
            Cbo.DisplayMember = displayMember;
            Cbo.ValueMember = valueMember;
            var columns = Cbo.DisplayLayout.Bands[0].Columns;
            if (columns.Count > 0)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in columns)
                    column.Hidden = true;
                columns[displayMember].Hidden = false;
            }

            Cbo.DisplayLayout.Bands[0].ColHeadersVisible = false;
            Cbo.DisplayLayout.Bands[0].Columns[displayMember].Width = width;
        }

        void TraerParametros()
        {
            var parametros = new object[] { acceso.Empresa, acceso.SucursalMatriz, Periodo };
            var ds = Traer_Filtrado("SOL_FACTORING_PARAMETROS_CONTABLES_CONSULTA", parametros);
            // Makes Tipo unique in the loaded table, so a result with two rows of the same Tipo
            // throws here before anything is bound.
            ds.Tables[0].Constraints.Add("UNTipo", ds.Tables[0].Columns["Tipo"], true);
            // Only rows for module 'CB' are shown. ToTable copies them into a new table, so edits
            // in the grid do not reach ds.
            ds.Tables[0].DefaultView.RowFilter = "Modulo='CB'";
            DataTable ParametrosConta = ds.Tables[0].DefaultView.ToTable();
            // ToTable adds the copies as new rows; accepting them leaves only the user's changes to save.
            ParametrosConta.AcceptChanges();
            ugParametros.DataSource = ParametrosConta;
        }

        /// <summary>
        /// With rows present, the fifth and sixth BloquearBotones flags are false; with an empty
        /// grid they are true. All rows are then made read-only until Modificar unlocks one.
        /// </summary>
        void BloqueaOpciones()
        {
            if ((ugParametros.DataSource as DataTable).Rows.Count > 0)
                BloquearBotones(false, true, false, false, false, false, true, false);
            else
                BloquearBotones(false, true, false, false, true, true, true, false);
            for (int g = 0; g < ugParametros.DisplayLayout.Bands[0].Layout.Rows.Count; g++)
                ugParametros.DisplayLayout.Bands[0].Layout.Rows[g].Activation =
                    Infragistics.Win.UltraWinGrid.Activation.NoEdit;
        }

        /// <summary>
        /// Handler for the search form's Resultado event. Only accounts whose Movimiento is "SI"
        /// are taken; any other value just shows a message.
        /// </summary>
        void Consultar_CuentasContables(object sender, EventArgs e)
        {
            try
            {
                var cuentas = (sender as Clases.BusquedaCuentasContables);
                if (cuentas.Movimiento.Trim().Equals("SI"))
                {
                    (ugParametros.DataSource as DataTable).AcceptChanges();
                    Infragistics.Win.UltraWinGrid.UltraGridRow Fl;
                    // A Fila past the end, for example Fila 3 with 3 rows, means the row is
                    // missing; a blank row is appended, accepted and activated so it receives the
                    // values.
                    if (Fila + 1 > (ugParametros.DataSource as DataTable).Rows.Count)
                    {
                        DataRow dr = (ugParametros.DataSource as DataTable).NewRow();
                        dr["Codigo"] = 0;
                        dr["Tipo"] = "";
                        dr["CodigoContable"] = "";
                        dr["CuentaContable"] = "";
                        (ugParametros.DataSource as DataTable).Rows.Add(dr);
                        (ugParametros.DataSource as DataTable).AcceptChanges();
                        ugParametros.Rows[Fila].Activated = true;
                    }
                    // The values go into the active row, not necessarily row Fila unless it was
                    // just appended and activated.
                    Fl = ugParametros.ActiveRow;
                    Fl.Cells["CodigoContable"].Value = cuentas.Codigo;
                    Fl.Cells["CuentaContable"].Value = cuentas.Descripcion;
                    mensaje("");
                }
                else
                {
                    mensaje("Debe seleccionar una cuenta de movimiento");
                }
            }
            catch (Exception ex)
            {
                // Any exception here, including a sender of another type, ends in this message
                // box.
                MessageBox.Show(ex.Message ?? "", "Mensaje del Sistema", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        public override void metLimpiarFormaBase()
        {
            try
            {
                LimpiarControles();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The blank row is left in the Added state with Codigo 0, so the save loop sees it as
        /// changed. Enabling CargarCuentas lets its account cell open the search.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            try
            {
                Accion = "NUEVO";
                var dr = (ugParametros.DataSource as DataTable).NewRow();
                dr["Codigo"] = 0;
                dr["Tipo"] = "";
                dr["CodigoContable"] = "";
                dr["CuentaContable"] = "";
                (ugParametros.DataSource as DataTable).Rows.Add(dr);
                mensaje("Listo para agregar");
                BloquearBotones(true, false, false, false, true, true, true, false);
                CargarCuentas = true;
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
                // Commits pending cell edits to the DataTable, so the row states read below are
                // current.
                ugParametros.Update();
                ugParametros.UpdateData();
                if (ugParametros.DisplayLayout.Bands[0].Layout.ActiveRow != null)
                    ugParametros.DisplayLayout.Bands[0].Layout.ActiveRow.Selected = true;
                var guardar = false;
                var ds = new DataSet();
                var ta = Clases.EstructurasTablas.ParametrosContables;
                ds.Tables.Add(ta);
                foreach (DataRow dr in (ugParametros.DataSource as DataTable).Rows)
                {
                    // Only the first row with a pending state is validated and sent, because of
                    // the break below. With Accion "ELIMINAR" nothing is collected and the "no
                    // data" message appears.
                    if (!Utilidad.Datos.AccionRow(dr.RowState).Equals("") && !Accion.Equals("ELIMINAR"))
                    {
                        if (dr["Tipo"].ToString().Trim().Equals("") || dr["CodigoContable"].ToString().Trim().Equals(""))
                        {
                            MessageBox.Show("Verifique que se hayan ingresado todos los valores", "Parámetros",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        var fila = ta.NewRow();
                        // New rows carry Codigo 0 from metNuevoFormaBase; modified rows keep their
                        // loaded code.
                        fila["Codigo"] = Convert.ToInt32(dr["Codigo"].ToString());
                        fila["Empresa"] = acceso.Empresa.ToString();
                        fila["Sucursal"] = acceso.SucursalMatriz.ToString();
                        fila["Tipo"] = dr["Tipo"].ToString().Trim();
                        fila["Cuenta"] = dr["CodigoContable"].ToString();
                        fila["Accion"] = Accion;
                        ta.Rows.Add(fila);
                        guardar = true;
                        break;
                    }
                }

                if (guardar)
                {
                    var resul = Transaction(ds);
                    LimpiarControles();
                    MessageBox.Show("Parámetro registrado con éxito", "Mensaje del Sistema", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("No existen datos a procesar... No se ejecuto Ingreso / Actualizacion", "Parámetros",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Runs after both branches, including the one where nothing was sent.
                mensaje("Registros Guardados/Actualizados");
            }
            catch (Exception error)
            {
                Mensaje(error.Message);
            }
        }

        /// <summary>
        /// Only the active row is switched to AllowEdit, overriding the NoEdit set by
        /// BloqueaOpciones; the other rows stay locked.
        /// </summary>
        public override void metModificarFormaBase()
        {
            BloquearBotones(true, false, false, true, true, true, true, false);
            if (ugParametros.DisplayLayout.Bands[0].Layout.ActiveRow != null)
            {
                ugParametros.DisplayLayout.Bands[0].Layout.ActiveRow.Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                ugParametros.DisplayLayout.Bands[0].Layout.ActiveRow.Selected = true;
            }
            CargarCuentas = true;
            Accion = "MODIFICAR";
            mensaje("Listo para modificar");
        }

        /// <summary>
        /// Sends one row with Accion "ELIMINAR" built from the active row's Codigo, Tipo and
        /// account code, then reloads; a No answer does nothing.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            var resul =
                MessageBox.Show("Seguro que desea eliminar este registro?", "Mensaje del Sistema", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
            if (resul == DialogResult.Yes)
            {
                if (ugParametros.DisplayLayout.Bands[0].Layout.ActiveRow == null)
                {
                    mensaje("Debe seleccionar un registro");
                    return;
                }
                var ds = new DataSet();
                var ta = Clases.EstructurasTablas.ParametrosContables;
                ds.Tables.Add(ta);
                var fila = ta.NewRow();
                // Reads the active row, which was checked above. The method has no
                // catch.
                fila["Codigo"] =
                    Convert.ToInt32(ugParametros.DisplayLayout.Bands[0].Layout.ActiveRow.Cells["Codigo"].Value);
                fila["Empresa"] = acceso.Empresa.ToString();
                fila["Sucursal"] = acceso.SucursalMatriz.ToString();
                fila["Tipo"] =
                    ugParametros.DisplayLayout.Bands[0].Layout.ActiveRow.Cells["Tipo"].Value.ToString();
                fila["Cuenta"] =
                    ugParametros.DisplayLayout.Bands[0].Layout.ActiveRow.Cells["CodigoContable"].Value.ToString();
                fila["Accion"] = "ELIMINAR";
                ta.Rows.Add(fila);
                var resultado = Transaction(ds);
                LimpiarControles();
                MessageBox.Show("Parámetro eliminado con éxito", "Mensaje del Sistema", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                mensaje("Registros Guardados/Actualizados");
            }
        }

        /// <summary>
        /// Ignored unless Nuevo or Modificar set CargarCuentas. Each click creates a new search
        /// form and subscribes Consultar_CuentasContables to its Resultado, which later writes the
        /// chosen account back.
        /// </summary>
        private void ugParametros_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (CargarCuentas)
            {
                Fila = e.Cell.Row.Index;
                var buscCue = new Clases.BusquedaCuentasContables(this, Transaction);
                buscCue.Empresa = acceso.Empresa.ToString();
                buscCue.Sucursal = acceso.Metodo.ToString();
                buscCue.Periodo = Periodo.ToString();
                buscCue.MdiParent = MdiParent;
                buscCue.Resultado += Consultar_CuentasContables;
                buscCue.Consultar();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid starts bound to udParametros, whose band "Parametros" declares the same column
        /// keys the code reads and writes (Codigo, Tipo, CodigoContable, CuentaContable, Modulo and
        /// others). The Tipo column edits through the hidden cboParametro. CodigoContable is NoEdit
        /// with an always-visible edit button, so account cells change only through ClickCellButton
        /// and the search result.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Parametros", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugCodigo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Codigo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugParametro = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugCodigoContable = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CodigoContable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugCuentaContable = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CuentaContable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COSTO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Modulo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Debe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Haber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TipoCC");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn udCodigo = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Codigo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn udParametro = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tipo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn udCodigoContable = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CodigoContable");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn udCuentaContable = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CuentaContable");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("COSTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Modulo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Debe");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Haber");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TipoCC");
            this.cboParametro = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ugParametros = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.udParametros = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboParametro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugParametros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udParametros)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 340);
            this.stb_mensages.Size = new System.Drawing.Size(912, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 313);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(912, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 313);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(912, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 313);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(912, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.Color.Transparent;
            this.frm_Base_Fill_Panel.Controls.Add(this.ugParametros);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(912, 313);
            this.frm_Base_Fill_Panel.TabIndex = 0;
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ugParametros, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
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
            // cboParametro
            // 
            appearance13.ForeColorDisabled = System.Drawing.Color.Black;
            this.cboParametro.Appearance = appearance13;
            this.cboParametro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cboParametro.Location = new System.Drawing.Point(271, 172);
            this.cboParametro.MaximumSize = new System.Drawing.Size(147, 19);
            this.cboParametro.Name = "cboParametro";
            this.cboParametro.Size = new System.Drawing.Size(129, 19);
            this.cboParametro.TabIndex = 7;
            this.cboParametro.Visible = false;
            // 
            // ugParametros
            // 
            this.ugParametros.DataSource = this.udParametros;
            appearance2.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ugParametros.DisplayLayout.Appearance = appearance2;
            ugCodigo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ugCodigo.Header.Editor = null;
            ugCodigo.Header.VisiblePosition = 0;
            ugCodigo.Hidden = true;
            ugParametro.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ugParametro.EditorComponent = this.cboParametro;
            ugParametro.Header.Caption = "Parámetros";
            ugParametro.Header.Editor = null;
            ugParametro.Header.VisiblePosition = 1;
            ugParametro.Width = 300;
            ugCodigoContable.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ugCodigoContable.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ugCodigoContable.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugCodigoContable.Header.Caption = "Cuenta Contable";
            ugCodigoContable.Header.Editor = null;
            ugCodigoContable.Header.VisiblePosition = 2;
            ugCodigoContable.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ugCodigoContable.Width = 150;
            ugCuentaContable.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ugCuentaContable.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugCuentaContable.Header.Caption = "Descripción Cuenta";
            ugCuentaContable.Header.Editor = null;
            ugCuentaContable.Header.VisiblePosition = 3;
            ugCuentaContable.Width = 300;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn1.Header.Editor = null;
            ultraGridColumn1.Header.VisiblePosition = 4;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn2.Header.Editor = null;
            ultraGridColumn2.Header.VisiblePosition = 5;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn7.Header.Editor = null;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 80;
            ultraGridColumn8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn8.Header.Editor = null;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 80;
            ultraGridColumn9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn9.Header.Editor = null;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ugCodigo,
            ugParametro,
            ugCodigoContable,
            ugCuentaContable,
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            ultraGridBand1.Header.Caption = "";
            ultraGridBand1.Header.Editor = null;
            ultraGridBand1.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand1.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugParametros.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugParametros.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugParametros.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugParametros.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.ugParametros.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugParametros.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance3.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance3.BackColor2 = global::System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = global::System.Drawing.Color.White;
            appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ugParametros.DisplayLayout.Override.HeaderAppearance = appearance3;
            appearance5.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugParametros.DisplayLayout.Override.RowAlternateAppearance = appearance5;
            appearance6.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance6.BackColor2 = global::System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = global::System.Drawing.Color.White;
            this.ugParametros.DisplayLayout.Override.RowSelectorAppearance = appearance6;
            this.ugParametros.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance4.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance4.BackColor2 = global::System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ForeColor = global::System.Drawing.Color.Black;
            this.ugParametros.DisplayLayout.Override.SelectedRowAppearance = appearance4;
            this.ugParametros.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugParametros.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugParametros.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugParametros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugParametros.Location = new System.Drawing.Point(0, 0);
            this.ugParametros.Name = "ugParametros";
            this.ugParametros.Size = new System.Drawing.Size(912, 313);
            this.ugParametros.TabIndex = 468;
            this.ugParametros.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugParametros_ClickCellButton);
            // 
            // udParametros
            // 
            this.udParametros.Band.Columns.AddRange(new object[] {
            udCodigo,
            udParametro,
            udCodigoContable,
            udCuentaContable,
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9});
            this.udParametros.Band.Key = "Parametros";
            // 
            // ParametrosContables
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(912, 361);
            this.Controls.Add(this.cboParametro);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(928, 400);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(928, 400);
            this.Name = "ParametrosContables";
            this.Text = "Parámetros Contables";
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this.stb_mensages, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.progressBar, 0);
            this.Controls.SetChildIndex(this.frm_Base_Fill_Panel, 0);
            this.Controls.SetChildIndex(this.cboParametro, 0);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboParametro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugParametros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udParametros)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
