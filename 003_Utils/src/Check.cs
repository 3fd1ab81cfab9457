namespace Utils
{
    /// <summary>
    /// Represents a row of the CheckTable in the database
    /// </summary>
    public struct Check
    {
        public int Group;//Key
        public string Code;//Key
        public string Name;//Not Key
        public string Time;//Key
        public string Date;//Key
        public string TerminalId;//Key
        public Incident Incident;//Key
        public int TerminalType;
    }
}
