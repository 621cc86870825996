/*
 * Wraps an UltraGrid bound to a DETALLEASIENTO DataTable in a panel. The panel has add and remove
 * buttons, an entry-number label and running debit and credit totals. Row changes, deletions and
 * clears on the bound table all call MostrarTotales, which updates the label and raises Cambio;
 * lines added from code and lines edited in the grid both refresh the totals. Formato sets
 * captions, widths, order, hidden columns, editability and the account and cost-center drop-downs.
 * It runs on each InitializeLayout and whenever Cuentas, CentrosDeCosto or Editable change.
 * Account names are looked up in Cuentas when a line is added and after MOV_CTA is edited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace UserControls
{
    /// <summary>
    /// Detalle de un asiento contable en una grilla: líneas con cuenta, centro de costo, débito, crédito y
    /// descripción; agregar y quitar líneas, nombres de cuenta del plan de cuentas y totales. La usan
    /// UCASIENTODETALLE, UCASIENTODETALLEFAC y UCBANCOS.
    /// </summary>
    internal sealed class GrillaAsiento
    {
        /// <summary>Columna interna (no se graba) con el origen de cada línea: BANCO, DOCUMENTO, SOBRANTE, MANUAL o vacío (guardada).</summary>
        internal const string Origen = "ORIGEN";

        /// <summary>
        /// Only these columns can be edited, and only while Editable is true; CuentaNombre and the
        /// rest stay read-only.
        /// </summary>
        private static readonly string[] Editables = { "MOV_CTA", "MOV_GAS", "MOV_DEBITO", "MOV_CREDITO", "MOV_DES" };

        private readonly UltraGrid _grilla;
        private readonly Button _btnAgregar = new Button { Text = "Agregar línea", AutoSize = true };
        private readonly Button _btnQuitar = new Button { Text = "Quitar línea", AutoSize = true };
        private readonly Label _lblAsiento = new Label { AutoSize = true, Margin = new Padding(12, 8, 3, 0) };
        private readonly Label _lblTotales = new Label { AutoSize = true, Margin = new Padding(12, 8, 3, 0) };
        private DataTable _tabla;
        private DataTable _cuentas;
        private DataTable _centros;
        private bool _editable;

        /// <summary>Arma el panel (botones, número de asiento, totales y la grilla) con una tabla del formato DETALLEASIENTO.</summary>
        internal GrillaAsiento(UltraGrid grilla)
        {
            _grilla = grilla;
            _grilla.Dock = DockStyle.Fill;
            var barra = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, WrapContents = false };
            barra.Controls.AddRange(new Control[] { _btnAgregar, _btnQuitar, _lblAsiento, _lblTotales });
            Panel = new Panel { Dock = DockStyle.Fill };
            Panel.Controls.Add(_grilla);
            Panel.Controls.Add(barra);

            // Formato needs the band that binding creates. Until then it returns early, so it is
            // applied again each time the layout initializes.
            _grilla.InitializeLayout += (s, e) => Formato();
            _grilla.AfterCellUpdate += Grilla_AfterCellUpdate;
            // Button actions go through Ejecutar, so an exception appears as a warning box instead
            // of leaving the Click handler.
            _btnAgregar.Click += (s, e) => Ejecutar(AgregarLineaManual);
            _btnQuitar.Click += (s, e) => Ejecutar(QuitarLineasElegidas);
            // Binds an empty table and starts read-only, with both buttons disabled.
            Tabla = NuevaTabla();
            Editable = false;
        }

        /// <summary>El panel que se agrega al control.</summary>
        internal Panel Panel { get; private set; }

        internal int SucursalContable { get; set; }

        /// <summary>Se llama cuando cambian las líneas o sus valores.</summary>
        internal event EventHandler Cambio;

        /// <summary>Las líneas que muestra la grilla (la misma tabla, no una copia).</summary>
        internal DataTable Tabla
        {
            get { return _tabla; }
            set
            {
                // The old table is unsubscribed, so once replaced it no longer drives totals or
                // Cambio.
                if (_tabla != null)
                {
                    _tabla.RowChanged -= Tabla_Cambio;
                    _tabla.RowDeleted -= Tabla_Cambio;
                    _tabla.TableCleared -= Tabla_Limpiada;
                }
                // A null value gives a new empty table, so _tabla is never null after
                // construction.
                _tabla = value ?? NuevaTabla();
                _tabla.RowChanged += Tabla_Cambio;
                _tabla.RowDeleted += Tabla_Cambio;
                _tabla.TableCleared += Tabla_Limpiada;
                _grilla.DataSource = _tabla;
                // Refreshes the totals for the new content, which also raises Cambio.
                MostrarTotales();
            }
        }

        /// <summary>Plan de cuentas: CODIGO y DESCRIPCION (o las dos primeras columnas).</summary>
        internal DataTable Cuentas
        {
            get { return _cuentas; }
            // Formato runs again so the account drop-down shows the new plan.
            set { _cuentas = value; Formato(); }
        }

        /// <summary>Centros de costo: CODIGO y DESCRIPCION (o las dos primeras columnas).</summary>
        internal DataTable CentrosDeCosto
        {
            get { return _centros; }
            set { _centros = value; Formato(); }
        }

        internal string NumeroAsiento
        {
            // Null or empty clears the label; "125" shows "Asiento # 125".
            set { _lblAsiento.Text = string.IsNullOrEmpty(value) ? "" : "Asiento # " + value; }
        }

        /// <summary>Con true se agregan, quitan y cambian líneas.</summary>
        internal bool Editable
        {
            get { return _editable; }
            set
            {
                _editable = value;
                _btnAgregar.Enabled = value;
                _btnQuitar.Enabled = value;
                Formato();
            }
        }

        /// <summary>
        /// Sums rounded to 2 decimals, skipping deleted rows and DBNull amounts.
        /// </summary>
        internal double TotalDebe { get { return Suma("MOV_DEBITO"); } }
        internal double TotalHaber { get { return Suma("MOV_CREDITO"); } }

        /// <summary>Tabla vacía con las columnas del asiento (las que graban las pantallas, más ORIGEN).</summary>
        internal static DataTable NuevaTabla()
        {
            var tabla = new DataTable("DETALLEASIENTO");
            tabla.Columns.Add("MOV_SUC", typeof(int));
            tabla.Columns.Add("MOV_DOC", typeof(string));
            tabla.Columns.Add("MOV_COD", typeof(string));
            tabla.Columns.Add("CuentaNombre", typeof(string));
            tabla.Columns.Add("MOV_CTA", typeof(string));
            tabla.Columns.Add("MOV_GAS", typeof(string)).AllowDBNull = true;
            // The zero defaults make a NewRow start with both amounts at 0.
            tabla.Columns.Add("MOV_DEBITO", typeof(double)).DefaultValue = 0d;
            tabla.Columns.Add("MOV_CREDITO", typeof(double)).DefaultValue = 0d;
            tabla.Columns.Add("MOV_DES", typeof(string));
            tabla.Columns.Add("MOV_CLIENTE", typeof(string)).AllowDBNull = true;
            // An empty ORIGEN marks lines loaded from a saved document.
            tabla.Columns.Add(Origen, typeof(string)).DefaultValue = "";
            return tabla;
        }

        /// <summary>Copia para grabar, llamada DETALLEASIENTO y sin la columna ORIGEN.</summary>
        internal DataTable TablaParaGrabar()
        {
            // Copy keeps the schema and the data. After ORIGEN is removed, AcceptChanges marks
            // every row of the copy as Unchanged, while the displayed table keeps its own row
            // states.
            DataTable copia = _tabla.Copy();
            copia.TableName = "DETALLEASIENTO";
            if (copia.Columns.Contains(Origen)) copia.Columns.Remove(Origen);
            copia.AcceptChanges();
            return copia;
        }

        /// <summary>Agrega una línea copiando las columnas del mismo nombre (una línea guardada de un documento).</summary>
        internal void AgregarLinea(DataRow linea)
        {
            DataRow fila = _tabla.NewRow();
            foreach (DataColumn columna in _tabla.Columns)
            {
                // Columns the source row lacks keep their defaults: 0 for amounts, "" for ORIGEN,
                // or DBNull.
                if (!linea.Table.Columns.Contains(columna.ColumnName)) continue;
                object valor = linea[columna.ColumnName];
                fila[columna] = valor == null ? DBNull.Value : valor;
            }
            // The name is looked up in the plan only when the source gave none.
            if (_tabla.Columns.Contains("CuentaNombre") && fila["CuentaNombre"] is DBNull)
                fila["CuentaNombre"] = NombreCuenta(Convert.ToString(fila["MOV_CTA"]));
            // DBNull amounts become 0, so a source line with only a debit gets a credit of 0.
            foreach (string monto in new[] { "MOV_DEBITO", "MOV_CREDITO" })
                if (_tabla.Columns.Contains(monto) && fila[monto] is DBNull) fila[monto] = 0d;
            // Adding the row fires RowChanged, which refreshes the totals and raises Cambio.
            _tabla.Rows.Add(fila);
        }

        /// <summary>Agrega una línea con sus valores; el monto va al débito o al crédito.</summary>
        internal void AgregarLinea(int suc, string doc, string cod, string cuenta, string centroCosto, double monto, bool debito,
            string descripcion, string cliente, string origen)
        {
            DataRow fila = _tabla.NewRow();
            fila["MOV_SUC"] = suc;
            fila["MOV_DOC"] = doc ?? "";
            fila["MOV_COD"] = cod ?? "";
            fila["MOV_CTA"] = cuenta ?? "";
            fila["CuentaNombre"] = NombreCuenta(cuenta);
            // An empty or null cost center is stored as DBNull.
            fila["MOV_GAS"] = string.IsNullOrEmpty(centroCosto) ? (object)DBNull.Value : centroCosto;
            // The amount is rounded to 2 decimals and placed by the debito flag. For example,
            // 100.456 as a debit gives MOV_DEBITO 100.46 and MOV_CREDITO 0.
            fila["MOV_DEBITO"] = debito ? Math.Round(monto, 2) : 0d;
            fila["MOV_CREDITO"] = debito ? 0d : Math.Round(monto, 2);
            fila["MOV_DES"] = descripcion ?? "";
            // These two columns are checked because a table set through Tabla may not have them.
            if (_tabla.Columns.Contains("MOV_CLIENTE")) fila["MOV_CLIENTE"] = string.IsNullOrEmpty(cliente) ? (object)DBNull.Value : cliente;
            if (_tabla.Columns.Contains(Origen)) fila[Origen] = origen ?? "";
            _tabla.Rows.Add(fila);
        }

        /// <summary>Quita las líneas que cumplen la condición.</summary>
        internal void Quitar(Func<DataRow, bool> condicion)
        {
            // Deleted rows are skipped, because reading their values throws. ToList takes the list
            // first, so removing rows does not change the collection being enumerated.
            foreach (DataRow fila in _tabla.Rows.Cast<DataRow>().Where(f => f.RowState != DataRowState.Deleted).Where(condicion).ToList())
                _tabla.Rows.Remove(fila);
        }

        /// <summary>Las líneas de un origen (ORIGEN), si la tabla lo lleva.</summary>
        internal void QuitarOrigen(params string[] origenes)
        {
            if (!_tabla.Columns.Contains(Origen)) return;
            // Compares as text; DBNull reads as "", so passing "" also removes lines with a NULL
            // origin.
            Quitar(f => origenes.Contains(Convert.ToString(f[Origen])));
        }

        /// <summary>Línea de la cuenta del banco: crédito por el total (se reemplaza la anterior; con total 0 solo se quita).</summary>
        internal void LineaBanco(int suc, string doc, string cod, string cuentaBanco, string cuentaContable, double total)
        {
            // Any earlier BANCO line is removed first, so repeated calls leave at most one. A
            // total of 0.004 rounds to 0, which removes the line and adds none.
            QuitarOrigen("BANCO");
            if (Math.Round(total, 2) <= 0) return;
            AgregarLinea(suc, doc, cod, cuentaContable, null, total, false, "Cuenta bancaria " + cuentaBanco, null, "BANCO");
        }

        /// <summary>Descripción de la cuenta en el plan de cuentas ("" si no está).</summary>
        internal string NombreCuenta(string cuenta)
        {
            // Returns "" when there is no plan, the plan has fewer than two columns, or the
            // account is empty.
            if (_cuentas == null || _cuentas.Columns.Count < 2 || string.IsNullOrEmpty(cuenta)) return "";
            // Falls back to the first and second columns when CODIGO or DESCRIPCION is missing.
            DataColumn codigo = Columna(_cuentas, "CODIGO", 0), descripcion = Columna(_cuentas, "DESCRIPCION", 1);
            // The first row whose trimmed code matches wins, so " 1101 " matches "1101".
            DataRow fila = _cuentas.Rows.Cast<DataRow>().FirstOrDefault(f => Convert.ToString(f[codigo]).Trim() == cuenta.Trim());
            return fila == null ? "" : Convert.ToString(fila[descripcion]);
        }

        private double Suma(string columna)
        {
            if (_tabla == null || !_tabla.Columns.Contains(columna)) return 0;
            double suma = _tabla.Rows.Cast<DataRow>()
                .Where(f => f.RowState != DataRowState.Deleted && !(f[columna] is DBNull))
                .Sum(f => Convert.ToDouble(f[columna]));
            // Rounding hides floating-point residue, so 0.1 + 0.2 gives 0.3.
            return Math.Round(suma, 2);
        }

        private void AgregarLineaManual()
        {
            // UpdateData writes any cell still being edited into the table before the new line is
            // added.
            _grilla.UpdateData();
            // A blank manual line uses SucursalContable, starts at 0 debit and is marked MANUAL.
            AgregarLinea(SucursalContable, "", "", "", null, 0, true, "", null, "MANUAL");
        }

        private void QuitarLineasElegidas()
        {
            _grilla.UpdateData();
            var filas = _grilla.Selected.Rows.Cast<UltraGridRow>().ToList();
            // Selected rows take priority; when none are selected, the active row is removed.
            if (filas.Count == 0 && _grilla.ActiveRow != null) filas.Add(_grilla.ActiveRow);
            // The grid rows are mapped to their DataRows and listed before removal, so removing
            // one does not disturb the others.
            foreach (DataRow fila in filas.Select(f => ((DataRowView)f.ListObject).Row).Where(f => f.RowState != DataRowState.Deleted).ToList())
                _tabla.Rows.Remove(fila);
        }

        /// <summary>Al cambiar la cuenta se pone su nombre.</summary>
        private void Grilla_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Reacts only to account edits, and only if the table has a name column.
            if (e.Cell.Column.Key != "MOV_CTA" || !_tabla.Columns.Contains("CuentaNombre")) return;
            DataRow fila = ((DataRowView)e.Cell.Row.ListObject).Row;
            string nombre = NombreCuenta(Convert.ToString(fila["MOV_CTA"]));
            // Writing only on a change avoids an extra RowChanged, which would recompute the
            // totals and raise Cambio again.
            if (Convert.ToString(fila["CuentaNombre"]) != nombre) fila["CuentaNombre"] = nombre;
        }

        private void Tabla_Cambio(object sender, DataRowChangeEventArgs e) { MostrarTotales(); }
        private void Tabla_Limpiada(object sender, DataTableClearEventArgs e) { MostrarTotales(); }

        /// <summary>
        /// Runs on every row change, so adding several lines in a loop raises Cambio once for each
        /// line.
        /// </summary>
        private void MostrarTotales()
        {
            double debe = TotalDebe, haber = TotalHaber;
            // Under the current culture, debits of 1500 and credits of 1200.5 show as 1,500.00,
            // 1,200.50 and a difference of 299.50.
            _lblTotales.Text = string.Format("Debe: {0:#,##0.00}   Haber: {1:#,##0.00}   Diferencia: {2:#,##0.00}", debe, haber, Math.Round(debe - haber, 2));
            // The totals turn red whenever the rounded difference is not zero.
            _lblTotales.ForeColor = Math.Round(debe - haber, 2) == 0 ? SystemColors.ControlText : Color.Firebrick;
            Cambio?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Títulos, listas de cuentas y centros de costo, y qué columnas se editan.</summary>
        private void Formato()
        {
            if (_grilla.DisplayLayout.Bands.Count == 0) return;
            ColumnsCollection columnas = _grilla.DisplayLayout.Bands[0].Columns;
            _grilla.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            foreach (UltraGridColumn columna in columnas)
                columna.CellActivation = _editable && Editables.Contains(columna.Key) ? Activation.AllowEdit : Activation.NoEdit;
            Titulo(columnas, "MOV_SUC", "Suc.", 35);
            Titulo(columnas, "MOV_DOC", "Documento", 70);
            Titulo(columnas, "MOV_COD", "Número", 80);
            Titulo(columnas, "MOV_CTA", "Cuenta", 110);
            Titulo(columnas, "CuentaNombre", "Nombre de la cuenta", 200);
            Titulo(columnas, "MOV_GAS", "Centro de costo", 90);
            Titulo(columnas, "MOV_DEBITO", "Debe", 85);
            Titulo(columnas, "MOV_CREDITO", "Haber", 85);
            Titulo(columnas, "MOV_DES", "Descripción", 220);
            // Hides these columns if they exist, since tables set from elsewhere may carry them.
            foreach (string oculta in new[] { "MOV_CLIENTE", Origen, "MOV", "MOV_CTABCO", "Comodin" })
                if (columnas.Exists(oculta)) columnas[oculta].Hidden = true;
            foreach (string monto in new[] { "MOV_DEBITO", "MOV_CREDITO" })
                if (columnas.Exists(monto))
                {
                    columnas[monto].Format = "#,##0.00";
                    columnas[monto].CellAppearance.TextHAlign = HAlign.Right;
                    // DoubleNonNegative prevents negative amounts from being typed in.
                    columnas[monto].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleNonNegative;
                }
            int posicion = 0;
            // Visible columns get consecutive positions in this order, and missing ones leave no
            // gap.
            foreach (string clave in new[] { "MOV_SUC", "MOV_DOC", "MOV_COD", "MOV_CTA", "CuentaNombre", "MOV_GAS", "MOV_DEBITO", "MOV_CREDITO", "MOV_DES" })
                if (columnas.Exists(clave)) columnas[clave].Header.VisiblePosition = posicion++;
            // Without a plan the list is null and the column falls back to plain text entry.
            if (columnas.Exists("MOV_CTA")) columnas["MOV_CTA"].ValueList = Lista(_cuentas);
            if (columnas.Exists("MOV_GAS")) columnas["MOV_GAS"].ValueList = Lista(_centros);
        }

        private static void Titulo(ColumnsCollection columnas, string clave, string titulo, int ancho)
        {
            if (!columnas.Exists(clave)) return;
            columnas[clave].Header.Caption = titulo;
            columnas[clave].Width = ancho;
        }

        /// <summary>Lista desplegable "código - descripción" que guarda el código (del plan, solo las cuentas de movimiento).</summary>
        private static ValueList Lista(DataTable datos)
        {
            if (datos == null || datos.Columns.Count == 0) return null;
            // With a single-column table, code and description are the same column, so items read
            // as "X - X".
            DataColumn codigo = Columna(datos, "CODIGO", 0), descripcion = Columna(datos, "DESCRIPCION", Math.Min(1, datos.Columns.Count - 1));
            var lista = new ValueList();
            var vistos = new HashSet<string>();
            foreach (DataRow fila in datos.Rows)
            {
                // Rows whose MOVIMIENTO is "NO", in any case and with any spacing, are left out.
                if (datos.Columns.Contains("MOVIMIENTO") && Convert.ToString(fila["MOVIMIENTO"]).Trim().ToUpper() == "NO") continue;
                string valor = Convert.ToString(fila[codigo]).Trim();
                // Empty codes and repeated codes are skipped, and the first description for a code
                // is kept.
                if (valor.Length == 0 || !vistos.Add(valor)) continue;
                lista.ValueListItems.Add(valor, valor + " - " + Convert.ToString(fila[descripcion]).Trim());
            }
            return lista;
        }

        private static DataColumn Columna(DataTable datos, string nombre, int posicion)
        {
            // Looks for the named column first and otherwise uses the column at the given
            // position.
            return datos.Columns.Contains(nombre) ? datos.Columns[nombre] : datos.Columns[posicion];
        }

        private void Ejecutar(Action accion)
        {
            try
            {
                accion();
            }
            catch (Exception ex)
            {
                // The exception message is shown as a warning, and the grid stays as the action
                // left it.
                MessageBox.Show(ex.Message, "Asiento contable", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
