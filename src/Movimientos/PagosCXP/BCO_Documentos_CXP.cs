using System;
using System.Data;
using System.Windows.Forms;
using ModeloDeDatos;
using Utilidad;
using Common;
using Utilidad_Base;
using Utilidad_Vo;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;

namespace MdlCajaBanco.Movimientos.PagosCXP
{
    public partial class BCO_Documentos_CXP : frm_Base
    {
        /// <summary>
        /// Kept from the constructor; within this class only its Empresa value is read, and only
        /// while constructing.
        /// </summary>
        Acceso acceso;
        /// <summary>
        /// Holds the DataSet returned by Traer_Filtrado; its first table is the grid's data source
        /// and its schema is cloned when payments are accepted.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Calling form, disabled while this screen is open and re-enabled in FormClosed.
        /// </summary>
        Form form = null;
        /// <summary>
        /// Taken from obj[4] and used only in the window caption.
        /// </summary>
        readonly string titulo;
        /// <summary>
        /// Called with a query name and an object[] of parameters; the first table of the DataSet
        /// it returns is bound to the grid.
        /// </summary>
        readonly Traer_FiltradoHandler Traer_Filtrado;
        /// <summary>
        /// Sum of Saldo over all grid rows, recomputed from zero by whichever layout method runs.
        /// </summary>
        double valorMontoTotal;

