namespace BD
{
    /// <summary>
    /// Maintenance of an Access database file.
    /// </summary>
    public static class Access
    {
        /// <summary>
        /// Called on exit when the server type is Access. Compacting a Jet file needs the Jet
        /// engine's COM library (JRO), which this build does not carry, so the file is left as it
        /// is; other server types have nothing to compact.
        /// </summary>
        public static void CompactDataBase()
        {
        }
    }
}
