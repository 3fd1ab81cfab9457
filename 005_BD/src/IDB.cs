using System;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using MySqlConnector;

namespace BD
{
    /// <summary>
    /// The program's access to its database. Static members run one statement each on a pooled
    /// connection of their own; an instance holds one reader (Query, Read, Get*) and, apart from
    /// it, one transaction that starts with the first Transaction* call and ends with
    /// CommitTransaction or RollbackTransaction. Readers and transactions use separate
    /// connections, so statements may run while other readers are still open.
    /// "[c]" in any SQL text stands for CompanyId. Every failure fills Err; on an instance it also
    /// sets HasErrors, which stays set until the next Query.
    /// </summary>
    public class IDB
    {
        private static readonly BDError s_err = new BDError();
        private static string s_connectionString = string.Empty;
        private static string s_companyId = string.Empty;

        private DbConnection m_connection;
        private DbDataReader m_reader;
        private bool m_readerOnTransaction;
        private bool m_hasRows;
        private bool m_hasErrors;
        private DbConnection m_txConnection;
        private DbTransaction m_transaction;

        private IDB()
        {
        }

        #region Static members

        /// <summary>
        /// The last error of any call.
        /// </summary>
        public static BDError Err
        {
            get { return s_err; }
        }

        public static ServerType CurrentServer
        {
            get { return ConnectionSettings.ServerType; }
        }

        /// <summary>
        /// Company that replaces "[c]" in the SQL text.
        /// </summary>
        public static string CompanyId
        {
            get { return s_companyId; }
            set { s_companyId = value ?? string.Empty; }
        }

        public static IDB Create()
        {
            return new IDB();
        }

        /// <summary>
        /// A new instance that has already run the query.
        /// </summary>
        public static IDB Create(string sql)
        {
            IDB idb = new IDB();
            idb.Query(sql);
            return idb;
        }

        /// <summary>
        /// The same with values passed as the parameters @p0, @p1, ... of the query.
        /// </summary>
        public static IDB Create(string sql, params object[] values)
        {
            IDB idb = new IDB();
            idb.RunQuery(sql, values, false);
            return idb;
        }

        /// <summary>
        /// Builds the connection string from the settings file and the login's user and password,
        /// and keeps it for every later connection.
        /// </summary>
        public static string ObtainConnectionString(string user, string password)
        {
            switch (CurrentServer)
            {
                case ServerType.MySql:
                    MySqlConnectionStringBuilder my = new MySqlConnectionStringBuilder();
                    my.Server = ConnectionSettings.Server;
                    my.Port = (uint)ConnectionSettings.Port;
                    my.Database = ConnectionSettings.Database;
                    my.UserID = user;
                    my.Password = password;
                    my.CharacterSet = "utf8mb4";
                    my.SslMode = MySqlSslMode.None;
                    my.AllowUserVariables = true;
                    my.Pooling = true;
                    s_connectionString = my.ConnectionString;
                    break;

                case ServerType.SQLServer:
                    SqlConnectionStringBuilder sql = new SqlConnectionStringBuilder();
                    sql.DataSource = ConnectionSettings.Server + "," + ConnectionSettings.Port;
                    sql.InitialCatalog = ConnectionSettings.Database;
                    sql.UserID = user;
                    sql.Password = password;
                    s_connectionString = sql.ConnectionString;
                    break;

                case ServerType.Access:
                    OleDbConnectionStringBuilder ole = new OleDbConnectionStringBuilder();
                    ole.Provider = "Microsoft.Jet.OLEDB.4.0";
                    ole.DataSource = ConnectionSettings.Database;
                    ole["User ID"] = user;
                    ole["Jet OLEDB:Database Password"] = password;
                    s_connectionString = ole.ConnectionString;
                    break;

                default:
                    OdbcConnectionStringBuilder odbc = new OdbcConnectionStringBuilder();
                    odbc.Dsn = ConnectionSettings.Database;
                    odbc["UID"] = user;
                    odbc["PWD"] = password;
                    s_connectionString = odbc.ConnectionString;
                    break;
            }
            return s_connectionString;
        }

