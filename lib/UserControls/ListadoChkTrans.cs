/*
 * Builds the filter panel for a cheque and transfer listing. It has a date range, four text
 * filters, a grouping choice, a state choice, and two grids whose tables the host screen binds
 * with a boolean CHECK column. The constructor places every control in three group boxes and sets
 * the defaults. It also hooks both grids to one layout handler, which leaves only CHECK editable
 * and moves it to the front. After binding, asignaValoresCuenta and asignaValoresMov turn the
 * ticked rows into comma-separated code lists. A grid that is unbound or has no CHECK column gives
 * "".
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace UserControls
{
    /// <summary>
    /// Filtros del listado de cheques y transferencias (RPTListadoCheques): fechas, beneficiario, cobrador,
    /// cuenta y tipo de cuenta de destino (solo transferencias), agrupación, estado, y las cuentas bancarias y
    /// tipos de movimiento que la pantalla carga con una columna CHECK para marcarlos.
    /// </summary>
    public class ListadoChkTrans : UserControl
    {
        /// <summary>
        /// Key of the boolean mark column that the host adds to each grid table. The layout handler
        /// and Marcados both look it up by this exact name.
        /// </summary>
        private const string Marca = "CHECK";

        public UltraGroupBox ultraGroupBox5 = new UltraGroupBox { Text = "Filtros", Location = new Point(3, 3), Size = new Size(432, 104) };
        public UltraGroupBox ultraGroupBox1 = new UltraGroupBox { Text = "Agrupar por / Estado", Location = new Point(3, 110), Size = new Size(432, 62) };
        public UltraGroupBox ultraGroupBox2 = new UltraGroupBox { Text = "Cuentas y tipos de movimiento", Location = new Point(3, 175), Size = new Size(432, 300) };
        public UltraDateTimeEditor dtp_desde = new UltraDateTimeEditor { Location = new Point(85, 20), Size = new Size(110, 21) };
        public UltraDateTimeEditor dtp_hasta = new UltraDateTimeEditor { Location = new Point(290, 20), Size = new Size(110, 21) };
        public UltraTextEditor txt_beneficiario = new UltraTextEditor { Location = new Point(85, 47), Size = new Size(130, 21) };
        public UltraTextEditor txt_Cobrador = new UltraTextEditor { Location = new Point(290, 47), Size = new Size(136, 21) };
        public UltraLabel lblCta = new UltraLabel { Text = "Cuenta destino", Location = new Point(8, 77), Size = new Size(76, 18) };
        public UltraTextEditor txt_cuenta = new UltraTextEditor { Location = new Point(85, 74), Size = new Size(130, 21) };
        public UltraLabel lblTipoCuenta = new UltraLabel { Text = "Tipo cuenta", Location = new Point(222, 77), Size = new Size(66, 18) };
        public UltraTextEditor txt_tipoCta = new UltraTextEditor { Location = new Point(290, 74), Size = new Size(136, 21) };
        public UltraOptionSet uos_grupo = new UltraOptionSet { Location = new Point(8, 18), Size = new Size(225, 38) };
        public UltraOptionSet uos_estado = new UltraOptionSet { Location = new Point(235, 18), Size = new Size(190, 38) };
        public UltraGrid ug_cuenta = new UltraGrid { Location = new Point(6, 18), Size = new Size(208, 274) };
        public UltraGrid ug_tipoMov = new UltraGrid { Location = new Point(218, 18), Size = new Size(208, 274) };

        public ListadoChkTrans()
        {
            Size = new Size(438, 480);
            ultraGroupBox5.Controls.AddRange(new Control[]
            {
                Etiqueta("Desde", 8, 23), dtp_desde, Etiqueta("Hasta", 222, 23), dtp_hasta,
                Etiqueta("Beneficiario", 8, 50), txt_beneficiario, Etiqueta("Cobrador", 222, 50), txt_Cobrador,
                lblCta, txt_cuenta, lblTipoCuenta, txt_tipoCta
            });
            ultraGroupBox1.Controls.AddRange(new Control[] { uos_grupo, uos_estado });
            ultraGroupBox2.Controls.AddRange(new Control[] { ug_cuenta, ug_tipoMov });
            Controls.AddRange(new Control[] { ultraGroupBox5, ultraGroupBox1, ultraGroupBox2 });

            uos_grupo.Items.Add("C", "Por cuenta");
            uos_grupo.Items.Add("M", "Por tipo de movimiento");
            uos_grupo.Value = "C";
            uos_estado.Items.Add("T", "Todos");
            uos_estado.Items.Add("V", "Vigentes");
            uos_estado.Items.Add("A", "Anulados");
            uos_estado.Value = "T";
            // Default range runs from the first of the current month to today. For example, on the
            // 17th, desde is the 1st and hasta is the 17th.
            dtp_desde.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtp_hasta.Value = DateTime.Today;

            // InitializeLayout fires when a data source is bound, so the layout rules are applied
            // again each time the host rebinds either grid.
            ug_cuenta.InitializeLayout += ListaMarcable_InitializeLayout;
            ug_tipoMov.InitializeLayout += ListaMarcable_InitializeLayout;
        }

        /// <summary>Cuentas marcadas (columna CUENTA, o la primera) separadas por coma; "" si no hay ninguna.</summary>
        public string asignaValoresCuenta()
        {
            return Marcados(ug_cuenta, "CUENTA");
        }

        /// <summary>Tipos de movimiento marcados (columna CODIGO, o la primera) separados por coma; "" si no hay ninguno.</summary>
        public string asignaValoresMov()
        {
            return Marcados(ug_tipoMov, "CODIGO");
        }

        private static string Marcados(UltraGrid grilla, string columnaCodigo)
        {
            // Commits a cell edit still in progress, so a tick the user just clicked reaches the
            // DataTable before the rows are read.
            grilla.UpdateData();
            // Accepts a bound DataTable or the first table of a bound DataSet. Any other source
            // gives null, and the method returns "".
            DataTable tabla = grilla.DataSource as DataTable ?? (grilla.DataSource as DataSet)?.Tables[0];
            if (tabla == null || !tabla.Columns.Contains(Marca)) return "";
            // When the expected code column is missing, the first column other than CHECK supplies
            // the codes.
            DataColumn codigo = tabla.Columns.Contains(columnaCodigo)
                ? tabla.Columns[columnaCodigo]
                : tabla.Columns.Cast<DataColumn>().First(c => c.ColumnName != Marca);
            // Deleted rows are skipped. A DBNull or non-bool mark counts as unticked. For example,
            // codes " 01", "02", "03" marked true, DBNull and true give "01,03".
            return string.Join(",", tabla.Rows.Cast<DataRow>()
                .Where(f => f.RowState != DataRowState.Deleted && f[Marca] is bool && (bool)f[Marca])
                .Select(f => Convert.ToString(f[codigo]).Trim()));
        }

        /// <summary>Solo la marca se edita, y va primero.</summary>
        private static void ListaMarcable_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            foreach (UltraGridColumn columna in e.Layout.Bands[0].Columns)
            {
                // Only the mark column accepts edits, so users cannot change codes or descriptions
                // in the lists.
                columna.CellActivation = columna.Key == Marca ? Activation.AllowEdit : Activation.NoEdit;
                // CHECK takes position 0 and every other column shifts to Index + 1, so their
                // original order is kept behind the mark.
                columna.Header.VisiblePosition = columna.Key == Marca ? 0 : columna.Index + 1;
            }
            // A table without CHECK stops here with all columns read-only and no mark to size.
            if (!e.Layout.Bands[0].Columns.Exists(Marca)) return;
            e.Layout.Bands[0].Columns[Marca].Header.Caption = "";
            // An empty caption and a width of 25 leave room for just the checkbox.
            e.Layout.Bands[0].Columns[Marca].Width = 25;
        }

        private static Label Etiqueta(string texto, int x, int y)
        {
            return new Label { Text = texto, Location = new Point(x, y), AutoSize = true };
        }
    }
}
