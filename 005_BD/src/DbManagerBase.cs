/*
 * Keeps two registries of table definitions, company tables and system tables, which a subclass
 * fills through AddTables1_0 during construction, and drives creating, dropping and upgrading
 * their schema through IDB. Company tables are addressed as TableName followed by the company
 * code, while system tables are passed String.Empty as company id. An upgrade compares the
 * UltimaVersion stored per company in EMPRESAS with each table's versions, then renames, alters,
 * migrates and drops inside one IDB transaction per company and stamps the new version before
 * committing. UpdateVersion runs the same work on a BackgroundWorker and relays progress and
 * completion through the two events. The dependency methods expand a DbGroup into the groups that
 * must be handled with it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

using ExtensionMethods;

namespace BD
{
    // Delegado que produce un evento cuando se ha completado el proceso de actualización
    public delegate void UpdateDatabaseFinishedHandler(object sender, EventArgs e);

    // Delegado que produce un evento cada vez que se reporta progreso durante la actualización
    public delegate void UpdateDatabaseProgressHandler(object sender, UpdateDatabaseProgressEventArgs e);

    /// <summary>
    /// AddTables1_0 runs from this base constructor, so it executes before any subclass constructor
    /// body and must not rely on state that such a body sets.
    /// </summary>
    public abstract class DbManagerBase
    {
        // Datos ///////
        protected List<DbTable> _tables;
        /// <summary>
        /// Tables created, checked and altered with String.Empty as company id; their existence is
        /// checked by TableName alone.
        /// </summary>
        protected List<DbTable> _systemTables;
        protected string m_applicationName;

        /// <summary>
        /// Non-null only while an asynchronous UpdateVersion is running; LaunchCompanyTablesUpdate
        /// reports progress only when it is set, and the completion handler disposes and clears it.
        /// </summary>
        protected BackgroundWorker m_bw;

        protected string m_centerLabel;
        protected string m_departmentLabel;
        private bool m_ignoreDefaults;

        // Evento que se produce cada vez que se ha avanzado en el proceso de actualización
        public event UpdateDatabaseProgressHandler UpdateDatabaseProgress;

        // Evento que se produce cuando se ha completado el proceso de actualización
        public event UpdateDatabaseFinishedHandler UpdateDatabaseFinished;

        // Metodos ///////

        // Debe incluir todas las tablas
        protected abstract void AddTables1_0();

        // Constructor base
        public DbManagerBase()
        {
            // Both lists must exist before AddTables1_0 runs, since that method fills them.
            _systemTables = new List<DbTable>();
            _tables = new List<DbTable>();
            AddTables1_0();
        }

        // Obtener todas las empresas
        public List<string> LoadCompanies()
        {
            IDB idb;
            // Holds every Codigo in EMPRESAS in the order the reader returns them; with no rows
            // the list stays empty.
            List<string> cList = new List<string>();

            idb = IDB.Create("SELECT Codigo FROM EMPRESAS");
            while (idb.Read())
            {
                cList.Add(idb.GetString("Codigo"));
            }
            idb.CloseReader();
            return cList;
        }

        // Metodo que carga en memoria todas las dependecias de las empresas
        public Dictionary<string, List<DbGroup>> LoadAllTables()
        {
            // Every company gets its own fresh list from getAllDependencies, so changing one
            // company's list leaves the others alone; a repeated company code would make
            // Dictionary.Add throw.
            Dictionary<string, List<DbGroup>> dependencias = new Dictionary<string, List<DbGroup>>();
            List<string> cList = LoadCompanies();
            if (cList.Count > 0)
            {
                for (int i = 0; i < cList.Count; i++)
                {
                    //Dependencias completas a cada empresa, ya que no se pueden crear dependiendo de los permisos.
                    dependencias.Add(cList[i], getAllDependencies());
                }
                return dependencias;
            }
            // With no companies the caller gets null, not an empty dictionary.
            return null;
        }

        // Obtener tablas por grupo
        public IEnumerable<DbTable> GetTablesByGroup(DbGroup dbgroup)
        {
            // The query is lazy and is only run when the caller enumerates it.
            var result = _tables.Where(table => table.DatabaseGroup == dbgroup && !table.IsObsolete);

            // Añadimos las tablas de sistema de modo temporal
            if (dbgroup == DbGroup.System)
                result = _systemTables.Where(table => table.DatabaseGroup == dbgroup && !table.IsObsolete);

            return result;
        }

        public List<DbTable> GetAllTables()
        {
            // Returns the live list, so changes made by a caller change this manager's tables.
            return _tables;
        }

        // Obtener las dependencias de las tablas en función de un grupo
        public List<DbGroup> GetDependenciesByGroup(DbGroup group)
        {
            // Expands a group recursively into the groups it needs, the group itself first;
            // duplicates are kept. Example: Workdays gives [Workdays, Events, Payroll], and
            // Employees gives [Employees, Department, Centre, Workdays, Events, Payroll,
            // Calendars, Profiles].
            List<DbGroup> dependencias = new List<DbGroup>();
            switch (group)
            {
                case DbGroup.AccessPunches:
                case DbGroup.AttenandancePunches:
                case DbGroup.Closure:
                    dependencias.Add(group);
                    dependencias = (dependencias.Concat(GetDependenciesByGroup(DbGroup.Employees))).ToList();
                    break;

                case DbGroup.Calendars:
                case DbGroup.Profiles:
                    // Calendars and Profiles return the Employees expansion, which already lists
                    // both of them; the result does not start with the requested group.
                    dependencias = (GetDependenciesByGroup(DbGroup.Employees));
                    break;

                case DbGroup.Employees:
                    dependencias.Add(group);
                    dependencias = (dependencias.Concat(GetDependenciesByGroup(DbGroup.Department))).ToList();
                    dependencias = (dependencias.Concat(GetDependenciesByGroup(DbGroup.Centre))).ToList();
                    dependencias = (dependencias.Concat(GetDependenciesByGroup(DbGroup.Workdays))).ToList();
                    // Calendars and Profiles are added directly, not expanded, so the recursion
                    // from Calendars or Profiles back into Employees ends here.
                    dependencias.Add(DbGroup.Calendars);
                    dependencias.Add(DbGroup.Profiles);
                    break;

                case DbGroup.Logs:
                case DbGroup.Petitions:
                    dependencias.Add(group);
                    dependencias = (dependencias.Concat(GetDependenciesByGroup(DbGroup.Employees))).ToList();
                    // Example: Logs gives [Logs, the eight Employees groups, System].
                    dependencias = (dependencias.Concat(GetDependenciesByGroup(DbGroup.System))).ToList();
                    break;

                case DbGroup.Centre:
                case DbGroup.Department:
                case DbGroup.Events:
                case DbGroup.Terminals:
                case DbGroup.ReportTemplates:
                case DbGroup.Payroll:
                case DbGroup.Visitors:
                case DbGroup.System:
                    dependencias.Add(group);
                    break;

                case DbGroup.Workdays:
                    dependencias.Add(group);
                    dependencias = (dependencias.Concat(GetDependenciesByGroup(DbGroup.Events))).ToList();
                    dependencias = (dependencias.Concat(GetDependenciesByGroup(DbGroup.Payroll))).ToList();

                    break;

                case DbGroup.AttendancePhotos:
                    dependencias.Add(group);
                    // Example: AttendancePhotos gives [AttendancePhotos, AttenandancePunches, then
                    // the Employees expansion].
                    dependencias = (dependencias.Concat(GetDependenciesByGroup(DbGroup.AttenandancePunches))).ToList();
                    break;

                default:
                    // Groups without a case return null; every group the recursion above reaches
                    // has a case, so Concat never receives null here.
                    return null;
            }
            return dependencias;
        }

        /// <summary>
        /// Expands a group into the groups that go with it on deletion, the reverse direction of
        /// GetDependenciesByGroup. Example: Employees gives [Employees, Profiles,
        /// AttenandancePunches, AttendancePhotos, AccessPunches, Petitions, Logs, Closure].
        /// </summary>
        public List<DbGroup> GetDependenciesByGroupToDel(DbGroup group)
        {
            List<DbGroup> dependencias = new List<DbGroup>();
            switch (group)
            {
                case DbGroup.AccessPunches:
                case DbGroup.ReportTemplates:
                case DbGroup.Terminals:
                case DbGroup.Closure:
                case DbGroup.Petitions:
                case DbGroup.Visitors:
                case DbGroup.Logs:
                case DbGroup.AttendancePhotos:
                    dependencias.Add(group);
                    break;

                case DbGroup.Centre:
                case DbGroup.Department:
                case DbGroup.Calendars:
                case DbGroup.Workdays:
                    dependencias.Add(group);
                    // Example: Centre gives [Centre] followed by the full Employees list above.
                    dependencias = (dependencias.Concat(GetDependenciesByGroupToDel(DbGroup.Employees))).ToList();
                    break;

                case DbGroup.Employees:
                    dependencias.Add(group);
                    dependencias.Add(DbGroup.Profiles);
                    dependencias = (dependencias.Concat(GetDependenciesByGroupToDel(DbGroup.AttenandancePunches))).ToList();
                    dependencias = (dependencias.Concat(GetDependenciesByGroupToDel(DbGroup.AccessPunches))).ToList();
                    dependencias = (dependencias.Concat(GetDependenciesByGroupToDel(DbGroup.Petitions))).ToList();
                    dependencias = (dependencias.Concat(GetDependenciesByGroupToDel(DbGroup.Logs))).ToList();
                    dependencias = (dependencias.Concat(GetDependenciesByGroupToDel(DbGroup.Closure))).ToList();
                    break;

                case DbGroup.Events:
                    dependencias.Add(group);
                    dependencias.Add(DbGroup.Calendars);
                    // Example: Events gives [Events, Calendars, Workdays, then the Employees
                    // list], because Workdays expands into Employees.
                    dependencias = (dependencias.Concat(GetDependenciesByGroupToDel(DbGroup.Workdays))).ToList();
                    break;

                case DbGroup.Payroll:
                    dependencias.Add(group);
                    dependencias = (dependencias.Concat(GetDependenciesByGroupToDel(DbGroup.Workdays))).ToList();
                    break;

                case DbGroup.Profiles:
                    dependencias = (GetDependenciesByGroupToDel(DbGroup.Employees));
                    break;

                case DbGroup.System:
                    dependencias.Add(group);
                    // System only pulls in Petitions and Logs, not Employees.
                    dependencias = (dependencias.Concat(GetDependenciesByGroupToDel(DbGroup.Petitions))).ToList();
                    dependencias = (dependencias.Concat(GetDependenciesByGroupToDel(DbGroup.Logs))).ToList();
                    break;

                case DbGroup.AttenandancePunches:
                    dependencias.Add(group);
                    dependencias = (dependencias.Concat(GetDependenciesByGroupToDel(DbGroup.AttendancePhotos))).ToList();
                    break;

                default:
                    // Every group in getAllDependencies, and Visitors, has a case; other groups
                    // return null.
                    return null;
            }
            return dependencias;
        }
        // Obtiene todas las dependencias
        public List<DbGroup> getAllDependencies()
        {
            // Builds a new list on each call with 17 groups; Visitors is not among them.
            return new List<DbGroup> { DbGroup.AccessPunches, DbGroup.AttenandancePunches, DbGroup.Calendars, DbGroup.Centre, DbGroup.Closure,DbGroup.Department, DbGroup.Employees, DbGroup.Events,  DbGroup.Logs, DbGroup.Petitions, DbGroup.Payroll, DbGroup.Profiles, DbGroup.ReportTemplates, DbGroup.System, DbGroup.Terminals, DbGroup.Workdays, DbGroup.AttendancePhotos };
        }


        // Metodos opcionales ///////

        // Crea las tablas que se consideran necesarias
        public bool CreateSystemTables()
        {
            // All missing system tables are created in one transaction. A failure does not end the
            // loop, and ok stays false once any creation failed.
            IDB idb = IDB.Create();
            bool ok = true;
            for (int i = 0; i < _systemTables.Count; i++)
            {
                if (!idb.TransactionTableExists(_systemTables[i].TableName))
                    ok = _systemTables[i].CreateTable(String.Empty, idb) && ok;
            }
            // Only a failed creation leads to a rollback; a failed commit is returned as false.
            if (ok)
                ok = idb.CommitTransaction();
            else
                idb.RollbackTransaction();
            return ok;
        }

        // Crear todas las tablas
        public bool CreateTables(string companyId, IDB transaction)
        {
            bool ok = true;
            // Stops at the first failure because ok is part of the loop condition; obsolete tables
            // are skipped and committing is left to the owner of the transaction.
            for (int i = 0; ok && i < _tables.Count; i++)
            {
                if(!_tables[i].IsObsolete)
                    ok = _tables[i].CreateTable(companyId, transaction);
            }
            return ok;
        }

        // Crear todas las tablas en función de la versión
        public bool CreateTablesFromVersion(string companyId, IDB transaction, double version)
        {
            bool ok = true;
            for (int i = 0; ok && i < _tables.Count; i++)
            {
                // Skips only tables already obsoleted at or before version. Example: a table
                // obsoleted in 2.0 is created for version 1.5 but skipped for version 2.0.
                if (_tables[i].IsObsolete && _tables[i].ObsoletedInVersion <= version)
                    continue;
                ok = _tables[i].CreateFromVersionTable(companyId, version, true, transaction);
            }
            return ok;
        }

        // Crear todas las tablas de un grupo en función de la versión
        public bool CreateGroupTablesFromVersion(string companyId, DbGroup dbGroup, IDB transaction, double version)
        {
            bool ok = true;
            // Filters _tables only, so system tables are never part of a group here.
            List<DbTable> group = _tables.Where(t => t.DatabaseGroup == dbGroup).ToList();
            for (int i = 0; ok && i < group.Count; i++)
            {
                if (group[i].IsObsolete && group[i].ObsoletedInVersion <= version)
                    continue;
                ok = group[i].CreateFromVersionTable(companyId, version, true, transaction);
            }
            return ok;
        }

        public bool DeleteTablesFromVersion(string companyId, IDB transaction, double version)
        {
            bool ok = true;
            for (int i = 0; ok && i < _tables.Count; i++)
            {
                // Uses the same skip rule as CreateTablesFromVersion, so it drops the set that
                // method would create; stops at the first failure.
                if (_tables[i].IsObsolete && _tables[i].ObsoletedInVersion <= version)
                    continue;
                ok = _tables[i].DropTable(companyId, transaction);
            }
            return ok;
        }

        // Borrar todas las tablas de un grupo en función de la versión
        public bool DeleteGroupTablesFromVersion(string companyId, DbGroup dbGroup,  IDB transaction, double version)
        {
            bool ok = true;
            // Same filter and skip rule as CreateGroupTablesFromVersion, applied to dropping.
            List<DbTable> group = _tables.Where(t => t.DatabaseGroup == dbGroup).ToList();
            for (int i = 0; ok && i < group.Count; i++)
            {
                if (group[i].IsObsolete && group[i].ObsoletedInVersion <= version)
                    continue;
                ok = group[i].DropTable(companyId, transaction);
            }
            return ok;
        }

        // Crear tablas obsoletas
        public bool CreateObsoletedTables(string companyId, IDB transaction, double version)
        {
            bool ok = true;
            for (int i = 0; ok && i < _tables.Count; i++)
            {
                // Keeps only obsolete tables whose ObsoletedInVersion is later than version.
                // Example: version 1.5 with ObsoletedInVersion 2.0 is created; non-obsolete tables
                // are skipped.
                if (!(_tables[i].IsObsolete && _tables[i].ObsoletedInVersion > version))
                    continue;
                ok = _tables[i].CreateTable(companyId, transaction);
            }
            return ok;
        }

        // Borrar todas las tablas
        public bool DropTables(string companyId, IDB transaction)
        {
            bool ok = true;
            for (int i = 0; i < _tables.Count; i++)
                ok = _tables[i].DropTable(companyId, transaction) && ok;
            return ok;
        }

        // Borrar todas las tablas de una lista
        public bool DropTables(string companyId, IDB transaction, List<DbTable> listDbTable)
        {
            bool ok = true;
            // Works on any list given, not only this manager's tables, and attempts every entry as
            // above.
            for (int i = 0; i < listDbTable.Count; i++)
                ok = listDbTable[i].DropTable(companyId, transaction) && ok;
            return ok;
        }


        public bool DropTable(string companyId, IDB transaction, DbTable table)
        {
            // Passes the caller's transaction straight through; nothing is committed here.
            return table.DropTable(companyId, transaction);
        }

        public bool UpdateDatabase()
        {
            bool result = true;
            string query = "SELECT * FROM EMPRESAS";
            // The reader stays open while each company is upgraded, and each upgrade uses its own
            // transaction from LaunchCompanyTablesUpdate.
            IDB idb = IDB.Create(query);

            // Stops at the first company whose upgrade fails; companies upgraded before it keep
            // their committed changes.
            while (idb.Read() && result != false)
            {
                double currentVersion = (idb.GetString("UltimaVersion")).ToDouble();
                result = UpdateVersionSynchronous(idb.GetString("Codigo"), currentVersion);
            }

            return result;
        }


        // Actualizar tablas
        public bool UpdateVersionSynchronous(string companyId, double currentVersion)
        {
            bool result = true;
            // A null company id selects the system tables; that path is not inside the try block,
            // so its exceptions reach the caller.
            if (companyId == null)
                result = LaunchSystemTablesUpdate(currentVersion);
            else
            {
                // An exception from the company update counts as a failed update, and its message
                // goes to IDB.Err.
                try
                {
                    result = LaunchCompanyTablesUpdate(companyId, currentVersion);
                }
                catch (Exception e)
                {
                    IDB.Err.Description = e.Message;
                    result = false;
                }
            }
            return result;
        }

        public void UpdateVersion(string companyId, double currentVersion)
        {
            // A new worker is built on every call and replaces any previous m_bw.
            m_bw = new BackgroundWorker();
            m_bw.WorkerReportsProgress = true;
            m_bw.DoWork += m_bw_DoWork;
            m_bw.RunWorkerCompleted += m_bw_RunWorkerCompleted;
            m_bw.ProgressChanged += m_bw_ProgressChanged;

            // Returns at once; DoWork runs on a pool thread, while ProgressChanged and
            // RunWorkerCompleted are raised through the caller's synchronization context, the UI
            // thread in a Windows Forms app.
            m_bw.RunWorkerAsync(new UpdateTableArguments { CurrentVerion = currentVersion, CompanyId = companyId });
        }

        public bool UpdateSystemTables(double currentVersion)
        {
            // Runs synchronously on the calling thread and shows IDB.Err.Description with the
            // application name as caption when it fails.
            bool result =  LaunchSystemTablesUpdate(currentVersion);
            if (!result)
            {
                MessageBox.Show(IDB.Err.Description, m_applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return result;
        }

        /// <summary>
        /// Versions shorter than five characters are rewritten with three decimals, for example
        /// "1.2" becomes "1.200" and "2" becomes "2.000", to match what LaunchCompanyTablesUpdate
        /// writes. ok is false when any save failed.
        /// </summary>
        public bool FixDatabaseVersionIfNeeded()
        {
            bool ok;
            string query = "SELECT * FROM EMPRESAS";
            IDB idb = IDB.Create(query);

            ok = true;
            while (idb.Read())
            {
                var currentVersion = idb.GetString("UltimaVersion");
                if (currentVersion.Length < 5)
                {
                    // Example: "1.25" has four characters, parses to 1.25 and is saved as "1.250".
                    currentVersion = currentVersion.ToDouble().ToString("0.000", CultureInfo.InvariantCulture);
                    // Each row is saved on its own, outside any transaction; Save comes before &&
                    // ok so later rows are still fixed after a failure, and single quotes in the
                    // code are doubled for the SQL literal.
                    ok = IDB.Save("EMPRESAS", new string[] { "UltimaVersion" },
                                                  new string[] { currentVersion },
                                                  String.Format("Codigo='{0}'",
                                                  (idb.GetString("Codigo") ?? String.Empty).Replace("'", "''"))) && ok;
                }
            }


            idb.CloseReader();
            return ok;
        }
        #region "BackgroundWorker"
        /// <summary>
        /// UpdateDatabaseFinished is raised whether or not the update succeeded; failure is only
        /// reported through the message box shown in DoWork.
        /// </summary>
        void m_bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (UpdateDatabaseFinished != null)
                UpdateDatabaseFinished(this, new EventArgs());

            if (m_bw != null)
            {
                // Clearing m_bw stops later synchronous updates from reporting progress to a
                // disposed worker.
                m_bw.Dispose();
                m_bw = null;
            }
        }

        /// <summary>
        /// Runs on the worker thread, so the message box below is shown from that thread; unlike
        /// the synchronous path, the stack trace is appended to the error text.
        /// </summary>
        void m_bw_DoWork(object sender, DoWorkEventArgs e)
        {
            bool result = true;
            if (((UpdateTableArguments)e.Argument).CompanyId == null)
            {
                result = LaunchSystemTablesUpdate(((UpdateTableArguments)e.Argument).CurrentVerion);
            }
            else
            {
                try
                {
                    result = LaunchCompanyTablesUpdate(((UpdateTableArguments)e.Argument).CompanyId,
                        ((UpdateTableArguments)e.Argument).CurrentVerion);
                }
                catch (Exception ex)
                {
                    result = false;
                    IDB.Err.Description = ex.Message + "\n\n" + ex.StackTrace;
                }
            }
            if (!result)
            {
                MessageBox.Show(IDB.Err.Description, "Database update", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void m_bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Both ReportProgress calls in this class pass an UpdateDatabaseProgressEventArgs as
            // user state, so the cast holds for them.
            if (UpdateDatabaseProgress != null)
                UpdateDatabaseProgress(this, (UpdateDatabaseProgressEventArgs)e.UserState);
        }
        #endregion

        // Actualizar tablas de sistema
        protected bool LaunchSystemTablesUpdate(double currentVersion)
        {
            bool result = true;
            // Only tables whose CurrentVersion exceeds the stored version are touched. Example:
            // stored 1.200 and a table at 1.300 is included, one at 1.200 is not.
            DbTable[] tablesToCreateOrAlter = _systemTables.Where(table => table.CurrentVersion > currentVersion).ToArray();
            IDB idb = IDB.Create();
            for (int i = 0; i < tablesToCreateOrAlter.Length && result != false; i++)
            {
                bool tableExist = idb.TransactionTableExists(tablesToCreateOrAlter[i].TableName);
                // The primary key is dropped before columns change and rebuilt afterwards; both
                // calls receive currentVersion.
                if (tableExist)
                    result = tablesToCreateOrAlter[i].DropPrimaryKey(String.Empty, idb, currentVersion);
                if (result)
                {
                    // A table created after the stored version is created only when missing; if it
                    // already exists it gets neither creation nor AddColumns, only the key drop
                    // and rebuild.
                    if (tablesToCreateOrAlter[i].CreationVersion > currentVersion)
                    {
                        if (!tableExist)
                            result = tablesToCreateOrAlter[i].CreateTable(String.Empty, idb);
                    }
                    else 
                        result = tablesToCreateOrAlter[i].AddColumns(String.Empty, idb, currentVersion);
                }
                if (result)
                {
                    if (tableExist)
                        result = tablesToCreateOrAlter[i].RebuildPrimaryKey(String.Empty, idb, currentVersion);
                }
            }
            // Columns are removed in a second pass, after every selected table has been created or
            // extended.
            for (int i = 0; i < tablesToCreateOrAlter.Length && result != false; i++)
            {
                if (tablesToCreateOrAlter[i].CreationVersion <= currentVersion)
                    result = tablesToCreateOrAlter[i].DropColumns(String.Empty, idb, currentVersion);
            }
            // The whole system upgrade is one transaction: any failed step, or a failed commit,
            // rolls everything back.
            if (result)
                result = idb.CommitTransaction();
            if (!result)
                idb.RollbackTransaction();
            return result;
        }

        // Actualizar tablas de empresa
        protected virtual bool LaunchCompanyTablesUpdate(string companyId, double currentVersion)
        {

            bool result = true;
            
            IDB idb = IDB.Create();
            // Tables renamed after the stored version are renamed first; the return value of
            // ChangeTableName is not assigned to result, so every rename is attempted.
            DbTable[] tablesToChangeName = _tables.Where(table => table.NameVersion > currentVersion).ToArray();
            int i;
            for (i = 0; result && i < tablesToChangeName.Length; i++)
            {
                tablesToChangeName[i].ChangeTableName(idb, companyId, currentVersion);
            }

            DbTable[] tablesToCreateOrAlter = _tables.Where(table => table.CurrentVersion > currentVersion).ToArray();
            for (int j = 0; j < tablesToCreateOrAlter.Length && result != false; j++)
            {
                // Company tables are looked up as TableName followed by companyId, after the
                // renames above.
                bool tableExist = idb.TransactionTableExists(tablesToCreateOrAlter[j].TableName + companyId);

                if (tableExist)
                    result = tablesToCreateOrAlter[j].DropPrimaryKey(companyId, idb, currentVersion);

                if (result)
                {
                    if (tablesToCreateOrAlter[j].CreationVersion > currentVersion)
                    {
                        if (!tableExist)
                        {
                            result = tablesToCreateOrAlter[j].CreateTable(companyId, idb);
                            // InsertUpdateMethod runs only right after a table is newly created in
                            // this upgrade.
                            if (result && tablesToCreateOrAlter[j].InsertUpdateMethod != null)
                                result = tablesToCreateOrAlter[j].InsertUpdateMethod(companyId, idb);
                        }
                    }
                    else
                        result = tablesToCreateOrAlter[j].AddColumns(companyId, idb, currentVersion);
                }
                if (result)
                {
                    if (tableExist)
                        result = tablesToCreateOrAlter[j].RebuildPrimaryKey(companyId, idb, currentVersion);
                }
                // Example: with 4 selected tables the first pass reports 1/4, 2/4, 3/4 and 4/4.
                if (result && m_bw != null)
                    m_bw.ReportProgress(0, new UpdateDatabaseProgressEventArgs(tablesToCreateOrAlter.Length, j + 1));
            }
            // UpdateMethod runs after all structural changes and before DropColumns, so columns
            // about to be removed are still present while it runs; on failure the index of the
            // table is shown.
            for (int j = 0; result && j < tablesToCreateOrAlter.Length; j++)
            {
                if (tablesToCreateOrAlter[j].UpdateMethod != null)
                    result = tablesToCreateOrAlter[j].UpdateMethod(companyId, idb);
                if (!result)
                    MessageBox.Show(j.ToString());
            }

            for (int j = 0; result && j < tablesToCreateOrAlter.Length; j++)
            {
                if (tablesToCreateOrAlter[j].CreationVersion <= currentVersion)
                    result = tablesToCreateOrAlter[j].DropColumns(companyId, idb, currentVersion);

                // Example: with 4 tables this pass reports 1/8, 3/8, 5/8 and 7/8, on a total twice
                // the first pass.
                if (result && m_bw != null)
                    m_bw.ReportProgress(0, new UpdateDatabaseProgressEventArgs(tablesToCreateOrAlter.Length * 2, j * 2 + 1));
            }

            for (int i1 = 0; result && i1 < _tables.Count; i1++)
            {
                // Drops obsolete tables whose ObsoletedInVersion is later than the stored version.
                // Example: stored 1.500 with ObsoletedInVersion 2.000 is dropped;
                // ObsoletedInVersion 1.000 is skipped.
                if (!(_tables[i1].IsObsolete && _tables[i1].ObsoletedInVersion > currentVersion))
                    continue;
                result = idb.TransactionalNonQuery(String.Format("DROP TABLE {0}{1}",
                    _tables[i1].TableName, companyId));
            }

            // Stamps the company with the highest CurrentVersion over all company and system
            // tables, not the version just applied, written with three decimals so stored versions
            // compare as equal-length strings. It sits in the same transaction as the schema
            // changes, so a failure leaves the old version recorded.
            if (result)
                result = idb.TransactionSave("EMPRESAS", new String[] { "UltimaVersion" },
                    new String[] { this.CurrentVersion.ToString("0.000", CultureInfo.InvariantCulture) }, "Codigo = '" + companyId.Replace("'", "''") + "'");
            // Committing covers the renames, alterations, data methods, drops and version stamp
            // together.
            if (result)
                result = idb.CommitTransaction();

            //Si no se ejecuta el commit hacemos un Rollback
            if (!result)
                idb.RollbackTransaction();

            // False means the transaction was rolled back, or that the rollback was attempted
            // after a failed commit.
            return result;
            
        }
        #region "UpdateTableArguments"

        /// <summary>
        /// Carries both values to m_bw_DoWork as the single RunWorkerAsync argument.
        /// </summary>
        private class UpdateTableArguments
        {
            public double CurrentVerion { get; set; }
            public string CompanyId { get; set; }
        }

        #endregion

        #region "Properties"

        // Devolver la lista de tablas
        public List<DbTable> Tables { get { return _tables; } }
        /// <summary>
        /// Returns the live system table list, so changes made by a caller affect
        /// CreateSystemTables and the system upgrade.
        /// </summary>
        public List<DbTable> SystemTables { get { return _systemTables; } }

        // Devuelve la última versión de tablas
        public double CurrentVersion
        {
            get
            {
                // Takes the highest CurrentVersion over company and system tables; Max throws
                // InvalidOperationException when both lists are empty.
                var result = _tables.Concat(_systemTables).Max(table => table.CurrentVersion);
                return result;
            }
        }

        public string LastVersionString
        {
            // Formats with the current culture and swaps a decimal comma for a dot, with no fixed
            // decimals: 1.2 gives "1.2", not the "1.200" written to UltimaVersion.
            get { return CurrentVersion.ToString().Replace(',','.'); }
        }

        public string ApplicationName { get { return m_applicationName; } set { m_applicationName = value; } }

        public bool IgnoreDefaults { get { return m_ignoreDefaults; } set { m_ignoreDefaults = value; } }

        #endregion
    }

    /// <summary>
    /// Immutable pair of total steps and completed steps for UpdateDatabaseProgress; it does not
    /// derive from EventArgs.
    /// </summary>
    public sealed class UpdateDatabaseProgressEventArgs
    {
        public UpdateDatabaseProgressEventArgs(int tablesToUpdate, int tablesUpdated)
        {
            m_tablesToUpdate = tablesToUpdate;
            m_tablesUpdated = tablesUpdated;
        }

        public int TablesToUpdate { get { return m_tablesToUpdate; } }
        public int TablesUpdated { get { return m_tablesUpdated; } }

        private int m_tablesToUpdate;
        private int m_tablesUpdated;
    }
}
