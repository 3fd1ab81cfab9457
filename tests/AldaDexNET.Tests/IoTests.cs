/*
 * Runs the backup, restore, company-transfer and daily automatic backup features end to end
 * against the test database. Each test rebuilds a source company with known employees and punches.
 * It then drives a screen's private members by reflection through Field and Call, and compares
 * table contents as sorted text rows. ModalCloser answers message boxes from a timer in their own
 * modal loop. UpdateWaiter, with ThisThreadContext, holds the test until the background version
 * update that a restore or transfer starts has finished. These helpers must run on the thread that
 * shows the forms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AldaDex.NET.Io;
using BD;
using Utils;
using XPTable.Models;
using Xunit;

namespace AldaDexNET.Tests
{
    /// <summary>
    /// The backup screens (AldaDex.NET.Io) on the test MariaDB, driven as a user would: the form
    /// is shown, its lists filled by its Load, and its button's work run, with every message box
    /// answered by ModalCloser. Companies IO1-IO3 are this file's own.
    /// </summary>
    [Collection("Database")]
    public class IoTests
    {
        /// <summary>
        /// Each test gets the connection string, and the system tables are created only on the
        /// first connection in the run.
        /// </summary>
        public IoTests()
        {
            BdTestDatabase.Connect();
        }

        [Fact]
        public void BackupScreen_ThenRestoreScreen_IntoNewCompany_GivesTheSameRows()
        {
            NewCompanyWithPunches("IO1");
            BdTestDatabase.RemoveCompany("IO2");
            // The file is deleted first, so the restore cannot read a backup left by an earlier
            // run if generation fails.
            string file = Path.Combine(Path.GetTempPath(), "io-IO1.bak");
            File.Delete(file);

            // Sets the company in use, which the backup screen reads when it opens.
            ZBCommonControls.Template.companyId = "IO1";
            frmBackupGenerar backupForm = frmBackupGenerar.GetInstance();
            backupForm.Show();
            try
            {
                // Only the company in use is ticked when the screen opens.
                Table companies = Field<Table>(backupForm, "tblEmpresas");
                // Each row's Tag carries a company code, and cell 0's check box marks it for
                // backup. The assertion lists the ticked codes.
                Assert.Equal(new[] { "IO1" }, Enumerable.Range(0, companies.TableModel.Rows.Count)
                    .Select(i => companies.TableModel.Rows[i]).Where(r => r.Cells[0].Checked).Select(r => (string)r.Tag));
                Field<ZBCommonControls.ZBTextBox>(backupForm, "txtFichero").Text = file;
                // GenerateBackup is found by name whatever its access. ModalCloser answers OK to
                // every message box it shows, and its bool result is the test's verdict.
                Assert.True(ModalCloser.Run(() => (bool)Call(backupForm, "GenerateBackup"), DialogResult.OK));
            }
            finally
            {
                // The screen is closed even when an assertion throws.
                backupForm.Close();
            }

            frmBackupRestaurar restoreForm = frmBackupRestaurar.GetInstance();
            restoreForm.Show();
            try
            {
                // LoadFile fills tblEmpresas with the companies found in the file; only IO1 was
                // ticked, so one row is expected.
                Assert.True((bool)Call(restoreForm, "LoadFile", file));
                Table fileCompanies = Field<Table>(restoreForm, "tblEmpresas");
                Assert.Equal(1, fileCompanies.TableModel.Rows.Count);
                // Writes IO2 as the destination code of the single company in the file.
                fileCompanies.TableModel.Rows[0].Cells[3].Text = "IO2";
                // Without the groups that bring System, the backup's EMPRESAS row is not restored over the new company's.
                TableModel groups = Field<Table>(restoreForm, "tblGrupos").TableModel;
                // With `&=`, a group stays ticked only if it was ticked and its dependencies do
                // not include System. An unticked group stays unticked either way.
                for (int i = 0; i < groups.Rows.Count; i++)
                    groups.Rows[i].Cells[0].Checked &= !BDTables.Manager.GetDependenciesByGroup((DbGroup)groups.Rows[i].Tag).Contains(DbGroup.System);
                // The waiter is created before Restore runs, so its handler and context are in
                // place before the background update can complete.
                using (UpdateWaiter waiter = new UpdateWaiter())
                {
                    Assert.True(ModalCloser.Run(() => (bool)Call(restoreForm, "Restore"), DialogResult.OK));
                    waiter.Wait();
                }
            }
            finally
            {
                restoreForm.Close();
            }

            // Rows gives each table's rows as sorted text, so equal lists mean the same data
            // whatever order the reads return it in.
            Assert.Equal(Rows("EMPLEADOSIO1"), Rows("EMPLEADOSIO2"));
            Assert.Equal(Rows("FICHAJESIO1"), Rows("FICHAJESIO2"));
            // The new company gets the Companies screen's defaults.
            Assert.Equal(1, IDB.Scalar("SELECT COUNT(*) FROM EMPRESAS WHERE Codigo = 'IO2' AND EtiquetaCentro = 'Centre' AND EtiquetaUbicacion = 'Department' AND BorrarFichajes = 1"));
        }

        [Fact]
        public void TransferScreen_IntoNewCompany_CopiesTheGroupsAndKeepsTheSource()
        {
            NewCompanyWithPunches("IO1");
            BdTestDatabase.RemoveCompany("IO3");

            ZBCommonControls.Template.companyId = "IO1";
            frmEmpresasTraspaso form = frmEmpresasTraspaso.GetInstance();
            form.Show();
            try
            {
                // Choosing the new-company option with a code and description makes Transfer
                // create IO3 rather than write into an existing company.
                Field<RadioButton>(form, "rbNueva").Checked = true;
                Field<ZBCommonControls.ZBTextBox>(form, "txtCodigo").Text = "IO3";
                Field<ZBCommonControls.ZBTextBox>(form, "txtDescripcion").Text = "Transferred";
                using (UpdateWaiter waiter = new UpdateWaiter())
                {
                    Assert.True(ModalCloser.Run(() => (bool)Call(form, "Transfer"), DialogResult.OK));
                    waiter.Wait();
                }
            }
            finally
            {
                form.Close();
            }

            Assert.Equal(1, IDB.Scalar("SELECT COUNT(*) FROM EMPRESAS WHERE Codigo = 'IO3' AND Descripcion = 'Transferred' AND EtiquetaCentro = 'Centre' AND EtiquetaUbicacion = 'Department' AND BorrarFichajes = 1"));
            // Two employees are still in IO1 after the transfer, showing that the source is
            // copied, not moved.
            Assert.Equal(2, IDB.Scalar("SELECT COUNT(*) FROM EMPLEADOSIO1"));
            Assert.Equal(Rows("EMPLEADOSIO1"), Rows("EMPLEADOSIO3"));
            Assert.Equal(Rows("FICHAJESIO1"), Rows("FICHAJESIO3"));
        }

        [Fact]
        public void DailyAutomaticBackup_RunsAtTheConfiguredMomentOnceADay()
        {
            NewCompanyWithPunches("IO1");
            // The settings file in the application folder is removed before and after, so only the
            // keys written here are in effect.
            string settings = IniFiles.AppPath + "ConfBack.ini";
            string folder = Path.Combine(Path.GetTempPath(), "io-auto");
            // The expected name carries today's date. For example, on 5 January 2026 it is
            // Backup_20260105.bak.
            string file = Path.Combine(folder, "Backup_" + DateTime.Today.ToString("yyyyMMdd") + ".bak");
            File.Delete(settings);
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
            IniFiles.WriteKey(settings, "Backup", "Metodo", "1");
            IniFiles.WriteKey(settings, "Backup", "Ruta", folder);
            IniFiles.WriteKey(settings, "Backup", "Periodo", "Diario");
            IniFiles.WriteKey(settings, "Backup", "Inicio", "Al cerrar");
            // The main form is obtained but never shown; only its LaunchBackup method is called.
            AldaDex.NET.frmPrincipal main = AldaDex.NET.frmPrincipal.GetInstance();
            try
            {
                // Set to run at close: the start does nothing.
                ModalCloser.Run(() => Call(main, "LaunchBackup", true), DialogResult.OK);
                Assert.False(File.Exists(file));

                // Called with false, the daily backup writes today's file into the configured
                // folder.
                ModalCloser.Run(() => Call(main, "LaunchBackup", false), DialogResult.OK);
                Assert.True(new Backups.Backup(BDTables.Manager).IsBakFile(file));
                // The day of the last backup is stored as dd/MM/yyyy, for example 05/01/2026. The
                // next call compares against it.
                Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy"), IniFiles.ReadKey(settings, "Backup", "Ultimo Backup"));

                // Once a day at most.
                File.Delete(file);
                // The file is gone but the stored date is today, so no second backup is made.
                ModalCloser.Run(() => Call(main, "LaunchBackup", false), DialogResult.OK);
                Assert.False(File.Exists(file));
            }
            finally
            {
                // Runs even when an assertion fails, leaving no settings for later tests.
                File.Delete(settings);
            }
        }

        /// <summary>
        /// A company with two employees and their punches.
        /// </summary>
        private static void NewCompanyWithPunches(string company)
        {
            BdTestDatabase.NewCompany(company);
            BdTestDatabase.NewEmployee(company, "00001", "");
            BdTestDatabase.NewEmployee(company, "00002", "");
            foreach (string punch in new[] { "00001|080000", "00001|170000", "00002|073000" })
            {
                // Each entry is "employee|hhmmss". For example, "00001|080000" saves a punch for
                // employee 00001 at 08:00:00 on 20260105, with incidence 000 and terminal 001.
                string[] p = punch.Split('|');
                Assert.True(IDB.Save("FICHAJES" + company, new[] { "IdEmpleado", "Fecha", "Hora", "IdIncidencia", "IdTerminal", "Manual" },
                    new[] { p[0], "20260105", p[1], "000", "001", "0" }), IDB.Err.Description);
            }
        }

        private static List<string> Rows(string table)
        {
            List<string> rows = new List<string>();
            IDB dr = IDB.Create("SELECT * FROM " + table);
            while (dr.Read())
            {
                // Every column of a row is read as text in field order and joined with "|" into
                // one string.
                rows.Add(string.Join("|", Enumerable.Range(0, dr.FieldCount).Select(i => dr.GetString(dr.GetFieldName(i)))));
            }
            dr.CloseReader();
            // Checked so that a failed query, which gives an empty list, cannot compare equal to
            // another empty table.
            Assert.False(dr.HasErrors, IDB.Err.Description);
            // Ordinal sorting makes the result independent of culture and of the order the
            // database returns rows.
            rows.Sort(StringComparer.Ordinal);
            return rows;
        }

        internal static T Field<T>(object form, string name)
        {
            // Reads an instance field of any access by name. An unknown name leaves GetField
            // returning null, and GetValue then throws.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        internal static object Call(object target, string method, params object[] args)
        {
            // Invokes an instance method of any access by name, passing args as its parameters.
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }
    }

    /// <summary>
    /// Waits for the version update a restore starts in the background (DbManagerBase.UpdateVersion),
    /// pumping messages so its completion, posted to this thread, can run.
    /// </summary>
    internal sealed class UpdateWaiter : IDisposable
    {
        /// <summary>
        /// The field initializer installs this thread's context before the constructor subscribes.
        /// </summary>
        private readonly ThisThreadContext context = new ThisThreadContext();
        private bool finished;

        public UpdateWaiter()
        {
            // The manager is shared by all tests, so the handler is removed again in Dispose.
            BDTables.Manager.UpdateDatabaseFinished += this.Finished;
        }

        private void Finished(object sender, EventArgs e)
        {
            this.finished = true;
        }

        public void Wait()
        {
            // Waits at most 60 seconds; DoEvents runs the completion posted to this thread, and
            // the short sleep keeps the loop from spinning.
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!this.finished && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(this.finished, "The version update did not finish");
        }

        public void Dispose()
        {
            BDTables.Manager.UpdateDatabaseFinished -= this.Finished;
            this.context.Dispose();
        }
    }

    /// <summary>
    /// While it lives, what is posted to this thread's context (a BackgroundWorker's completion)
    /// runs in this thread's message loop. Mono's WindowsFormsSynchronizationContext runs it on the
    /// thread that made the first control, which may be another test's thread.
    /// </summary>
    internal sealed class ThisThreadContext : System.Threading.SynchronizationContext, IDisposable
    {
        /// <summary>
        /// The context in force at construction is kept and put back in Dispose.
        /// </summary>
        private readonly System.Threading.SynchronizationContext previous = Current;
        private readonly Control control = new Control();

        public ThisThreadContext()
        {
            // Creating the handle on this thread is what lets BeginInvoke and Invoke below run
            // delegates on this thread.
            this.control.CreateControl();
            // A new control would put Mono's own context back.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SetSynchronizationContext(this);
        }

        public override void Post(System.Threading.SendOrPostCallback d, object state)
        {
            // Queued without waiting; it runs when this thread pumps messages, as Wait does.
            this.control.BeginInvoke(d, state);
        }

        public override void Send(System.Threading.SendOrPostCallback d, object state)
        {
            // Blocks the caller until this thread has run the delegate.
            this.control.Invoke(d, state);
        }

        public override System.Threading.SynchronizationContext CreateCopy()
        {
            // Copies are this same object, so they also marshal to this thread's control.
            return this;
        }

        public void Dispose()
        {
            SetSynchronizationContext(this.previous);
            WindowsFormsSynchronizationContext.AutoInstall = true;
            this.control.Dispose();
        }
    }

    /// <summary>
    /// Runs code that shows message boxes and answers each one, from a timer that ticks in the
    /// message box's own modal loop.
    /// </summary>
    internal static class ModalCloser
    {
        /// <summary>
        /// The Windows Forms timer ticks on the calling thread's message loop, which keeps running
        /// inside a modal message box. Every 100 ms, each open modal message box is given the
        /// answer, which closes it. The timer is disposed once the action returns.
        /// </summary>
        public static T Run<T>(Func<T> action, DialogResult answer)
        {
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    // The open-forms list is copied first, because setting DialogResult closes
                    // forms and so changes the collection.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Message boxes are recognised by the type name of their form.
                        if (form.Modal && form.GetType().Name == "MessageBoxForm")
                        {
                            form.DialogResult = answer;
                        }
                    }
                };
                timer.Start();
                return action();
            }
        }
    }
}
