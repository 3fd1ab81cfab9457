// Replacement for the XPTable grid library, written from this project's callers.
// The grid control. A DataGridView (in virtual mode, read-only) shows the TableModel's rows and
// the ColumnModel's columns and does the scrolling and row selection; this control paints the
// header, check box and button cells, lays the editors over the cells, and raises the table's
// events with model indices (hidden columns count).

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using XPTable.Editors;
using XPTable.Events;
using XPTable.Renderers;

namespace XPTable.Models
{
    public class Table : Control, ISupportInitialize
    {
        private const int CheckSize = 13;
        private const int DropButtonWidth = 16;

        private readonly GridView grid;
        private readonly Dictionary<Column, CellEditor> editors = new Dictionary<Column, CellEditor>();
        private ColumnModel columnModel;
        private TableModel tableModel;
        private HeaderRenderer headerRenderer = new GradientHeaderRenderer();
        private Color borderColor = SystemColors.ControlDark;
        private Color gridColor = SystemColors.Control;
        private GridLines gridLines = GridLines.None;
        private bool hScroll = true;
        private bool vScroll = true;
        private Font headerFont;
        private string noItemsText = string.Empty;
        private Color unfocusedSelectionBackColor = SystemColors.Control;
        private Color unfocusedSelectionForeColor = SystemColors.ControlText;
        private int initializing;
        private bool syncing;
        private Row[] lastSelection = new Row[0];
        private CellEditor activeEditor;
        private Cell editingCell;
        private int editingColumn;
        private bool stoppingEdit;
        private bool clickedCurrentCell;
        private int sortedColumn = -1;
        private SortOrder sortOrder = SortOrder.None;

        public event CellEditEventHandler BeginEditing;

        public event CellEditEventHandler EditingStopped;

        public event CellButtonEventHandler CellButtonClicked;

        public event SelectionEventHandler SelectionChanged;

        public Table()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            Padding = new Padding(1);
            grid = new GridView();
            grid.Dock = DockStyle.Fill;
            grid.VirtualMode = true;
            grid.ReadOnly = true;
            grid.EditMode = DataGridViewEditMode.EditProgrammatically;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.AllowUserToOrderColumns = false;
            grid.RowHeadersVisible = false;
            grid.BorderStyle = BorderStyle.None;
            grid.BackgroundColor = SystemColors.Window;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            grid.StandardTab = true;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid.CellValueNeeded += Grid_CellValueNeeded;
            grid.CellFormatting += Grid_CellFormatting;
            grid.CellPainting += Grid_CellPainting;
            grid.CellMouseDown += Grid_CellMouseDown;
            grid.CellMouseClick += Grid_CellMouseClick;
            grid.CellDoubleClick += Grid_CellDoubleClick;
            grid.ColumnHeaderMouseClick += Grid_ColumnHeaderMouseClick;
            grid.ColumnWidthChanged += Grid_ColumnWidthChanged;
            grid.SelectionChanged += Grid_SelectionChanged;
            grid.UserInputDone += delegate { RaiseSelectionChangedIfChanged(); };
            grid.Scroll += delegate { EndEdit(true, false); };
            grid.Paint += Grid_Paint;
            grid.Click += delegate { OnClick(EventArgs.Empty); };
            grid.KeyDown += Grid_KeyDown;
            grid.Enter += delegate { ApplySelectionColors(true); };
            grid.Leave += delegate { ApplySelectionColors(false); };
            Controls.Add(grid);
            ApplySelectionColors(false);
        }

        public ColumnModel ColumnModel
        {
            get { return columnModel; }
            set
            {
                if (columnModel != null)
                {
                    columnModel.Table = null;
                }
                columnModel = value;
                if (columnModel != null)
                {
                    columnModel.Table = this;
                }
                Resync();
            }
        }

