using System.Data;
using Infragistics.Win.UltraWinGrid;

namespace Utilidad.Controles.Calculo
{
    /// <summary>Ayudas para preparar controles de las pantallas.</summary>
    public class ManejadorControls
    {
        /// <summary>
        /// Carga el combo con las filas de la primera tabla que cumplen el filtro ("tipo=10"); muestra solo
        /// la columna <paramref name="displayMember"/>, del ancho dado, y guarda <paramref name="valueMember"/>.
        /// </summary>
        public void InitializeCombos(DataSet ds, string filtro, UltraCombo combo, string displayMember, string valueMember, int ancho)
        {
            var vista = new DataView(ds.Tables[0]) { RowFilter = filtro ?? "" };
            combo.DataSource = vista.ToTable();
            combo.DisplayMember = displayMember;
            combo.ValueMember = valueMember;
            foreach (UltraGridColumn columna in combo.DisplayLayout.Bands[0].Columns)
                columna.Hidden = columna.Key != displayMember;
            if (combo.DisplayLayout.Bands[0].Columns.Exists(displayMember))
                combo.DisplayLayout.Bands[0].Columns[displayMember].Width = ancho;
            combo.DropDownWidth = ancho;
        }
    }
}
