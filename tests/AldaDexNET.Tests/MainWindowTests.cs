/*
 * Checks the startup database update and the main window against a live MySQL database through the
 * BD layer. Several tests change state the whole process shares: the private connection string of
 * IDB, the last company in user settings, the thread's UI culture and the main window singleton.
 * Each saves that state first and puts it back in a finally block, because tests in the "Database"
 * collection run one after another on the same state. Tests that show the main window wrap Show in
 * a Screens.Answer, so message boxes raised while it loads are answered by a timer instead of
 * blocking.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using AldaDex.NET;
using BD;
using Utils;
using Xunit;

namespace AldaDexNET.Tests
{
    /// <summary>
    /// The start's database step and the main window: the company picker, the automatic backup by
    /// ConfBack.ini and the screens its menus and toolbar open. Companies M6O and M6P and the
    /// database aldadex_main6 are this file's own.
    /// </summary>
    [Collection("Database")]
    public class MainWindowTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts on the shared test
        /// connection, even after an earlier test pointed IDB elsewhere.
        /// </summary>
        public MainWindowTests()
        {
            BdTestDatabase.Connect();
        }

        [Fact]
        public void Start_CreatesTheSystemTablesOnAnEmptyDatabaseAndUpdatesAnOlderCompany()
        {
            // The connection string is a private static field of IDB. Swapping it by reflection
            // sends every later IDB call to the scratch database without touching the production
            // code.
            FieldInfo connection = typeof(IDB).GetField("s_connectionString", BindingFlags.NonPublic | BindingFlags.Static);
            string original = (string)connection.GetValue(null);
            // Dropping first clears a database left by an interrupted run, so the update really
            // starts from an empty schema.
            Assert.True(IDB.NonQuery("DROP DATABASE IF EXISTS aldadex_main6"), IDB.Err.Description);
            Assert.True(IDB.NonQuery("CREATE DATABASE aldadex_main6"), IDB.Err.Description);
            try
            {
                // The builder keeps the server and the credentials of the original string and
                // changes only the database name.
                connection.SetValue(null, new MySqlConnector.MySqlConnectionStringBuilder(original) { Database = "aldadex_main6" }.ConnectionString);

                // On an empty database the update has to create exactly the system tables, so the
                // number of tables information_schema reports for the scratch schema must equal
                // SystemTables.Count.
                Assert.True(AldaDex.NET.Program.UpdateDatabase(), IDB.Err.Description);
                Assert.Equal(BDTables.Manager.SystemTables.Count,
                    IDB.Scalar("SELECT COUNT(*) FROM information_schema.tables WHERE table_schema = 'aldadex_main6'"));

                // A company left at version "1.1" by an older program.
                Assert.True(IDB.Save("EMPRESAS", new string[] { "Codigo", "Descripcion", "UltimaVersion" },
                    new string[] { "M6O", "Old company", "1.1" }), IDB.Err.Description);
                // The company's tables are built as version 1.1 had them, inside a transaction.
                // The commit has to succeed before the second update runs, or that update would
                // see no company tables.
                IDB transaction = IDB.Create();
                Assert.True(BDTables.Manager.CreateTablesFromVersion("M6O", transaction, 1.1), IDB.Err.Description);
                Assert.True(transaction.CommitTransaction());

                // The second update finds the company below the current version and upgrades it.
                // Its UltimaVersion becomes "1.200", and a count of 0 from FICHAJES_FOTOSM6O shows
                // that the table now exists and is empty.
                Assert.True(AldaDex.NET.Program.UpdateDatabase(), IDB.Err.Description);
                Assert.Equal("1.200", IDB.Create("SELECT UltimaVersion FROM EMPRESAS WHERE Codigo = 'M6O'").GetStringOfFirstRow("UltimaVersion"));
                Assert.Equal(0, IDB.Scalar("SELECT COUNT(*) FROM FICHAJES_FOTOSM6O"));
            }
            finally
            {
                // The original string is restored before the drop. That way a failed assertion
                // can't leave later tests on a database that is about to disappear.
                connection.SetValue(null, original);
                IDB.NonQuery("DROP DATABASE IF EXISTS aldadex_main6");
            }
        }

        [Fact]
        public void ChoosingACompany_SetsTheCompanyForLaterQueries()
        {
            BdTestDatabase.NewCompany("M6P");
            // Relabelling the centres as "Shops" lets the test see that choosing the company
            // renames the mnuCentros menu item from the company's own labels.
            Assert.True(IDB.Save("EMPRESAS", new string[] { "EtiquetaCentro", "EtiquetaUbicacion" },
                new string[] { "Shops", "Desks" }, "Codigo = 'M6P'"), IDB.Err.Description);
            // This centre row exists only in M6P's table, so reading it back through CENTROS[c]
            // shows that [c] became the chosen company's code.
            Assert.True(IDB.Save("CENTROSM6P", new string[] { "Codigo", "Descripcion" }, new string[] { "01", "Main shop" }), IDB.Err.Description);
            // Choosing a company can change the saved last company, so the value is kept here and
            // written back in finally.
            string lastCompany = Utility.UserSettings.UserSettings.LastCompany;
            try
            {
                frmPrincipal main = frmPrincipal.GetInstance();
                // The picker is emptied and given the single item M6P, so that SelectItem raises
                // the change handler for this company alone.
                main.cmbEmpresas.Clear();
                main.cmbEmpresas.AddItem("M6P - Company M6P", "M6P");
                main.cmbEmpresas.SelectItem("M6P");

                Assert.Equal("M6P", ZBCommonControls.Template.companyId);
                Assert.Equal("M6P", IDB.CompanyId);
                // "Main shop" is in CENTROSM6P, so this query only succeeds if IDB replaced [c]
                // with M6P.
                Assert.Equal("Main shop", IDB.Create("SELECT Descripcion FROM CENTROS[c] WHERE Codigo = '01'").GetStringOfFirstRow("Descripcion"));
                Assert.Equal("Shops", Screens.Field<ToolStripMenuItem>(main, "mnuCentros").Text);
                Assert.True(Screens.Field<MenuStrip>(main, "mnuPrincipal").Enabled);
            }
            finally
            {
                Utility.UserSettings.UserSettings.LastCompany = lastCompany;
            }
        }

        [Fact]
        public void Spanish_TheMainWindowAndItsMessagesComeFromTheSpanishResources()
        {
            // A main window left by another test was built in English.
            Screens.Dispose(frmPrincipal.GetInstance(), "Instance");
            // The UI culture in effect when the window is built picks its resource texts, so it is
            // changed before GetInstance and restored in finally.
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("es-MX");
            frmPrincipal main = null;
            try
            {
                // The earlier window was disposed and its Instance cleared, so GetInstance builds
                // a new window under es-MX.
                main = frmPrincipal.GetInstance();
                Assert.Equal("Archivo", Screens.Field<ToolStripMenuItem>(main, "mnuArchivo").Text);
                Assert.Equal("Empleados", Screens.Field<ZBCommonControls.Button>(main, "cmdEmpleados").Text);
                // Message reads the resource property when it is called, so it follows the same
                // thread culture as the window.
                Assert.Equal("Debe elegir una empresa.", Screens.Message("MustChooseCompany"));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
                if (main != null)
                {
                    Screens.Dispose(main, "Instance");
                }
            }
        }

        [Fact]
        public void MainWindowLoad_RunsTheAutomaticBackupWhenConfBackAsksForOneAtStart()
        {
            BdTestDatabase.NewCompany("M6P");
            // The program looks for ConfBack.ini in its application folder. The file is written
            // there and deleted in finally.
            string ini = IniFiles.AppPath + "ConfBack.ini";
            string folder = Path.Combine(Path.GetTempPath(), "main6-backup");
            string file = Path.Combine(folder, "Backup_" + DateTime.Today.ToString("yyyyMMdd") + ".bak");
            // The folder is removed first, so File.Exists can only pass if this run wrote the
            // backup.
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
            // The settings ask for a daily backup at start, written into the temporary folder.
            File.WriteAllLines(ini, new string[] { "[Backup]", "Metodo=1", "Ruta=" + folder, "Periodo=Diario", "Inicio=Al iniciar" });
            string lastCompany = Utility.UserSettings.UserSettings.LastCompany;
            // Loading the window picks the saved last company, so M6P is chosen without going
            // through the picker.
            Utility.UserSettings.UserSettings.LastCompany = "M6P";
            frmPrincipal main = frmPrincipal.GetInstance();
            try
            {
                using (new Screens.Answer(DialogResult.OK))
                {
                    // Show runs the Load handler. Any message box it raises is answered OK by the
                    // timer, so the call returns.
                    main.Show();
                    // DoEvents lets queued messages and timer ticks run before the checks.
                    Application.DoEvents();
                }

                Assert.True(File.Exists(file));
                // A finished backup records today's date, as dd/MM/yyyy, under "Ultimo Backup" in
                // the same ini file.
                Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy"), IniFiles.ReadKey(ini, "Backup", "Ultimo Backup"));
            }
            finally
            {
                Utility.UserSettings.UserSettings.LastCompany = lastCompany;
                // The window is hidden and then disposed without its close handlers, and its
                // Instance is cleared, so the next test gets a fresh window.
                main.Hide();
                Screens.Dispose(main, "Instance");
                File.Delete(ini);
                if (Directory.Exists(folder))
                {
                    Directory.Delete(folder, true);
                }
            }
        }

        [Fact]
        public void MenusToolbarAndKeys_OpenTheirScreens()
        {
            BdTestDatabase.NewCompany("M6P");
            string lastCompany = Utility.UserSettings.UserSettings.LastCompany;
            Utility.UserSettings.UserSettings.LastCompany = "M6P";
            frmPrincipal main = frmPrincipal.GetInstance();
            try
            {
                using (new Screens.Answer(DialogResult.OK))
                {
                    main.Show();
                    Application.DoEvents();
                }
                Assert.Equal("M6P", ZBCommonControls.Template.companyId);

                // Each row pairs a control name with the type name of the form it must open.
                // Several menu items share one form, and "Ctrl+Alt+Q" stands for a key press
                // rather than a control.
                string[,] opens = new string[,] {
                    { "mnuEmployeeManagement", "frmEmpleados" }, { "mnuEmployeeSettings", "frmEmpleadosConfig" },
                    { "mnuCentros", "frmCentros" }, { "mnuUbicaciones", "frmUbicaciones" },
                    { "mnuIncidencias", "frmIncidencias" }, { "mnuTraspaso", "frmEmpresasTraspaso" },
                    { "mnuGeneraBackup", "frmBackupGenerar" }, { "mnuRestaurarBackup", "frmBackupRestaurar" },
                    { "mnuConfTerminales", "frmTerminales" }, { "mnuTerminalesAComunicar", "frmTerminalesComunicar" },
                    { "mnuCapturar", "frmComunicaciones" }, { "mnuPonFecha", "frmComunicacionesFecha" },
                    { "mnuCargaEmpleados", "frmComunicacionesSeleccion" }, { "mnuBorrarEmpleados", "frmComunicacionesSeleccion" },
                    { "mnuLoadIncidents", "frmComunicaciones" }, { "mnuDeleteIncidents", "frmComunicaciones" },
                    { "mnuAccesosTerminal", "frmComunicaciones" }, { "mnuDeleteAccessSettings", "frmComunicaciones" },
                    { "mnuMantenimiento", "frmTerminalManteinance" }, { "mnuFichajesCOP", "frmFichajesCop" },
                    { "mnuFichajesUSB", "frmFichajesUSB" }, { "mnuImportUsers", "frmEmpleadosUSB" },
                    { "mnuExportUsers", "frmEmpleadosExportarUSB" }, { "m_mnuListadosEstandar", "frmListadosConfig" },
                    { "m_mnuBrains", "frmSyviNo" }, { "m_mnuListadoAccesos", "frmVerAccesos" },
                    { "m_mnuListadoAusencias", "frmAbsences" }, { "datosDeContactoToolStripMenuItem", "frmContacto" },
                    { "mnuAcercaDe", "frmAcercaDe" },
                    { "cmdEmpresa", "frmEmpresas" }, { "cmdEmpleados", "frmEmpleados" }, { "cmdFichajes", "frmFichajes" },
                    { "cmdIncidencia", "frmIncidencias" }, { "cmdTerminal", "frmTerminales" }, { "cmdCapturar", "frmComunicaciones" },
                    { "Ctrl+Alt+Q", "frmQuery" } };
                for (int i = 0; i < opens.GetLength(0); i++)
                {
                    List<string> opened = new List<string>();
                    // With everyModal set, modal screens are recorded by type name and cancelled.
                    // Screens that open as MDI children are read from MdiChildren instead, so
                    // either kind ends up in opened.
                    using (Screens.Answer answer = new Screens.Answer(DialogResult.Cancel, true))
                    {
                        if (opens[i, 0] == "Ctrl+Alt+Q")
                        {
                            // The key reaches the focused picker first, as a typed key does.
                            Message key = Message.Create(main.cmbEmpresas.Handle, 0x100, (IntPtr)(int)(Keys.Control | Keys.Alt | Keys.Q), IntPtr.Zero);
                            // The key is handed to the picker's ProcessKeyMessage, so the shortcut
                            // must work while the picker has focus.
                            Screens.Call(main.cmbEmpresas, "ProcessKeyMessage", new object[] { key });
                        }
                        else if (opens[i, 0].StartsWith("cmd"))
                        {
                            // These buttons are the library's own Button type, so the click is
                            // raised through its OnClick method called by name.
                            Screens.Call(Screens.Field<ZBCommonControls.Button>(main, opens[i, 0]), "OnClick", EventArgs.Empty);
                        }
                        else
                        {
                            Screens.Field<ToolStripMenuItem>(main, opens[i, 0]).PerformClick();
                        }
                        // Lets deferred work and timer ticks run, so that screens opened
                        // asynchronously are counted too.
                        Application.DoEvents();
                        opened.AddRange(answer.Forms);
                        opened.AddRange(main.MdiChildren.Select(child => child.GetType().Name));
                        // The company can't be switched while a screen is open, and can again once they are closed.
                        Assert.True(main.MdiChildren.Length == 0 || !main.cmbEmpresas.Enabled, opens[i, 0] + " open");
                        // Every child is closed, so the next row starts with no screen open and
                        // the picker can be checked as enabled again.
                        foreach (Form child in main.MdiChildren)
                        {
                            child.Close();
                        }
                        Application.DoEvents();
                        Assert.True(main.cmbEmpresas.Enabled, opens[i, 0] + " closed");
                    }
                    // This is checked after the Answer is disposed, so a screen answered by the
                    // timer and one found among MdiChildren both count.
                    Assert.True(opened.Contains(opens[i, 1]), opens[i, 0] + " opened " + string.Join(", ", opened));
                }
            }
            finally
            {
                Utility.UserSettings.UserSettings.LastCompany = lastCompany;
                main.Hide();
                Screens.Dispose(main, "Instance");
            }
        }
    }
}
