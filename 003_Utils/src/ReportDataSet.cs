using System;
using System.Data;

namespace Utils
{
    /// <summary>
    /// The rows of one report run, in the one table of a DataSet that the reports register as
    /// their data source. Every value is text. A column is added the first time a row names it,
    /// so the table holds exactly the columns the report writes, in the order it first writes
    /// them.
    /// </summary>
    public class ReportDataSet
    {
        private readonly DataSet dataSet;
        private readonly DataTable table;

        public ReportDataSet()
        {
            dataSet = new DataSet("LISTADOS");
            table = dataSet.Tables.Add("LISTADOS");
        }

        /// <summary>
        /// Empties the table, its rows and its columns, before a new run fills it.
        /// </summary>
        public void Start()
        {
            table.Rows.Clear();
            table.Columns.Clear();
        }

        /// <summary>
        /// Appends one row: fields[i] takes data[i], a null value stays empty (DBNull). The arrays
        /// may be reused by the caller, the row keeps its own copy of the values.
        /// </summary>
        public void Write(string[] fields, string[] data)
        {
            DataRow row;

            for (int i = 0; i < fields.Length; i++)
            {
                if (!table.Columns.Contains(fields[i]))
                {
                    table.Columns.Add(fields[i], typeof(string));
                }
            }

            row = table.NewRow();
            for (int i = 0; i < fields.Length && i < data.Length; i++)
            {
                row[fields[i]] = (data[i] == null) ? (object)DBNull.Value : data[i];
            }
            table.Rows.Add(row);
        }

        public bool HasRows
        {
            get { return table.Rows.Count > 0; }
        }

        public DataSet DataSet
        {
            get { return dataSet; }
        }
    }
}