        /// <summary>
        /// Builds only the designer controls: no data is loaded and acceso, Traer_Filtrado and
        /// titulo stay unset.
        /// </summary>
        public BCO_Documentos_CXP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// obj is read by position: [0] movement, [1] entity, [2] payee name, [3] option (must
        /// parse as int; 1 loads invoices, 2 loads administrative payment orders), [4] title, [5]
        /// document. All six entries must be present because each is read with ToString.
        /// </summary>
        public BCO_Documentos_CXP(Form source, Acceso acceso, Traer_FiltradoHandler Traer_Filtrado, object[] obj)
        {
            InitializeComponent();
            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;

            // titulo is assigned before Inicializar because the caption set there reads it.
            titulo = obj[4].ToString();
            Inicializar(int.Parse(obj[3].ToString()), acceso.Empresa.ToString(), obj[0].ToString(), obj[1].ToString(), obj[2].ToString(), obj[5].ToString());

            VerBtonBuscar = false;
            VerBtonImprimir = false;
            VerBtonModificar = false;
            VerBtonNuevo = false;
            VerBtonIndice = false;
            VerBtonEliminar = false;
            VerBtonLimpiar = false;
            VerBtonGuardar = false;

            // The calling form stays disabled until this form closes, so the user works only in
            // this screen meanwhile.
            form = source;
            if (form != null)
            {
                form.Enabled = false;
                form.Focus();
            }

            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Raised by btn_AceptarPagos with a DataSet that holds only the rows whose payment is
        /// above zero.
        /// </summary>
        public event ExportarHandler Exportar;

       

        /// <summary>
        /// Invoice layout: hides every column, then shows and formats the ones the user needs; the
        /// bound table must contain every column named here. Only "Este Pago" can be edited, and
        /// "Nuevo Saldo" is given a formula that subtracts the payment from the balance.
        /// </summary>
        private void Layout_Facturas()
        {
            ColumnsCollection columnas = ugDocumentos.DisplayLayout.Bands[0].Columns;

            foreach (UltraGridColumn columna in ugDocumentos.DisplayLayout.Bands[0].Columns)
            {
                columna.Header.Appearance.TextHAlign = HAlign.Center; columna.Hidden = true;
            }

            columnas["Movimiento"].Hidden = false;
            columnas["Movimiento"].Header.Caption = "Tipo de Documento";
            columnas["Factura"].Hidden = false;
            columnas["Factura"].Header.Caption = "No Documento";            

            columnas["Fecha"].Hidden = false;
            columnas["Monto"].Hidden = false; columnas["Saldo"].Hidden = false;
            columnas["Saldo"].Format = "#,###,##0.00"; columnas["Saldo"].CellAppearance.TextHAlign = HAlign.Right;
            columnas["Monto"].Format = "#,###,##0.00"; columnas["Monto"].CellAppearance.TextHAlign = HAlign.Right;

            columnas["Localidad"].Width = 75;
            columnas["Ramo"].Width = 100;
            columnas["Orden"].Width = 120;
            columnas["Cliente"].Width = 200;

            columnas["Movimiento"].Width = 100;
            columnas["Documento"].Width = 65;
            columnas["Factura"].Width = 150;
            columnas["Fecha"].Width = 65;
            columnas["Monto"].Width = 75;
            columnas["Saldo"].Width = 75;
            columnas["Este Pago"].Width = 75;
            columnas["Nuevo Saldo"].Width = 75;
            columnas["Este Pago"].Hidden = false;
            columnas["Este Pago"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            columnas["Nuevo Saldo"].Hidden = false;
            columnas["Este Pago"].Format = "#,###,##0.00"; columnas["Este Pago"].CellAppearance.TextHAlign = HAlign.Right;
            columnas["Nuevo Saldo"].Format = "#,###,##0.00"; columnas["Nuevo Saldo"].CellAppearance.TextHAlign = HAlign.Right;

            columnas["Localidad"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            columnas["Ramo"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            columnas["Orden"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            columnas["Cliente"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            columnas["Documento"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            columnas["Movimiento"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            columnas["Factura"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            columnas["Fecha"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            columnas["Monto"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            columnas["Saldo"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            columnas["Nuevo Saldo"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            columnas["Nuevo Saldo"].Formula = "[Saldo]-[Este Pago]";

            SummarySettingsCollection summaries = ugDocumentos.DisplayLayout.Bands[0].Summaries;
            SummarySettings summary = null;

            ugDocumentos.DisplayLayout.Bands[0].SummaryFooterCaption = "TOTAL";

            // The Exists checks keep a second run of the layout on the same band from adding the
            // same summaries twice.
            if (!summaries.Exists("Saldo"))
            {
                summary = summaries.Add("Saldo", SummaryType.Sum, null, columnas["Saldo"], SummaryPosition.UseSummaryPositionColumn, columnas["Saldo"]);
                summary.DisplayFormat = "{0,2:#,###,##0.00}";
                summary.Appearance.TextHAlign = HAlign.Right;
                summary.SummaryDisplayArea = SummaryDisplayAreas.Top;
            }

            if (!summaries.Exists("Este Pago"))
            {
                summary = summaries.Add("Este Pago", SummaryType.Sum, null, columnas["Este Pago"], SummaryPosition.UseSummaryPositionColumn, columnas["Este Pago"]);
                summary.DisplayFormat = "{0,2:#,###,##0.00}";
                summary.Appearance.TextHAlign = HAlign.Right;
                summary.SummaryDisplayArea = SummaryDisplayAreas.Top;
            }

            if (!summaries.Exists("Nuevo Saldo"))
            {
                summary = summaries.Add("Nuevo Saldo", SummaryType.Sum, null, columnas["Nuevo Saldo"], SummaryPosition.UseSummaryPositionColumn, columnas["Nuevo Saldo"]);
                summary.DisplayFormat = "{0,2:#,###,##0.00}";
                summary.Appearance.TextHAlign = HAlign.Right;
                summary.SummaryDisplayArea = SummaryDisplayAreas.Top;
            }

            // Each row gets its own numeric editor limited to 0 up to that row's Saldo, so a
            // payment can't exceed its own balance (Saldo 250.00 caps entry at 250.00). The same
            // loop adds up the balances: 100.00 and 250.50 give 350.50. A null Saldo turns into an
            // empty string and makes the parse throw.
            valorMontoTotal = 0;

            for (int i = 0; i < ugDocumentos.Rows.Count; i++)
            {
                UltraNumericEditor ec = new UltraNumericEditor();
                ec.MinValue = 0.00;
                ec.MaxValue = Convert.ToDouble(ugDocumentos.Rows[i].Cells["Saldo"].Value.ToString());
                ugDocumentos.Rows[i].Cells["Este Pago"].EditorControl = ec;
                ugDocumentos.Rows[i].Cells["Este Pago"].Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                ugDocumentos.Rows[i].Cells["Este Pago"].Column.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                valorMontoTotal += double.Parse(ugDocumentos.Rows[i].Cells["Saldo"].Value.ToString());
            }

            // Commits any pending cell edits to the bound table so it matches what the grid shows.
            ugDocumentos.Update();
            ugDocumentos.UpdateData();

        }

        /// <summary>
        /// Administrative-order layout; it differs from Layout_Facturas in the visible columns,
        /// captions and widths. Here "Movimiento" and "Factura" stay hidden, "Fecha" is relabelled,
        /// and "Este Pago" is made editable only inside the per-row loop, so with no rows that
        /// column keeps the grid's default activation.
        /// </summary>
        private void Layout_Administrativas()
        {
            ColumnsCollection columnas = ugDocumentos.DisplayLayout.Bands[0].Columns;

            foreach (UltraGridColumn columna in ugDocumentos.DisplayLayout.Bands[0].Columns)
            {
                columna.Header.Appearance.TextHAlign = HAlign.Center; columna.Hidden = true;
            }

            columnas["Fecha"].Header.Caption = "Fecha de válidez";
            columnas["Fecha"].Hidden = false;
            columnas["Monto"].Hidden = false; columnas["Saldo"].Hidden = false;
            columnas["Saldo"].Format = "#,###,##0.00"; columnas["Saldo"].CellAppearance.TextHAlign = HAlign.Right;
            columnas["Monto"].Format = "#,###,##0.00"; columnas["Monto"].CellAppearance.TextHAlign = HAlign.Right;

            columnas["Documento"].Width = 65;
            columnas["Movimiento"].Width = 80;
            columnas["Localidad"].Width = 75;
            columnas["Ramo"].Width = 100;
            columnas["Orden"].Width = 85;
            columnas["Cliente"].Width = 200;
            columnas["Factura"].Width = 100;
            columnas["Fecha"].Width = 75;
            columnas["Monto"].Width = 75;
            columnas["Saldo"].Width = 75;
            columnas["Este Pago"].Width = 75;
            columnas["Nuevo Saldo"].Width = 75;
            columnas["Este Pago"].Hidden = false;
            columnas["Nuevo Saldo"].Hidden = false;
            columnas["Este Pago"].Format = "#,###,##0.00"; columnas["Este Pago"].CellAppearance.TextHAlign = HAlign.Right;
            columnas["Nuevo Saldo"].Format = "#,###,##0.00"; columnas["Nuevo Saldo"].CellAppearance.TextHAlign = HAlign.Right;

            columnas["Localidad"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            columnas["Ramo"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            columnas["Orden"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            columnas["Cliente"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            columnas["Factura"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            columnas["Fecha"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            columnas["Monto"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            columnas["Saldo"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            columnas["Documento"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            columnas["Nuevo Saldo"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            columnas["Movimiento"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            columnas["Nuevo Saldo"].Formula = "[Saldo]-[Este Pago]";

            SummarySettingsCollection summaries = ugDocumentos.DisplayLayout.Bands[0].Summaries;
            SummarySettings summary = null;

            ugDocumentos.DisplayLayout.Bands[0].SummaryFooterCaption = "TOTAL";

            if (!summaries.Exists("Saldo"))
            {
                summary = summaries.Add("Saldo", SummaryType.Sum, null, columnas["Saldo"], SummaryPosition.UseSummaryPositionColumn, columnas["Saldo"]);
                summary.DisplayFormat = "{0,2:#,###,##0.00}";
                summary.Appearance.TextHAlign = HAlign.Right;
                summary.SummaryDisplayArea = SummaryDisplayAreas.Top;
            }

            if (!summaries.Exists("Este Pago"))
            {
                summary = summaries.Add("Este Pago", SummaryType.Sum, null, columnas["Este Pago"], SummaryPosition.UseSummaryPositionColumn, columnas["Este Pago"]);
                summary.DisplayFormat = "{0,2:#,###,##0.00}";
                summary.Appearance.TextHAlign = HAlign.Right;
                summary.SummaryDisplayArea = SummaryDisplayAreas.Top;
            }

            if (!summaries.Exists("Nuevo Saldo"))
            {
                summary = summaries.Add("Nuevo Saldo", SummaryType.Sum, null, columnas["Nuevo Saldo"], SummaryPosition.UseSummaryPositionColumn, columnas["Nuevo Saldo"]);
                summary.DisplayFormat = "{0,2:#,###,##0.00}";
                summary.Appearance.TextHAlign = HAlign.Right;
                summary.SummaryDisplayArea = SummaryDisplayAreas.Top;
            }

            valorMontoTotal = 0;

            for (int i = 0; i < ugDocumentos.Rows.Count; i++)
            {
                UltraNumericEditor ec = new UltraNumericEditor();
                ec.MinValue = 0.00;
                ec.MaxValue = Convert.ToDouble(ugDocumentos.Rows[i].Cells["Saldo"].Value.ToString());
                ugDocumentos.Rows[i].Cells["Este Pago"].EditorControl = ec;
                ugDocumentos.Rows[i].Cells["Este Pago"].Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                ugDocumentos.Rows[i].Cells["Este Pago"].Column.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                valorMontoTotal += double.Parse(ugDocumentos.Rows[i].Cells["Saldo"].Value.ToString());
            }

            ugDocumentos.Update();
            ugDocumentos.UpdateData();
        }

        /// <summary>
        /// Sets tooltips and the payee name, then loads data by option: 1 runs the invoice query
        /// with the document as an extra eighth parameter, 2 runs the administrative query without
        /// it. The layout must run before the two numeric editors are set, because it is what
        /// computes valorMontoTotal. Any other option loads nothing, leaves the designer data
        /// source bound and keeps the caption unchanged.
        /// </summary>
        private void Inicializar(int opcion, string ciaId, string movimiento, string entidad, string beneficiario, string documento)
        {       
            UserControls.UCBANCOS ucBancos = new UserControls.UCBANCOS();
            ToolTip toolTip1 = new ToolTip();

            toolTip1.SetToolTip( btn_Distribuir, "También puede realizar la distribución de manera manual");
            toolTip1.SetToolTip(btn_AceptarPagos, "Aceptar los pagos que tienen valor diferente de 0");
            toolTip1.SetToolTip(uteBeneficiario, "Nombre de la persona beneficiaria del pago");
            toolTip1.SetToolTip(unePNeto, "Valor Total a pagar, es la sumatoria de todos los documentos que se cargan");
            toolTip1.SetToolTip(uneMonto, "Valor que se va a distribuir entre los documentos");
                        
            uteBeneficiario.Text = beneficiario;
            uneMonto.Value = 0.00;
            uneMonto.Enabled = false;
            btn_Distribuir.Enabled = false;

            switch (opcion)
            {
                case 1:
                    ds = new DataSet(); Text = "Lista de " + titulo;
                    object[] parametros1 = { ciaId, movimiento, entidad, 0, "%", "True", 9999, documento };                                        
                    ds = Traer_Filtrado("CXP_FACTURAS_CS", parametros1);
                    ugDocumentos.DataSource = ds.Tables[0];
                    Layout_Facturas();
                    unePNeto.Value = valorMontoTotal;
                    uneMonto.MaxValue = valorMontoTotal;  uneMonto.MinValue = 0.00;
                    break;
                case 2:
                    ds = new DataSet(); Text = "Lista de Órdenes de Pago Administrativas - " + titulo;
                    object[] parametros2 = { ciaId, movimiento, entidad, 0, "%", "True", 9999 };
                    ds = Traer_Filtrado("CXP_ADMINISTRATIVAS_CS", parametros2);
                    ugDocumentos.DataSource = ds.Tables[0];
                    Layout_Administrativas();
                    unePNeto.Value = valorMontoTotal;
                    uneMonto.MaxValue = valorMontoTotal; uneMonto.MinValue = 0.00;
                    break;
            }
        }
        //Antes que se actualice
        private void ugDocumentos_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
            // Before a row is committed, "Nuevo Saldo" is rewritten from the balance minus the
            // displayed text of the payment, with underscores (the editor's prompt characters)
            // read as zeros; Saldo 300 and a payment of 120 give 180.
            e.Row.Cells["Nuevo Saldo"].Value = double.Parse(e.Row.Cells["Saldo"].Value.ToString()) - double.Parse(e.Row.Cells["Este Pago"].Text.Replace("_", "0"));
        }
        //Cuando cambia celda
        private void ugDocumentos_CellChange(object sender, CellEventArgs e)
        {
            // Runs on each edit to any cell, so the new balance follows the payment as it is
            // typed; rows with a null Saldo are skipped.
            if (e.Cell.Row.Cells["Saldo"].Value != DBNull.Value)
                e.Cell.Row.Cells["Nuevo Saldo"].Value = double.Parse(e.Cell.Row.Cells["Saldo"].Value.ToString()) - double.Parse(e.Cell.Row.Cells["Este Pago"].Text.Replace("_", "0"));
        }
        //Despues que se actualice
        private void ugDocumentos_AfterCellUpdate(object sender, CellEventArgs e)
        {
        }

        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTodos.Checked)
            {
                chkDistribuir.Checked = false;
                uneMonto.Enabled = false;                
                btn_Distribuir.Enabled = false;
                // unePNeto holds valorMontoTotal, as set in Inicializar.
                distribuir ( double.Parse ( unePNeto.Value.ToString()));
            }
            else
            {
                chkDistribuir.Checked = true;
                uneMonto.Enabled = true;                
                btn_Distribuir.Enabled = true;
            }
        }

        /// <summary>
        /// Mirror of chkTodos_CheckedChanged: one box checked always means the other is unchecked,
        /// and only in Distribuir mode can the amount and the distribute button be used.
        /// </summary>
        private void chkDistribuir_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDistribuir.Checked)
            {
                chkTodos.Checked = false;
                uneMonto.Enabled = true;                
                btn_Distribuir.Enabled = true;
            }
            else
            {
                chkTodos.Checked = true;
                uneMonto.Enabled = false;                
                btn_Distribuir.Enabled = false;
            }
        }

        private void btn_AceptarPagos_Click(object sender, EventArgs e)
        {
            // DataSet.Clone copies the schema without rows, giving empty tables that receive only
            // the paid rows; this local hides the ds field.
            DataSet ds = this.ds.Clone();

            // In Distribuir mode the amount must be non-zero and the payments, summed and rounded
            // to two decimals, must equal it exactly: an amount of 500 with payments 200.004 and
            // 300 rounds to 500.00 and passes, while a sum of 499.99 is rejected.
            if (chkDistribuir.Checked)
            {
                if (double.Parse(uneMonto.Value.ToString()) == 0)
                {
                    MessageBox.Show("Por favor indique el valor a distribuir", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                double valor = 0;
                for (int i = 0; i < ugDocumentos.Rows.Count; i++)
                    valor += double.Parse(ugDocumentos.Rows[i].Cells["Este Pago"].Value.ToString());

                if (Math.Round(valor, 2) < double.Parse(uneMonto.Value.ToString()) || Math.Round(valor, 2) > double.Parse(uneMonto.Value.ToString()))
                {
                    MessageBox.Show("La Suma Total de los Valores Distribuídos es diferente del Valor a Distribuir", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            // Copies the bound table as seen through its DefaultView, giving a detached table with
            // the same columns as the clone.
            DataTable dtbl = (ugDocumentos.DataSource as DataTable).DefaultView.ToTable();

            foreach (DataRow dr in dtbl.Rows)
            {
                // DataRow column lookup by name ignores case, so "Este pago" finds the "Este Pago"
                // column; rows with zero payment are left out.
                if (double.Parse(dr["Este pago"].ToString()) > 0)
                    ds.Tables[0].ImportRow(dr);
            }

            // Setting DialogResult dismisses a modal form by itself; other forms are closed
            // explicitly, so FormClosed has already run before Exportar is raised.
            DialogResult = DialogResult.OK;

            if (MdiParent != null || !Modal) Close();

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The event is raised only if it has a handler; the finally restores the cursor
                // even if the handler throws.
                if (Exportar != null) Exportar(ds);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Pays rows in grid order until the amount runs out: each row gets its full Saldo while
        /// enough remains, the first row that can't be paid in full gets the remainder, and every
        /// later row gets zero. With 500 over balances 200, 250 and 100, the payments are 200, 250
        /// and 50, and the new balances 0, 0 and 50.
        /// </summary>
        private void distribuir(double valor)
        {
            try
            {
                double vle = 0;
                double vdist = valor;

                for (int i = 0; i < ugDocumentos.DisplayLayout.Bands[0].Layout.Rows.Count; i++)
                {
                    vle = Convert.ToDouble(ugDocumentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Saldo"].Value);

                    if (vdist >= vle)
                    {
                        ugDocumentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Este Pago"].Value = vle;
                        ugDocumentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Nuevo Saldo"].Value = 0;
                        vdist -= vle;
                    }
                    else if (vdist < vle && vdist > 0)
                    {
                        ugDocumentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Este Pago"].Value = vdist;
                        ugDocumentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Nuevo Saldo"].Value = vle - vdist;
                        vdist = 0;
                    }
                    else
                    {
                        // Reached once the amount is used up: the row's payment is cleared and its
                        // balance left whole.
                        ugDocumentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Este Pago"].Value = 0;
                        ugDocumentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Nuevo Saldo"].Value = vle;
                    }
                }

                // Commits the written values to the bound table, as at the end of the layout
                // methods.
                ugDocumentos.Update();
                ugDocumentos.UpdateData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btn_Distribuir_Click(object sender, EventArgs e)
        {
            // The amount can be at most the total of all balances, because Inicializar sets
            // uneMonto's MaxValue to valorMontoTotal.
            distribuir(double.Parse(uneMonto.Value.ToString()));
        }

        /// <summary>
        /// Gives control back to the calling form: restores its window, re-enables and focuses it,
        /// and clears the reference so a second close event does nothing.
        /// </summary>
        private void BCO_Documentos_CXP_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (form != null)
            {
                form.WindowState = FormWindowState.Normal;
                form.Enabled = true;
                form.Focus();
                form = null;
            }
        }

        private void ugDocumentos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }    
    }
}
