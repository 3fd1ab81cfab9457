// Stand-in for the commercial report engine that lets this project's code run.
// Written from this project's callers: the export settings they pass to ExportDocument.

namespace Stimulsoft.Report.Export
{
    public class StiExportSettings
    {
    }

    public class StiExcelExportSettings : StiExportSettings
    {
        /// <summary>
        /// True writes only the table of rows, without the title and the lines around it.
        /// </summary>
        public bool ExportDataOnly { get; set; }
    }
}
