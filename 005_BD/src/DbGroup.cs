namespace BD
{
    /// <summary>
    /// Groups of company tables that are backed up, restored and deleted together. The names are
    /// written into backup headers and read back with Enum.Parse, so they keep their spelling;
    /// Petitios is the spelling the backup code uses for Petitions. Total marks "no group".
    /// </summary>
    public enum DbGroup
    {
        AccessPunches,
        AttenandancePunches,
        Calendars,
        Centre,
        Closure,
        Department,
        Employees,
        Events,
        Logs,
        Petitions,
        Payroll,
        Profiles,
        ReportTemplates,
        System,
        Terminals,
        Workdays,
        AttendancePhotos,
        Visitors,
        Total,

        Petitios = Petitions
    }
}
