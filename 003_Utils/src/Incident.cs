namespace Utils
{
    /// <summary>
    /// Represents a incident
    /// </summary>
    public struct Incident
    {
        public string Code;//Key
        public string Description;
        public CheckType CheckType;
        public IncidentType IncidentType;
        public bool AllowCheck;
    }
}