        /// <summary>
        /// Opens and closes one connection. A user or password refused by the server gives
        /// Err.Code "1".
        /// </summary>
        public static bool TestConnection()
        {
            try
            {
                using (DbConnection connection = OpenConnection())
                {
                }
                return true;
            }
            catch (Exception e)
            {
                SetError(e, "TestConnection");
                return false;
            }
        }

        /// <summary>
        /// Lets go of the pooled connections.
        /// </summary>
        public static void CloseConnection()
        {
            switch (CurrentServer)
            {
                case ServerType.MySql:
                    MySqlConnection.ClearAllPools();
                    break;
                case ServerType.SQLServer:
                    SqlConnection.ClearAllPools();
                    break;
                case ServerType.Access:
                    OleDbConnection.ReleaseObjectPool();
                    break;
                case ServerType.ODBC:
                    OdbcConnection.ReleaseObjectPool();
                    break;
            }
        }

        /// <summary>
        /// INSERT INTO table (fields) VALUES (values).
        /// </summary>
        public static bool Save(string table, string[] fields, string[] values)
        {
            return Execute(InsertSql(table, fields), values, "Save");
        }

        /// <summary>
        /// UPDATE table SET field = value, ... WHERE where; where comes without the keyword.
        /// </summary>
        public static bool Save(string table, string[] fields, string[] values, string where)
        {
            return Execute(UpdateSql(table, fields, where), values, "Save");
        }

        /// <summary>
        /// DELETE FROM table WHERE where; where comes without the keyword.
        /// </summary>
        public static bool Delete(string table, string where)
        {
            return Delete(table, where, null);
        }

        /// <summary>
        /// The same with values passed as the parameters @p0, @p1, ... of where.
        /// </summary>
        public static bool Delete(string table, string where, params object[] values)
        {
            return Execute("DELETE FROM " + table + " WHERE " + where, values, "Delete");
        }

        public static bool NonQuery(string sql)
        {
            return Execute(sql, null, "NonQuery");
        }

        /// <summary>
        /// First column of the first row as a number: 0 for no row or NULL, -1 on a database
        /// error.
        /// </summary>
        public static long Scalar(string sql)
        {
            return Scalar(sql, null);
        }

        /// <summary>
        /// The same with values passed as the parameters @p0, @p1, ... of the query.
        /// </summary>
        public static long Scalar(string sql, params object[] values)
        {
            try
            {
                using (DbConnection connection = OpenConnection())
                using (DbCommand command = NewCommand(connection, null, sql, values))
                {
                    return ToLong(command.ExecuteScalar());
                }
            }
            catch (Exception e)
            {
                SetError(e, "Scalar");
                return -1;
            }
        }

        /// <summary>
        /// Stores the image in field; where includes the WHERE keyword. A null image stores NULL.
        /// </summary>
        public static bool PictureBoxToBD(Image image, string table, string field, string where)
        {
            return Execute(PictureSql(table, field, where), new object[] { ImageToBytes(image) }, "PictureBoxToBD");
        }

        /// <summary>
        /// The record whose Codigo follows code.
        /// </summary>
        public static IDB Next(string table, string code)
        {
            return Step(table, "Codigo", ">", "ASC", null, code);
        }

        /// <summary>
        /// The record whose Codigo comes before code.
        /// </summary>
        public static IDB Previous(string table, string code)
        {
            return Step(table, "Codigo", "<", "DESC", null, code);
        }

        /// <summary>
        /// The report configuration of the given Tipo that follows code by keyField. code is the
        /// numeric id as text; text that is no number counts as 0.
        /// </summary>
        public static IDB NextReport(string table, string keyField, string code, string type)
        {
            return Step(table, keyField, ">", "ASC", type, NumericCode(code));
        }

        public static IDB PreviousReport(string table, string keyField, string code, string type)
        {
            return Step(table, keyField, "<", "DESC", type, NumericCode(code));
        }

