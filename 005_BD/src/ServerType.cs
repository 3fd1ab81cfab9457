namespace BD
{
    /// <summary>
    /// Database server behind IDB. The callers spell some members in more than one way
    /// (ACCESS/orAccess, orMySQL, orOracle); those names are aliases that share the value of the
    /// member they stand for, so every branch that tests one still means the same server.
    /// </summary>
    public enum ServerType
    {
        Access = 0,
        SQLServer = 1,
        MySql = 2,
        Oracle = 3,
        ODBC = 4,

        ACCESS = Access,
        orAccess = Access,
        orMySQL = MySql,
        orOracle = Oracle
    }
}
