using System.Globalization;

namespace BD
{
    /// <summary>
    /// Creates and drops all tables of one company, each in one transaction.
    /// </summary>
    public static class BDTables
    {
        private static DbManagerBase s_manager;

        /// <summary>
        /// The program's table list.
        /// </summary>
        public static DbManagerBase Manager
        {
            get
            {
                if (s_manager == null)
                    s_manager = new DbManager();
                return s_manager;
            }
        }

        /// <summary>
        /// Creates the company's tables and stamps its EMPRESAS row with the current version, so
        /// later updates start from it. On failure IDB.Err tells why.
        /// </summary>
        public static bool CreateTables(string companyId)
        {
            IDB transaction = IDB.Create();
            bool ok = Manager.CreateTables(companyId, transaction);
            if (ok)
                ok = transaction.TransactionSave("EMPRESAS", new string[] { "UltimaVersion" },
                    new string[] { Manager.CurrentVersion.ToString("0.000", CultureInfo.InvariantCulture) },
                    "Codigo = '" + companyId.Replace("'", "''") + "'");
            if (ok)
                ok = transaction.CommitTransaction();
            else
                transaction.RollbackTransaction();
            return ok;
        }

        public static bool DropTables(string companyId)
        {
            IDB transaction = IDB.Create();
            bool ok = Manager.DropTables(companyId, transaction);
            if (ok)
                ok = transaction.CommitTransaction();
            else
                transaction.RollbackTransaction();
            return ok;
        }
    }
}
