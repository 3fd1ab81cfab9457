// Replacement for the XPTable grid library, written from this project's callers.
// A row holds any number of cells (fewer or more than there are columns); its Index is its
// current place in the table model.

using System.Collections.Generic;

namespace XPTable.Models
{
    public class Row
    {
        private readonly CellCollection cells;
        private TableModel tableModel;

        public Row()
        {
            cells = new CellCollection(this);
        }

        public Row(string[] items)
            : this()
        {
            foreach (string item in items)
            {
                cells.Add(new Cell(item));
            }
        }

        public Row(Cell[] cells)
            : this()
        {
            this.cells.AddRange(cells);
        }

        public CellCollection Cells
        {
            get { return cells; }
        }

        public object Tag { get; set; }

        /// <summary>
        /// The row's position in its table model, -1 when it is in none.
        /// </summary>
        public int Index
        {
            get { return tableModel == null ? -1 : tableModel.Rows.IndexOf(this); }
        }

        internal TableModel TableModel
        {
            get { return tableModel; }
            set { tableModel = value; }
        }

        internal void OnCellChanged()
        {
            if (tableModel != null)
            {
                tableModel.OnContentChanged();
            }
        }
    }

    public class CellCollection
    {
        private readonly List<Cell> items = new List<Cell>();
        private readonly Row owner;

        internal CellCollection(Row owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public Cell this[int index]
        {
            get { return items[index]; }
        }

        public void Add(Cell cell)
        {
            cell.Owner = owner;
            items.Add(cell);
            owner.OnCellChanged();
        }

        public void AddRange(Cell[] cells)
        {
            foreach (Cell cell in cells)
            {
                cell.Owner = owner;
                items.Add(cell);
            }
            owner.OnCellChanged();
        }
    }
}
