using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BD
{
    /// <summary>
    /// Work done on a company's table inside a transaction, e.g. inserting its default rows.
    /// </summary>
    public delegate bool TableMethod(string companyId, IDB transaction);

    /// <summary>
    /// Kind of data a column holds; each server type gets its own column type for it.
    /// </summary>
    public enum DbType
    {
        String,
        Memo,
        Byte,
        Integer,
        Long,
        Boolean,
        Double,
        Image,
        Counter
    }

    /// <summary>
    /// One column of a DbTable, with the version it was added in and, when it is no longer used,
    /// the version that dropped it.
    /// </summary>
    public class DbColumn
    {
        public DbColumn(string name, DbType dataType, int size, double version)
        {
            Name = name;
            DataType = dataType;
            Size = size;
            Version = version;
        }

        public string Name { get; private set; }
        public DbType DataType { get; private set; }
        public int Size { get; private set; }
        public double Version { get; private set; }
        public bool IsPrimaryKey { get; set; }
        /// <summary>
        /// SQL literal the server puts into rows that do not give a value, or null for none.
        /// </summary>
        public string Default { get; set; }
        public bool IsObsolete { get; private set; }
        public double ObsoletedInVersion { get; private set; }

        internal void Obsolete(double version)
        {
            IsObsolete = true;
            ObsoletedInVersion = version;
        }

        /// <summary>
        /// Whether the column was part of the table at that version.
        /// </summary>
        internal bool ExistsIn(double version)
        {
            return Version <= version && !(IsObsolete && ObsoletedInVersion <= version);
        }
    }

    /// <summary>
    /// A table and its history by version number. Company tables are physical tables named
    /// TableName followed by the company code (FICHAJES + "01" = FICHAJES01); system tables get an
    /// empty code. Every statement runs in the transaction of the IDB passed in.
    /// </summary>
    public class DbTable
    {
        private readonly string m_tableName;
        private readonly DbGroup m_group;
        private readonly double m_creationVersion;
        private readonly List<DbColumn> m_columns = new List<DbColumn>();
        // Version of each rename, with the name the table had before it, in version order.
        private readonly SortedList<double, string> m_oldNames = new SortedList<double, string>();
        private double m_keyVersion;
        private bool m_isObsolete;
        private double m_obsoletedInVersion;

        public DbTable(string tableName, DbGroup group, double creationVersion)
        {
            m_tableName = tableName;
            m_group = group;
            m_creationVersion = creationVersion;
            m_keyVersion = creationVersion;
        }

        #region Definition

        /// <summary>
        /// Adds a column; version 0 means the table's creation version.
        /// </summary>
        public DbTable AddColumn(string name, DbType type, int size = 0, double version = 0, string defaultValue = null)
        {
            DbColumn column = new DbColumn(name, type, size, version == 0 ? m_creationVersion : version);
            column.Default = defaultValue;
            m_columns.Add(column);
            return this;
        }

        /// <summary>
        /// Sets the primary key as it is since the given version. At an older version the key is
        /// made of those of its columns that existed then.
        /// </summary>
        public DbTable SetPrimaryKey(double version, params string[] names)
        {
            foreach (DbColumn column in m_columns)
                column.IsPrimaryKey = names.Contains(column.Name);
            m_keyVersion = version;
            return this;
        }

        public DbTable SetPrimaryKey(params string[] names)
        {
            return SetPrimaryKey(m_creationVersion, names);
        }

        public DbTable ObsoleteColumn(string name, double version)
        {
            m_columns.Single(c => c.Name == name).Obsolete(version);
            return this;
        }

        /// <summary>
        /// The table was called oldName until the given version.
        /// </summary>
        public DbTable RenamedFrom(string oldName, double version)
        {
            m_oldNames.Add(version, oldName);
            return this;
        }

        public DbTable Obsolete(double version)
        {
            m_isObsolete = true;
            m_obsoletedInVersion = version;
            return this;
        }

        #endregion

        #region Properties

        public string TableName { get { return m_tableName; } }
        public DbGroup DatabaseGroup { get { return m_group; } }
        public List<DbColumn> Columns { get { return m_columns; } }
        public double CreationVersion { get { return m_creationVersion; } }

        /// <summary>
        /// Version of the last rename, or the creation version.
        /// </summary>
        public double NameVersion
        {
            get { return m_oldNames.Count == 0 ? m_creationVersion : m_oldNames.Keys[m_oldNames.Count - 1]; }
        }

        /// <summary>
        /// Version of the table's latest change of any kind.
        /// </summary>
        public double CurrentVersion
        {
            get
            {
                double version = Math.Max(NameVersion, m_keyVersion);
                if (m_isObsolete)
                    version = Math.Max(version, m_obsoletedInVersion);
                foreach (DbColumn column in m_columns)
                {
                    version = Math.Max(version, column.Version);
                    if (column.IsObsolete)
                        version = Math.Max(version, column.ObsoletedInVersion);
                }
                return version;
            }
        }

        public bool IsObsolete { get { return m_isObsolete; } }
        public double ObsoletedInVersion { get { return m_obsoletedInVersion; } }

        /// <summary>
        /// Fills a table right after CreateTable or CreateFromVersionTable creates it.
        /// </summary>
        public TableMethod InsertDefaultsMethod { get; set; }
        /// <summary>
        /// Runs after an update created the table.
        /// </summary>
        public TableMethod InsertUpdateMethod { get; set; }
        /// <summary>
        /// Moves data during an update, after every table is altered and before columns are
        /// dropped.
        /// </summary>
        public TableMethod UpdateMethod { get; set; }

        #endregion

        #region Work on the database

        /// <summary>
        /// Creates the table as it is now and inserts its default rows.
        /// </summary>
        public bool CreateTable(string companyId, IDB transaction)
        {
            List<DbColumn> columns = m_columns.Where(c => !c.IsObsolete).ToList();
            bool ok = transaction.TransactionalNonQuery(CreateSql(m_tableName + companyId, columns));
            if (ok && InsertDefaultsMethod != null)
                ok = InsertDefaultsMethod(companyId, transaction);
            return ok;
        }

        /// <summary>
        /// Creates the table as it was at the given version, under the name it had then; with
        /// insertDefaults its default rows are inserted too. A table newer than the version did
        /// not exist then and is not created.
        /// </summary>
        public bool CreateFromVersionTable(string companyId, double version, bool insertDefaults, IDB transaction)
        {
            if (m_creationVersion > version)
                return true;
            List<DbColumn> columns = m_columns.Where(c => c.ExistsIn(version)).ToList();
            bool ok = transaction.TransactionalNonQuery(CreateSql(GetOldTableName(version) + companyId, columns));
            if (ok && insertDefaults && InsertDefaultsMethod != null)
                ok = InsertDefaultsMethod(companyId, transaction);
            return ok;
        }

        public bool DropTable(string companyId, IDB transaction)
        {
            string name = m_tableName + companyId;
            if (!transaction.TransactionTableExists(name))
                return !transaction.HasErrors;
            return transaction.TransactionalNonQuery("DROP TABLE " + name);
        }

        /// <summary>
        /// Adds the columns added after fromVersion that the table does not have yet.
        /// </summary>
        public bool AddColumns(string companyId, IDB transaction, double fromVersion)
        {
            string name = m_tableName + companyId;
            bool ok = true;
            foreach (DbColumn column in m_columns.Where(c => c.Version > fromVersion && !c.IsObsolete))
            {
                if (!ok)
                    break;
                if (!ColumnExists(transaction, name, column.Name))
                    ok = transaction.TransactionalNonQuery("ALTER TABLE " + name +
                        (IDB.CurrentServer == ServerType.SQLServer ? " ADD " : " ADD COLUMN ") + ColumnSql(column));
                else
                    ok = !transaction.HasErrors;
            }
            return ok;
        }

        /// <summary>
        /// Drops the columns that existed at fromVersion and were dropped after it.
        /// </summary>
        public bool DropColumns(string companyId, IDB transaction, double fromVersion)
        {
            string name = m_tableName + companyId;
            bool ok = true;
            foreach (DbColumn column in m_columns.Where(c => c.IsObsolete && c.ObsoletedInVersion > fromVersion && c.Version <= fromVersion))
            {
                if (!ok)
                    break;
                if (ColumnExists(transaction, name, column.Name))
                    ok = transaction.TransactionalNonQuery("ALTER TABLE " + name + " DROP COLUMN " + column.Name);
                else
                    ok = !transaction.HasErrors;
            }
            return ok;
        }

        /// <summary>
        /// Drops the key when it changed after fromVersion, so its columns can be altered.
        /// </summary>
        public bool DropPrimaryKey(string companyId, IDB transaction, double fromVersion)
        {
            string name = m_tableName + companyId;
            if (!KeyChangedAfter(fromVersion) || !HasPrimaryKey(transaction, name))
                return !transaction.HasErrors;
            return transaction.TransactionalNonQuery("ALTER TABLE " + name +
                (IDB.CurrentServer == ServerType.MySql ? " DROP PRIMARY KEY" : " DROP CONSTRAINT PK_" + name));
        }

        /// <summary>
        /// Builds the current key again when it changed after fromVersion.
        /// </summary>
        public bool RebuildPrimaryKey(string companyId, IDB transaction, double fromVersion)
        {
            string name = m_tableName + companyId;
            string[] key = m_columns.Where(c => c.IsPrimaryKey && !c.IsObsolete).Select(c => c.Name).ToArray();
            if (!KeyChangedAfter(fromVersion) || key.Length == 0 || HasPrimaryKey(transaction, name))
                return !transaction.HasErrors;
            return transaction.TransactionalNonQuery("ALTER TABLE " + name + " ADD CONSTRAINT PK_" + name +
                " PRIMARY KEY (" + string.Join(", ", key) + ")");
        }

        /// <summary>
        /// Renames the table from the name it had at fromVersion to its current name.
        /// </summary>
        public bool ChangeTableName(IDB transaction, string companyId, double fromVersion)
        {
            string oldName = GetOldTableName(fromVersion) + companyId;
            string newName = m_tableName + companyId;
            if (oldName == newName || !transaction.TransactionTableExists(oldName) || transaction.TransactionTableExists(newName))
                return !transaction.HasErrors;

            string sql;
            switch (IDB.CurrentServer)
            {
                case ServerType.MySql:
                    sql = "RENAME TABLE " + oldName + " TO " + newName;
                    break;
                case ServerType.SQLServer:
                    sql = "EXEC sp_rename '" + oldName + "', '" + newName + "'";
                    break;
                default:
                    sql = "ALTER TABLE " + oldName + " RENAME TO " + newName;
                    break;
            }
            return transaction.TransactionalNonQuery(sql);
        }

        /// <summary>
        /// The name the table had at the given version.
        /// </summary>
        public string GetOldTableName(double version)
        {
            foreach (KeyValuePair<double, string> rename in m_oldNames)
            {
                if (rename.Key > version)
                    return rename.Value;
            }
            return m_tableName;
        }

        #endregion

        #region SQL

        private bool KeyChangedAfter(double version)
        {
            return m_keyVersion > version || m_columns.Any(c => c.IsPrimaryKey && c.Version > version);
        }

        private string CreateSql(string name, List<DbColumn> columns)
        {
            StringBuilder sql = new StringBuilder("CREATE TABLE " + name + " (");
            sql.Append(string.Join(", ", columns.Select(c => ColumnSql(c)).ToArray()));
            string[] key = columns.Where(c => c.IsPrimaryKey).Select(c => c.Name).ToArray();
            if (key.Length > 0)
                sql.Append(", CONSTRAINT PK_" + name + " PRIMARY KEY (" + string.Join(", ", key) + ")");
            sql.Append(")");
            if (IDB.CurrentServer == ServerType.MySql)
                sql.Append(" ENGINE=InnoDB DEFAULT CHARSET=utf8mb4");
            return sql.ToString();
        }

        private static string ColumnSql(DbColumn column)
        {
            string sql = column.Name + " " + TypeSql(column);
            if (column.IsPrimaryKey)
                sql += " NOT NULL";
            if (column.Default != null)
                sql += " DEFAULT " + column.Default;
            return sql;
        }

        private static string TypeSql(DbColumn column)
        {
            int size = column.Size > 0 ? column.Size : 50;
            switch (IDB.CurrentServer)
            {
                case ServerType.SQLServer:
                    switch (column.DataType)
                    {
                        case DbType.String: return "NVARCHAR(" + size + ")";
                        case DbType.Memo: return "NVARCHAR(MAX)";
                        case DbType.Byte: return "TINYINT";
                        case DbType.Integer: return "INT";
                        case DbType.Long: return "BIGINT";
                        case DbType.Boolean: return "BIT";
                        case DbType.Double: return "FLOAT";
                        case DbType.Image: return "VARBINARY(MAX)";
                        default: return "INT IDENTITY(1,1)";
                    }
                case ServerType.Access:
                    switch (column.DataType)
                    {
                        case DbType.String: return "TEXT(" + Math.Min(size, 255) + ")";
                        case DbType.Memo: return "MEMO";
                        case DbType.Byte: return "BYTE";
                        case DbType.Integer: return "LONG";
                        case DbType.Long: return "DECIMAL(19,0)";
                        case DbType.Boolean: return "BIT";
                        case DbType.Double: return "DOUBLE";
                        case DbType.Image: return "LONGBINARY";
                        default: return "COUNTER";
                    }
                default:
                    switch (column.DataType)
                    {
                        case DbType.String: return "VARCHAR(" + size + ")";
                        case DbType.Memo: return "LONGTEXT";
                        case DbType.Byte: return "TINYINT UNSIGNED";
                        case DbType.Integer: return "INT";
                        case DbType.Long: return "BIGINT";
                        case DbType.Boolean: return "TINYINT(1)";
                        case DbType.Double: return "DOUBLE";
                        case DbType.Image: return "LONGBLOB";
                        default: return "INT AUTO_INCREMENT";
                    }
            }
        }

        /// <summary>
        /// Where the server cannot be asked, the column counts as missing.
        /// </summary>
        private static bool ColumnExists(IDB transaction, string table, string column)
        {
            string sql;
            switch (IDB.CurrentServer)
            {
                case ServerType.MySql:
                    sql = "SELECT COUNT(*) FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = " +
                        IDB.ParameterName(0) + " AND COLUMN_NAME = " + IDB.ParameterName(1);
                    break;
                case ServerType.SQLServer:
                    sql = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = " +
                        IDB.ParameterName(0) + " AND COLUMN_NAME = " + IDB.ParameterName(1);
                    break;
                default:
                    return false;
            }
            return transaction.TransactionScalar(sql, new object[] { table, column }) > 0;
        }

        /// <summary>
        /// Where the server cannot be asked, the table counts as keyed.
        /// </summary>
        private static bool HasPrimaryKey(IDB transaction, string table)
        {
            string sql;
            switch (IDB.CurrentServer)
            {
                case ServerType.MySql:
                    sql = "SELECT COUNT(*) FROM information_schema.TABLE_CONSTRAINTS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = " +
                        IDB.ParameterName(0) + " AND CONSTRAINT_TYPE = 'PRIMARY KEY'";
                    break;
                case ServerType.SQLServer:
                    sql = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS WHERE TABLE_NAME = " +
                        IDB.ParameterName(0) + " AND CONSTRAINT_TYPE = 'PRIMARY KEY'";
                    break;
                default:
                    return true;
            }
            return transaction.TransactionScalar(sql, new object[] { table }) > 0;
        }

        #endregion
    }
}
