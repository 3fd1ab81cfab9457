// Replacement for the XPTable grid library, written from this project's callers.
// What the table's own events carry. Row and Column are model indices (hidden columns count).

using System;
using XPTable.Editors;
using XPTable.Models;

namespace XPTable.Events
{
    public delegate void CellEditEventHandler(object sender, CellEditEventArgs e);

    public delegate void CellButtonEventHandler(object sender, CellButtonEventArgs e);

    public delegate void SelectionEventHandler(object sender, SelectionEventArgs e);

    /// <summary>
    /// BeginEditing: raised before the editor shows, so its items can be filled; Cancel keeps the
    /// cell from being edited. EditingStopped: raised with the new value still in the editor;
    /// Cancel keeps the cell as it was.
    /// </summary>
    public class CellEditEventArgs : EventArgs
    {
        private readonly Cell cell;
        private readonly CellEditor editor;
        private readonly int row;
        private readonly int column;

        public CellEditEventArgs(Cell cell, CellEditor editor, int row, int column)
        {
            this.cell = cell;
            this.editor = editor;
            this.row = row;
            this.column = column;
        }

        public Cell Cell
        {
            get { return cell; }
        }

        public CellEditor Editor
        {
            get { return editor; }
        }

        public int Row
        {
            get { return row; }
        }

        public int Column
        {
            get { return column; }
        }

        public bool Cancel { get; set; }
    }

    public class CellButtonEventArgs : EventArgs
    {
        private readonly Cell cell;

        public CellButtonEventArgs(Cell cell)
        {
            this.cell = cell;
        }

        public Cell Cell
        {
            get { return cell; }
        }
    }

    public class SelectionEventArgs : EventArgs
    {
    }
}
