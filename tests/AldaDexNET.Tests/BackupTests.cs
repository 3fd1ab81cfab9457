/*
 * Backs up one company and restores it, either into a new company or over an existing one, and
 * compares the tables of both companies row by row. BackupOfB1 rebuilds company B1 with fixed rows
 * and writes a file with every group of B1. Restore reads the file, turns each of B1's groups into
 * a BackupRestoreInfo aimed at the destination, and blocks until the manager's
 * UpdateDatabaseFinished event fires. Rows reduces a table to a sorted list of name=value strings,
 * so two tables compare equal whatever order the server returns them in.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Backups;
using Backups.Texts;
using BD;
using Xunit;

namespace AldaDexNET.Tests
{
    /// <summary>
    /// Backs up and restores companies through Backups.Backup on the test MariaDB, as the backup
    /// screens call it: GenerateBackup with every group of the company, then LoadInfoFromBackFile
    /// and RestoreBackUp with one BackupRestoreInfo a group.
    /// </summary>
    [Collection("Database")]
    public class BackupTests
    {
        /// <summary>
        /// Base names only; each test appends a company code, so EMPLEADOS with B1 becomes
        /// EMPLEADOSB1.
        /// </summary>
        private static readonly string[] s_tables = { "EMPLEADOS", "FICHAJES", "INCIDENCIAS" };

        public BackupTests()
        {
            BdTestDatabase.Connect();
        }

        [Fact]
        public void Backup_ThenRestoreIntoNewCompany_GivesTheSameRows()
        {
            string file = BackupOfB1();
            // B2 is dropped first, so the restore has to create its tables and EMPRESAS row rather
            // than overwrite them.
            BdTestDatabase.RemoveCompany("B2");

            Restore(file, "B2");

            foreach (string table in s_tables)
            {
                Assert.Equal(Rows(table + "B1"), Rows(table + "B2"));
            }
            // The EMPRESAS row travels too: B2 ends up with the description of B1.
            Assert.Equal(1, IDB.Scalar("SELECT COUNT(*) FROM EMPRESAS WHERE Codigo = 'B2' AND Descripcion = 'Company B1'"));

            // A company whose temporary file cannot be written is reported with every group failed.
            BdTestDatabase.NewCompany("B4");
            // A directory with the name B4.mel in the temp folder holds that name, so no file of
            // that name can be written there.
            string blocked = Path.Combine(Path.GetTempPath(), "B4.mel");
            // Deletes a leftover file of that name first, because CreateDirectory throws when a
            // file already has the path.
            File.Delete(blocked);
            Directory.CreateDirectory(blocked);
            try
            {
                Backup backup = new Backup(BDTables.Manager);
                BackupFinishEventArgs finish = null;
                // If the event never fires, finish stays null and the next line throws, which
                // fails the test.
                backup.BackupProgressFinished += (s, e) => finish = e;
                Dictionary<string, List<DbGroup>> groups = new Dictionary<string, List<DbGroup>>();
                groups.Add("B4", BDTables.Manager.getAllDependencies());
                backup.GenerateBackup(Path.Combine(Path.GetTempPath(), "bak-B4.bak"), groups, false);
                Assert.True(finish.GenerateReport);
                // Failed maps company code to its groups; all of B4's groups, in
                // getAllDependencies order, must be listed.
                Assert.Equal(BDTables.Manager.getAllDependencies(), finish.Failed["B4"]);
            }
            finally
            {
                // Runs even when an assert fails, so the directory does not block the next run.
                Directory.Delete(blocked);
                BdTestDatabase.RemoveCompany("B4");
            }
        }

        [Fact]
        public void RestoreIntoExistingCompany_ReplacesItsRows()
        {
            string file = BackupOfB1();
            BdTestDatabase.NewCompany("B3");
            // Employee 00099 exists only in B3, so after the restore its absence shows the rows
            // were replaced, not merged.
            BdTestDatabase.NewEmployee("B3", "00099", "");

            Restore(file, "B3");

            foreach (string table in s_tables)
            {
                Assert.Equal(Rows(table + "B1"), Rows(table + "B3"));
            }
            Assert.Equal(0, IDB.Scalar("SELECT COUNT(*) FROM EMPLEADOSB3 WHERE Codigo = '00099'"));
        }

        [Fact]
        public void DamagedFile_IsRefusedWithTheBackupMessage()
        {
            string file = BackupOfB1();
            byte[] bytes = File.ReadAllBytes(file);
            string damaged = Path.Combine(Path.GetTempPath(), "bak-damaged.bak");
            // Keeps the first half of the bytes, for example 500 of a 1000-byte file.
            File.WriteAllBytes(damaged, bytes.Take(bytes.Length / 2).ToArray());
            Backup backup = new Backup(BDTables.Manager);
            List<string> errors = new List<string>();
            backup.BackupProgressFatalError += (s, e) => errors.Add(e.Message);

            Assert.False(backup.IsBakFile(damaged));
            Assert.False(backup.IsOldFile(damaged));

            // Across both checks exactly one fatal error is raised, and it carries
            // InvalidBackupFileFormat.
            Assert.Equal(new[] { BackupTexts.InvalidBackupFileFormat }, errors);
        }

        /// <summary>
        /// Company B1 with two employees and three punches, backed up whole into a file.
        /// </summary>
        private static string BackupOfB1()
        {
            BdTestDatabase.NewCompany("B1");
            BdTestDatabase.NewEmployee("B1", "00001", "CAL1");
            // The address holds a line break and a non-ASCII character, which the round trip must
            // keep as they are.
            Assert.True(IDB.Save("EMPLEADOSB1", new[] { "Codigo", "Nombre", "Direccion", "Privilegios" },
                new[] { "00002", "Luis", "Calle Mayor 1\r\n2º B", "3" }), IDB.Err.Description);
            string[] punches = { "00001|20260105|080000", "00001|20260105|170500", "00002|20260105|073000" };
            foreach (string punch in punches)
            {
                // Each entry is employee|date|time, so "00001|20260105|080000" gives IdEmpleado
                // 00001, Fecha 20260105 and Hora 080000.
                string[] p = punch.Split('|');
                Assert.True(IDB.Save("FICHAJESB1", new[] { "IdEmpleado", "Fecha", "Hora", "IdIncidencia", "IdTerminal", "Manual" },
                    new[] { p[0], p[1], p[2], "000", "001", "0" }), IDB.Err.Description);
            }

            string file = Path.Combine(Path.GetTempPath(), "bak-B1.bak");
            Backup backup = new Backup(BDTables.Manager);
            Dictionary<string, List<DbGroup>> groups = new Dictionary<string, List<DbGroup>>();
            groups.Add("B1", BDTables.Manager.getAllDependencies());
            Assert.True(backup.GenerateBackup(file, groups, false), IDB.Err.Description);
            return file;
        }

        /// <summary>
        /// Restores every group of B1 in the file into the company and waits for the version
        /// update that the restore starts.
        /// </summary>
        private static void Restore(string file, string destination)
        {
            Backup backup = new Backup(BDTables.Manager);
            Assert.True(backup.IsBakFile(file));
            string date, companies;
            bool complete;
            Dictionary<string, string> names;
            double version;
            // content maps each company code in the file to its groups, names maps the code to its
            // description, and version is passed on to RestoreBackUp.
            Dictionary<string, List<DbGroup>> content = backup.LoadInfoFromBackFile(file, out date, out companies, out complete, out names, out version);
            Assert.Equal("Company B1", names["B1"]);

            // Source stays B1 for every group while the destination is the code given.
            List<BackupRestoreInfo> list = content["B1"].Select(g => new BackupRestoreInfo("B1", destination, g)).ToList();
            BackupFinishEventArgs finish = null;
            backup.BackupProgressFinished += (s, e) => finish = e;
            using (ManualResetEvent updated = new ManualResetEvent(false))
            {
                UpdateDatabaseFinishedHandler done = (s, e) => updated.Set();
                // The handler is hooked before RestoreBackUp, so an update that finishes during
                // the call still sets the event.
                BDTables.Manager.UpdateDatabaseFinished += done;
                try
                {
                    backup.RestoreBackUp(list, file, version);
                    Assert.True(updated.WaitOne(TimeSpan.FromSeconds(60)));
                }
                finally
                {
                    // Unhooking before the using block disposes the event keeps a later update
                    // from calling Set on a disposed handle.
                    BDTables.Manager.UpdateDatabaseFinished -= done;
                }
            }
            // GenerateReport must be false here, unlike the blocked B4 backup, where it came with
            // every group listed in Failed.
            Assert.False(finish.GenerateReport, IDB.Err.Description);
        }

        private static List<string> Rows(string table)
        {
            List<string> rows = new List<string>();
            IDB dr = IDB.Create("SELECT * FROM " + table);
            while (dr.Read())
            {
                List<string> fields = new List<string>();
                for (int i = 0; i < dr.FieldCount; i++)
                {
                    fields.Add(dr.GetFieldName(i) + "=" + dr.GetString(dr.GetFieldName(i)));
                }
                rows.Add(string.Join("|", fields));
            }
            dr.CloseReader();
            // A query on a missing table gives no rows but sets HasErrors, so this keeps an empty
            // list from passing as a match.
            Assert.False(dr.HasErrors, IDB.Err.Description);
            // Ordinal sorting makes the comparison independent of the row order and of the
            // culture.
            rows.Sort(StringComparer.Ordinal);
            return rows;
        }
    }
}
