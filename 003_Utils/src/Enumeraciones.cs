namespace Utils
{
    public enum DeviceType
    {
        AccessOnly = 0,
        AttendanceAccess = 1,
        AttendanceOnly = 2,

        // The names the program's screens use. CheckManagement sends the punches of a type-1
        // terminal to the access table, and the punch screen asks for that table with Access, so
        // the screens' access terminal is 1 and their access-and-attendance terminal is 0.
        Access = AttendanceAccess,
        Access_Attendance = AccessOnly,
        Attendance = AttendanceOnly,
        tAccess = AttendanceAccess,
        tAccessAttendance = AccessOnly,
        tAttendance = AttendanceOnly
    }

    public enum DeviceModel
    {
        ZkFingerprint = 0,
        ZkCard = 1,
        ZkIClockFingerprint = 2,
        ZkIClockCard = 3,
        ZkIFace   = 4,
        USBFingerprint = 5,
        ZkCSeries = 6,
        Computer = 7,

        // The names the terminal screen uses (frmTerminales.Controls.cs). The five it tells apart are
        // distinct; the two that no model combo entry carries take values of their own.
        mConsola = ZkFingerprint,
        mF7 = ZkIClockFingerprint,
        mIface = ZkIFace,
        mUSB = USBFingerprint,
        mIface2 = 8,
        mIface5H = 9
    }

    public enum IdInDevice
    {
        EmployeeCode = 0,
        CardNumber=1
    }

    /// <summary>
    /// Tracks what a record needs on save; NewVirtual differs from New only by the changed value
    /// being null.
    /// </summary>
    public enum RecordState
    {
        Untouched,//nothing to save, it set when the object is created
        New,//do insert, it is set to new when the property change VALUE is not null, is NEW in DB
        NewVirtual,//do nothing or update, it is set to new when the property change VALUE is null
        ToUpdate
    }   

    public enum AssignedType
    {
        Incident,
        Variant,
        DayType
    }    

    public enum CheckType
    {
        AccessIncident,
        AttendanceIncident
    }

    /// <summary>
    /// Values are fixed numbers and may be stored, so renumbering changes what saved data means.
    /// </summary>
    public enum IncidentType
    {
        EntryIncident = 0,
        ExitIncident = 1,
        MixedIncident = 2,
        AccessIncident = 3,
        None = 4
    }           

    public enum WorkdayLimits
    {
        EntryAndExitInside,
        OnlyEntryInside
    }

    /// <summary>
    /// Ih31 and TimeClock name the same software: four-digit incidents and two-digit terminals.
    /// </summary>
    public enum Software
    {
        ZkTimePro,
        ZkTimeLite,
        Ih31,

        TimeClock = Ih31,

        // This program: three-digit incidents and terminals, numeric ports (the Lite rules).
        AldaDex = ZkTimeLite,
        Attendance = ZkTimeLite
    }

    /// <summary>
    /// Whether a check is an entry or an exit.
    /// </summary>
    public enum InOutState
    {
        In,
        Out
    }

    public enum SaveResult
    {
        AlreadyInDB,
        DBError,
        EmployeeNotExists,
        Saved,
        InvalidDateTime,

        // The names the program's screens use.
        OK = Saved,
        Error = DBError,
        Exception = DBError
    }        
    
    /// <summary>
    /// Selects between the old and new COP record layouts.
    /// </summary>
    public enum CopReader
    {
        OldReader,
        NewReader
    }
}
