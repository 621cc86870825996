/*
 * Looks up payment applications either by receipt number or by a cheque's bank, account and
 * number, chosen with the option set. Either search button checks its inputs and calls consultar,
 * which passes a six-slot parameter array to the injected Traer_Filtrado delegate and reads back a
 * DataSet. The first table's first row fills the read-only summary fields, and the second table
 * becomes the grid's data. Switching the option toggles which input panel is enabled, loads the
 * bank list the first time cheque mode is chosen, and clears the other mode's inputs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Utilidad_Vo;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Common;

namespace MdlCajaBanco.Consultas
{
    public partial class PolizasXRecibos : Form
    {
        /// <summary>
        /// Both are only assigned by the two-argument constructor; the parameterless one leaves
        /// them null.
        /// </summary>
        readonly Acceso acceso; readonly Traer_FiltradoHandler Traer_Filtrado;
        public PolizasXRecibos()
        {
            InitializeComponent();
        }

        public PolizasXRecibos(Acceso acceso, Traer_FiltradoHandler Traer_Filtrado)
        {
            InitializeComponent();
            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
        }

        private void PolizasXRecibos_Load(object sender, EventArgs e)
        {
            // The designer sets CheckedIndex 0 ("R"), so the first call only toggles the panels
            // and touches neither field.
            uosValueChange();
        }

        private void uosValueChange()
        {
            if (uosFiltro.Value.ToString() == "R")
            {
                pnlRecibo.Enabled = true;
                pnlCheque.Enabled = false;
            }
            else
            {
                pnlRecibo.Enabled = false;
                pnlCheque.Enabled = true;

                // The null check makes the bank list load once, on the first switch to cheque
                // mode; later switches reuse it.
                if (ucbBanco.DataSource == null)
                {
                    var ds = Traer_Filtrado("BCO_BANC_CS", new object[] { acceso.Empresa, acceso.Metodo, "0", "%", "True" });
                    Utilidad.Datos.CargarCombo(ucbBanco, ds, 0, "DESCRIPCION", "CODIGO");
                }
            }
        }
        private void consultar()
        {
            // The designer's empty source is rebound first, so the grid shows no rows if the query
            // throws.
            ugDetalle.DataSource = ultraDataSource1;

            // The slots are positional: receipt mode fills slot 2 and nulls 3 to 5, and cheque
            // mode does the reverse.
            var arreglo = uosFiltro.Value.ToString() == "R" ? new object[] { acceso.Empresa, acceso.Metodo, uteRecibo.Text, null, null, null } :
                new object[] { acceso.Empresa, acceso.Metodo, null, ucbBanco.Value, uteCuenta.Text, uteNchek.Text };

            try
            {
                var ds = Traer_Filtrado("BCO_RECIBO_CHK_FACT", arreglo);

                // An empty first table is treated as no match, and the second table is then not
                // read at all.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    cargarDatosGenerales(ds.Tables[0]);
                    ugDetalle.DataSource = ds.Tables[1];
                }
                else
                {
                    MessageBox.Show("No se ha encontró información con esos datos", "Mensaje del Sitema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    LimpiarControles();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only row 0 is read; the "fecha" value is shown as a short date, for example 2024-03-05
        /// renders in the current culture's short format.
        /// </summary>
        private void cargarDatosGenerales(DataTable dt)
        {
            uteFecha.Text = Convert.ToDateTime(dt.Rows[0]["fecha"]).ToShortDateString();
            uteRecibox.Text = dt.Rows[0]["recibo"].ToString();
            uneEfect.Value = Convert.ToDouble(dt.Rows[0]["efectivo"]);
            uneChk.Value = Convert.ToDouble(dt.Rows[0]["montochk"]);
            uneTarC.Value = Convert.ToDouble(dt.Rows[0]["tarCredito"]);
            uneTransD.Value = Convert.ToDouble(dt.Rows[0]["transferencia"]);
            uneTotal.Value = Convert.ToDouble(dt.Rows[0]["total"]);
        }

        private void LimpiarControles()
        {
            // In receipt mode the cheque inputs are cleared, and in cheque mode the receipt input
            // is, so the active panel's typed values are kept after an empty result.
            if (uosFiltro.Value.ToString() == "R")
            {
                ucbBanco.Text = "";
                uteNchek.Clear();
                uteCuenta.Clear();
            }
            else
                uteRecibo.Clear();

            uteRecibox.Clear(); uteFecha.Clear(); uneChk.Value = 0; uneEfect.Value = 0; uneTarC.Value = 0; uneTotal.Value = 0; uneTransD.Value = 0;

            ugDetalle.DataSource = ultraDataSource1;
        }
        private void ubtnConsultarx_Click(object sender, EventArgs e)
        {
            if (uteRecibo.Text == "")
            {
                MessageBox.Show("Ingrese el No de Recibo", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                uteRecibo.Focus();
            }
            else
                consultar();
        }

        private void ubtnConsultar_Click(object sender, EventArgs e)
        {
            // The checks run in order (bank, account, then cheque number), and only the first
            // empty field is reported and focused.
            if (Convert.ToString(ucbBanco.Value) == "")
            {
                MessageBox.Show("Escoja el Banco del Cheque a consultar", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ucbBanco.Focus();
            }
            else if (uteCuenta.Text == "")
            {
                MessageBox.Show("Ingrese la Cuenta del Cheque a consultar", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                uteCuenta.Focus();
            }
            else if (uteNchek.Text == "")
            {
                MessageBox.Show("Ingrese el No de Cheque a consultar", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                uteNchek.Focus();
            }
            else
                consultar();
        }

        private void ousFiltro_ValueChanged(object sender, EventArgs e)
        {
            uosValueChange();
            // The clear runs after the toggle, so it reads the newly selected mode.
            LimpiarControles();
        }

        private void ucbBanco_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraCombo ucb = sender as UltraCombo;
            var columnas = ucb.DisplayLayout.Bands[0].Columns;

            // The count check skips the layout pass that fires before any data is bound, when the
            // band has no columns to hide.
            if (columnas.Count > 0)
            {
                foreach (UltraGridColumn ugc in columnas)
                    ugc.Hidden = true;

                columnas["DESCRIPCION"].Hidden = false;
                columnas["DESCRIPCION"].Width = 310;
                columnas["DESCRIPCION"].CellActivation = Activation.NoEdit;
            }
        }
    }
}
