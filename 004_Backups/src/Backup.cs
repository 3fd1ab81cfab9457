/*
 * Backs up company data from the database into delimited text files, packs them with an XML header
 * into a cabinet archive, and restores them. GenerateBackup calls BackupCompany for each company;
 * BackupCompany calls BackupGroup, and BackupGroup calls WriteData. Each table becomes a "Tabla:"
 * section of rows written as name/value pairs between two control-character separators; SetHeader
 * then lists companies and groups, and Compress packs the files. Restore unpacks into the temp
 * folder, reads the header to map company codes to files, rebuilds group tables for the backup's
 * version, and saves rows through an IDB transaction in RestoreTable. Plain-text backups go
 * through IsOldFile, LoadInfoFromOldFile and RestoreOldBackup, and progress and failure are
 * reported through events.
 */
using Microsoft.Deployment.Compression;
using Microsoft.Deployment.Compression.Cab;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Backups{
    using BD;
    using ExtensionMethods;
    using DB;
    using Backups;
    using Texts;
	using System.Linq;

    /// <summary>
    /// Keeps the database manager, used for table metadata, version strings and table rebuilding,
    /// and serves both backup and restore. IsComplete must be set before RestoreBackUp if the
    /// system file in the archive is to be restored.
    /// </summary>
    public class Backup {
        /// <summary>
        /// Extension of every company data file and of the system file. SetHeader records the
        /// company code plus this extension as the FileName, and RestoreBackUp finds the unpacked
        /// file by that name.
        /// </summary>
        const String TMP_EXTENSION = ".mel";
        /// <summary>
        /// Written after every field value, and alone on its own line at the end of each table
        /// section. Readers split rows on it and stop a section when the next character peeked is
        /// not above it.
        /// </summary>
        const Char splitter = (char)1;
        /// <summary>
        /// Separates a field name from its value inside one field entry. A row therefore reads
        /// name, this character, value, splitter, repeated for each written field.
        /// </summary>
        const Char asignation = (char)2;
        /// <summary>
        /// Supplies tables per group, system tables, version strings, and group table deletion and
        /// creation. It is set once in the constructor.
        /// </summary>
        private DbManagerBase m_manager;
        /// <summary>
        /// Backing field of IsComplete. It is read only by RestoreBackUp, to decide whether the
        /// System entry of the header is restored.
        /// </summary>
        private Boolean m_isComplete;
        /// <summary>
        /// Working folder for all .mel files and the header, in both backup and restore. File names
        /// are appended to it directly, relying on Path.GetTempPath ending with a separator.
        /// </summary>
        private readonly String DIRECTORYTMP = Path.GetTempPath();
        /// <summary>
        /// GenerateBackup writes the header under this name, and RestoreBackUp and
        /// LoadInfoFromBackFile load it again after unpacking.
        /// </summary>
        private readonly String HEADER = "header.mel";
        /// <summary>
        /// Callers set this before RestoreBackUp. GenerateBackup does not read it and takes its own
        /// complete argument instead.
        /// </summary>
        public bool IsComplete { 
            get { return m_isComplete; } 
            set { m_isComplete = value;} 
        }

        //Eventos
        public event BackupProgressHandler BackupProgressCompany;
        /// <summary>
        /// Group progress is raised by BackupCompany, RestoreCompanyFromBackup and
        /// compression_evUpdateStatus. Table progress is raised only by BackupGroup: it reports the
        /// share of tables done before each table, then 100 when the group ends.
        /// </summary>
        public event BackupProgressHandler BackupProgressGroup;
        public event BackupProgressHandler BackupProgressTable;

        /// <summary>
        /// Receives the byte-level percentage from the cabinet library callback while packing and
        /// unpacking.
        /// </summary>
        public event BackupProgressHandler BackupProgress;
        /// <summary>
        /// Raised at the end of GenerateBackup and RestoreBackUp. It carries the failed and kept
        /// groups per company (null on restore) and whether a report should be produced.
        /// </summary>
        public event BackupFinishHandler BackupProgressFinished;
        /// <summary>
        /// Carries only a message. It is raised from GenerateBackup's catch block and through
        /// LaunchBackupProgressFatalError.
        /// </summary>
        public event BackupFailedHandler BackupProgressFatalError;

        public Backup(DbManagerBase manager) {
            // The manager is stored without checks and is used by the header, backup and restore
            // methods.
            m_manager = manager;
        }

        //Metodos
        private Int32 CalculatePercentage(Int32 iteration, Int32 total) {
            // Integer division truncates: 2 of 3 gives 200 / 3 = 66. A total of zero would divide
            // by zero, but every caller is inside a loop over a non-empty collection, so total is
            // at least 1.
            return iteration * 100 / total;
        }

        /// <summary>
        /// Reads the Descripcion of one company code from EMPRESAS. The description is empty when
        /// no row matches, and the return value reflects only reader errors, so a company with no
        /// row still returns true.
        /// </summary>
        private Boolean LoadCompanyName(String code, out String description) {
            // The code is quoted with EscapeSqlValue, so a code such as A'B becomes A''B inside
            // the literal.
            IDB db = IDB.Create("SELECT Descripcion FROM EMPRESAS WHERE Codigo = '" + EscapeSqlValue(code) + "'");
            if (db.Read()) {
                description = db.GetString("Descripcion");
            } else {
                description = String.Empty;
            }
            db.CloseReader();

            return !db.HasErrors;
        }

        /// <summary>
        /// Builds the archive header. The root header element has Version, Date, nFiles and
        /// Complete attributes. Each company gets one File element with a FileName attribute and a
        /// Company child holding Code, Name and one empty element per group, and a System element
        /// is added when isComplete is true. RestoreBackUp reads only the first child of File and
        /// the first attribute of System, so this element order must be kept.
        /// </summary>
        private void SetHeader(String path, Dictionary<String, List<DbGroup>> listBackuped, Boolean isComplete) {
            XmlDocument xml = new XmlDocument();
            XmlNode headerNode = xml.CreateElement("header");

            XmlAttribute attributeVersion = xml.CreateAttribute("Version");
            // LoadInfoFromBackFile parses this value back into a double with StringToDouble.
            attributeVersion.Value = String.Format("{0}", m_manager.LastVersionString);
            XmlAttribute attributeDate = xml.CreateAttribute("Date");
            // Uses the current culture's long date format. This class passes it through only as
            // text and never parses it.
            attributeDate.Value = DateTime.Now.ToLongDateString();
            XmlAttribute attributeFiles = xml.CreateAttribute("nFiles");
            // Counts the entries of listBackuped, the companies GenerateBackup added to its kept
            // list.
            attributeFiles.Value = listBackuped.Count.ToString();
            XmlAttribute attributeComplete = xml.CreateAttribute("Complete");
            // Boolean.ToString gives True or False, which Boolean.Parse in LoadInfoFromBackFile
            // reads back.
            attributeComplete.Value = isComplete.ToString();
            headerNode.Attributes.Append(attributeVersion);
            headerNode.Attributes.Append(attributeDate);
            headerNode.Attributes.Append(attributeFiles);
            headerNode.Attributes.Append(attributeComplete);

            XmlNode fileNode, company;
            XmlAttribute fileName, attributeCode, attributeName;
            String valueName;
            foreach (System.Collections.Generic.KeyValuePair<String, List<DbGroup>> pair in listBackuped) {                
                fileNode = xml.CreateElement("File");
                fileName = xml.CreateAttribute("FileName");
                // Matches the temp file name GenerateBackup gave this company, so the unpacked
                // file can be found from the company code.
                fileName.Value = pair.Key + TMP_EXTENSION;
                fileNode.Attributes.Append(fileName);
                company = xml.CreateElement("Company");
                attributeCode = xml.CreateAttribute("Code");
                attributeCode.Value = pair.Key;
                company.Attributes.Append(attributeCode);
                attributeName = xml.CreateAttribute("Name");
                
                // A failed name lookup shows the database error to the user but does not stop the
                // header; the Name attribute is then left empty.
                if (!LoadCompanyName(attributeCode.Value, out valueName)) {
                    MessageBox.Show(IDB.Err.Description, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                attributeName.Value = valueName;
                company.Attributes.Append(attributeName);

                foreach (DbGroup tablesGroups in pair.Value) {
                    // Each group becomes an empty element named after its enum member, for example
                    // DbGroup.Employees gives an Employees element. LoadInfoFromBackFile turns
                    // these names back with Enum.Parse, so the member names must stay stable for
                    // archives to load.
                    XmlNode group = xml.CreateElement(tablesGroups.ToString());
                    company.AppendChild(group);
                }
                fileNode.AppendChild(company);
                headerNode.AppendChild(fileNode);
            }

            if (isComplete) {
                XmlAttribute attributeSystem;
                // SystemFile names system.mel, the file WriteBackupSystemData writes.
                // RestoreBackUp reads this first attribute to locate it.
                fileNode = xml.CreateElement("System");
                attributeSystem = xml.CreateAttribute("SystemFile");
                attributeSystem.Value = "system.mel";
                fileNode.Attributes.Append(attributeSystem);
                headerNode.AppendChild(fileNode);
            }

            xml.AppendChild(headerNode);
            // Replaces any header left in the temp folder by an earlier run.
            xml.Save(path);

        }

        /// <summary>
        /// Finds the users table among the System-group tables and works out which of its columns
        /// to skip, then writes the root users to system.mel in the temp folder through
        /// WriteBackupSystemData.
        /// </summary>
        private Boolean BackupSystemData(String tmpSystemData) {
            DbTable userTable = null;
            List<DbTable> systemTables = new List<DbTable>(m_manager.GetTablesByGroup(DbGroup.System));
            for (int i=0; i< systemTables.Count; i++) { 
                if (systemTables[i].TableName == "users")
                {
                    userTable = systemTables[i];
                    break;
                }
            }

            // Names shared by more than one column; columns a, b, a give the single name a. The
            // query is lazy, so it runs again each time the TakeWhile predicate calls Contains.
            var duplicates = from column in userTable.Columns
                             group column by column.Name into g
                             where g.Count() > 1
                             select g.Select(column => column.Name).First();

            var duplicatesCount = duplicates.Count();

            // Columns to skip are image or obsolete columns, taken in table order up to the first
            // one whose name occurs more than once.
            var columnsOfCompanyUsersToIgnore = (from column in userTable.Columns
                                                where (column.DataType == DbType.Image) || column.IsObsolete
                                                select column.Name).TakeWhile(x => !duplicates.Contains(x));

            return this.WriteBackupSystemData(columnsOfCompanyUsersToIgnore.ToArray());
        }

        /// <summary>
        /// Writes every users row with root = '1' as one line of name/value pairs, leaving out
        /// listed columns and empty values. It ends with a line holding only the splitter and
        /// returns false if the reader reported an error.
        /// </summary>
        private bool WriteBackupSystemData(string[] columnsToIgnore) {
            // Creates or overwrites system.mel in the temp folder.
            StreamWriter sw = new StreamWriter(DIRECTORYTMP  + "system.mel");
            // Only root users go here; company backups select users with root = '0' through
            // GetSqlQuery, so the two sets do not overlap.
            IDB drUsers = IDB.Create("SELECT * FROM users WHERE root = '1'");

            String currentField = string.Empty;
            String line = string.Empty;  
            int success;

            while (drUsers.Read()) {
                line = string.Empty;
                success = 0;
                for (int i = 0; i < drUsers.FieldCount; i++) {
                    var columnsToIgnoreArray = columnsToIgnore.ToArray();
                   
                    currentField = drUsers.GetFieldName(i);
                    if (!columnsToIgnoreArray.Contains(currentField)) {
                        line = this.ReadData(drUsers, currentField);

                        // Null or empty values are left out entirely, so on restore a missing
                        // field means not given rather than empty.
                        if (!String.IsNullOrEmpty(line)) {
                            sw.Write(currentField);
                            sw.Write(asignation);
                            sw.Write(line);
                            sw.Write(splitter);
                            success = success + 1;
                        }
                    }
                }
                // A row whose fields were all skipped or empty writes no line break, so nothing at
                // all is emitted for it.
                if (success != 0) {
                    sw.WriteLine();
                }
            }
            drUsers.CloseReader();

            if (!drUsers.HasErrors) {
                // The lone splitter line marks the end of the section. RestoreSystemData stops
                // reading when Peek reaches this character.
                sw.WriteLine(splitter);
                sw.Flush();
                sw.Close();
            }
            else {                
                return false;                
            }
            return true;
        }

        /// <summary>
        /// Maps a group to its display text for progress messages. An unlisted group gives an empty
        /// string.
        /// </summary>
        public String GetGroupName(DbGroup group) {
            switch (group) {
                case DbGroup.AccessPunches: return DB.Texts.TableNames.AccessPunches;
                case DbGroup.AttenandancePunches: return DB.Texts.TableNames.AttenandancePunches;
                case DbGroup.Calendars: return DB.Texts.TableNames.Calendars;
                case DbGroup.Centre: return DB.Texts.TableNames.Centre;
                case DbGroup.Closure: return DB.Texts.TableNames.Closure;
                case DbGroup.Department: return DB.Texts.TableNames.Department;
                case DbGroup.Employees: return DB.Texts.TableNames.Employees;
                case DbGroup.Events: return DB.Texts.TableNames.Events;
                case DbGroup.Logs: return DB.Texts.TableNames.Logs;
                case DbGroup.Payroll: return DB.Texts.TableNames.Payroll;
                case DbGroup.Petitios: return DB.Texts.TableNames.Petitios;
                case DbGroup.Profiles: return DB.Texts.TableNames.Profiles;
                case DbGroup.ReportTemplates: return DB.Texts.TableNames.ReportTemplates;
                case DbGroup.Terminals: return DB.Texts.TableNames.Terminals;
                case DbGroup.Workdays: return DB.Texts.TableNames.Workdays;
                case DbGroup.System: return DB.Texts.TableNames.System;
                case DbGroup.Visitors: return DB.Texts.TableNames.Visitors;
                case DbGroup.AttendancePhotos: return DB.Texts.TableNames.AttendancePhotos;
                default: return String.Empty;
            }
        }

        /// <summary>
        /// For each company code, writes &lt;code&gt;.mel through BackupCompany and queues the file
        /// for packing when the company succeeded, collecting failed groups per company. When
        /// complete is true, system.mel is also written. The header is written last because it
        /// lists the kept groups, but it is queued first. Returns true after packing and raising
        /// Finished. An exception in the system, header or packing steps raises FatalError, then
        /// Finished with generateReport true, and returns false.
        /// </summary>
        public Boolean GenerateBackup(String path, Dictionary<String, List<DbGroup>> tablesToBackup, bool complete) {
            List<String> filesToCompress = new List<String>();
            Dictionary<String, List<DbGroup>> backupGroupFailed = new Dictionary<string, List<DbGroup>>();
            Dictionary<String, List<DbGroup>> backupList = new Dictionary<string, List<DbGroup>>();
            List<String> tmpFileNameErrors = new List<String>();

            Int32 numCompaniesBackedUp = 0;
            Int32 iteration = 0;

            Boolean backupSucceed = true;
            Boolean generateReport = false;

            //Escribimos cabecera en primer fichero
            String header = DIRECTORYTMP + HEADER;
            // Reserving the header path first makes it the first file packed; the file itself is
            // created later by SetHeader.
            filesToCompress.Add(header);            

            foreach (System.Collections.Generic.KeyValuePair<String, List<DbGroup>> pair in tablesToBackup) {
                if (BackupProgressCompany != null) {
                    // Before each company the event repeats the percentage reached so far; with 4
                    // companies, the third starts at 2 * 100 / 4 = 50.
                    BackupProgressCompany(this, new BackupProgressEventArgs(String.Format(BackupTexts.GeneratingCompanyBackup, pair.Key), numCompaniesBackedUp));
                }

                // groupToBackup is the same list object as the dictionary value, so the failed
                // groups BackupCompany removes also disappear from the caller's tablesToBackup
                // entry.
                List<DbGroup> groupToBackup = pair.Value;
                //comprimir todos los .mel y la cabecera
                String tmpFile = DIRECTORYTMP + pair.Key + TMP_EXTENSION;
                String[] tmpFileArray = { tmpFile };
                List<DbGroup> failedGroups;
                // Returns false when the company file could not be opened or when every group
                // failed.
                backupSucceed = this.BackupCompany(tmpFile, pair.Key, ref groupToBackup, out failedGroups);//metodo importante

                if (groupToBackup != null) {
                    backupList.Add(pair.Key, groupToBackup);
                }
                // Any failed group marks the run for a report, even when other groups of the same
                // company succeeded.
                if (failedGroups.Count != 0) {
                    generateReport = true;
                    backupGroupFailed.Add(pair.Key, failedGroups);
                }

                // Only companies that kept at least one group have their file packed.
                if (backupSucceed) {
                    filesToCompress.AddRange(tmpFileArray);
                }
                iteration += 1;
                if (BackupProgressCompany != null) {
                    // Share of companies done: 1 of 3 gives 33, and 3 of 3 gives 100.
                    numCompaniesBackedUp = this.CalculatePercentage(iteration, tablesToBackup.Count);
                    BackupProgressCompany(this, new BackupProgressEventArgs(String.Format(BackupTexts.GeneratingCompanyBackup, pair.Key), numCompaniesBackedUp));
                }
            }
            //guardamos cabecera y en la cabecera incluimos todos los ficheros
            try{
                if (complete) {
                    String tmpSystemData = DIRECTORYTMP + "system.mel";
                    String[] tmpSystemDataArray = { tmpSystemData };

                    // A failure here becomes an exception, so the catch below reports it like any
                    // other fatal error.
                    if (this.BackupSystemData(tmpSystemData)) {
                        filesToCompress.AddRange(tmpSystemDataArray);
                    }
                    else {
                        throw new ApplicationException(IDB.Err.Description);
                    }
                }
               
                // Runs after the system step so the header reflects the final backupList and the
                // complete flag.
                this.SetHeader(header,backupList,complete);

                Compress(filesToCompress, path);

                if (BackupProgressFinished != null) {
                    // backupGroupFailed maps company codes to failed groups, and backupList maps
                    // them to the groups kept.
                    BackupProgressFinished(this, new BackupFinishEventArgs(backupGroupFailed, backupList, generateReport));
                }
                
                return true;
            } catch (Exception e) {
                if (BackupProgressFatalError != null) {
                    BackupProgressFatalError(this, new BackupFailedEventArgs(e.Message));
                }
                generateReport = true;

                if (BackupProgressFinished != null) {
                    BackupProgressFinished(this, new BackupFinishEventArgs(backupGroupFailed, backupList, generateReport));
                }

                return false;                
            }
        }

        /// <summary>
        /// Writes one company's selected groups into the file at path and removes failed groups
        /// from companyGroups. failedGroups lists what failed, and the result is false when the
        /// file could not be opened or no group remained.
        /// </summary>
        public Boolean BackupCompany(String path, String company, ref List<DbGroup> companyGroups, out List<DbGroup> failedGroups) {
            StreamWriter file = null;
            List<DbGroup> failed = null;           

            Boolean backupSucceed = FileManager.OpenFile(path, out file, false);
            Boolean success = true;

            Int32 iteration = 0;
            Int32 total = companyGroups.Count;
            Int32 numGroupsBackedUp = 0;

            if (backupSucceed) {
                failed = new List<DbGroup>();
                // Restore splits each line on ':' and acts only on Tabla lines, so this company
                // line is read and ignored.
                file.WriteLine("Compañía:" + company);

                foreach (DbGroup tablesGroups in companyGroups) {

                    if (BackupProgressGroup != null) {
                        // Announces the group with the percentage of groups already finished; the
                        // second call below reports it after the group ends.
                        BackupProgressGroup(this, new BackupProgressEventArgs(String.Format(BackupTexts.GeneratingTableBackup, GetGroupName(tablesGroups)), numGroupsBackedUp));
                    }
                    success = this.BackupGroup(file, company, tablesGroups);

                    if (!success) {
                        failed.Add(tablesGroups);
                    }

                    iteration += 1;

                    if (BackupProgressGroup != null) {
                        numGroupsBackedUp = this.CalculatePercentage(iteration, total);
                        BackupProgressGroup(this, new BackupProgressEventArgs(String.Format(BackupTexts.GeneratingTableBackup, GetGroupName(tablesGroups)), numGroupsBackedUp));
                    }                    
                }                

                // Failed groups are removed from the caller's list, so only written groups reach
                // the header.
                for (int i = 0; i < failed.Count; i++) {
                    companyGroups.Remove(failed[i]);
                }

                // A file with no surviving group counts as a failure, and GenerateBackup then
                // leaves it out of the archive.
                if (companyGroups.Count == 0) {
                    backupSucceed = false;
                }

                // Closing flushes everything written, including partial output from a group that
                // failed.
                file.Close();
                file.Dispose();
            }
            else {
                // When the file cannot be opened, every requested group is reported failed and the
                // caller's list is emptied.
                failed = new List<DbGroup>(companyGroups);
                companyGroups.Clear();
                backupSucceed = false;
            }

            failedGroups = failed;

            return backupSucceed;
        }

        /// <summary>
        /// Writes every table of the group through WriteData and stops at the first table that
        /// fails. The group succeeds only if all its tables were written without reader errors or
        /// exceptions.
        /// </summary>
        public Boolean BackupGroup(StreamWriter sw, String companyId, DbGroup group) {
            bool success = true;
            List<DbTable> tables = new List<DbTable> (m_manager.GetTablesByGroup(group));

            for (int i = 0; (success) && (i < tables.Count); i++) {
                if (BackupProgressTable != null) {
                    // Share of tables done before this one; the third table of 4 reports 2 * 100 /
                    // 4 = 50.
                    int percent = CalculatePercentage(i, tables.Count);
                    BackupProgressTable(this, new BackupProgressEventArgs(GetGroupName(group), percent));
                }

                var duplicates = from column in tables[i].Columns
                                 group column by column.Name into g
                                 where g.Count() > 1
                                 select g.Select(column => column.Name).First();

                var duplicatesCount = duplicates.Count();

                // Same column rule as BackupSystemData: image or obsolete columns, cut off at the
                // first one whose name is duplicated.
                var columnsToIgnore = (from column in tables[i].Columns
                                       where (column.DataType == DbType.Image) || column.IsObsolete
                                       select column.Name).TakeWhile(x => !duplicates.Contains(x));

                try{
                    success = WriteData(sw, tables[i].TableName, columnsToIgnore.ToArray(), companyId);
                }
                catch (Exception) {
                    // Any exception while writing a table counts as that table failing and ends
                    // the loop.
                    success = false;
                }
            }

            if (BackupProgressTable != null) {
                BackupProgressTable(this, new BackupProgressEventArgs(GetGroupName(group), 100));
            }

            if (success) {
                sw.Flush();
            }

            return success;
        }

        /// <summary>
        /// Writes a Tabla:&lt;name&gt; line, then one line per row of name/value pairs, then a line
        /// holding only the splitter. The logical table name is written even when the query reads
        /// the company's physical table. Returns false if the reader reported an error.
        /// </summary>
        public Boolean WriteData(StreamWriter file, String table, String[] ignoredFields, String companyId) {
            String currentField = String.Empty;

            // Called with isComplete false, so users and EMPRESAS are always filtered to this
            // company.
            IDB dr = IDB.Create(GetSqlQuery(table, companyId, false));

            file.WriteLine("Tabla:{0}", table);

            while (dr.Read()) {
                string line = null;
                bool success = false;
                for (int i = 0; i < dr.FieldCount; i++) {
                    currentField = dr.GetFieldName(i);
                    if (!ignoredFields.Contains(currentField)) {
                        line = this.ReadData(dr, currentField);

                        if (!String.IsNullOrEmpty(line)) {
                            file.Write(currentField);
                            file.Write(asignation);
                            file.Write(line);
                            file.Write(splitter);
                            success = true;
                        }
                    }
                }

                // Rows with no written field produce no line at all.
                if (success) {
                    file.WriteLine();
                }
            }

            // End-of-section marker that RestoreTable and RestoreSystemData stop on.
            file.WriteLine(splitter);
            dr.CloseReader();

            return !dr.HasErrors;
        }

        /// <summary>
        /// Packs the listed files into a cabinet at path with minimal compression. Company progress
        /// is set to 0 before packing and 99 after, while byte progress flows through
        /// BackupProgressEventInternal to BackupProgress.
        /// </summary>
        private void Compress(IList<String> files, String path) {
            CabInfo cabinetInfo = new CabInfo(path);
            if (BackupProgressCompany != null) {
                BackupProgressCompany(this, new BackupProgressEventArgs(BackupTexts.CompressingFiles, 0));
            }
            cabinetInfo.PackFiles(null, files, null, CompressionLevel.Min, this.BackupProgressEventInternal);
            if (BackupProgressCompany != null) {
                BackupProgressCompany(this, new BackupProgressEventArgs(BackupTexts.CompressingFiles, 99));
            }
        }

        /// <summary>
        /// Forwards a folder percentage to BackupProgressGroup with an empty message and returns 0.
        /// </summary>
        private Int32 compression_evUpdateStatus(Int32 u32_FolderPercent) {
            BackupProgressGroup(this, new BackupProgressEventArgs(string.Empty, u32_FolderPercent));
            return 0;
        }

        /// <summary>
        /// Builds the SELECT for one table of one company. Privilege tables keep rows whose id
        /// belongs to a user of the company, users keeps the company's non-root users, and EMPRESAS
        /// keeps the company's own row. The isComplete branches drop these filters, but WriteData
        /// always passes false.
        /// </summary>
        private String GetSqlQuery(String table, String companyId, bool isComplete) {
            switch (table) {
                case "privileges_terminals":
                case "privileges_companies":
                    return String.Format("SELECT * FROM {0} WHERE id IN (SELECT id FROM users WHERE companyId = '{1}')", table, EscapeSqlValue(companyId));

                case "users":
                    if (isComplete) {
                        return String.Format("SELECT * FROM {0}", table);
                    }

                    return String.Format("SELECT * FROM {0} WHERE companyId = '{1}' AND root = '0'", table, EscapeSqlValue(companyId));

                case "EMPRESAS":
                    if (!isComplete) {
                        return String.Format("SELECT * FROM {0} WHERE Codigo = '{1}'", table, EscapeSqlValue(companyId));
                    } else {
                        return String.Format("SELECT * FROM {0}", table);
                    }

                default:
                    // Any other table is a per-company table whose physical name is the table name
                    // followed by the company code; table X and company 07 read X07.
                    return String.Format("SELECT * FROM {0}", table + companyId);

            }
        }

        /// <summary>
        /// Turns one field into text by the runtime type of its value. Strings are returned as they
        /// are and booleans as 1 or 0. Doubles get any comma replaced by a dot, so 3,5 in a
        /// decimal-comma culture is written as 3.5. Bytes go through GetInt, byte arrays through
        /// GetFoto and ImageToBase64, and anything else through ToString.
        /// </summary>
        private String ReadData(IDB dr, String field) {
            switch (dr.GetData(field).GetType().ToString()) {
                case "System.String":
                    return dr.GetString(field);
                case "System.Boolean":
                    return (dr.GetBool(field) ? "1" : "0");
                case "System.Double":
                    return dr.GetData(field).ToString().Replace(",",".");
                case "System.Byte":
                    return dr.GetInt(field).ToString();
                case "System.Byte[]":
                    // The image from GetFoto is encoded as JPEG and then as Base64. A null image
                    // gives an empty string, so WriteData leaves the field out.
                    return ImageToBase64(dr.GetFoto(field), ImageFormat.Jpeg);
                default:
                    return dr.GetData(field).ToString();
            }
        }

        /// <summary>
        /// Saves the image in the given format to memory and returns the bytes as Base64. A null
        /// image gives an empty string.
        /// </summary>
        public string ImageToBase64(System.Drawing.Image image, ImageFormat format) {
            if (image == null) return string.Empty;
            using (MemoryStream ms = new MemoryStream()) {
                // Convert Image to byte[]
                image.Save(ms, format);
                byte[] imageBytes = ms.ToArray();

                // Convert byte[] to Base64 String
                string base64String = Convert.ToBase64String(imageBytes);
                return base64String;
            }
        }

        /// <summary>
        /// Checks the first three lines of a plain-text backup. The first must equal
        /// &lt;ApplicationName backup file&gt;, the second is compared with &lt;Database
        /// version=LastVersionString&gt; and only shows a warning on mismatch, and the third must
        /// start with &lt;Backup date=. The stream is rewound first.
        /// </summary>
        private Boolean ValidateHeader(StreamReader sr) {
            bool result = false;
            String line;

            try {
                sr.BaseStream.Position = 0;
                line = sr.ReadLine();
                result = true;

                // An exception before this point leaves result false and raises the fatal error
                // event with the exception message.
                if (string.IsNullOrEmpty(line) || line != ("<" + m_manager.ApplicationName + " backup file>")) {
                    this.LaunchBackupProgressFatalError(Texts.BackupTexts.InvalidBackupFileFormat);
                    result = false;
                }


            } catch (Exception e) {
                this.LaunchBackupProgressFatalError(e.Message);
            }

            if (result) {
                line = sr.ReadLine();
                // A version mismatch only warns the user; validation continues with the date line.
                if (line != String.Format("<Database version={0}>", m_manager.LastVersionString)) {
                    MessageBox.Show(Backups.Texts.BackupTexts.DatabaseVersion);
                }
            }

            if (result) {
                line = sr.ReadLine();
                result = line.StartsWith("<Backup date=");
            }
            return result;
        }

        /// <summary>
        /// Counts distinct Source codes in the list; sources A, B, A give 2. RestoreBackUp uses the
        /// count as the total for company progress.
        /// </summary>
        private Int32 CountCompanies( List<BackupRestoreInfo> list ) {
            List<String> companyList = new List<String>();
            Boolean isthere = false;
            for (int i = 0; i < list.Count; i++) {
                for (int j = 0; j < companyList.Count; j++) {
                    if (companyList[j] == list[i].Source) {
                        isthere = true;
                    }
                }
                if (!isthere) {
                    companyList.Add(list[i].Source);
                }
                isthere = false;
            }
            return companyList.Count;
        }

        /// <summary>
        /// Percentage of the byte counts the cabinet library reports; 512 of 2048 bytes gives 25.
        /// </summary>
        private void BackupProgressEventInternal(object sender, ArchiveProgressEventArgs e) {
            if(BackupProgress != null) {
                Int32 percentage = (int)(e.FileBytesProcessed * 100 / e.TotalFileBytes);
                BackupProgress(this, new BackupProgressEventArgs(String.Empty, percentage));    
            }
        }

        /// <summary>
        /// Unpacks the archive into the temp folder and loads the header. It then takes the first
        /// entry of list, removes every entry with the same Source and Destination, finds the File
        /// whose Company Code equals that Source, and restores those tables from its file. This
        /// repeats until list is empty, so the caller's list is consumed. System data is restored
        /// only when IsComplete is true, and Finished is raised with null lists.
        /// </summary>
        public void RestoreBackUp(List<BackupRestoreInfo> list, String path, double backupVersion) {
            CabInfo cabinetInfo = new CabInfo(path);
            XmlDocument xml = new XmlDocument();
            String headerFile = DIRECTORYTMP + HEADER;
            
            String fileNameResult, companyCode;
            List<BackupRestoreInfo> selectedCompany;
            String cabiName;
            Int32 iteration = 0;
            Int32 percent = 0;
            Int32 total;
            Boolean generateReport = false;

            // Counted before the loop below empties the list.
            total = CountCompanies(list);

            // Every entry path is checked before anything is unpacked, and then the header written
            // by SetHeader is loaded from the temp folder.
            UnpackToTempDirectory(cabinetInfo);
            xml.Load(headerFile);

            fileNameResult = string.Empty;
            companyCode = string.Empty;

            if (list != null) {
                while (list.Count != 0) {
                    if (BackupProgressCompany != null) {
                        BackupProgressCompany(this, new BackupProgressEventArgs(String.Format(Texts.BackupTexts.RestoringCompanyBackup, list[0].Source), percent));
                    }

                    selectedCompany = new List<BackupRestoreInfo>();// retorna una compañia y sus tablas
                    BackupRestoreInfo structList = list[0];
                    // Collects the current company's entries, the ones sharing both Source and
                    // Destination with the first entry.
                    for (int i = 0; i < list.Count; i++) {
                        if (structList.Destination == list[i].Destination) {
                            if (structList.Source == list[i].Source) {
                                selectedCompany.Add(list[i]);
                                list.RemoveAt(i);
                                //Restamos un valor al iterador
                                i = i - 1;
                            }
                        }
                    }
                    
                    // The Company element must be the first child of File, since only
                    // ChildNodes[0] is read for the Code.
                    foreach (XmlNode node in xml.DocumentElement.ChildNodes) {
                        if (node.Name == "File") {
                            foreach (XmlAttribute attribute in node.ChildNodes[0].Attributes) {
                                if (attribute.Name == "Code") {
                                    companyCode = attribute.Value;
                                }
                            }
                            if (companyCode == structList.Source) {
                                foreach (XmlAttribute attribute in node.Attributes) {
                                    if (attribute.Name == "FileName") {
                                        fileNameResult = attribute.Value;
                                    }
                                }
                            }
                        }
                    }
                    
                    // GetTempFilePath throws InvalidDataException for a header FileName that would
                    // resolve outside the temp folder.
                    if (!RestoreCompanyFromBackup(selectedCompany, GetTempFilePath(fileNameResult), backupVersion)) {
                        generateReport = true;
                    }
                    iteration += 1;
                    if (BackupProgressCompany != null) {
                        percent = CalculatePercentage(iteration, total);
                        BackupProgressCompany(this, new BackupProgressEventArgs(String.Format(Texts.BackupTexts.RestoringCompanyBackup, selectedCompany[0].Source), percent));
                    }
                }

                //segunda mitad restore system
                foreach (XmlNode node in xml.DocumentElement.ChildNodes) {
                    if (node.Name == "System") {
                        cabiName = node.Attributes[0].Value;
                        // Because && short-circuits, RestoreSystemData is not called at all when
                        // IsComplete is false.
                        if (IsComplete && !RestoreSystemData(cabiName)) {
                            LaunchBackupProgressFatalError(IDB.Err.Description);
                        }
                    }
                }

                if (BackupProgressFinished != null) {
                    if (generateReport) {
                        // The message shown is whatever IDB.Err last held from the failed company
                        // restore.
                        LaunchBackupProgressFatalError(IDB.Err.Description);
                    }
                    BackupProgressFinished(this, new BackupFinishEventArgs(null, null, generateReport));
                }
            } else {
                LaunchBackupProgressFatalError(Backups.Texts.BackupTexts.EmptyTableList);
                BackupProgressFinished(this, new BackupFinishEventArgs(null, null, generateReport));
            }

        }

        /// <summary>
        /// Reads system.mel into the users table, keeping only non-obsolete columns and non-empty
        /// values. Each row is saved and committed in its own step; at the first failure that row
        /// is rolled back and false is returned.
        /// </summary>
        private Boolean RestoreSystemData(String nameFile) {
            string path = GetTempFilePath(nameFile);
            StreamReader sr = new StreamReader(path);
            String line = string.Empty;
            String currentTable = string.Empty;
            List<String> arrayColumnSuccess = new List<String>();
            List<String> arrayValueSuccess = new List<String>();
            String[] arrayValue;
            String[] line2;
            Int32 count = 0;

            List<DbTable> systemTables = m_manager.SystemTables;
            DbTable userTable = null;
            IDB transaction = IDB.Create();
            Boolean hasBeenSuccess = true;

            for (int i = 0; i < systemTables.Count; i++) {
                if (systemTables[i].TableName == "users") {
                    userTable = systemTables[i];
                }
            }

            var validColumns = from column in userTable.Columns
                               where (!column.IsObsolete)
                               select column.Name;

            // Peek gives -1 at end of file and the splitter at the end-marker line, and neither is
            // above (char)1, so either one stops the loop.
            while (hasBeenSuccess && sr.Peek() > (char)1) {
                line = sr.ReadLine();

                //hago que en te caso de tener un salto de linea en la base de datos agrupe lo leido en una linea
                while (line[line.Length - 1] != splitter && sr.Peek() > (char)1) {
                    line = line + "\r\n" + sr.ReadLine();
                }

                // The split leaves an empty last part after the final splitter, which the length
                // check below drops.
                arrayValue = line.Split(splitter);
                count = 0;
                arrayColumnSuccess.Clear();
                arrayValueSuccess.Clear();
                for (int i = 0; i < arrayValue.Length; i++) {
                    // A part without exactly one assignation splits into a count other than 2 and
                    // is dropped, and so is a pair with an empty value.
                    line2 = arrayValue[i].Split(asignation);
                    if ((line2.Length == 2) && (!string.IsNullOrEmpty(line2[1]))) {
                        if ((validColumns != null) && (validColumns.Contains(line2[0]))) {
                            arrayColumnSuccess.Add(line2[0]);
                            // Any [line] token in a value is turned back into CRLF before saving.
                            arrayValueSuccess.Add(line2[1].Replace("[line]", "\r\n"));
                            count = count + 1;
                        }
                    }
                }

                if (count != 0) {
                    hasBeenSuccess = transaction.TransactionSave(userTable.TableName, arrayColumnSuccess.ToArray(), arrayValueSuccess.ToArray());
                }
                if (hasBeenSuccess) {
                    // The commit runs after each row, so rows before a failing row are committed
                    // separately from it.
                    hasBeenSuccess = transaction.CommitTransaction();
                }
                if (!hasBeenSuccess) {
                    transaction.RollbackTransaction();
                }
            }
            return hasBeenSuccess;
        }

        /// <summary>
        /// Restores one company's selected groups from its file into the Destination company.
        /// SetupDatabaseAccordingToVersion first rebuilds the group tables at the backup's version.
        /// Each Tabla line is then matched to a known table, and its rows are restored when the
        /// table's group is among the selected entries. Sections of unknown tables or unselected
        /// groups are not consumed by RestoreTable, so their lines are read and ignored. On success
        /// the company's version is updated to backupVersion.
        /// </summary>
        private Boolean RestoreCompanyFromBackup(List<BackupRestoreInfo> tables, String path, double backupVersion) {
            IDB transaction = IDB.Create();
            List<DbTable> dataBaseTables = m_manager.Tables;
            List<DbTable> systemTables = m_manager.SystemTables;

            StreamReader file = null;
            String line = string.Empty;
           

            Boolean hasBeenSuccess = FileManager.OpenFile(path, out file);

            DbGroup currentDbGroup = DbGroup.Total;
            List<DbGroup> currentDbGroupBackup = new List<DbGroup>();
            Boolean contiene = false;

            // RestoreBackUp groups entries by Source and Destination, so every entry shares this
            // Destination.
            BackupRestoreInfo info = tables[0];
            String company = info.Destination;
            Int32 numGroupsRestoreSucces = 0;
            Int32 total = tables.Count;
            Int32 percent = 0;

            if (hasBeenSuccess) {
                hasBeenSuccess = SetupDatabaseAccordingToVersion(tables, backupVersion, company);
            }

            // Reads to the true end of file; the splitter-only end lines and the Compañía line are
            // not Tabla lines and are skipped.
            while (hasBeenSuccess && file.Peek() != -1) {
                IEnumerable<string> tableNames;
                line = file.ReadLine();
                String[] entry = line.Split(':');
                if (entry[0] == "Tabla") {
                    DbTable table;
                    DbGroup group = DbGroup.Total;
                    // Data tables are matched by the name they had in backupVersion through
                    // GetOldTableName, so renamed tables still restore; system tables are matched
                    // by their current name.
                    if (dataBaseTables.Exists(x => x.GetOldTableName(backupVersion) == entry[1])) {
                        table = dataBaseTables.Single(x => x.GetOldTableName(backupVersion) == entry[1]);
                        group = dataBaseTables.First(x => x.GetOldTableName(backupVersion) == entry[1]).DatabaseGroup;
                    }
                    else if (systemTables.Exists(x => x.TableName == entry[1])) {
                        table = systemTables.Single(x => x.TableName == entry[1]);
                        group = systemTables.First(x => x.TableName == entry[1]).DatabaseGroup;
                    }
                    else {
                        continue;
                    }

                    // Group membership is checked only when the group changes, and contiene keeps
                    // its value for the following tables of the same group.
                    if (group != currentDbGroup) {
                        contiene = false;
                        currentDbGroup = group;
                        for (int i = 0; (!contiene) && (i < tables.Count); i++) {
                            if (tables[i].Group == currentDbGroup) {
                                contiene = true;

                                //Calculamos el porcetaje para mostrarlo en la barra de progreso de restauracion del agrupamiento
                                if (BackupProgressGroup != null) {
                                    // Groups started so far over the number of selected entries;
                                    // one group started of 4 entries gives 25.
                                    percent = CalculatePercentage(numGroupsRestoreSucces, total);
                                    BackupProgressGroup(this, new BackupProgressEventArgs(String.Format(BackupTexts.RestoringTableBackup, GetGroupName(currentDbGroup)), percent));
                                }
                            }
                        }
                    }
                    if (contiene) {
                        // Each group is counted once toward progress, even when it has several
                        // tables.
                        if (!currentDbGroupBackup.Contains(group)) {
                            currentDbGroupBackup.Add(group);
                            numGroupsRestoreSucces = numGroupsRestoreSucces + 1;
                        }
                        try {
                            // Columns to read are not images, were introduced at or before
                            // backupVersion, and are not obsolete unless obsoleted at or after it.
                            // A column obsoleted in 2.0 is kept for a 2.0 backup but not for a 2.1
                            // backup. Names are upper-cased because RestoreTable compares
                            // upper-case names.
                            tableNames = from column in table.Columns
                                         where ((column.DataType != DbType.Image)
                                            && (column.Version <= backupVersion)
                                            && ((!column.IsObsolete) || (column.ObsoletedInVersion >= backupVersion)))
                                         select column.Name.ToUpper();

                            if (hasBeenSuccess) {
                                // With no matching columns the null overload is used; RestoreTable
                                // then keeps no fields and only reads through the section.
                                hasBeenSuccess = tableNames.Count() == 0 ?
                                                 RestoreTable(ref file, table.TableName, info.Destination, transaction) :
                                                 RestoreTable(ref file, table.TableName, tableNames.ToArray(), info.Destination, transaction);
                            }
                        } catch (Exception e) {
                            // Storing the message in IDB.Err lets RestoreBackUp show it in its
                            // fatal error event.
                            IDB.Err.Description = e.Message;
                            hasBeenSuccess = false;
                        }
                    }
                }
            }

            if (hasBeenSuccess) {
                m_manager.UpdateVersion(info.Destination, backupVersion);
            }

            file.Close();
            file.Dispose();

            return hasBeenSuccess;
        }

        /// <summary>
        /// Reads the company's current version from EMPRESAS.UltimaVersion, or 1 when there is no
        /// row. For each distinct selected group, it deletes the group's tables as built for that
        /// version and creates them as of backupVersion. When System is among the groups, the
        /// company's users, privileges and EMPRESAS row are deleted too. Commits if every step
        /// succeeds, otherwise rolls back.
        /// </summary>
        private bool SetupDatabaseAccordingToVersion(List<BackupRestoreInfo> tables, double backupVersion, String companyId) {
            IDB transaction = IDB.Create();
            Boolean success;
            double companyActualVersion = 1;
            transaction.Query(String.Format("SELECT * FROM EMPRESAS WHERE Codigo = '{0}'", EscapeSqlValue(companyId)));
            if (transaction.Read()) {
                companyActualVersion = transaction.GetString("UltimaVersion").ToDouble();
            }
            transaction.CloseReader();
                     
            success = !transaction.HasErrors;

            bool hasToDeleteUsers = false;
            // Distinct, so a group named by several entries is rebuilt once.
            List<DbGroup> currentIndex = (from t in tables select t.Group).Distinct().ToList();
            for(int i = 0; (success) &&( i < currentIndex.Count); i++) {
                success = m_manager.DeleteGroupTablesFromVersion(companyId, currentIndex[i], transaction, companyActualVersion);
                if (success) {
                    success = m_manager.CreateGroupTablesFromVersion(companyId, currentIndex[i], transaction, backupVersion);
                }

                
                if (currentIndex[i] == DbGroup.System) {
                    hasToDeleteUsers = true;
                }
            }

            if (success) {                
                if (hasToDeleteUsers) {
                    success = DeleteDataFromSystemTables(companyId, transaction);
                }
            }

            if (success) {
                success = transaction.CommitTransaction();
            }
            else {
                transaction.RollbackTransaction();
            }

            return success;            
        }

        /// <summary>
        /// Collects the ids of the company's users that have a privileges_companies row, then
        /// deletes each id from users, privileges_companies and privileges_terminals. It also
        /// deletes the company's EMPRESAS row, then commits or rolls back the transaction it was
        /// given, before SetupDatabaseAccordingToVersion does.
        /// </summary>
        private bool DeleteDataFromSystemTables(string companyId, IDB transaction) {
            List<Int64> companyUsersIds = new List<Int64>();

            // The inner join means users without a privileges_companies row are not selected or
            // deleted.
            transaction.Query(String.Format("SELECT u.id FROM users u " +
                                "INNER JOIN privileges_companies p ON u.id = p.id " +
                                "WHERE u.companyId = '{0}'", EscapeSqlValue(companyId)), true);
            while (transaction.Read()) {
                companyUsersIds.Add(transaction.GetLong("id"));
            }
            transaction.CloseReader();
            bool success = !transaction.HasErrors;

            // Stops at the first failed delete, leaving the remaining ids untouched.
            for (int i = 0; success && i < companyUsersIds.Count; i++) {
                Int64 userId = companyUsersIds[i];
                success = transaction.TransactionalNonQuery(String.Format("DELETE FROM users WHERE id = {0}", userId));

                if (success) {
                    success = transaction.TransactionalNonQuery(String.Format("DELETE FROM privileges_companies WHERE id = {0}", userId));
                }

                if (success) {
                    success = transaction.TransactionalNonQuery(String.Format("DELETE FROM privileges_terminals WHERE id = {0}", userId));
                }
            }

            transaction.TransactionDelete("EMPRESAS", String.Format("Codigo = '{0}'", EscapeSqlValue(companyId)));

            if (success) {
                success = transaction.CommitTransaction();
            }

            if (!success) {
                transaction.RollbackTransaction();
            }

            return success;
        }
        
        /// <summary>
        /// True only for a file that is not a valid cabinet and whose first lines pass
        /// ValidateHeader. Any exception, for example from opening the file, raises the invalid
        /// format error and returns false.
        /// </summary>
        public Boolean IsOldFile(String path) {
            Boolean result = false;
            try {
                CabInfo cab = new CabInfo(path);
                if (!cab.IsValid()) {
                    StreamReader file = new StreamReader(path);
                    result = this.ValidateHeader(file);
                    file.Close();
                }
            } catch (Exception) {
                this.LaunchBackupProgressFatalError(Texts.BackupTexts.InvalidBackupFileFormat);
            }
            return result;
        }

        /// <summary>
        /// A valid cabinet is taken as a new-style backup archive.
        /// </summary>
        public Boolean IsBakFile(String path) {
            CabInfo cab = new CabInfo(path);
            return cab.IsValid();
        }

        /// <summary>
        /// Unpacks the archive and reads the header without restoring anything. Returns company
        /// code to group list, and outputs the date, the nFiles text, the Complete flag, a code to
        /// name map and the version. The version is 1 when the attribute is missing or does not
        /// parse. Malformed XML raises the invalid format error, and whatever was read before it is
        /// returned.
        /// </summary>
        public Dictionary<String, List<DbGroup>> LoadInfoFromBackFile(String path, out String date, out String numberOfcompanies, out Boolean isComplete, out Dictionary<String, String> companyNameList, out double version) {
            Dictionary<String, List<DbGroup>> result = new Dictionary<String, List<DbGroup>>();
            CabInfo cai = new CabInfo(path);
            String companyName = string.Empty;
            String companyCode = string.Empty;
            XmlDocument xml = new XmlDocument();
            String headerFile = DIRECTORYTMP + HEADER;
            version = 1;
            date = String.Empty;
            numberOfcompanies = String.Empty;
            isComplete = false;
            companyNameList = new Dictionary<string, string>();

            UnpackToTempDirectory(cai);
            try{
                xml.Load(headerFile);
                foreach (XmlAttribute attribute in xml.DocumentElement.Attributes) {
                    switch (attribute.Name) {
                        case "Version":
                            try{
                                // A version that fails to parse leaves the default 1, and continue
                                // moves on to the next attribute.
                                version = StringToDouble(attribute.Value);
                            }
                            catch{
                                continue;
                            }
                           
                            break;
                        case "Date":
                            date = attribute.Value;
                            break;
                        case "nFiles":
                            numberOfcompanies = attribute.Value;
                            break;
                        case "Complete":
                            isComplete = Boolean.Parse(attribute.Value);
                            break;
                    }
                }
                
                // The second level covers the Company element under each File and any children of
                // System, which has none, so only companies add entries.
                foreach (XmlNode node in xml.DocumentElement.ChildNodes) {
                    foreach (XmlNode node2 in node.ChildNodes) {
                        foreach (XmlAttribute attribute in node2.Attributes) {
                            switch (attribute.Name) {
                                case "Code":
                                    companyCode = attribute.Value;
                                    break;
                                case "Name":
                                    companyName = attribute.Value;
                                    break;
                            }
                        }
                        List<DbGroup> lista;
                        // A repeated code reuses its list, but companyNameList.Add below throws
                        // ArgumentException for it, which the XmlException handler does not catch.
                        if (!result.TryGetValue(companyCode, out lista)) {
                            lista = new List<DbGroup>();
                            result.Add(companyCode, lista);
                        }

                        foreach (XmlNode node3 in node2.ChildNodes) {
                            // Enum.Parse throws ArgumentException for an element name that is not
                            // a DbGroup member.
                            lista.Add((DbGroup)Enum.Parse(typeof(DbGroup), node3.Name));
                        }

                        companyNameList.Add(companyCode,companyName);
                    }
                }
            } catch (XmlException) {
                this.LaunchBackupProgressFatalError(Texts.BackupTexts.InvalidBackupFileFormat);
            }
            return result;
        }

        //string con XX.XXX -> double
        private double StringToDouble(String value) {
            if (value == string.Empty) {
                return 0;
            }

            var valuesSplitted = value.Split('.');

            if (valuesSplitted.Length != 2) {
                return Double.Parse(value);
            }

            double result = Double.Parse(valuesSplitted[0]) + Math.Pow(10, -1 * valuesSplitted[1].Length) * Convert.ToInt32(valuesSplitted[1]);
            return result;
        }

        /// <summary>
        /// Reads the version and date from the fixed header of a plain-text backup. The prefix
        /// &lt;Database version= is 18 characters, so the next 4 characters give the version, for
        /// example 1.05. The prefix &lt;Backup date= is 13 characters, so the date is everything
        /// after it on the third line.
        /// </summary>
        public void LoadInfoFromOldFile(String path, out String date, out double version) {
            String line;
            StreamReader file = new StreamReader(path);

            file.BaseStream.Position = 0;
            line = file.ReadLine(); //Pilla la primera linea una de tipo 1
            line = file.ReadLine(); // Pilla la segunda información
            var linea = line.Substring(18, 4);
            version = StringToDouble(linea);
            line = file.ReadLine();
            date = line.Substring(13);
            file.Close();          
        }

        /// <summary>
        /// Passes null columns; the full overload then keeps no fields and only reads through the
        /// section.
        /// </summary>
        public Boolean RestoreTable(ref StreamReader file, String table, String companyId, IDB transaction) {
            return this.RestoreTable(ref file, table, null, companyId, transaction);
        }

        /// <summary>
        /// Restores one table section, from the current position of file up to its splitter line.
        /// Rows are saved with TransactionSave using only listed columns and non-empty values. FOTO
        /// is stored afterwards as a picture, rows whose TIPOMENSAJE is not 13 or 14 are skipped,
        /// and EMPRESAS codes and users company ids are replaced by the destination company.
        /// Commits at the end, or rolls back on failure.
        /// </summary>
        public Boolean RestoreTable(ref StreamReader @file, String table, String[] validColumns, String companyId, IDB transaction) {
            String line = String.Empty;
            String[] arrayValue, line2;
            List<String> arrayColumnSuccess = new List<String>();
            List<String> arrayValueSuccess = new List<String>();
            Int32 count, i;
            Boolean success = true;
            Boolean jump = false;
            String codigo = string.Empty;
            String nameFoto = "Foto";
            Image foto = null;

            table = table.ToUpper();
            // Per-company tables get the company code appended and are emptied before rows are
            // inserted; users, both privilege tables and EMPRESAS are shared tables and are not
            // emptied.
            if ((table != "USERS") && (table != "PRIVILEGES_COMPANIES") && (table != "PRIVILEGES_TERMINALS")
                && (table != "EMPRESAS")) {
                table += companyId;
                success = transaction.TransactionDelete(table);
            }
            else {
                // Shared tables are lower-cased except on SQL Server, and EMPRESAS always stays
                // upper-case.
                if ((IDB.CurrentServer != ServerType.SQLServer) && (table != "EMPRESAS")) {
                    table = table.ToLower();
                }
            }

            while (success && file.Peek() > (char)1) {
                jump = false;
                line = file.ReadLine();

                //hago que en te caso de tener un salto de linea en la base de datos agrupe lo leido en una linea
                while (line[line.Length - 1] != splitter && file.Peek() > (char)1) {
                    line = line + "\r\n" + file.ReadLine();
                }
                
                arrayValue = line.Split(splitter);
                count = 0;
                arrayColumnSuccess.Clear();
                arrayValueSuccess.Clear();
                foto = null;
                for (i = 0; i < arrayValue.Length; i++) {
                    line2 = arrayValue[i].Split(asignation);
                    if ((line2.Length == 2) && (!string.IsNullOrEmpty(line2[1]))) {
                        // Column names are compared upper-cased, matching the upper-case list
                        // built in RestoreCompanyFromBackup.
                        if ((validColumns != null) && (validColumns.Contains(line2[0].ToUpper()))) { 
                   
                            switch (line2[0].ToUpper()) {                                
                                case "FOTO":
                                    nameFoto = line2[0];
                                    foto = Base64ToImage(line2[1]);
                                    // continue skips the add below, so the photo is not among the
                                    // saved columns; it is written after the row by
                                    // TransactionalPictureBoxToBD.
                                    continue;
                                case "TIPOMENSAJE":
                                    // Values 13 and 14 leave the switch and are saved as a normal
                                    // column; any other value marks the row to be skipped, though
                                    // its remaining fields are still parsed.
                                    if ((Int32.Parse(line2[1]) == 13) || (Int32.Parse(line2[1]) == 14)) { 
                                        break;
                                    }
                                    jump = true;
                                    continue;
                                case "CODIGO":
                                    // In EMPRESAS the code is forced to the destination company.
                                    // In other tables codigo keeps the row's own code for the
                                    // photo WHERE clause.
                                    if (table == "EMPRESAS") {
                                        codigo = companyId;
                                        line2[1] = companyId;
                                    } else {
                                        codigo = line2[1];
                                    }

                                    break;
                                case "COMPANYID":
                                    // The comparison is lower-cased, so it matches the users table
                                    // on any server type.
                                    if (table.ToLower() == "users") { 
                                        line2[1]=companyId;
                                    }
                                    break;
                            }
                            arrayColumnSuccess.Add(line2[0]);
                            arrayValueSuccess.Add(line2[1].Replace("[line]", "\r\n"));
                            count = count + 1;
                        }
                    }
                }
                
                if (!jump) { 
                    if (count != 0) {
                        success = transaction.TransactionSave(table, arrayColumnSuccess.ToArray(), arrayValueSuccess.ToArray());
                    }

                    if (success && (foto != null)) {
                        // Photo tables are keyed by IdEmpleado, FechaOriginal and HoraOriginal
                        // joined with AND, for example WHERE IdEmpleado = '5' AND FechaOriginal =
                        // '...'. The names are matched exactly as written in the file, and other
                        // tables are keyed by Codigo.
                        if (table.StartsWith("FICHAJES_FOTOS"))
                        {
                            string where = string.Empty;
                            for (int j = 0; j < arrayColumnSuccess.Count;j++)
                            {
                                switch (arrayColumnSuccess[j])
                                { 
                                    case "IdEmpleado":
                                        if (where == string.Empty)
                                        {
                                            where = "WHERE IdEmpleado = '" + EscapeSqlValue(arrayValueSuccess[j]) + "'";
                                        }
                                        else
                                        {
                                            where = where + " AND IdEmpleado = '" + EscapeSqlValue(arrayValueSuccess[j]) + "'";
                                        }
                                        break;
                                    case "FechaOriginal":
                                        if (where == string.Empty)
                                        {
                                            where = "WHERE FechaOriginal = '" + EscapeSqlValue(arrayValueSuccess[j]) + "'";
                                        }
                                        else
                                        {
                                            where = where + " AND FechaOriginal = '" + EscapeSqlValue(arrayValueSuccess[j]) + "'";
                                        }
                                        break;
                                    case "HoraOriginal":
                                        if (where == string.Empty)
                                        {
                                            where = "WHERE HoraOriginal = '" + EscapeSqlValue(arrayValueSuccess[j]) + "'";
                                        }
                                        else
                                        {
                                            where = where + " AND HoraOriginal = '" + EscapeSqlValue(arrayValueSuccess[j]) + "'";
                                        }
                                        break;
                                }                                
                            }

                            // When none of the key columns was present, the photo is not stored.
                            if (where != string.Empty)
                            {
                                success = transaction.TransactionalPictureBoxToBD(foto, table, nameFoto, where);
                            }
                        }
                        else
                        {
                            success = transaction.TransactionalPictureBoxToBD(foto, table, nameFoto, "WHERE Codigo = '" + EscapeSqlValue(codigo) + "'");
                        }
                    }
                }

                // In FICHAJES tables, a failure whose message contains Duplicate is treated as
                // success, so rows already present do not stop the restore.
                if (!success && table.StartsWith("FICHAJES") && IDB.Err.Description.Contains("Duplicate")) {
                    success = true;
                }
                //Para poder pasar las claves externas cuando se trata de la tabla usuario no son iguales.
                if (!success && (arrayColumnSuccess.Count < validColumns.Length))
                {
                    success = true;
                }
            }
            if (success && table.StartsWith("FICHAJES_FOTOS"))
            {
                // After photo rows are restored, null IdEmpleado values in that table are set to
                // an empty string.
                success = transaction.TransactionalNonQuery("UPDATE " + table + " SET IdEmpleado = '' WHERE IdEmpleado is null");
            }
            if (success) {
                success = transaction.CommitTransaction();
            }
            if (!success) {
                transaction.RollbackTransaction();
            }

            return success;
        }

        /// <summary>
        /// Restores a plain-text backup into companyId. The version is read from the header lines;
        /// then each Tabla line whose old name matches a known table has that table dropped,
        /// recreated at that version, and filled. Lines of unknown tables are read and ignored, and
        /// one IDB object is shared by all tables.
        /// </summary>
        public Boolean RestoreOldBackup(String path, String companyId) {
            StreamReader file;
            String line;
            Boolean hasBeenSuccess = FileManager.OpenFile(path, out file);
            DbGroup currentDbGroup = DbGroup.Total;
            IDB transaction = IDB.Create();
            
            String date;
            double version;

            // LoadInfoFromOldFile opens the same path again with its own reader, so the reading
            // position of file is unaffected.
            LoadInfoFromOldFile(path, out date, out version);
            List<DbTable> allTables = m_manager.GetAllTables();

            while (hasBeenSuccess && file.Peek() != -1) {
                line = file.ReadLine();
                String[] entry = line.Split(':');
                if (entry[0] == "Tabla") {
                    if (allTables.Exists(x => x.GetOldTableName(version) == entry[1])) {
                        DbTable table = allTables.Single(x => x.GetOldTableName(version) == entry[1]);
                        DbGroup group = allTables.First(x=>x.GetOldTableName(version) == entry[1]).DatabaseGroup;

                        if ((group != currentDbGroup) && (BackupProgress != null)) {
                            currentDbGroup = group;
                        }

                        // An obsoleted column is kept only when it was obsoleted after the file's
                        // version, and names keep their case because RestoreOldTable compares them
                        // as written.
                        var tableNames = from column in table.Columns
                                         where (column.DataType != DbType.Image) && (column.Version <= version)
                                                && ((!column.IsObsolete) || (column.ObsoletedInVersion > version))
                                         select column.Name;

                        hasBeenSuccess = tableNames.Count() == 0 ?
                                         RestoreOldTable(ref file, table, companyId, version, transaction) :
                                         RestoreOldTable(ref file, table, tableNames.ToArray(), companyId, version, transaction);
                    }
                }
            }
            file.Close();
            file.Dispose();
            return hasBeenSuccess;
        }

        public Boolean RestoreOldTable(ref StreamReader file, DbTable table, String companyId, double version, IDB transaction) {
            return this.RestoreOldTable(ref file, table, null, companyId, version, transaction);
        }

        /// <summary>
        /// Drops and recreates the company's copy of the table as of version, then reads rows until
        /// the splitter line. A null validColumns accepts every field here. A TIPOMENSAJE other
        /// than 13 or 14 stops reading further fields of that row, while fields read before it are
        /// still saved. FOTO is stored afterwards by Codigo.
        /// </summary>
        public Boolean RestoreOldTable(ref StreamReader file, DbTable table, String[] validColumns, String companyId, double version, IDB transaction) {
            String line = String.Empty;            
            String[] arrayValue, line2;
            List<String> arrayColumnSuccess = new List<String>();
            List<String> arrayValueSuccess = new List<String>();
            Int32 count, i;
            Boolean success = true;
            String codigo = string.Empty;
            String nameFoto = "Foto";
            Image foto = null;
            Boolean jump = false;
            // Physical per-company table name: the table name followed by the company code.
            string currentName = string.Format("{0}{1}", table.TableName, companyId);
            
            if (success)
            {
                success = table.DropTable(companyId, transaction);
            }

            if (success)
            {
                // InsertDefaultsMethod is cleared on the DbTable object itself, so it stays null
                // after this call.
                table.InsertDefaultsMethod = null;
                success = table.CreateFromVersionTable(companyId, version, true, transaction);
            }


            while (success && file.Peek() > (char)1) {
                jump = false;
                line = file.ReadLine();

                //hago que en te caso de tener un salto de linea en la base de datos agrupe lo leido en una linea
                while (line[line.Length - 1] != splitter && file.Peek() > (char)1) {
                    line = line + "\r\n" + file.ReadLine();
                }

                arrayValue = line.Split(splitter);
                count = 0;
                arrayColumnSuccess.Clear();
                arrayValueSuccess.Clear();
                foto = null;

                for (i = 0; !jump && (i < arrayValue.Length); i++) {
                    line2 = arrayValue[i].Split(asignation);
                    if ((line2.Length == 2) && (!string.IsNullOrEmpty(line2[1]))) {
                        if ((validColumns == null) || (validColumns.Contains(line2[0]))) {
                            if (line2[0].ToUpperInvariant() == "FOTO") {
                                nameFoto = line2[0];
                                foto = Base64ToImage(line2[1]);
                            } else {
                                if (line2[0].ToUpper() == "TIPOMENSAJE") {
                                    if ((Int32.Parse(line2[1]) != 13) && (Int32.Parse(line2[1]) != 14)) {
                                        jump = true;
                                        continue;
                                    }
                                }
                                if (line2[0].ToUpperInvariant() == "CODIGO") {
                                    codigo = line2[1];
                                }
                                if ((foto != null) || (line2[0].ToUpper() != "FOTO")) {
                                    arrayColumnSuccess.Add(line2[0]);
                                    arrayValueSuccess.Add(line2[1].Replace("[line]", "\r\n"));
                                    count = count + 1;
                                }
                            }
                        }
                    }
                }

                if (count != 0) {
                    success = transaction.TransactionSave(currentName, arrayColumnSuccess.ToArray(), arrayValueSuccess.ToArray());
                }
               
                if (success && (foto != null)) {
                    // The photo row is found by the Codigo read from the same line, or by an empty
                    // code if the row had none.
                    success = transaction.TransactionalPictureBoxToBD(foto, currentName, nameFoto, "WHERE Codigo = '" + EscapeSqlValue(codigo) + "'");
                }
            }
            if (success) {
                success = transaction.CommitTransaction();
            }
            if (!success) {
                transaction.RollbackTransaction();
            }

            return success;
        }

        /// <summary>
        /// Decodes Base64 and builds an Image from it. Any failure, such as bad Base64 or
        /// unreadable image data, gives null, and callers then skip the picture. The MemoryStream
        /// is left open because Image.FromStream needs its stream for the image's lifetime.
        /// </summary>
        public Image Base64ToImage(String base64String) {
            Image result;
            try{
                byte[] imageBytes = Convert.FromBase64String(base64String);
                MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);
                ms.Write(imageBytes, 0, imageBytes.Length);
                result = System.Drawing.Image.FromStream(ms, true);
            } catch {
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Raises the fatal error event only when it has a subscriber.
        /// </summary>
        private void LaunchBackupProgressFatalError(String message) {
            if (BackupProgressFatalError != null) {
                BackupProgressFatalError(this, new BackupFailedEventArgs(message));
            }
        }

        /// <summary>
        /// Doubles single quotes for values placed inside single-quoted SQL literals, so A'B
        /// becomes A''B; null is returned unchanged.
        /// </summary>
        private static String EscapeSqlValue(String value) {
            if (value == null) {
                return value;
            }
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Resolves name inside the temp folder and throws InvalidDataException when the result
        /// falls outside it; ..\x.mel resolves to the parent folder and is rejected. A separator is
        /// appended to the base first, so a sibling folder sharing the prefix, like Temp2 beside
        /// Temp, fails the StartsWith check.
        /// </summary>
        private String GetTempFilePath(String name) {
            String baseDirectory = Path.GetFullPath(DIRECTORYTMP);
            if (!baseDirectory.EndsWith(Path.DirectorySeparatorChar.ToString())) {
                baseDirectory += Path.DirectorySeparatorChar;
            }
            String fullPath = Path.GetFullPath(Path.Combine(baseDirectory, name ?? String.Empty));
            if (!fullPath.StartsWith(baseDirectory, StringComparison.OrdinalIgnoreCase)) {
                throw new InvalidDataException(Texts.BackupTexts.InvalidBackupFileFormat);
            }
            return fullPath;
        }

        /// <summary>
        /// Checks every entry path with GetTempFilePath before unpacking, so a single bad entry
        /// throws before any file is written. It then unpacks into the temp folder, reporting byte
        /// progress through BackupProgressEventInternal.
        /// </summary>
        private void UnpackToTempDirectory(CabInfo cabinet) {
            foreach (CabFileInfo entry in cabinet.GetFiles()) {
                GetTempFilePath(Path.Combine(entry.Path ?? String.Empty, entry.Name));
            }
            cabinet.Unpack(DIRECTORYTMP, this.BackupProgressEventInternal);
        }

        /// <summary>
        /// Handler signatures for the events above; each handler receives this instance as sender.
        /// </summary>
        public delegate void BackupProgressHandler(object sender, BackupProgressEventArgs e);
        public delegate void BackupFinishHandler(object sender, BackupFinishEventArgs e);
        public delegate void BackupFailedHandler(object sender, BackupFailedEventArgs e);
    }

}
