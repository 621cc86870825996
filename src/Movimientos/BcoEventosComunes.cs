/*
 * Shared grid event logic: one handler clears a document combo and marks the grid and its active
 * row as edited, and the other keeps debit and credit on a grid row from both being entered. Both
 * methods are static, hold no state and take the grid from their arguments. Errors raised inside
 * their try blocks are shown in a message box, not rethrown. The second handler reads and writes
 * cells of the active row in band 0 and switches CellActivation on the whole DEBITO and CREDITO
 * columns.
 */
using System;
using MdlEntidades;
using ModeloDeDatos;
using Utilidad;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using MdlCajaBanco;

namespace MdlCajaBanco.Movimientos
{
    class BcoEventosComunes
    {
        /// <summary>
        /// The sender must be the UltraCombo whose editor button was clicked, and grid.ActiveRow
        /// must exist, or the exception ends in the message box.
        /// </summary>
        public static void cbo_documento_EditorBtnClik(Infragistics.Win.UltraWinGrid.UltraGrid grid, object sender, EditorButtonEventArgs e)
        {
            try
            {
                (((Infragistics.Win.UltraWinGrid.UltraCombo)sender)).Text = "";
                // Clearing both the combo text and the TIPDOCGEN cell empties the chosen document
                // type in the editor and in the row data alike.
                grid.ActiveRow.Cells["TIPDOCGEN"].Value = "";
                // A row whose Tag is null is treated as not new.
                // Rows tagged "NUEVO" keep that tag so they are not marked "MODIFICAR".
                if ("NUEVO".Equals((grid.ActiveRow).Tag) != true)
                    grid.ActiveRow.Tag = "MODIFICAR";

                (grid).Tag = "MANIPULADO";
            }
            catch (Exception ee) { System.Windows.Forms.MessageBox.Show(ee.Message); }
        }

        /// <summary>
        /// Runs when a cell becomes active, and acts only when that cell is in the DEBITO or
        /// CREDITO column.
        /// </summary>
        public static void ugDetalleAsiento_AfterCellActivate(object sender, EventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;
            if (grid.ActiveCell.Column.Key == "DEBITO" || grid.ActiveCell.Column.Key == "CREDITO")
            {
                // Both columns are re-enabled first so that a lock left by an earlier activation
                // is lifted; at most one is disabled again below. Activation is set per column, so
                // a lock decided from this row applies to every row.
                grid.DisplayLayout.Bands[0].Columns["CREDITO"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                grid.DisplayLayout.Bands[0].Columns["DEBITO"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;

                try
                {
                    int fila_ = grid.ActiveCell.Row.Index;
                    int cell = grid.ActiveCell.Column.Index;

                    double debito=0.0;
                    double credito=0.0;

                    if (grid.ActiveCell.Column.Key == "DEBITO")
                    {
                        
                        // An empty value in the other column is written back as 0.0, but an empty
                        // value in the active column only counts as zero and is left as it is.
                        if (grid.DisplayLayout.Bands[0].Layout.Rows[fila_].Cells["CREDITO"].Value is DBNull)
                        {
                            credito = 0;
                            grid.DisplayLayout.Bands[0].Layout.Rows[fila_].Cells["CREDITO"].Value = 0.0;
                        }
                        else
                        {
                            credito = Convert.ToDouble(grid.DisplayLayout.Bands[0].Layout.Rows[fila_].Cells["CREDITO"].Value.ToString());
                        }
                        
                        if ((grid.DisplayLayout.Bands[0].Layout.Rows[fila_].Cells["DEBITO"].Value is DBNull))
                                    debito = 0.0;
                                else
                                    debito = Convert.ToDouble((grid.DisplayLayout.Bands[0].Layout.Rows[fila_].Cells["DEBITO"].Value.ToString()));
                    }

                    if (grid.ActiveCell.Column.Key == "CREDITO")
                    {
                        
                        if (grid.DisplayLayout.Bands[0].Layout.Rows[fila_].Cells["DEBITO"].Value is DBNull)
                        {
                            debito = 0.0;
                            grid.DisplayLayout.Bands[0].Layout.Rows[fila_].Cells["DEBITO"].Value = 0.0;
                        }
                        else
                        {
                            debito = Convert.ToDouble(grid.DisplayLayout.Bands[0].Layout.Rows[fila_].Cells["DEBITO"].Value.ToString());
                        }
                        
                        if ((grid.DisplayLayout.Bands[0].Layout.Rows[fila_].Cells["CREDITO"].Value is DBNull))
                                    credito = 0;
                                else
                                    credito = Convert.ToDouble((grid.DisplayLayout.Bands[0].Layout.Rows[fila_].Cells["CREDITO"].Value.ToString()));
                    }

                    // Example: DEBITO 150 with CREDITO 0 disables CREDITO, and DEBITO 0 with
                    // CREDITO 80 disables DEBITO. If both are zero, both are positive, or one is
                    // negative, both columns stay editable.
                    if (debito > 0.0 && credito == 0.0)
                    {
                        grid.DisplayLayout.Bands[0].Columns["CREDITO"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;

                        return;
                    }

                    if (debito == 0.0 && credito > 0.0)
                    {
                        grid.DisplayLayout.Bands[0].Columns["DEBITO"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;

                        return;
                    }

                    
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
        }

    }
}