        #endregion

        #region Reader

        /// <summary>
        /// Closes any open reader and runs the query.
        /// </summary>
        public void Query(string sql)
        {
            RunQuery(sql, null, false);
        }

        /// <summary>
        /// With inTransaction the query runs inside this instance's transaction, so it sees the
        /// changes made there.
        /// </summary>
        public void Query(string sql, bool inTransaction)
        {
            RunQuery(sql, null, inTransaction);
        }

        /// <summary>
        /// Moves to the next row. After the last row, or when the query failed, it returns false;
        /// the reader's connection is then given back, even if CloseReader is never called.
        /// </summary>
        public bool Read()
        {
            if (m_reader == null || m_reader.IsClosed)
                return false;
            try
            {
                if (m_reader.Read())
                    return true;
                CloseReader();
                return false;
            }
            catch (Exception e)
            {
                Fail(e, "Read");
                return false;
            }
        }

        /// <summary>
        /// Whether the last query returned rows; it keeps its value after CloseReader.
        /// </summary>
        public bool HasRows
        {
            get { return m_hasRows; }
        }

        public bool HasErrors
        {
            get { return m_hasErrors; }
        }

        public int FieldCount
        {
            get { return m_reader == null || m_reader.IsClosed ? 0 : m_reader.FieldCount; }
        }

        public string GetFieldName(int i)
        {
            try
            {
                return m_reader.GetName(i);
            }
            catch (Exception e)
            {
                Fail(e, "GetFieldName");
                return string.Empty;
            }
        }

        /// <summary>
        /// The value as the provider gives it; DBNull for NULL.
        /// </summary>
        public object GetData(string field)
        {
            return Value(field);
        }

        /// <summary>
        /// NULL reads as "".
        /// </summary>
        public string GetString(string field)
        {
            object value = Value(field);
            if (value is DBNull)
                return string.Empty;
            if (value is bool)
                return (bool)value ? "1" : "0";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// NULL or "" reads as defaultValue.
        /// </summary>
        public string GetString(string field, string defaultValue)
        {
            string value = GetString(field);
            return value.Length == 0 ? defaultValue : value;
        }

        public int GetInt(string field)
        {
            return GetInt(field, 0);
        }

        /// <summary>
        /// NULL or text that is no number reads as defaultValue.
        /// </summary>
        public int GetInt(string field, int defaultValue)
        {
            long value;
            return TryGetLong(Value(field), out value) ? (int)value : defaultValue;
        }

        public long GetLong(string field)
        {
            long value;
            return TryGetLong(Value(field), out value) ? value : 0;
        }

        public bool GetBool(string field)
        {
            return GetBool(field, false);
        }

        /// <summary>
        /// True for a true flag, any number but 0, "-1", "1" or "true"; NULL reads as
        /// defaultValue.
        /// </summary>
        public bool GetBool(string field, bool defaultValue)
        {
            object value = Value(field);
            if (value is DBNull)
                return defaultValue;
            if (value is bool)
                return (bool)value;
            string text = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            if (string.Equals(text, "true", StringComparison.OrdinalIgnoreCase))
                return true;
            double number;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number) && number != 0;
        }

        /// <summary>
        /// The stored picture, or null when there is none.
        /// </summary>
        public Image GetFoto(string field)
        {
            byte[] bytes = Value(field) as byte[];
            if (bytes == null || bytes.Length == 0)
                return null;
            try
            {
                using (MemoryStream stream = new MemoryStream(bytes))
                using (Image image = Image.FromStream(stream))
                {
                    return new Bitmap(image);
                }
            }
            catch (Exception e)
            {
                Fail(e, "GetFoto");
                return null;
            }
        }

        /// <summary>
        /// Closes the reader; the instance can run Query again.
        /// </summary>
        public void CloseReader()
        {
            if (m_reader != null)
            {
                try
                {
                    m_reader.Dispose();
                }
                catch (Exception)
                {
                }
                m_reader = null;
            }
            if (m_connection != null)
            {
                m_connection.Dispose();
                m_connection = null;
            }
            m_readerOnTransaction = false;
        }

