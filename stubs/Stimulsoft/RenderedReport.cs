// Stand-in for the commercial report engine that lets this project's code run.
// What a rendering of a report holds: the title, the lines under it, the column names and the rows
// of the registered data, and the total line. The viewer, the printout and the exports all show this.

using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

using Stimulsoft.Report.Components;

namespace Stimulsoft.Report
{
    internal sealed class RenderedReport
    {
        private readonly List<string> headingLines = new List<string>();
        private readonly List<string> columns = new List<string>();
        private readonly List<string[]> rows = new List<string[]>();
        private readonly List<string> footerLines = new List<string>();

        /// <summary>
        /// Built from the first table of the data set:
        /// - the title is the "Title" variable, or the report name when the code set none;
        /// - under it, the print date and time with the "PrintDate"/"PrintTime" captions;
        /// - every column but "Id", leaving out a column that is empty in every row and the column
        ///   named N when the code switched off "txtColN" or "titColN";
        /// - at the end, "ReportTotalCaption ReportTotal" when the code set a report total.
        /// </summary>
        public RenderedReport(StiReport report, IDictionary<string, object> variables, DataSet dataSet)
        {
            Title = Text(variables, "Title");
            if (Title.Length == 0)
            {
                Title = report.ReportName ?? string.Empty;
            }

            DateTime now = DateTime.Now;
            headingLines.Add((Text(variables, "PrintDate") + " " + now.ToString("d", CultureInfo.CurrentCulture) + "   " +
                Text(variables, "PrintTime") + " " + now.ToString("t", CultureInfo.CurrentCulture)).Trim());

            DataTable table = dataSet != null && dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null;
            if (table != null)
            {
                List<DataColumn> shown = new List<DataColumn>();
                foreach (DataColumn column in table.Columns)
                {
                    if (column.ColumnName != "Id" && !IsEmpty(table, column) && !IsSwitchedOff(report, column.ColumnName))
                    {
                        shown.Add(column);
                    }
                }

                foreach (DataColumn column in shown)
                {
                    columns.Add(column.ColumnName);
                }

                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }

                    string[] values = new string[shown.Count];
                    for (int i = 0; i < shown.Count; i++)
                    {
                        values[i] = Convert.ToString(row[shown[i]], CultureInfo.CurrentCulture);
                    }
                    rows.Add(values);
                }
            }

            string total = Text(variables, "ReportTotal");
            if (total.Length > 0)
            {
                footerLines.Add((Text(variables, "ReportTotalCaption") + " " + total).Trim());
            }

            PageCaption = Text(variables, "Page");
            OfCaption = Text(variables, "Of");
        }

        public string Title { get; private set; }

        public IList<string> HeadingLines
        {
            get { return headingLines; }
        }

        public IList<string> Columns
        {
            get { return columns; }
        }

        public IList<string[]> Rows
        {
            get { return rows; }
        }

        public IList<string> FooterLines
        {
            get { return footerLines; }
        }

        /// <summary>
        /// The "Page" and "Of" captions, for "Page 1 Of 3" on the printed pages.
        /// </summary>
        public string PageCaption { get; private set; }

        public string OfCaption { get; private set; }

        /// <summary>
        /// Every column padded to its widest value, for the fixed-pitch exports (RTF, PDF).
        /// </summary>
        public List<string> GetAlignedLines(bool withHeading)
        {
            int[] widths = new int[columns.Count];
            for (int i = 0; i < columns.Count; i++)
            {
                widths[i] = columns[i].Length;
                foreach (string[] row in rows)
                {
                    widths[i] = Math.Max(widths[i], row[i].Length);
                }
            }

            List<string> lines = new List<string>();
            if (withHeading)
            {
                lines.Add(Title);
                lines.AddRange(headingLines);
                lines.Add(string.Empty);
            }

            lines.Add(Align(columns.ToArray(), widths));
            lines.Add(new string('-', Math.Max(0, Sum(widths) + 2 * (widths.Length - 1))));
            foreach (string[] row in rows)
            {
                lines.Add(Align(row, widths));
            }

            if (withHeading && footerLines.Count > 0)
            {
                lines.Add(string.Empty);
                lines.AddRange(footerLines);
            }

            return lines;
        }

        private static string Align(string[] values, int[] widths)
        {
            string[] cells = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                cells[i] = values[i].PadRight(widths[i]);
            }
            return string.Join("  ", cells).TrimEnd();
        }

        private static int Sum(int[] values)
        {
            int sum = 0;
            foreach (int value in values)
            {
                sum += value;
            }
            return sum;
        }

        private static string Text(IDictionary<string, object> variables, string name)
        {
            object value;
            if (!variables.TryGetValue(name, out value) || value == null)
            {
                return string.Empty;
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private static bool IsEmpty(DataTable table, DataColumn column)
        {
            if (table.Rows.Count == 0)
            {
                return false;
            }

            foreach (DataRow row in table.Rows)
            {
                if (row.RowState != DataRowState.Deleted && !row.IsNull(column))
                {
                    return false;
                }
            }
            return true;
        }

        private static bool IsSwitchedOff(StiReport report, string columnName)
        {
            foreach (StiPage page in report.Pages)
            {
                foreach (string prefix in new string[] { "txtCol", "titCol" })
                {
                    StiComponent component = report.FindComponent(page, prefix + columnName);
                    if (component != null && !component.Enabled)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
