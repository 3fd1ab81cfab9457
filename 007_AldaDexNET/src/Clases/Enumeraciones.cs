namespace AldaDex.NET
{
    /// <summary>
    /// Edit state of a check row in the checks grid (kept in the row's Tag).
    /// </summary>
    public enum CheckState
    {
        Unmodified,
        New,
        Modified
    }

    /// <summary>
    /// Direction of a punch; the values are those stored in the Movimiento column.
    /// </summary>
    public enum Movement
    {
        Entry = 0,
        Exit = 1
    }

    /// <summary>
    /// How an employee's checks are split into days (the TipoCorte column). 0 is the natural day
    /// closed at the cut time (HoraCorte): the employee form stores and reads the cut-time
    /// option as 0, and the reports group that type by the cut time. 1 groups checks by the
    /// time between consecutive checks.
    /// </summary>
    public enum TipoCorteDia
    {
        DiaNatural = 0,
        HoraCorte = DiaNatural,
        TiempoEntreFichajes = 1
    }

    /// <summary>
    /// Outcome of opening a terminal (frmTerminales.Connect and the communication screens).
    /// </summary>
    public enum Errors
    {
        eSUCCESS,
        eERROR,
        eINCOMPLETE,
        eDEVICE_TYPE
    }

    /// <summary>
    /// Serial ports in the order of the port combo: COM1 is the first entry.
    /// </summary>
    public enum Ports
    {
        COM1,
        COM2,
        COM3,
        COM4,
        COM5
    }
}