        #endregion

        #region Transaction

        public bool TransactionTableExists(string table)
        {
            try
            {
                BeginTransactionIfNeeded();
                string sql;
                switch (CurrentServer)
                {
                    case ServerType.MySql:
                        sql = "SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = " + ParameterName(0);
                        break;
                    case ServerType.SQLServer:
                        sql = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = " + ParameterName(0);
                        break;
                    default:
                        foreach (System.Data.DataRow row in m_txConnection.GetSchema("Tables").Rows)
                        {
                            if (string.Equals(Convert.ToString(row["TABLE_NAME"]), table, StringComparison.OrdinalIgnoreCase))
                                return true;
                        }
                        return false;
                }
                return TransactionScalar(sql, new object[] { table }) > 0;
            }
            catch (Exception e)
            {
                Fail(e, "TransactionTableExists");
                return false;
            }
        }

        public bool TransactionSave(string table, string[] fields, string[] values)
        {
            return RunTransactional(InsertSql(table, fields), values, "TransactionSave");
        }

        public bool TransactionSave(string table, string[] fields, string[] values, string where)
        {
            return RunTransactional(UpdateSql(table, fields, where), values, "TransactionSave");
        }

        /// <summary>
        /// Deletes every row of the table.
        /// </summary>
        public bool TransactionDelete(string table)
        {
            return RunTransactional("DELETE FROM " + table, null, "TransactionDelete");
        }

        public bool TransactionDelete(string table, string where)
        {
            return RunTransactional("DELETE FROM " + table + " WHERE " + where, null, "TransactionDelete");
        }

        public bool TransactionalNonQuery(string sql)
        {
            return RunTransactional(sql, null, "TransactionalNonQuery");
        }

        /// <summary>
        /// As PictureBoxToBD, inside the transaction; where includes the WHERE keyword.
        /// </summary>
        public bool TransactionalPictureBoxToBD(Image image, string table, string field, string where)
        {
            return RunTransactional(PictureSql(table, field, where), new object[] { ImageToBytes(image) }, "TransactionalPictureBoxToBD");
        }

        /// <summary>
        /// Commits the open transaction. With none open there is nothing to do and the result is
        /// true; the next Transaction* call starts a new one.
        /// </summary>
        public bool CommitTransaction()
        {
            if (m_transaction == null)
                return true;
            if (m_readerOnTransaction)
                CloseReader();
            try
            {
                m_transaction.Commit();
                return true;
            }
            catch (Exception e)
            {
                Fail(e, "CommitTransaction");
                return false;
            }
            finally
            {
                EndTransaction();
            }
        }

        /// <summary>
        /// Undoes the open transaction. The result is false, since nothing of it was saved:
        /// callers return "ok ? CommitTransaction() : RollbackTransaction()".
        /// </summary>
        public bool RollbackTransaction()
        {
            if (m_transaction == null)
                return false;
            if (m_readerOnTransaction)
                CloseReader();
            try
            {
                m_transaction.Rollback();
            }
            catch (Exception e)
            {
                Fail(e, "RollbackTransaction");
            }
            finally
            {
                EndTransaction();
            }
            return false;
        }

        /// <summary>
        /// First column of the first row of a query run in the transaction; -1 on an error.
        /// </summary>
        internal long TransactionScalar(string sql, object[] values)
        {
            try
            {
                BeginTransactionIfNeeded();
                if (m_readerOnTransaction)
                    CloseReader();
                using (DbCommand command = NewCommand(m_txConnection, m_transaction, sql, values))
                {
                    return ToLong(command.ExecuteScalar());
                }
            }
            catch (Exception e)
            {
                Fail(e, "TransactionScalar");
                return -1;
            }
        }

        #endregion

        #region Helpers