        public TableModel TableModel
        {
            get { return tableModel; }
            set
            {
                if (tableModel != null)
                {
                    tableModel.Table = null;
                }
                tableModel = value;
                if (tableModel != null)
                {
                    tableModel.Table = this;
                }
                Resync();
            }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                borderColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The colour of the grid lines. A DataGridView takes only opaque colours, so a translucent
        /// one is shown blended over the window colour.
        /// </summary>
        public Color GridColor
        {
            get { return gridColor; }
            set
            {
                gridColor = value;
                Color back = SystemColors.Window;
                int a = value.A;
                grid.GridColor = Color.FromArgb(
                    (value.R * a + back.R * (255 - a)) / 255,
                    (value.G * a + back.G * (255 - a)) / 255,
                    (value.B * a + back.B * (255 - a)) / 255);
            }
        }

        public GridLines GridLines
        {
            get { return gridLines; }
            set
            {
                gridLines = value;
                grid.CellBorderStyle = value == GridLines.Both ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.None;
            }
        }

        public bool FullRowSelect
        {
            get { return grid.SelectionMode == DataGridViewSelectionMode.FullRowSelect; }
            set { grid.SelectionMode = value ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect; }
        }

        public bool MultiSelect
        {
            get { return grid.MultiSelect; }
            set { grid.MultiSelect = value; }
        }

        public bool HScroll
        {
            get { return hScroll; }
            set
            {
                hScroll = value;
                ApplyScrollBars();
            }
        }

        public bool VScroll
        {
            get { return vScroll; }
            set
            {
                vScroll = value;
                ApplyScrollBars();
            }
        }

        public Color UnfocusedSelectionBackColor
        {
            get { return unfocusedSelectionBackColor; }
            set
            {
                unfocusedSelectionBackColor = value;
                ApplySelectionColors(grid.ContainsFocus);
            }
        }

        public Color UnfocusedSelectionForeColor
        {
            get { return unfocusedSelectionForeColor; }
            set
            {
                unfocusedSelectionForeColor = value;
                ApplySelectionColors(grid.ContainsFocus);
            }
        }

        public Font HeaderFont
        {
            get { return headerFont ?? Font; }
            set
            {
                headerFont = value;
                grid.ColumnHeadersDefaultCellStyle.Font = value;
                grid.Invalidate();
            }
        }

        /// <summary>
        /// The text shown in an empty table.
        /// </summary>
        public string NoItemsText
        {
            get { return noItemsText; }
            set
            {
                noItemsText = value;
                grid.Invalidate();
            }
        }

        public SelectionStyle SelectionStyle { get; set; }

        /// <summary>
        /// The colour is stored here but nothing in this stub ever paints with it, unlike XPTable,
        /// which uses it for the background of the column the table is sorted by.
        /// </summary>
        public Color SortedColumnBackColor { get; set; }

        /// <summary>
        /// Paints the column headers. A table starts with a GradientHeaderRenderer.
        /// </summary>
        public HeaderRenderer HeaderRenderer
        {
            get { return headerRenderer; }
            set
            {
                headerRenderer = value ?? new GradientHeaderRenderer();
                grid.Invalidate();
            }
        }

        public Rectangle HeaderRectangle
        {
            get { return new Rectangle(grid.Left, grid.Top, grid.Width, grid.ColumnHeadersVisible ? grid.ColumnHeadersHeight : 0); }
        }

        public int RowCount
        {
            get { return tableModel == null ? 0 : tableModel.Rows.Count; }
        }

        /// <summary>
        /// The selected rows in ascending order of index. With FullRowSelect off, a row counts as
        /// selected when one of its cells is.
        /// </summary>
        public Row[] SelectedItems
        {
            get
            {
                if (tableModel == null)
                {
                    return new Row[0];
                }
                List<int> indices = new List<int>();
                if (grid.SelectionMode == DataGridViewSelectionMode.FullRowSelect)
                {
                    foreach (DataGridViewRow row in grid.SelectedRows)
                    {
                        indices.Add(row.Index);
                    }
                }
                else
                {
                    foreach (DataGridViewCell cell in grid.SelectedCells)
                    {
                        if (!indices.Contains(cell.RowIndex))
                        {
                            indices.Add(cell.RowIndex);
                        }
                    }
                }
                indices.Sort();
                List<Row> rows = new List<Row>();
                foreach (int index in indices)
                {
                    if (index >= 0 && index < tableModel.Rows.Count)
                    {
                        rows.Add(tableModel.Rows[index]);
                    }
                }
                return rows.ToArray();
            }
        }

        public void BeginInit()
        {
            initializing++;
        }

        public void EndInit()
        {
            if (initializing > 0)
            {
                initializing--;
            }
            Resync();
        }

        /// <summary>
        /// Reorders the model's rows by the given column (hidden or not); selected rows stay selected.
        /// </summary>
        public void Sort(int column, SortOrder order)
        {
            if (tableModel == null)
            {
                return;
            }
            Row[] selected = SelectedItems;
            Row current = null;
            int currentColumn = -1;
            if (grid.CurrentCell != null && grid.CurrentCell.RowIndex < tableModel.Rows.Count)
            {
                current = tableModel.Rows[grid.CurrentCell.RowIndex];
                currentColumn = grid.CurrentCell.ColumnIndex;
            }
            tableModel.Rows.Sort(column, order);
            sortedColumn = column;
            sortOrder = order;
            syncing = true;
            try
            {
                if (current != null && current.Index < grid.RowCount && currentColumn >= 0 && grid.Columns[currentColumn].Visible)
                {
                    grid.CurrentCell = grid[currentColumn, current.Index];
                }
                SelectRows(selected);
            }
            finally
            {
                syncing = false;
            }
            grid.Invalidate();
            lastSelection = SelectedItems;
        }

        protected virtual void OnBeginEditing(CellEditEventArgs e)
        {
            if (BeginEditing != null)
            {
                BeginEditing(this, e);
            }
        }

        protected virtual void OnEditingStopped(CellEditEventArgs e)
        {
            if (EditingStopped != null)
            {
                EditingStopped(this, e);
            }
        }

        protected virtual void OnCellButtonClicked(CellButtonEventArgs e)
        {
            if (CellButtonClicked != null)
            {
                CellButtonClicked(this, e);
            }
        }

        protected virtual void OnSelectionChanged(SelectionEventArgs e)
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, e);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            grid.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Mono's grid throws when it is disposed with a row selected.
                syncing = true;
                grid.CurrentCell = null;
                grid.ClearSelection();
                grid.RowCount = 0;
            }
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(borderColor))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }

        internal void ClearSelection()
        {
            SelectRows(new Row[0]);
            RaiseSelectionChangedIfChanged();
        }

        internal void SelectRow(int index)
        {
            if (index < 0 || index >= grid.RowCount)
            {
                return;
            }
            syncing = true;
            try
            {
                int column = FirstVisibleColumn();
                if (column >= 0)
                {
                    grid.CurrentCell = grid[column, index];
                }
                SelectRows(new Row[] { tableModel.Rows[index] });
            }
            finally
            {
                syncing = false;
            }
            RaiseSelectionChangedIfChanged();
        }

        internal void OnModelContentChanged()
        {
            grid.Invalidate();
        }

        internal void OnRowAdded()
        {
            if (initializing > 0 || grid.ColumnCount == 0)
            {
                return;
            }
            // The grid makes its first row current (and selected) on its own.
            bool first = grid.RowCount == 0;
            syncing = true;
            try
            {
                grid.RowCount = tableModel.Rows.Count;
                if (first)
                {
                    grid.ClearSelection();
                }
            }
            finally
            {
                syncing = false;
            }
            if (first)
            {
                lastSelection = new Row[0];
            }
        }

        internal void OnRowRemoved(int index)
        {
            if (initializing > 0 || grid.ColumnCount == 0 || index >= grid.RowCount)
            {
                return;
            }
            if (editingCell != null && editingCell.Row == null)
            {
                EndEdit(false, false);
            }
            // The rows still selected, by object, so that the grid does not select a neighbour of
            // the removed row on its own.
            List<Row> keep = new List<Row>();
            foreach (Row row in lastSelection)
            {
                if (row.TableModel == tableModel)
                {
                    keep.Add(row);
                }
            }
            syncing = true;
            try
            {
                grid.Rows.RemoveAt(index);
                SelectRows(keep.ToArray());
            }
            finally
            {
                syncing = false;
            }
            grid.Invalidate();
            RaiseSelectionChangedIfChanged();
        }

        internal void OnRowsReset()
        {
            EndEdit(false, false);
            if (initializing > 0)
            {
                return;
            }
            syncing = true;
            try
            {
                grid.Rows.Clear();
            }
            finally
            {
                syncing = false;
            }
            RaiseSelectionChangedIfChanged();
        }

        internal void OnColumnsChanged()
        {
            Resync();
        }

        internal void OnColumnChanged(int index)
        {
            if (initializing > 0 || index < 0 || index >= grid.ColumnCount)
            {
                return;
            }
            if (activeEditor != null && index == editingColumn)
            {
                EndEdit(true, false);
            }
            syncing = true;
            try
            {
                ApplyColumn(index);
            }
            finally
            {
                syncing = false;
            }
            grid.Invalidate();
        }

        /// <summary>
        /// Rebuilds the grid's columns and rows from the models, with nothing selected.
        /// </summary>
        private void Resync()
        {
            if (initializing > 0)
            {
                return;
            }
            EndEdit(false, false);
            syncing = true;
            try
            {
                grid.RowCount = 0;
                grid.Columns.Clear();
                foreach (CellEditor editor in editors.Values)
                {
                    if (editor != null)
                    {
                        Controls.Remove(editor.Control);
                        editor.Control.Dispose();
                    }
                }
                editors.Clear();
                if (columnModel != null)
                {
                    for (int i = 0; i < columnModel.Columns.Count; i++)
                    {
                        DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                        column.SortMode = DataGridViewColumnSortMode.NotSortable;
                        column.ReadOnly = true;
                        grid.Columns.Add(column);
                        ApplyColumn(i);
                    }
                }
                if (tableModel != null && grid.ColumnCount > 0)
                {
                    grid.RowCount = tableModel.Rows.Count;
                }
                grid.ClearSelection();
            }
            finally
            {
                syncing = false;
            }
            grid.Invalidate();
            RaiseSelectionChangedIfChanged();
        }

        private void ApplyColumn(int index)
        {
            Column model = columnModel.Columns[index];
            DataGridViewColumn column = grid.Columns[index];
            column.HeaderText = model.Text;
            column.MinimumWidth = Math.Max(2, model.MinimumWidth);
            column.Width = Math.Max(column.MinimumWidth, Math.Min(model.Width, Math.Max(model.MaximumWidth, column.MinimumWidth)));
            column.Visible = model.Visible;
            column.DefaultCellStyle.Alignment = model.Alignment == ColumnAlignment.Center
                ? DataGridViewContentAlignment.MiddleCenter
                : DataGridViewContentAlignment.MiddleLeft;
        }

        private void ApplyScrollBars()
        {
            if (hScroll && vScroll)
            {
                grid.ScrollBars = ScrollBars.Both;
            }
            else if (hScroll)
            {
                grid.ScrollBars = ScrollBars.Horizontal;
            }
            else if (vScroll)
            {
                grid.ScrollBars = ScrollBars.Vertical;
            }
            else
            {
                grid.ScrollBars = ScrollBars.None;
            }
        }

        private void ApplySelectionColors(bool focused)
        {
            grid.DefaultCellStyle.SelectionBackColor = focused ? SystemColors.Highlight : unfocusedSelectionBackColor;
            grid.DefaultCellStyle.SelectionForeColor = focused ? SystemColors.HighlightText : unfocusedSelectionForeColor;
        }

        private int FirstVisibleColumn()
        {
            for (int i = 0; i < grid.ColumnCount; i++)
            {
                if (grid.Columns[i].Visible)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Makes exactly these rows the grid's selection (without raising SelectionChanged).
        /// </summary>
        private void SelectRows(Row[] rows)
        {
            bool old = syncing;
            syncing = true;
            try
            {
                grid.ClearSelection();
                int column = FirstVisibleColumn();
                foreach (Row row in rows)
                {
                    int index = row.Index;
                    if (index < 0 || index >= grid.RowCount)
                    {
                        continue;
                    }
                    if (grid.SelectionMode == DataGridViewSelectionMode.FullRowSelect)
                    {
                        grid.Rows[index].Selected = true;
                    }
                    else if (column >= 0)
                    {
                        grid[column, index].Selected = true;
                    }
                }
            }
            finally
            {
                syncing = old;
            }
        }

        private void RaiseSelectionChangedIfChanged()
        {
            Row[] current = SelectedItems;
            bool changed = current.Length != lastSelection.Length;
            for (int i = 0; !changed && i < current.Length; i++)
            {
                changed = current[i] != lastSelection[i];
            }
            lastSelection = current;
            if (changed)
            {
                OnSelectionChanged(new SelectionEventArgs());
            }
        }

        private Cell CellAt(int row, int column)
        {
            return tableModel == null ? null : tableModel[row, column];
        }

        private Column ColumnAt(int column)
        {
            if (columnModel == null || column < 0 || column >= columnModel.Columns.Count)
            {
                return null;
            }
            return columnModel.Columns[column];
        }

        private static bool HasDropButton(Column column)
        {
            return column is ComboBoxColumn || column is DateTimeColumn;
        }

        private static bool CanEdit(Column column, Cell cell)
        {
            return column != null && cell != null && column.Editable && cell.Editable && cell.Enabled;
        }

        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            Cell cell = CellAt(e.RowIndex, e.ColumnIndex);
            Column column = ColumnAt(e.ColumnIndex);
            e.Value = cell == null || column == null ? null : column.GetDisplayText(cell);
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            Cell cell = e.RowIndex >= 0 ? CellAt(e.RowIndex, e.ColumnIndex) : null;
            if (cell != null)
            {
                e.CellStyle.ForeColor = cell.ForeColor;
            }
        }

        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            Column column = ColumnAt(e.ColumnIndex);
            if (column == null)
            {
                return;
            }
            if (e.RowIndex < 0)
            {
                headerRenderer.Paint(e.Graphics, e.CellBounds, column.Text, HeaderFont, column.Alignment, grid.GridColor);
                e.Handled = true;
                return;
            }
            Cell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null)
            {
                return;
            }
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            Rectangle bounds = e.CellBounds;
            if (column is CheckBoxColumn)
            {
                PaintCellBackground(e, selected);
                Rectangle box = CheckBounds(bounds, column, cell);
                ButtonState state = cell.Checked ? ButtonState.Checked : ButtonState.Normal;
                if (!CanEdit(column, cell))
                {
                    state |= ButtonState.Inactive;
                }
                ControlPaint.DrawCheckBox(e.Graphics, box, state | ButtonState.Flat);
                if (!string.IsNullOrEmpty(cell.Text))
                {
                    Rectangle text = new Rectangle(box.Right + 3, bounds.Top, Math.Max(0, bounds.Right - box.Right - 3), bounds.Height - 1);
                    TextRenderer.DrawText(e.Graphics, cell.Text, e.CellStyle.Font, text,
                        selected ? e.CellStyle.SelectionForeColor : cell.ForeColor,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
                e.Handled = true;
            }
            else if (column is ButtonColumn)
            {
                PaintCellBackground(e, selected);
                Rectangle face = new Rectangle(bounds.Left + 1, bounds.Top + 1, Math.Max(1, bounds.Width - 3), Math.Max(1, bounds.Height - 3));
                ControlPaint.DrawButton(e.Graphics, face, cell.Enabled ? ButtonState.Normal : ButtonState.Inactive);
                if (cell.Image != null)
                {
                    int x = face.Left + (face.Width - cell.Image.Width) / 2;
                    int y = face.Top + (face.Height - cell.Image.Height) / 2;
                    if (cell.Enabled)
                    {
                        e.Graphics.DrawImage(cell.Image, x, y, cell.Image.Width, cell.Image.Height);
                    }
                    else
                    {
                        ControlPaint.DrawImageDisabled(e.Graphics, cell.Image, x, y, SystemColors.Control);
                    }
                }
                if (!string.IsNullOrEmpty(cell.Text))
                {
                    TextRenderer.DrawText(e.Graphics, cell.Text, e.CellStyle.Font, face,
                        cell.Enabled ? SystemColors.ControlText : SystemColors.GrayText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
                e.Handled = true;
            }
            else if (HasDropButton(column) && CanEdit(column, cell))
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                ControlPaint.DrawComboButton(e.Graphics, DropButtonBounds(bounds), ButtonState.Flat);
                e.Handled = true;
            }
        }

        private static void PaintCellBackground(DataGridViewCellPaintingEventArgs e, bool selected)
        {
            using (Brush brush = new SolidBrush(selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor))
            {
                e.Graphics.FillRectangle(brush, e.CellBounds);
            }
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
        }

        private static Rectangle CheckBounds(Rectangle cell, Column column, Cell value)
        {
            int x = cell.Left + 3;
            if (column.Alignment == ColumnAlignment.Center && string.IsNullOrEmpty(value.Text))
            {
                x = cell.Left + (cell.Width - CheckSize) / 2;
            }
            return new Rectangle(x, cell.Top + (cell.Height - CheckSize) / 2, CheckSize, CheckSize);
        }

        private static Rectangle DropButtonBounds(Rectangle cell)
        {
            int width = Math.Min(DropButtonWidth, Math.Max(0, cell.Width - 2));
            return new Rectangle(cell.Right - width - 2, cell.Top + 1, width, Math.Max(1, cell.Height - 3));
        }

        private void Grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            EndEdit(true, false);
            clickedCurrentCell = grid.PressedOnCurrentCell;
        }

        private void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            Column column = ColumnAt(e.ColumnIndex);
            Cell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (column == null || cell == null)
            {
                return;
            }
            Rectangle bounds = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            Point point = new Point(bounds.Left + e.X, bounds.Top + e.Y);
            if (column is ButtonColumn)
            {
                // A disabled button raises nothing.
                if (cell.Enabled)
                {
                    OnCellButtonClicked(new CellButtonEventArgs(cell));
                }
            }
            else if (column is CheckBoxColumn)
            {
                Rectangle box = CheckBounds(bounds, column, cell);
                box.Inflate(3, 3);
                if (box.Contains(point) && CanEdit(column, cell))
                {
                    cell.Checked = !cell.Checked;
                }
            }
            else if (clickedCurrentCell || (HasDropButton(column) && DropButtonBounds(bounds).Contains(point)))
            {
                BeginEdit(e.RowIndex, e.ColumnIndex);
            }
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && activeEditor == null)
            {
                BeginEdit(e.RowIndex, e.ColumnIndex);
            }
        }

        private void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Column column = ColumnAt(e.ColumnIndex);
            if (column != null && column.Sortable && e.Button == MouseButtons.Left)
            {
                EndEdit(true, false);
                Sort(e.ColumnIndex, sortedColumn == e.ColumnIndex && sortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending);
            }
        }

        /// <summary>
        /// A width the user drags is kept in the column model, within its limits.
        /// </summary>
        private void Grid_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (syncing)
            {
                return;
            }
            EndEdit(true, false);
            Column column = ColumnAt(e.Column.Index);
            if (column != null)
            {
                column.Width = Math.Min(e.Column.Width, Math.Max(column.MaximumWidth, e.Column.MinimumWidth));
            }
        }

        /// <summary>
        /// A change made by the user is reported once the mouse press or key is handled
        /// (UserInputDone); any other change is the grid's own (it selects its first cell when shown
        /// or focused) and is undone.
        /// </summary>
        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            if (syncing)
            {
                return;
            }
            if (!grid.InUserInput)
            {
                SelectRows(lastSelection);
            }
        }

        private void Grid_Paint(object sender, PaintEventArgs e)
        {
            if (grid.RowCount == 0 && !string.IsNullOrEmpty(noItemsText))
            {
                int top = grid.ColumnHeadersVisible ? grid.ColumnHeadersHeight : 0;
                Rectangle area = new Rectangle(0, top + 4, grid.ClientSize.Width, Font.Height + 4);
                TextRenderer.DrawText(e.Graphics, noItemsText, Font, area, SystemColors.GrayText, TextFormatFlags.HorizontalCenter);
            }
        }

        /// <summary>
        /// Keys reach the table's KeyDown first (the callers delete rows on Delete); then F2 edits
        /// the current cell and Space toggles a check box cell.
        /// </summary>
        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
            if (e.Handled || grid.CurrentCell == null)
            {
                return;
            }
            int row = grid.CurrentCell.RowIndex;
            int columnIndex = grid.CurrentCell.ColumnIndex;
            Column column = ColumnAt(columnIndex);
            Cell cell = CellAt(row, columnIndex);
            if (e.KeyCode == Keys.F2)
            {
                BeginEdit(row, columnIndex);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Space && column is CheckBoxColumn && CanEdit(column, cell))
            {
                cell.Checked = !cell.Checked;
                e.Handled = true;
            }
        }

        private CellEditor EditorFor(Column column)
        {
            CellEditor editor;
            if (!editors.TryGetValue(column, out editor))
            {
                editor = column.CreateEditor();
                if (editor != null)
                {
                    editor.Finished += delegate(bool commit)
                    {
                        if (editor == activeEditor)
                        {
                            EndEdit(commit, editor.Control.Focused);
                        }
                    };
                    editor.Control.Visible = false;
                    Controls.Add(editor.Control);
                }
                editors[column] = editor;
            }
            return editor;
        }

        /// <summary>
        /// Opens the column's editor over the cell, after BeginEditing (which may cancel).
        /// </summary>
        private void BeginEdit(int rowIndex, int columnIndex)
        {
            EndEdit(true, false);
            Column column = ColumnAt(columnIndex);
            Cell cell = CellAt(rowIndex, columnIndex);
            if (!CanEdit(column, cell) || !column.Visible)
            {
                return;
            }
            CellEditor editor = EditorFor(column);
            if (editor == null)
            {
                return;
            }
            editor.Prepare(cell);
            CellEditEventArgs args = new CellEditEventArgs(cell, editor, rowIndex, columnIndex);
            OnBeginEditing(args);
            if (args.Cancel || cell.Row == null)
            {
                return;
            }
            rowIndex = cell.Row.Index;
            Rectangle bounds = grid.GetCellDisplayRectangle(columnIndex, rowIndex, false);
            if (bounds.IsEmpty)
            {
                grid.FirstDisplayedScrollingRowIndex = rowIndex;
                bounds = grid.GetCellDisplayRectangle(columnIndex, rowIndex, false);
            }
            bounds.Offset(grid.Location);
            activeEditor = editor;
            editingCell = cell;
            editingColumn = columnIndex;
            Control control = editor.Control;
            control.Font = Font;
            control.Bounds = bounds;
            control.Visible = true;
            control.BringToFront();
            control.Focus();
            editor.Opened(cell);
        }

        /// <summary>
        /// Ends the open edit. When keeping the value, EditingStopped is raised first (with the
        /// row's current index) and the value is written, to the cell the edit began on, only if
        /// the handler does not cancel.
        /// </summary>
        private void EndEdit(bool commit, bool refocus)
        {
            if (activeEditor == null || stoppingEdit)
            {
                return;
            }
            stoppingEdit = true;
            try
            {
                CellEditor editor = activeEditor;
                Cell cell = editingCell;
                if (commit && cell.Row != null && cell.Row.TableModel == tableModel)
                {
                    CellEditEventArgs args = new CellEditEventArgs(cell, editor, cell.Row.Index, editingColumn);
                    OnEditingStopped(args);
                    if (!args.Cancel)
                    {
                        editor.Commit(cell);
                    }
                }
                activeEditor = null;
                editingCell = null;
                editor.Control.Visible = false;
                if (refocus)
                {
                    grid.Focus();
                }
                grid.Invalidate();
            }
            finally
            {
                stoppingEdit = false;
            }
        }
    }
}
