// Replacement for the XPTable grid library, written from this project's callers.
// The columns of a table. Columns may be added, and their properties set, after the model is
// given to the table: each change is passed on to it.

using System.Collections.Generic;
using System.ComponentModel;

namespace XPTable.Models
{
    public class ColumnModel : Component
    {
        private readonly ColumnCollection columns;
        private Table table;

        public ColumnModel()
        {
            columns = new ColumnCollection(this);
        }

        public ColumnCollection Columns
        {
            get { return columns; }
        }

        internal Table Table
        {
            get { return table; }
            set { table = value; }
        }

        internal void OnColumnsChanged()
        {
            if (table != null)
            {
                table.OnColumnsChanged();
            }
        }

        internal void OnColumnChanged(Column column)
        {
            if (table != null)
            {
                table.OnColumnChanged(columns.IndexOf(column));
            }
        }
    }

    public class ColumnCollection
    {
        private readonly List<Column> items = new List<Column>();
        private readonly ColumnModel owner;

        internal ColumnCollection(ColumnModel owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public Column this[int index]
        {
            get { return items[index]; }
        }

        public void AddRange(Column[] columns)
        {
            foreach (Column column in columns)
            {
                column.ColumnModel = owner;
                items.Add(column);
            }
            owner.OnColumnsChanged();
        }

        internal int IndexOf(Column column)
        {
            return items.IndexOf(column);
        }
    }
}