        private void RunQuery(string sql, object[] values, bool inTransaction)
        {
            CloseReader();
            m_hasErrors = false;
            m_hasRows = false;
            try
            {
                DbCommand command;
                if (inTransaction)
                {
                    BeginTransactionIfNeeded();
                    command = NewCommand(m_txConnection, m_transaction, sql, values);
                    m_readerOnTransaction = true;
                }
                else
                {
                    m_connection = OpenConnection();
                    command = NewCommand(m_connection, null, sql, values);
                }
                m_reader = command.ExecuteReader();
                m_hasRows = m_reader.HasRows;
            }
            catch (Exception e)
            {
                Fail(e, "Query");
                CloseReader();
            }
        }

        private bool RunTransactional(string sql, object[] values, string sender)
        {
            try
            {
                BeginTransactionIfNeeded();
                if (m_readerOnTransaction)
                    CloseReader();
                using (DbCommand command = NewCommand(m_txConnection, m_transaction, sql, values))
                {
                    command.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception e)
            {
                Fail(e, sender);
                return false;
            }
        }

        private void BeginTransactionIfNeeded()
        {
            if (m_transaction != null)
                return;
            m_txConnection = OpenConnection();
            m_transaction = m_txConnection.BeginTransaction();
        }

        private void EndTransaction()
        {
            if (m_transaction != null)
            {
                m_transaction.Dispose();
                m_transaction = null;
            }
            if (m_txConnection != null)
            {
                m_txConnection.Dispose();
                m_txConnection = null;
            }
        }

        private object Value(string field)
        {
            if (m_reader == null || m_reader.IsClosed)
                return DBNull.Value;
            try
            {
                return m_reader[field];
            }
            catch (Exception e)
            {
                Fail(e, "Get " + field);
                return DBNull.Value;
            }
        }

        private void Fail(Exception e, string sender)
        {
            m_hasErrors = true;
            SetError(e, sender);
        }

        private static void SetError(Exception e, string sender)
        {
            s_err.Code = ErrorCode(e);
            s_err.Description = e.Message;
            s_err.Sender = sender;
        }

        /// <summary>
        /// "1" when the server refused the user or password, else the server's error number.
        /// </summary>
        private static string ErrorCode(Exception e)
        {
            MySqlException mySql = e as MySqlException;
            if (mySql != null)
                return mySql.ErrorCode == MySqlErrorCode.AccessDenied ? "1" : mySql.Number.ToString();
            SqlException sqlServer = e as SqlException;
            if (sqlServer != null)
                return sqlServer.Number == 18456 ? "1" : sqlServer.Number.ToString();
            DbException db = e as DbException;
            if (db != null)
                return db.ErrorCode.ToString();
            return "-1";
        }

        private static DbConnection NewConnection()
        {
            switch (CurrentServer)
            {
                case ServerType.MySql:
                    return new MySqlConnection(s_connectionString);
                case ServerType.SQLServer:
                    return new SqlConnection(s_connectionString);
                case ServerType.Access:
                    return new OleDbConnection(s_connectionString);
                case ServerType.ODBC:
                    return new OdbcConnection(s_connectionString);
                default:
                    throw new NotSupportedException("Server type " + CurrentServer + " is not supported.");
            }
        }

        private static DbConnection OpenConnection()
        {
            DbConnection connection = NewConnection();
            try
            {
                connection.Open();
                if (CurrentServer == ServerType.MySql)
                {
                    // The program writes "" into numeric and date columns; without strict mode
                    // the server stores the column's zero value instead of refusing the row.
                    using (DbCommand command = connection.CreateCommand())
                    {
                        command.CommandText = "SET SESSION sql_mode = 'NO_ENGINE_SUBSTITUTION'";
                        command.ExecuteNonQuery();
                    }
                }
                return connection;
            }
            catch
            {
                connection.Dispose();
                throw;
            }
        }

        private static bool Execute(string sql, object[] values, string sender)
        {
            try
            {
                using (DbConnection connection = OpenConnection())
                using (DbCommand command = NewCommand(connection, null, sql, values))
                {
                    command.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception e)
            {
                SetError(e, sender);
                return false;
            }
        }

        private static DbCommand NewCommand(DbConnection connection, DbTransaction transaction, string sql, object[] values)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql.Replace("[c]", CompanyId);
            command.Transaction = transaction;
            if (values != null)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = ParameterName(i);
                    parameter.Value = values[i] ?? DBNull.Value;
                    command.Parameters.Add(parameter);
                }
            }
            return command;
        }

