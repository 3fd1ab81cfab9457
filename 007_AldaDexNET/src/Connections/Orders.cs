namespace AldaDex.NET.Connections
{
    /// <summary>
    /// The job frmComunicaciones runs on the chosen terminals.
    /// </summary>
    public enum Orders
    {
        DownloadChecks,
        LoadData,
        DeleteData,
        LoadIncidents,
        DeleteIncidents,
        LoadSlotsGroups,
        DeleteAccessSettings
    }
}
