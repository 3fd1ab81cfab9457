using System.Data;

using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace AldaDex.NET.Clases.Reports
{
    /// <summary>
    /// Tag of the reports made by the selection controls (EmployeeReport, PanicReport).
    /// </summary>
    public enum EnumReports
    {
        Employees = 0,
        Panic = 1
    }

    /// <summary>
    /// A selection control of a standard report: it holds the choices of one report type, saves
    /// and loads them as set-ups, and fills and shapes its report.
    /// </summary>
    public interface IReportSelectionControl
    {
        bool NewRecord { get; }

        bool HasRows { get; }

        string Title { get; }

        string SelectedReportId { get; }

        string ReportTypeId { get; }

        DataSet DataSet { get; }

        StiReport Report { get; }

        void ClearScreen();

        bool Save();

        bool Delete();

        void LoadReport(BD.IDB dr);

        bool ShowReport();

        void SetOrientation(StiPageOrientation newOrientation);
    }
}
