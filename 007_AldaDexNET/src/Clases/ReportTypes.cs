using System;
using System.Data;

namespace AldaDex.NET
{
    /// <summary>
    /// The report types. The value, written with two digits, is the Tipo under which a report's
    /// set-ups are saved in LISTADOS_CONFIGURACION ('00' employees ... '05' access), so the
    /// values must not change. AttendanceTotal, AccessEmployeeGroup and AccessDeviceGroup are the
    /// layouts the viewer switches to while a report runs; they are never saved.
    /// </summary>
    public enum Reports
    {
        Employees = 0,
        Checks = 1,
        ChecksBreakdown = 2,
        Incidents = 3,
        Absenteeism = 4,
        Access = 5,
        Panic = 6,
        AbsenteeismBrains = 7,
        ChecksTimeSlots = 8,
        AttendanceTotal = 9,
        AccessEmployeeGroup = 10,
        AccessDeviceGroup = 11
    }

    /// <summary>
    /// Paper orientation of a report. Each value is the engine's page orientation plus one
    /// (Portrait 0, Landscape 1): the reports compare them that way.
    /// </summary>
    public enum Orientation
    {
        Vertical = 1,
        Horizontal = 2
    }

    /// <summary>
    /// What a report groups by. Department and Center are the keys "1" and "2" of the group
    /// selection, which casts the key back to this enum.
    /// </summary>
    public enum GroupItem
    {
        Code = 0,
        Department = 1,
        Center = 2,
        Terminal = 3,
        Name = 4,
        Surname = 5
    }

    public struct GroupSetting
    {
        public GroupItem GroupItem;
        public bool NewPageAfter;
    }

    /// <summary>
    /// What a report sorts by; the values are the keys of the sort selection (0 code ... 4 center)
    /// and are saved as they are.
    /// </summary>
    public enum SortItem
    {
        Code = 0,
        Name = 1,
        Surname = 2,
        Department = 3,
        Center = 4
    }

    public struct SortCondition
    {
        public SortItem SortItem;
        public System.Windows.Forms.SortOrder SortOrder;
    }

    /// <summary>
    /// An employee's last punch, as the panic report shows it.
    /// </summary>
    public struct PanicReportPunch
    {
        public DateTime PunchDateTime;
        public string DeviceId;
        public Movement Movement;
    }

    /// <summary>
    /// A selection control of the second family of reports (frmSyviNo): it holds the choices of
    /// one report type, saves and loads them as set-ups, and fills and shapes its report.
    /// </summary>
    public interface IReportSelectionControl1
    {
        bool NewRecord { get; }

        bool HasRows { get; }

        string Title { get; }

        string SelectedReportId { get; }

        string ReportTypeId { get; }

        DataSet DataSet { get; }

        Stimulsoft.Report.StiReport Report { get; }

        void ClearScreen();

        bool Save();

        bool Delete();

        void LoadReport(BD.IDB dr);

        bool ShowReport();

        void SetOrientation(Orientation newOrientation);

        double RedrawReport();
    }
}