        /// <summary>
        /// Named parameters where the provider has them, positional "?" elsewhere.
        /// </summary>
        internal static string ParameterName(int i)
        {
            switch (CurrentServer)
            {
                case ServerType.MySql:
                case ServerType.SQLServer:
                    return "@p" + i;
                default:
                    return "?";
            }
        }

        private static string InsertSql(string table, string[] fields)
        {
            StringBuilder names = new StringBuilder();
            StringBuilder parameters = new StringBuilder();
            for (int i = 0; i < fields.Length; i++)
            {
                if (i > 0)
                {
                    names.Append(", ");
                    parameters.Append(", ");
                }
                names.Append(fields[i]);
                parameters.Append(ParameterName(i));
            }
            return "INSERT INTO " + table + " (" + names + ") VALUES (" + parameters + ")";
        }

        /// <summary>
        /// where is appended last as it comes, so it may end in ORDER BY ... LIMIT 1.
        /// </summary>
        private static string UpdateSql(string table, string[] fields, string where)
        {
            StringBuilder set = new StringBuilder();
            for (int i = 0; i < fields.Length; i++)
            {
                if (i > 0)
                    set.Append(", ");
                set.Append(fields[i]).Append(" = ").Append(ParameterName(i));
            }
            return "UPDATE " + table + " SET " + set + " WHERE " + where;
        }

        private static string PictureSql(string table, string field, string where)
        {
            return "UPDATE " + table + " SET " + field + " = " + ParameterName(0) + " " + where;
        }

        private static IDB Step(string table, string keyField, string comparison, string order, string type, object code)
        {
            string where = type == null
                ? keyField + " " + comparison + " " + ParameterName(0)
                : "Tipo = " + ParameterName(0) + " AND " + keyField + " " + comparison + " " + ParameterName(1);
            object[] values = type == null ? new object[] { code } : new object[] { type, code };
            string ordered = " FROM " + table + " WHERE " + where + " ORDER BY " + keyField + " " + order;
            string sql;
            switch (CurrentServer)
            {
                case ServerType.MySql:
                    sql = "SELECT *" + ordered + " LIMIT 1";
                    break;
                case ServerType.Oracle:
                    sql = "SELECT * FROM (SELECT *" + ordered + ") WHERE ROWNUM = 1";
                    break;
                default:
                    sql = "SELECT TOP 1 *" + ordered;
                    break;
            }
            IDB idb = new IDB();
            idb.RunQuery(sql, values, false);
            return idb;
        }

        private static long NumericCode(string code)
        {
            long value;
            return long.TryParse(code, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        private static long ToLong(object value)
        {
            long result;
            if (value == null || value is DBNull)
                return 0;
            if (!TryGetLong(value, out result))
                throw new InvalidCastException("The result is not a number: " + value);
            return result;
        }

        private static bool TryGetLong(object value, out long result)
        {
            result = 0;
            if (value == null || value is DBNull)
                return false;
            if (value is bool)
            {
                result = (bool)value ? 1 : 0;
                return true;
            }
            if (value is string || value is byte[])
            {
                string text = value is string ? ((string)value).Trim() : Encoding.ASCII.GetString((byte[])value);
                double number;
                if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
                    return true;
                if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                    return false;
                result = (long)number;
                return true;
            }
            try
            {
                result = Convert.ToInt64(value, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static byte[] ImageToBytes(Image image)
        {
            if (image == null)
                return null;
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        #endregion
    }
}
