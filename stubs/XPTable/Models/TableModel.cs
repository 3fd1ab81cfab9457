// Replacement for the XPTable grid library, written from this project's callers.
// The rows of a table. Every change is passed to the table that shows the model, which keeps its
// DataGridView in step.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace XPTable.Models
{
    public class TableModel : Component
    {
        private readonly RowCollection rows;
        private readonly Selection selections;
        private Table table;

        public TableModel()
        {
            rows = new RowCollection(this);
            selections = new Selection(this);
        }

        public RowCollection Rows
        {
            get { return rows; }
        }

        public Selection Selections
        {
            get { return selections; }
        }

        /// <summary>
        /// The cell at the given row and column, or null when the row holds no such cell.
        /// </summary>
        public Cell this[int row, int column]
        {
            get
            {
                if (row < 0 || row >= rows.Count || column < 0 || column >= rows[row].Cells.Count)
                {
                    return null;
                }
                return rows[row].Cells[column];
            }
        }

        internal Table Table
        {
            get { return table; }
            set { table = value; }
        }

        internal void OnContentChanged()
        {
            if (table != null)
            {
                table.OnModelContentChanged();
            }
        }
    }

    public class RowCollection
    {
        private readonly List<Row> items = new List<Row>();
        private readonly TableModel owner;

        internal RowCollection(TableModel owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public Row this[int index]
        {
            get { return items[index]; }
        }

        public void Add(Row row)
        {
            row.TableModel = owner;
            items.Add(row);
            if (owner.Table != null)
            {
                owner.Table.OnRowAdded();
            }
        }

        public void Remove(Row row)
        {
            int index = items.IndexOf(row);
            if (index >= 0)
            {
                RemoveAt(index);
            }
        }

        public void RemoveAt(int index)
        {
            items[index].TableModel = null;
            items.RemoveAt(index);
            if (owner.Table != null)
            {
                owner.Table.OnRowRemoved(index);
            }
        }

        public void Clear()
        {
            foreach (Row row in items)
            {
                row.TableModel = null;
            }
            items.Clear();
            if (owner.Table != null)
            {
                owner.Table.OnRowsReset();
            }
        }

        /// <summary>
        /// The index of the first row whose cell in the given column has exactly this text, -1 if none.
        /// </summary>
        public int IndexOf(string text, int column)
        {
            for (int i = 0; i < items.Count; i++)
            {
                if (column < items[i].Cells.Count && items[i].Cells[column].Text == text)
                {
                    return i;
                }
            }
            return -1;
        }

        internal int IndexOf(Row row)
        {
            return items.IndexOf(row);
        }

        /// <summary>
        /// Reorders the rows themselves by the text (or comparable data) of one column; rows with
        /// equal values keep their order.
        /// </summary>
        internal void Sort(int column, SortOrder order)
        {
            List<KeyValuePair<int, Row>> numbered = new List<KeyValuePair<int, Row>>();
            for (int i = 0; i < items.Count; i++)
            {
                numbered.Add(new KeyValuePair<int, Row>(i, items[i]));
            }
            int sign = order == SortOrder.Descending ? -1 : 1;
            numbered.Sort(delegate(KeyValuePair<int, Row> a, KeyValuePair<int, Row> b)
            {
                int result = sign * Compare(CellAt(a.Value, column), CellAt(b.Value, column));
                return result != 0 ? result : a.Key.CompareTo(b.Key);
            });
            items.Clear();
            foreach (KeyValuePair<int, Row> pair in numbered)
            {
                items.Add(pair.Value);
            }
        }

        private static Cell CellAt(Row row, int column)
        {
            return column < row.Cells.Count ? row.Cells[column] : null;
        }

        private static int Compare(Cell a, Cell b)
        {
            if (a != null && b != null && a.Data is IComparable && a.Data.GetType() == (b.Data == null ? null : b.Data.GetType()))
            {
                return ((IComparable)a.Data).CompareTo(b.Data);
            }
            return string.Compare(a == null ? null : a.Text, b == null ? null : b.Text);
        }
    }

    /// <summary>
    /// The rows selected in the table showing the model.
    /// </summary>
    public class Selection
    {
        private readonly TableModel owner;

        internal Selection(TableModel owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// The selected rows in ascending order of index.
        /// </summary>
        public Row[] SelectedItems
        {
            get { return owner.Table == null ? new Row[0] : owner.Table.SelectedItems; }
        }

        public void Clear()
        {
            if (owner.Table != null)
            {
                owner.Table.ClearSelection();
            }
        }

        public void SelectRow(int row)
        {
            if (owner.Table != null)
            {
                owner.Table.SelectRow(row);
            }
        }
    }
}
