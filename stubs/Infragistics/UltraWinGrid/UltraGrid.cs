// Stand-in for the Infragistics UltraGrid, written from this project's callers only.
// The rows are shown and edited through a DataGridView inside (Dock Fill); the data model (rows, cells, summaries) is in UltraGridBase.
// The grid events are raised from what the user does in the DataGridView and, for cell updates, from code writing Cell.Value.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Keeps an inner DataGridView in step with the row and column model of UltraGridBase, and
    /// turns what the user does in that view into UltraGrid events. Model hooks either rebuild the
    /// whole view (RefreshAll) or refill one row (FillRow). Each view row and column keeps its
    /// model row or column in Tag, which is how the view's events find their cell. The syncing
    /// counter is raised around the changes the code makes to the view, so the Dgv_ handlers skip
    /// them, and refreshPending holds back a rebuild while a cell is in edit mode or a sync is
    /// running. A typed value reaches the model through CommitTyped, which sets dirtyRow;
    /// BeforeRowUpdate and AfterRowUpdate then follow when the view validates that row or when
    /// UpdateData is called.
    /// </summary>
    public class UltraGrid : UltraGridBase
    {
        private readonly DataGridView dgv;
        private readonly Label footer;
        private int syncing;
        private bool refreshPending;
        private bool userAdding;
        private UltraGridCell editingCell;
        /// <summary>A typed value is being written: the handlers of its update may read and rewrite the cell.</summary>
        private bool committing;
        private int editingColumn = -1;
        private Control editorHooked;
        private readonly List<Button> cellEditorButtons = new List<Button>();
        private UltraGridRow dirtyRow;
        private bool templateRow;
        /// <summary>Tag of the DataGridView's add row (AllowAddNew): editing it adds a row to the data source.</summary>
        private static readonly object TemplateTag = new object();

        public UltraGrid()
        {
            dgv = new Vista
            {
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AutoGenerateColumns = false,
                RowHeadersWidth = 24,
                SelectionMode = DataGridViewSelectionMode.RowHeaderSelect,
                MultiSelect = true,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
                BackgroundColor = SystemColors.Window,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize,
            };
            dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            footer = new Label { Dock = DockStyle.Bottom, Height = 18, Visible = false, TextAlign = ContentAlignment.MiddleRight, AutoEllipsis = true };
            HostInner(dgv);
            Controls.Add(footer);
            Selected = new Selected(this);

            dgv.CellBeginEdit += Dgv_CellBeginEdit;
            dgv.EditingControlShowing += Dgv_EditingControlShowing;
            dgv.CellValidating += Dgv_CellValidating;
            dgv.CellEndEdit += Dgv_CellEndEdit;
            dgv.CurrentCellDirtyStateChanged += Dgv_CurrentCellDirtyStateChanged;
            dgv.CellValueChanged += Dgv_CellValueChanged;
            dgv.CurrentCellChanged += Dgv_CurrentCellChanged;
            dgv.SelectionChanged += Dgv_SelectionChanged;
            dgv.RowValidating += Dgv_RowValidating;
            dgv.CellContentClick += Dgv_CellContentClick;
            dgv.CellClick += Dgv_CellClick;
            dgv.CellDoubleClick += Dgv_CellDoubleClick;
            dgv.ColumnHeaderMouseClick += Dgv_ColumnHeaderMouseClick;
            dgv.KeyDown += Dgv_KeyDown;
            dgv.CellFormatting += Dgv_CellFormatting;
            dgv.DataError += (s, e) => { e.ThrowException = false; };
            ((Vista)dgv).Reenlazando = activo => { syncing += activo ? 1 : -1; if (!activo && Ready) MoveCurrentToActive(); };
        }

        /// <summary>Mono's DataGridView moves its current cell to the first row when a BindingContext appears (another
        /// window shown): that move is not the user's, so the active row stays.</summary>
        private sealed class Vista : DataGridView
        {
            internal Action<bool> Reenlazando;
            protected override void OnBindingContextChanged(EventArgs e)
            {
                Reenlazando?.Invoke(true);
                try { base.OnBindingContextChanged(e); }
                finally { Reenlazando?.Invoke(false); }
            }
        }

        public Selected Selected { get; private set; }

        public event CellEventHandler CellChange;
        public event CellEventHandler AfterCellUpdate;
        public event BeforeCellUpdateEventHandler BeforeCellUpdate;
        public event CellEventHandler ClickCellButton;
        public event BeforeExitEditModeEventHandler BeforeExitEditMode;
        public event EventHandler AfterExitEditMode;
        public event CancelEventHandler BeforeEnterEditMode;
        public event EventHandler AfterEnterEditMode;
        public event CancelableCellEventHandler BeforeCellActivate;
        public event EventHandler AfterCellActivate;
        public event EventHandler AfterRowActivate;
        public event RowEventHandler AfterRowInsert;
        public event CancelableRowEventHandler BeforeRowUpdate;
        public event RowEventHandler AfterRowUpdate;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event EventHandler AfterRowsDeleted;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event DoubleClickCellEventHandler DoubleClickCell;
        public event BandEventHandler AfterSortChange;
        public event SummaryValueChangedEventHandler SummaryValueChanged;
        /// <summary>Raised after a value is chosen in a cell's list (value list, drop-down or combo editor).</summary>
        public event CellEventHandler AfterCellListCloseUp;

        /// <summary>Raises BeforeRowsDeleted, then deletes the selected rows from the data source (DataRow.Delete) and raises AfterRowsDeleted.</summary>
        public void DeleteSelectedRows() { DeleteSelectedRows(true); }
        public void DeleteSelectedRows(bool displayPrompt) { DeleteRows(SelectedList.ToArray(), displayPrompt); }

        /// <summary>Commits the cell being edited into the data source.</summary>
        public void UpdateData()
        {
            EndCurrentEdit();
            if (dirtyRow != null) RaiseRowUpdate(dirtyRow);
        }

        /// <summary>Control.Update, plus the commit the callers expect from it.</summary>
        public new void Update() { EndCurrentEdit(); base.Update(); }

        #region hooks from the data model

        internal override bool RaiseBeforeCellUpdate(UltraGridCell cell, object newValue)
        {
            if (BeforeCellUpdate == null) return true;
            var e = new BeforeCellUpdateEventArgs(cell, newValue);
            BeforeCellUpdate(this, e);
            return !e.Cancel;
        }

        internal override void RaiseAfterCellUpdate(UltraGridCell cell) { AfterCellUpdate?.Invoke(this, new CellEventArgs(cell)); }
        internal override void RaiseSummaryValueChanged(SummaryValue value) { SummaryValueChanged?.Invoke(this, new SummaryValueChangedEventArgs(value)); }
        internal override void RaiseAfterRowInsert(UltraGridRow row) { AfterRowInsert?.Invoke(this, new RowEventArgs(row)); }
        internal override bool RaiseBeforeRowsDeleted(BeforeRowsDeletedEventArgs e) { BeforeRowsDeleted?.Invoke(this, e); return !e.Cancel; }
        internal override void RaiseAfterRowsDeleted() { AfterRowsDeleted?.Invoke(this, EventArgs.Empty); }

        private bool RaiseRowUpdate(UltraGridRow row)
        {
            var e = new CancelableRowEventArgs(row);
            BeforeRowUpdate?.Invoke(this, e);
            if (e.Cancel) return false;
            dirtyRow = null;
            AfterRowUpdate?.Invoke(this, new RowEventArgs(row));
            return true;
        }

        internal override bool IsEditing(UltraGridCell cell) { return cell != null && cell == editingCell && dgv.IsCurrentCellInEditMode; }

        internal override string EditingText(UltraGridCell cell)
        {
            if (cell != null && cell == toggledCell) return toggledText;
            if (!IsEditing(cell)) return null;
            var ec = dgv.EditingControl;
            return ec != null ? ec.Text : null;
        }

        internal override void OnBeforeBind()
        {
            if (dgv.IsCurrentCellInEditMode) { syncing++; try { dgv.CancelEdit(); dgv.EndEdit(); } finally { syncing--; } }
            editingCell = null;
            dirtyRow = null;
        }

        internal override bool EndCurrentEdit()
        {
            if (!dgv.IsCurrentCellInEditMode || committing) return true;
            var cell = editingCell;
            var ec = dgv.EditingControl;
            if (cell != null && ec != null)
            {
                var ex = new BeforeExitEditModeEventArgs(true, false);
                BeforeExitEditMode?.Invoke(this, ex);
                if (ex.Cancel) return false;
                CommitTyped(cell, ec is ComboBox cb && cb.SelectedItem != null ? cb.SelectedItem.ToString() : ec.Text);
            }
            syncing++;
            try { dgv.CancelEdit(); dgv.EndEdit(); }
            finally { syncing--; }
            editingCell = null;
            UnhookEditor();
            if (cell != null) OnRowChanged(cell.Row);
            AfterExitEditMode?.Invoke(this, EventArgs.Empty);
            return true;
        }

        internal override void OnRowsChanged() { if (userAdding) refreshPending = true; else RefreshAll(); }
        internal override void OnLayoutChanged() { ScheduleRefresh(); }
        internal override void OnSelectionChanged() { if (Ready && syncing == 0) SyncSelectionToView(); }
        internal override void OnActiveChanged() { if (Ready && syncing == 0 && !userAdding) MoveCurrentToActive(); }

        internal override void OnRowChanged(UltraGridRow row)
        {
            if (!Ready || refreshPending) return;
            int i = ViewIndexOf(row);
            if (i < 0) return;
            syncing++;
            try { FillRow(i, row); }
            finally { syncing--; }
        }

        internal override void OnSummariesDisplay()
        {
            // The summaries are joined into a single right-aligned label under the grid, whereas
            // the real grid can show each summary in a footer row beneath its own column.
            var band = DisplayLayout.Bands[0];
            if (band.Summaries.Count == 0) { footer.Visible = false; return; }
            var parts = new List<string>();
            foreach (var s in band.Summaries)
            {
                var text = FormatSummary(s, ComputeSummary(s, null));
                if (!string.IsNullOrEmpty(text)) parts.Add(text.Trim());
            }
            footer.Text = (string.IsNullOrEmpty(band.SummaryFooterCaption) ? "" : band.SummaryFooterCaption + ":  ") + string.Join("    ", parts);
            footer.Visible = true;
        }

        #endregion

        #region view (DataGridView) refresh

        private bool Ready { get { return IsHandleCreated && !IsDisposed; } }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            RefreshAll();
        }

        private void ScheduleRefresh()
        {
            if (!Ready || refreshPending) { refreshPending = true; return; }
            refreshPending = true;
            BeginInvoke((MethodInvoker)(() => { if (refreshPending) RefreshAll(); }));
        }

        /// <summary>Rebuilds the DataGridView's columns and rows from the model (deferred while a cell is being edited).</summary>
        private void RefreshAll()
        {
            if (!Ready) { refreshPending = true; return; }
            if (dgv.IsCurrentCellInEditMode || syncing > 0) { refreshPending = true; return; }
            refreshPending = false;
            syncing++;
            try
            {
                // Only the first band is shown, as a flat list; the real UltraGrid also shows
                // child bands as rows that expand under their parent rows.
                var band = DisplayLayout.Bands[0];
                var o = DisplayLayout.Override;
                dgv.Rows.Clear();
                dgv.Columns.Clear();
                foreach (var col in band.Columns) dgv.Columns.Add(MakeColumn(col));
                int pos = 0;
                foreach (var col in band.Columns.OrderBy(c => c.Header.VisiblePosition).ThenBy(c => c.Index).ToList())
                    dgv.Columns[col.Index].DisplayIndex = pos++;
                bool fill = DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns;
                dgv.AutoSizeColumnsMode = fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                dgv.ColumnHeadersVisible = band.ColHeadersVisible;
                dgv.RowHeadersVisible = band.Pick(x => x.RowSelectors, DefaultableBoolean.Default) != DefaultableBoolean.False;
                var selRow = band.Pick(x => x.SelectTypeRow, SelectType.Default);
                var click = band.Pick(x => x.CellClickAction, CellClickAction.Default);
                dgv.SelectionMode = selRow == SelectType.None ? DataGridViewSelectionMode.CellSelect
                    : click == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
                dgv.MultiSelect = selRow != SelectType.Single && selRow != SelectType.SingleAutoDrag;
                var add = band.EffectiveAllowAddNew();
                templateRow = BoundTable != null && add != AllowAddNew.Default && add != AllowAddNew.No
                    && band.EffectiveAllowUpdate() == Activation.AllowEdit;

                if (RowList.Count > 0) dgv.Rows.Add(RowList.Count);
                for (int i = 0; i < RowList.Count; i++) FillRow(i, RowList[i]);
                if (templateRow) AddTemplateRow();
                MoveCurrentToActive();
                SyncSelectionToView();
                if (SortColumn != null && SortColumn.Index >= 0 && SortColumn.Index < dgv.Columns.Count)
                    dgv.Columns[SortColumn.Index].HeaderCell.SortGlyphDirection = SortDescending ? SortOrder.Descending : SortOrder.Ascending;
            }
            finally { syncing--; }
            OnSummariesDisplay();
        }

        private static DataGridViewColumn MakeColumn(UltraGridColumn col)
        {
            DataGridViewColumn gc;
            var style = col.Style;
            // Only button, check-box and text columns are built here, so other styles such as
            // dates appear as plain text boxes, whereas the real grid gives a date column a
            // calendar drop-down.
            if (style == ColumnStyle.Button || style == ColumnStyle.EditButton) gc = new DataGridViewButtonColumn { FlatStyle = FlatStyle.Popup };
            else if ((col.DataType == typeof(bool) || style == ColumnStyle.CheckBox) && ListItemsOf(col.ValueList ?? col.EditorControl ?? col.EditorComponent) == null)
                gc = new DataGridViewCheckBoxColumn();
            else gc = new DataGridViewTextBoxColumn { ValueType = typeof(string) };
            gc.Name = col.Key;
            gc.HeaderText = col.Header.Caption;
            gc.Width = Math.Max(col.Width, 5);
            gc.FillWeight = Math.Max(col.Width, 5);
            gc.MinimumWidth = 5;
            gc.Visible = !col.Hidden;
            gc.SortMode = DataGridViewColumnSortMode.Programmatic;
            gc.Tag = col;
            gc.ToolTipText = col.Header.ToolTipText;
            if (col.CellAppearance != null && col.CellAppearance.TextHAlign == HAlign.Right) gc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            else if (col.CellAppearance != null && col.CellAppearance.TextHAlign == HAlign.Center) gc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            return gc;
        }

        private void AddTemplateRow()
        {
            int i = dgv.Rows.Add();
            var gr = dgv.Rows[i];
            gr.Tag = TemplateTag;
            gr.DefaultCellStyle.BackColor = Color.FromArgb(245, 245, 235);
            foreach (DataGridViewColumn gc in dgv.Columns) gr.Cells[gc.Index].Value = gc is DataGridViewCheckBoxColumn ? (object)false : "";
        }

        private void FillRow(int i, UltraGridRow row)
        {
            if (i < 0 || i >= dgv.Rows.Count) return;
            var gr = dgv.Rows[i];
            if (gr.IsNewRow) return;
            gr.Tag = row;
            foreach (DataGridViewColumn gc in dgv.Columns)
            {
                var col = gc.Tag as UltraGridColumn;
                if (col == null) continue;
                if (dgv.IsCurrentCellInEditMode && dgv.CurrentCell != null && dgv.CurrentCell.RowIndex == i && dgv.CurrentCell.ColumnIndex == gc.Index) continue;
                var cell = row.CellOf(col);
                var value = GetCellValue(cell);
                var dcell = gr.Cells[gc.Index];
                if (gc is DataGridViewCheckBoxColumn)
                {
                    bool b = false;
                    if (value is bool vb) b = vb;
                    else if (value != null && !(value is DBNull)) try { b = Convert.ToBoolean(value); } catch (Exception) { }
                    dcell.Value = b;
                }
                else
                {
                    string text = value == null || value is DBNull || (value is string s && s.Length == 0) ? (col.NullText ?? "") : FormatValue(cell, value);
                    // A cell given the button style shows a button even in a text column.
                    bool boton = gc is DataGridViewButtonColumn || cell.EffectiveStyle == ColumnStyle.Button || cell.EffectiveStyle == ColumnStyle.EditButton;
                    var items = boton ? null : ListItems(cell);
                    if (items != null)
                    {
                        var combo = dcell as DataGridViewComboBoxCell;
                        if (combo == null) { combo = new DataGridViewComboBoxCell { FlatStyle = FlatStyle.Flat, DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox }; ReplaceCell(gr, gc.Index, combo); }
                        combo.Items.Clear();
                        combo.Items.Add("");
                        foreach (var it in items) if (!combo.Items.Contains(it.Value ?? "")) combo.Items.Add(it.Value ?? "");
                        if (!combo.Items.Contains(text)) combo.Items.Add(text);
                        combo.Value = text;
                    }
                    else
                    {
                        if (dcell is DataGridViewComboBoxCell || dcell is DataGridViewButtonCell != boton)
                        {
                            dcell = boton ? new DataGridViewButtonCell() : (DataGridViewCell)new DataGridViewTextBoxCell();
                            ReplaceCell(gr, gc.Index, dcell);
                        }
                        dcell.Value = text;
                    }
                }
                dcell.ToolTipText = cell.ToolTipText ?? row.ToolTipText ?? "";
            }
            if (gr.Visible == row.Hidden)
                try { gr.Visible = !row.Hidden; } catch (InvalidOperationException) { }
        }

        /// <summary>Puts another kind of cell at a position (Mono's cell-collection setter inserts instead of replacing).</summary>
        private void ReplaceCell(DataGridViewRow gr, int index, DataGridViewCell cell)
        {
            gr.Cells[index] = cell;
            if (gr.Cells.Count > dgv.Columns.Count && index + 1 < gr.Cells.Count) gr.Cells.RemoveAt(index + 1);
        }

        private UltraGridRow RowAt(int index)
        {
            if (index < 0 || index >= dgv.Rows.Count) return null;
            return dgv.Rows[index].Tag as UltraGridRow;
        }

        private UltraGridCell CellAt(int rowIndex, int columnIndex)
        {
            var row = RowAt(rowIndex);
            if (row == null || columnIndex < 0 || columnIndex >= dgv.Columns.Count) return null;
            var col = dgv.Columns[columnIndex].Tag as UltraGridColumn;
            return col == null || col.Index < 0 ? null : row.CellOf(col);
        }

        private int ViewIndexOf(UltraGridRow row)
        {
            if (row == null) return -1;
            int i = row.Index;
            if (i >= 0 && i < dgv.Rows.Count && dgv.Rows[i].Tag == row) return i;
            for (int k = 0; k < dgv.Rows.Count; k++) if (dgv.Rows[k].Tag == row) return k;
            return -1;
        }

        private int ViewColumnOf(UltraGridColumn col)
        {
            foreach (DataGridViewColumn gc in dgv.Columns) if (gc.Tag == col) return gc.Index;
            return -1;
        }

        private void MoveCurrentToActive()
        {
            syncing++;
            try
            {
                if (dgv.IsCurrentCellInEditMode) EndCurrentEdit();
                var row = ActiveRow;
                int ri = ViewIndexOf(row);
                if (ri < 0) { if (dgv.CurrentCell != null) dgv.CurrentCell = null; return; }
                int ci = ActiveCell != null ? ViewColumnOf(ActiveCell.Column) : -1;
                if (ci < 0 || !dgv.Columns[ci].Visible)
                    ci = dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.Index).DefaultIfEmpty(-1).First();
                if (ci < 0 || !dgv.Rows[ri].Visible) return;
                dgv.CurrentCell = dgv.Rows[ri].Cells[ci];
            }
            catch (InvalidOperationException) { }
            finally { syncing--; }
        }

        private void SyncSelectionToView()
        {
            syncing++;
            try
            {
                dgv.ClearSelection();
                foreach (var r in SelectedList)
                {
                    int i = ViewIndexOf(r);
                    if (i >= 0) dgv.Rows[i].Selected = true;
                }
            }
            catch (InvalidOperationException) { }
            finally { syncing--; }
        }

        #endregion

        #region DataGridView events (what the user does)

        private void Dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (syncing > 0) return;
            if (dgv.Rows[e.RowIndex].Tag == TemplateTag && !AddFromTemplate(e.RowIndex)) { e.Cancel = true; return; }
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null || cell.EffectiveActivation != Activation.AllowEdit || !string.IsNullOrEmpty(cell.Column.Formula)) { e.Cancel = true; return; }
            SetActiveFromView(cell.Row, cell);
            var be = new CancelEventArgs();
            BeforeEnterEditMode?.Invoke(this, be);
            if (be.Cancel) { e.Cancel = true; return; }
            editingCell = cell;
            editingColumn = e.ColumnIndex;
            OpenList(e.RowIndex, cell);
            AfterEnterEditMode?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>A list cell offers the rows its list has now (a drop-down may be rebound for each row).</summary>
        private void OpenList(int rowIndex, UltraGridCell cell)
        {
            if (ListItems(cell) == null) return;
            syncing++;
            try { FillRow(rowIndex, cell.Row); }
            finally { syncing--; }
        }

        private void Dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            UnhookEditor();
            editorHooked = e.Control;
            e.Control.TextChanged += Editor_TextChanged;
            e.Control.KeyDown += Editor_KeyDown;
            e.Control.KeyUp += Editor_KeyUp;
            e.Control.KeyPress += Editor_KeyPress;
            var col = editingColumn >= 0 && editingColumn < dgv.Columns.Count ? dgv.Columns[editingColumn].Tag as UltraGridColumn : null;
            maskDigitsOnly = false;
            if (e.Control is TextBox tb && col != null)
            {
                tb.CharacterCasing = col.CharacterCasing;
                tb.MaxLength = col.MaxLength > 0 ? col.MaxLength : 32767;
                var mask = col.MaskInput;
                if (!string.IsNullOrEmpty(mask))
                {
                    var plain = System.Text.RegularExpressions.Regex.Replace(mask, "\\{[^}]*\\}", "");
                    // A mask here only sets the length and, for digit masks, blocks other keys;
                    // the real grid edits the cell through a masked editor that shows prompt
                    // characters and puts in the mask's literals.
                    maskDigitsOnly = plain.Length > 0 && plain.All(ch => "#9n-.,".IndexOf(ch) >= 0);
                    if (plain.Length > 0 && plain.All(ch => "#9naA&C".IndexOf(ch) >= 0)) tb.MaxLength = plain.Length;
                }
            }
            if (e.Control is ComboBox cb) cb.DropDownStyle = ComboBoxStyle.DropDownList;
            // A column edited with an editor component shows that editor's buttons in the cell; a click
            // leaves the cell (it stays active) and raises the editor's EditorButtonClick.
            if (col?.EditorComponent is UltraWinEditors.EditorControlBase editor && e.Control is TextBox)
                foreach (var eb in editor.ButtonsRight.Where(b => b.Visible))
                {
                    // Each editor button shows up as a plain button with the text "...", not with
                    // its own Text or image as it does in the real grid.
                    var boton = new Button { Text = "...", Dock = DockStyle.Right, Width = 22, TabStop = false };
                    boton.Click += (s, a) => { var celda = editingCell; if (EndCurrentEdit()) editor.PerformEditorButtonClick(eb, celda); };
                    e.Control.Controls.Add(boton);
                    cellEditorButtons.Add(boton);
                }
        }

        private void UnhookEditor()
        {
            foreach (var boton in cellEditorButtons) boton.Parent?.Controls.Remove(boton);
            cellEditorButtons.Clear();
            if (editorHooked == null) return;
            editorHooked.TextChanged -= Editor_TextChanged;
            editorHooked.KeyDown -= Editor_KeyDown;
            editorHooked.KeyUp -= Editor_KeyUp;
            editorHooked.KeyPress -= Editor_KeyPress;
            editorHooked = null;
        }

        private void Editor_TextChanged(object sender, EventArgs e)
        {
            if (syncing == 0 && editingCell != null) CellChange?.Invoke(this, new CellEventArgs(editingCell));
        }

        private bool maskDigitsOnly;

        private void Editor_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnKeyPress(e);
            if (!e.Handled && maskDigitsOnly && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && "-.,".IndexOf(e.KeyChar) < 0) e.Handled = true;
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e) { OnKeyDown(e); }
        private void Editor_KeyUp(object sender, KeyEventArgs e) { OnKeyUp(e); }

        private void Dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (syncing > 0 || editingCell == null || !dgv.IsCurrentCellInEditMode) return;
            if (dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
            var ex = new BeforeExitEditModeEventArgs(false, false);
            BeforeExitEditMode?.Invoke(this, ex);
            if (ex.Cancel) { e.Cancel = true; return; }
            CommitTyped(editingCell, e.FormattedValue as string ?? Convert.ToString(e.FormattedValue));
        }

        /// <summary>Parses what the user typed and writes it to the cell (Before/AfterCellUpdate); a bad value is dropped.</summary>
        private void CommitTyped(UltraGridCell cell, object typed)
        {
            object value;
            // A value that fails to parse is dropped without any event, whereas the real grid
            // raises CellDataError for it.
            try { value = ParseUserValue(cell, typed); }
            catch (Exception) { return; }
            if (ValuesEqual(GetCellValue(cell), value)) return;
            committing = true;
            try
            {
                if (SetCellValue(cell, value, true))
                {
                    dirtyRow = cell.Row;
                    SyncEditorCombo(cell, value);
                    if (ListItems(cell) != null) AfterCellListCloseUp?.Invoke(this, new CellEventArgs(cell));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(FindForm(), "No se pudo actualizar el valor: " + ex.Message, "Datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally { committing = false; }
        }

        /// <summary>An UltraCombo used as the column's editor takes the chosen value, so its ValueChanged/RowSelected run
        /// (RowSelected for each pick), and its list closes on it (AfterCloseUp).</summary>
        private static void SyncEditorCombo(UltraGridCell cell, object value)
        {
            var combo = (cell.EditorControl ?? cell.Column.EditorControl ?? cell.Column.EditorComponent) as UltraCombo;
            if (combo != null)
            {
                combo.SelectValue(value is DBNull ? null : value);
                combo.CerrarLista();
            }
            var dropDown = (cell.ValueList ?? cell.Column.ValueList) as UltraDropDown;
            if (dropDown != null) dropDown.SelectValue(value);
        }

        private void Dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (syncing > 0) return;
            var cell = editingCell;
            editingCell = null;
            editingColumn = -1;
            UnhookEditor();
            if (cell != null) OnRowChanged(cell.Row);
            AfterExitEditMode?.Invoke(this, EventArgs.Empty);
            if (refreshPending && Ready) BeginInvoke((MethodInvoker)(() => { if (refreshPending) RefreshAll(); }));
        }

        private void Dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (syncing == 0 && dgv.IsCurrentCellDirty && dgv.CurrentCell is DataGridViewCheckBoxCell)
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private UltraGridCell toggledCell;
        private string toggledText;

        private void Dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (syncing > 0 || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (!(dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)) return;
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            var v = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            bool b = v is bool vb ? vb : (v is CheckState cs && cs == CheckState.Checked);
            if (cell.EffectiveActivation != Activation.AllowEdit) { OnRowChanged(cell.Row); return; }
            // While CellChange runs, the cell's Text is the new state and its Value the old one.
            toggledCell = cell; toggledText = b.ToString();
            try { CellChange?.Invoke(this, new CellEventArgs(cell)); }
            finally { toggledCell = null; }
            if (!ValuesEqual(GetCellValue(cell), b) && SetCellValue(cell, b, true)) dirtyRow = cell.Row;
        }

        private void Dgv_CurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing > 0) return;
            var cur = dgv.CurrentCell;
            if (cur == null) return;
            var cell = CellAt(cur.RowIndex, cur.ColumnIndex);
            if (cell == null || cell == ActiveCell) return;
            var be = new CancelableCellEventArgs(cell);
            BeforeCellActivate?.Invoke(this, be);
            if (be.Cancel) { if (Ready) BeginInvoke((MethodInvoker)MoveCurrentToActive); return; }
            bool rowChanged = ActiveRow != cell.Row;
            SetActiveFromView(cell.Row, cell);
            AfterCellActivate?.Invoke(this, EventArgs.Empty);
            if (rowChanged) AfterRowActivate?.Invoke(this, EventArgs.Empty);
        }

        private void Dgv_SelectionChanged(object sender, EventArgs e)
        {
            if (syncing > 0) return;
            var rows = dgv.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Tag as UltraGridRow).Where(r => r != null);
            if (SetSelectionFromView(rows)) AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs(typeof(UltraGridRow)));
        }

        private void Dgv_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (syncing > 0 || dirtyRow == null || RowAt(e.RowIndex) != dirtyRow) return;
            if (!RaiseRowUpdate(dirtyRow)) e.Cancel = true;
        }

        private void Dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (syncing > 0 || e.RowIndex < 0 || e.ColumnIndex < 0 || !(dgv[e.ColumnIndex, e.RowIndex] is DataGridViewButtonCell)) return;
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null || cell.EffectiveActivation == Activation.Disabled) return;
            SetActiveFromView(cell.Row, cell);
            ClickCellButton?.Invoke(this, new CellEventArgs(cell));
        }

        /// <summary>A click on a cell enters edit mode (CellClickAction Edit/EditAndSelectText, the default).</summary>
        private void Dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (syncing > 0 || e.RowIndex < 0 || e.ColumnIndex < 0 || dgv.IsCurrentCellInEditMode) return;
            var gc = dgv.Columns[e.ColumnIndex];
            if (dgv[e.ColumnIndex, e.RowIndex] is DataGridViewButtonCell || gc is DataGridViewCheckBoxColumn) return;
            var col = gc.Tag as UltraGridColumn;
            var click = col != null && col.CellClickAction != CellClickAction.Default ? col.CellClickAction
                : DisplayLayout.Bands[0].Pick(x => x.CellClickAction, CellClickAction.Default);
            if (click == CellClickAction.RowSelect || click == CellClickAction.CellSelect) return;
            if (dgv.CurrentCell != null && dgv.CurrentCell.RowIndex == e.RowIndex && dgv.CurrentCell.ColumnIndex == e.ColumnIndex)
                dgv.BeginEdit(click == CellClickAction.EditAndSelectText);
        }

        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var row = RowAt(e.RowIndex);
            if (row == null) return;
            DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(row));
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell != null) DoubleClickCell?.Invoke(this, new DoubleClickCellEventArgs(cell));
        }

        private void Dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var col = e.ColumnIndex >= 0 ? dgv.Columns[e.ColumnIndex].Tag as UltraGridColumn : null;
            if (col == null) return;
            var band = DisplayLayout.Bands[0];
            var action = band.Pick(x => x.HeaderClickAction, HeaderClickAction.Default);
            if (action != HeaderClickAction.SortSingle && action != HeaderClickAction.SortMulti) return;
            if (!EndCurrentEdit()) return;
            // Only one column is sorted at a time, even with SortMulti, whereas the real grid can
            // sort by several columns at once.
            SortBy(col, SortColumn == col && !SortDescending);
            AfterSortChange?.Invoke(this, new BandEventArgs(band));
        }

        /// <summary>The user starts editing the add row: a row is added to the data source (AfterRowInsert) and a new add row follows it.</summary>
        private bool AddFromTemplate(int index)
        {
            if (DisplayLayout.Bands[0].EffectiveAllowUpdate() != Activation.AllowEdit) return false;
            userAdding = true;
            UltraGridRow row;
            try { row = AddNewRow(); }
            finally { userAdding = false; }
            if (row == null) return false;
            var gr = dgv.Rows[index];
            gr.DefaultCellStyle.BackColor = Color.Empty;
            syncing++;
            try { FillRow(index, row); }
            finally { syncing--; }
            SetActiveFromView(row, null);
            BeginInvoke((MethodInvoker)(() => { if (templateRow && !refreshPending && dgv.Rows.Count > 0 && dgv.Rows[dgv.Rows.Count - 1].Tag != TemplateTag) { syncing++; try { AddTemplateRow(); } finally { syncing--; } } }));
            return true;
        }

        private void Dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled || e.KeyCode != Keys.Delete || dgv.IsCurrentCellInEditMode || SelectedList.Count == 0) return;
            if (!DisplayLayout.Bands[0].EffectiveAllowDelete()) return;
            e.Handled = true;
            DeleteSelectedRows(true);
        }

        private void Dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var row = RowAt(e.RowIndex);
            if (row == null || e.ColumnIndex < 0) return;
            // Only colours and text alignment are taken from the row, column and cell appearances;
            // their fonts and images, which the real grid draws, are ignored.
            if (row.Appearance != null)
            {
                if (!row.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = row.Appearance.BackColor;
                if (!row.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = row.Appearance.ForeColor;
            }
            var col = dgv.Columns[e.ColumnIndex].Tag as UltraGridColumn;
            if (col == null) return;
            if (col.CellAppearance != null)
            {
                if (!col.CellAppearance.BackColor.IsEmpty) e.CellStyle.BackColor = col.CellAppearance.BackColor;
                if (col.CellAppearance.TextHAlign == HAlign.Right) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                else if (col.CellAppearance.TextHAlign == HAlign.Center) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            var cell = row.ExistingCell(col);
            if (cell != null && cell.Appearance != null)
            {
                if (!cell.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = cell.Appearance.BackColor;
                if (!cell.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = cell.Appearance.ForeColor;
            }
            if ((cell ?? row.CellOf(col)).EffectiveActivation == Activation.Disabled) e.CellStyle.ForeColor = SystemColors.GrayText;
        }

        #endregion
    }
}
