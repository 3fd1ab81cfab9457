/*
 * Tests for the terminal screens and their communications. Each test works on company TE8 and on a
 * temporary folder, which the environment variable named by CZKEUEM.FolderSetting points to; a
 * terminal's contents live there in a file named address_port.txt. Screens come from GetInstance
 * and are driven through reflection: fields are typed into, Leave handlers run, and click handlers
 * are called in the order a user would follow. Message boxes are answered by ModalAnswerer. After
 * each test the static Instance field is reset so the next GetInstance builds a new form, and
 * Dispose puts the shared communications file back as it was found.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AldaDex.NET;
using AldaDex.NET.Connections;
using BD;
using Xunit;

namespace AldaDexNET.Tests
{
    /// <summary>
    /// Terminals and communications through the screens, against stand-in terminals kept in a
    /// folder of this test's own (ZKEUEM_TERMINALS). Companies TE8 and TE9 are this file's own.
    /// </summary>
    [Collection("Database")]
    public class TerminalsTests : IDisposable
    {
        /// <summary>
        /// Suffix of every company table these tests query (TERMINALESTE8, ACCESOS_GRUPOSTE8,
        /// FICHAJESTE8), so each SQL check reads only this company's rows.
        /// </summary>
        private const string Company = "TE8";
        private readonly string folder;
        private readonly string communications;
        /// <summary>
        /// Lines of the communications file as they were before the test, or null when the file did
        /// not exist; Dispose chooses between restoring and deleting based on it.
        /// </summary>
        private readonly string[] savedCommunications;

        public TerminalsTests()
        {
            BdTestDatabase.Connect();
            // The company is created and set on the template before any screen is opened, so the
            // screens built later work on TE8.
            BdTestDatabase.NewCompany(Company);
            ZBCommonControls.Template.companyId = Company;
            // A GUID in "N" format (32 hex digits, no hyphens) gives every test instance its own
            // folder, so terminal files from other runs are never read.
            folder = Path.Combine(Path.GetTempPath(), "term-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable(zkeuemkeeper.CZKEUEM.FolderSetting, folder);
            communications = Terminals.CommunicationsFile;
            // The list is read before any test writes it, so Dispose can bring back exactly these
            // lines.
            savedCommunications = File.Exists(communications) ? File.ReadAllLines(communications) : null;
        }

        public void Dispose()
        {
            // The saved lines are written back through the same method the screens use, rather
            // than as raw text.
            if (savedCommunications != null)
                Terminals.WriteCommunicationList(new List<string>(savedCommunications));
            else if (File.Exists(communications))
            {
                // File.Delete throws on a read-only file, so the attributes are reset to Normal
                // first.
                File.SetAttributes(communications, FileAttributes.Normal);
                File.Delete(communications);
            }
            Environment.SetEnvironmentVariable(zkeuemkeeper.CZKEUEM.FolderSetting, null);
            // Recursive delete removes every terminal file the test created.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void SaveTerminal_StoresItWithItsGroupsAndListsItForCommunications_DeleteRemovesIt()
        {
            // Only the code, description and address are typed. The port 4370 and Tipo 0 that the
            // query below expects must come from the screen itself, and the typed code "1" is
            // stored as "001".
            frmTerminales form = frmTerminales.GetInstance();
            try
            {
                TypeCode(form, "1");
                Set(form, "txtDescripcion", "Door");
                Set(form, "txtAddress", "127.0.0.8");
                Call(form, "cmdSave_Click", null, EventArgs.Empty);

                Assert.Equal(1, IDB.Scalar("SELECT COUNT(*) FROM TERMINALESTE8 WHERE Codigo = '001' AND IP = '127.0.0.8' AND Puerto = 4370 AND Tipo = 0"));
                // Saving a new terminal also creates its five access group rows.
                Assert.Equal(5, IDB.Scalar("SELECT COUNT(*) FROM ACCESOS_GRUPOSTE8 WHERE IdTerminal = '001'"));
                Assert.Contains("001", Terminals.ReadCommunicationList());

                // Edit: loaded again, the description changes in place.
                TypeCode(form, "1");
                Set(form, "txtDescripcion", "Main door");
                Call(form, "cmdSave_Click", null, EventArgs.Empty);
                Assert.Equal(1, IDB.Scalar("SELECT COUNT(*) FROM TERMINALESTE8 WHERE Codigo = '001' AND Descripcion = 'Main door'"));

                TypeCode(form, "1");
                // The delete asks for confirmation; without an answer the modal window would block
                // the call forever.
                using (new ModalAnswerer(DialogResult.Yes))
                {
                    Call(form, "cmdDelete_Click", null, EventArgs.Empty);
                }
                Assert.Equal(0, IDB.Scalar("SELECT COUNT(*) FROM TERMINALESTE8"));
                // After the delete, both the terminal and its groups are gone.
                Assert.Equal(0, IDB.Scalar("SELECT COUNT(*) FROM ACCESOS_GRUPOSTE8"));
            }
            finally
            {
                form.Dispose();
                // Without this reset, GetInstance in the next test would hand back this disposed
                // form.
                SetStatic(typeof(frmTerminales), "Instance", null);
            }
        }

        [Fact]
        public void TestConnection_ReportsSuccessOnAStandInAndAnErrorWhenNothingAnswers()
        {
            frmTerminales form = frmTerminales.GetInstance();
            try
            {
                // Code "2" has no stored row; only its address is typed before the test button is
                // pressed.
                TypeCode(form, "2");
                Set(form, "txtAddress", "127.0.0.9");
                List<string> seen;
                // Seen is read inside the using block, while the answerer still exists, so the
                // message box's caption and texts are kept.
                using (ModalAnswerer answerer = new ModalAnswerer(DialogResult.OK))
                {
                    Call(form, "cmdTestConnection_Click", null, EventArgs.Empty);
                    seen = answerer.Seen;
                }
                Assert.Single(seen);
                Assert.Contains("Connection successful.", seen[0]);
                Assert.Contains("SN: SN-127.0.0.9_4370", seen[0]);

                // No file and no loopback address: the terminal does not answer.
                Set(form, "txtAddress", "192.0.2.1");
                using (ModalAnswerer answerer = new ModalAnswerer(DialogResult.OK))
                {
                    Call(form, "cmdTestConnection_Click", null, EventArgs.Empty);
                    seen = answerer.Seen;
                }
                // Exactly one window must appear for each press, whether it reports success or
                // failure.
                Assert.Single(seen);
                Assert.Contains("Could not connect to the terminal.", seen[0]);
            }
            finally
            {
                form.Dispose();
                SetStatic(typeof(frmTerminales), "Instance", null);
            }
        }

        [Fact]
        public void TimeSlotScreen_SavesTheSlotOfTheTerminal()
        {
            // A Tipo 1 terminal 001 is stored directly, so the slot screen has a terminal to
            // attach the slot to.
            NewTerminal("001", "127.0.0.8", 1);
            frmTerminalesFranjas form = frmTerminalesFranjas.GetInstance();
            try
            {
                form.terminalId = "001";
                // Same sequence as TypeCode: a new record, then the code, then Leave, which takes
                // up the typed code.
                Call(form, "NewRecord", true);
                // The code "3" is expected back as "03".
                Set(form, "txtCode", "3");
                Call(form, "txtCode_Leave", null, EventArgs.Empty);
                Set(form, "txtDescripcion", "Mornings");
                Get<ZBCommonControls.DateUpDown>(form, "udDesde1").Value = new TimeSpan(8, 0, 0);
                // Times are stored as HHmmss text: 8:00 becomes "080000" and 14:30 becomes
                // "143000".
                Get<ZBCommonControls.DateUpDown>(form, "udHasta1").Value = new TimeSpan(14, 30, 0);
                Get<CheckBox>(form, "chkSinAcceso7").Checked = true;
                // Ticking no access on day 7 disables that day's from-box; this is checked before
                // saving.
                Assert.False(Get<ZBCommonControls.DateUpDown>(form, "udDesde7").Enabled);
                Call(form, "cmdAccept_Click", null, EventArgs.Empty);

                IDB dr = IDB.Create("SELECT * FROM ACCESOS_FRANJASTE8 WHERE IdTerminal = '001'");
                Assert.True(dr.Read());
                Assert.Equal("03", dr.GetString("Codigo"));
                Assert.Equal("080000", dr.GetString("Desde1"));
                Assert.Equal("143000", dr.GetString("Hasta1"));
                Assert.True(dr.GetBool("SinAcceso7"));
                Assert.False(dr.GetBool("SinAcceso1"));
                // A second Read returning false proves only one slot row exists for the terminal.
                Assert.False(dr.Read());
            }
            finally
            {
                form.Dispose();
                SetStatic(typeof(frmTerminalesFranjas), "Instance", null);
            }
        }

        [Fact]
        public void DownloadChecks_SavesTheTerminalsPunchesAndCountsThoseOfUnknownEmployees()
        {
            // Terminal 001 gets Tipo 2 here.
            NewTerminal("001", "127.0.0.8", 2);
            BdTestDatabase.NewEmployee(Company, "00012", string.Empty);
            // The file is written before the download. Each punch line is tab-separated: record
            // kind, terminal user, timestamp, then three numeric fields. User 12 belongs to
            // employee 00012; user 99 has no employee.
            File.WriteAllLines(Path.Combine(folder, "127.0.0.8_4370.txt"), new string[]
            {
                "Punch\t12\t2026-12-01 08:00:00\t1\t0\t0",
                "Punch\t99\t2026-12-01 08:05:00\t1\t0\t0",
            });

            frmComunicaciones form = Download();
            Assert.Equal(1, form.ChecksSaved);
            // One punch saved (user 12) and one counted as belonging to an unknown employee (user
            // 99).
            Assert.Equal(1, form.ChecksUnknownEmployee);
            // The stored punch has the date as yyyyMMdd, the time as HHmmss, the terminal code and
            // incident "000".
            Assert.Equal(1, IDB.Scalar("SELECT COUNT(*) FROM FICHAJESTE8 WHERE IdEmpleado = '00012' AND Fecha = '20261201' AND Hora = '080000' AND IdTerminal = '001' AND IdIncidencia = '000'"));
            Assert.Equal(1, IDB.Scalar("SELECT COUNT(*) FROM FICHAJESTE8"));
            // The punch of an unknown employee was not stored, so the terminal's log stays.
            Assert.Contains("Punch\t99\t2026-12-01 08:05:00\t1\t0\t0", File.ReadAllLines(Path.Combine(folder, "127.0.0.8_4370.txt")));

            // Once every punch is stored or already there, the company's setting clears the log.
            Assert.True(IDB.Save("EMPLEADOSTE8", new string[] { "Codigo", "Nombre" }, new string[] { "00099", "Eva" }), IDB.Err.Description);
            form = Download();
            Assert.Equal(1, form.ChecksSaved);
            Assert.Equal(1, form.ChecksAlreadyInDB);
            Assert.DoesNotContain(File.ReadAllLines(Path.Combine(folder, "127.0.0.8_4370.txt")), line => line.StartsWith("Punch"));
        }

        private static frmComunicaciones Download()
        {
            // Runs one download of the punches of terminal 001. The form is returned after it is
            // disposed and reset, and the tests only read its counters.
            frmComunicaciones form = frmComunicaciones.GetInstance();
            try
            {
                form.Order = Orders.DownloadChecks;
                form.Terminals = new List<string> { "001" };
                // Order and Terminals are set first, because LoadTerminals comes before
                // Communicate.
                form.LoadTerminals();
                Assert.True(form.Communicate());
            }
            finally
            {
                form.Dispose();
                SetStatic(typeof(frmComunicaciones), "Instance", null);
            }
            return form;
        }

        [Fact]
        public void LoadData_PutsTheChosenEmployeeOnTheTerminal()
        {
            NewTerminal("001", "127.0.0.8", 2);
            // Two employees exist, but only 00012 is chosen, so the file must gain one user line
            // and not the other.
            BdTestDatabase.NewEmployee(Company, "00012", string.Empty);
            BdTestDatabase.NewEmployee(Company, "00013", string.Empty);

            frmComunicaciones form = frmComunicaciones.GetInstance();
            try
            {
                form.Order = Orders.LoadData;
                form.Employees = new List<string> { "00012" };
                form.Terminals = new List<string> { "001" };
                form.LoadTerminals();
                Assert.True(form.Communicate());
            }
            finally
            {
                form.Dispose();
                SetStatic(typeof(frmComunicaciones), "Instance", null);
            }

            string[] lines = File.ReadAllLines(Path.Combine(folder, "127.0.0.8_4370.txt"));
            // The expected line has the code, the name, an empty field, numeric flags and the card
            // padded to ten digits (12 becomes "0000000012").
            Assert.Contains("User\t00012\tAna Ruiz\t\t0\t1\t0000000012\t1\t", lines);
            Assert.DoesNotContain(lines, line => line.StartsWith("User\t00013"));
        }

        [Fact]
        public void SetDateAndTime_SetsTheClockOfTheTickedTerminal()
        {
            NewTerminal("001", "127.0.0.8", 2);
            // Putting 001 on the communications list makes it the ticked terminal on the date
            // screen.
            Terminals.WriteCommunicationList(new List<string> { "001" });
            frmComunicacionesFecha form = frmComunicacionesFecha.GetInstance();
            try
            {
                Get<RadioButton>(form, "rbOtherTime").Checked = true;
                Get<DateTimePicker>(form, "dtpDate").Value = new DateTime(2030, 1, 2);
                // 10:00 as shown, with the seconds the box started with hidden behind it.
                Get<ZBCommonControls.DateUpDown>(form, "udTime").Value = new TimeSpan(10, 0, 18);
                Call(form, "cmdAccept_Click", null, EventArgs.Empty);
            }
            finally
            {
                form.Dispose();
                SetStatic(typeof(frmComunicacionesFecha), "Instance", null);
            }

            zkeuemkeeper.CZKEUEM zk = new zkeuemkeeper.CZKEUEM();
            // The clock is read back on its own connection, at the address and port the terminal
            // was stored with, using machine number 1.
            Assert.True(zk.Connect_Net("127.0.0.8", 4370));
            int year = 0, month = 0, day = 0, hour = 0, minute = 0, second = 0;
            Assert.True(zk.GetDeviceTime(1, ref year, ref month, ref day, ref hour, ref minute, ref second));
            zk.Disconnect();
            // The stand-in's clock has run on for the test's own few seconds since.
            Assert.InRange((new DateTime(year, month, day, hour, minute, second) - new DateTime(2030, 1, 2, 10, 0, 0)).TotalSeconds, 0, 5);
        }

        [Fact]
        public void CopyTerminal_ReplacesTheTargetsSlotsAndGroupsByTheSources()
        {
            // 001 is the source. 002 is Tipo 0 and should become the only target. 003 is Tipo 2
            // and must not be offered.
            NewTerminal("001", "127.0.0.8", 1);
            NewTerminal("002", "127.0.0.9", 0);
            NewTerminal("003", "127.0.0.10", 2);
            Assert.True(IDB.Save("ACCESOS_FRANJASTE8", new string[] { "IdTerminal", "Codigo", "Descripcion", "Desde1", "Hasta1", "SinAcceso1" },
                new string[] { "001", "01", "Mornings", "080000", "140000", "0" }), IDB.Err.Description);
            Assert.True(IDB.Save("ACCESOS_GRUPOSTE8", new string[] { "IdTerminal", "Codigo", "Descripcion", "IdFranja1", "IdFranja2", "IdFranja3" },
                new string[] { "001", "01", "Staff", "01", "", "" }), IDB.Err.Description);
            // This group on 002 must disappear, because the copy replaces the target's groups and
            // does not merge them.
            Assert.True(IDB.Save("ACCESOS_GRUPOSTE8", new string[] { "IdTerminal", "Codigo", "Descripcion" },
                new string[] { "002", "07", "Old group" }), IDB.Err.Description);

            frmTerminalesCopiar form = frmTerminalesCopiar.GetInstance();
            try
            {
                form.terminalId = "001";
                form.terminalDescription = "Door";
                form.LoadData();
                // In lvTerminals, column 0 holds the tick box and column 1 the terminal code.
                XPTable.Models.Table targets = Get<XPTable.Models.Table>(form, "lvTerminals");
                // Attendance-only terminals have no access settings to take.
                Assert.Equal(1, targets.TableModel.Rows.Count);
                Assert.Equal("002", targets.TableModel.Rows[0].Cells[1].Text);
                targets.TableModel.Rows[0].Cells[0].Checked = true;
                Call(form, "cmdAccept_Click", null, EventArgs.Empty);
            }
            finally
            {
                form.Dispose();
                SetStatic(typeof(frmTerminalesCopiar), "Instance", null);
            }

            Assert.Equal(1, IDB.Scalar("SELECT COUNT(*) FROM ACCESOS_FRANJASTE8 WHERE IdTerminal = '002' AND Codigo = '01' AND Desde1 = '080000' AND SinAcceso1 = 0"));
            Assert.Equal(1, IDB.Scalar("SELECT COUNT(*) FROM ACCESOS_GRUPOSTE8 WHERE IdTerminal = '002'"));
            Assert.Equal(1, IDB.Scalar("SELECT COUNT(*) FROM ACCESOS_GRUPOSTE8 WHERE IdTerminal = '002' AND Codigo = '01' AND IdFranja1 = '01'"));
            // The source keeps its own slot after the copy.
            Assert.Equal(1, IDB.Scalar("SELECT COUNT(*) FROM ACCESOS_FRANJASTE8 WHERE IdTerminal = '001'"));
        }

        [Fact]
        public void TerminalsToCommunicate_KeepsTheTickedCodesAndThoseOfOtherCompanies()
        {
            NewTerminal("001", "127.0.0.8", 2);
            NewTerminal("002", "127.0.0.9", 2);
            // 050 is not a TE8 terminal; the screen must leave it on the list untouched.
            Terminals.WriteCommunicationList(new List<string> { "002", "050" });
            frmTerminalesComunicar form = frmTerminalesComunicar.GetInstance();
            try
            {
                XPTable.Models.Table table = Get<XPTable.Models.Table>(form, "lvTerminals");
                // Rows follow code order: 001 starts unticked and 002 starts ticked, since 002 is
                // on the list.
                Assert.False(table.TableModel.Rows[0].Cells[0].Checked);
                Assert.True(table.TableModel.Rows[1].Cells[0].Checked);
                table.TableModel.Rows[0].Cells[0].Checked = true;
                table.TableModel.Rows[1].Cells[0].Checked = false;
                Call(form, "cmdAccept_Click", null, EventArgs.Empty);
            }
            finally
            {
                form.Dispose();
                SetStatic(typeof(frmTerminalesComunicar), "Instance", null);
            }

            // Ticking 001 and unticking 002 leaves 001 and the other company's 050, in that order.
            Assert.Equal(new List<string> { "001", "050" }, Terminals.ReadCommunicationList());
        }

        [Fact]
        public void Maintenance_DeletesThePunchesOnTheTerminalOnceConfirmed()
        {
            NewTerminal("001", "127.0.0.8", 2);
            string file = Path.Combine(folder, "127.0.0.8_4370.txt");
            // One user line and one punch line, so the check can tell that only punches are
            // removed.
            File.WriteAllLines(file, new string[] { "User\t00012\tAna", "Punch\t12\t2026-12-01 08:00:00" });
            frmTerminalManteinance form = frmTerminalManteinance.GetInstance();
            try
            {
                // Answering No must leave the punches in place.
                using (new ModalAnswerer(DialogResult.No))
                {
                    Call(form, "cmdClearPunches_Click", null, EventArgs.Empty);
                }
                Assert.Contains(File.ReadAllLines(file), line => line.StartsWith("Punch"));
                using (new ModalAnswerer(DialogResult.Yes))
                {
                    Call(form, "cmdClearPunches_Click", null, EventArgs.Empty);
                }
            }
            finally
            {
                form.Dispose();
                SetStatic(typeof(frmTerminalManteinance), "Instance", null);
            }

            string[] lines = File.ReadAllLines(file);
            Assert.DoesNotContain(lines, line => line.StartsWith("Punch"));
            // The user line is kept after punches are cleared.
            Assert.Contains(lines, line => line.StartsWith("User\t00012"));
        }

        /// <summary>
        /// Inserts a terminal row directly, without going through the screen. The port is always
        /// 4370, so the file name is address_4370.txt. Tipo is a number, and the copy test shows
        /// that 2 means attendance-only.
        /// </summary>
        private static void NewTerminal(string code, string address, int type)
        {
            Assert.True(IDB.Save("TERMINALESTE8", new string[] { "Codigo", "Descripcion", "IP", "Puerto", "Modelo", "Tipo", "Ethernet" },
                new string[] { code, "Terminal " + code, address, "4370", "0", type.ToString(), "1" }), IDB.Err.Description);
        }

        /// <summary>
        /// Types a terminal code and leaves the box, as a user does.
        /// </summary>
        private static void TypeCode(frmTerminales form, string code)
        {
            Call(form, "NewRecord", true);
            Set(form, "txtCode", code);
            Call(form, "txtCode_Leave", null, EventArgs.Empty);
        }

        private static T Get<T>(object form, string field)
        {
            // Looks up an instance field, public or not, on the form's runtime type. A wrong name
            // makes GetField return null, so GetValue throws NullReferenceException; a wrong T
            // throws InvalidCastException.
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static void Set(object form, string field, string text)
        {
            // Goes through Control.Text, so it works for text boxes and for any other control
            // field.
            Get<Control>(form, field).Text = text;
        }

        private static void SetStatic(Type type, string field, object value)
        {
            // Only non-public static fields are searched, so "Instance" has to be non-public on
            // each form.
            type.GetField(field, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, value);
        }

        private static object Call(object form, string method, params object[] args)
        {
            // The first method matching both name and argument count is invoked. For example,
            // Call(form, "cmdSave_Click", null, EventArgs.Empty) matches a two-parameter handler,
            // whether private or public.
            foreach (MethodInfo info in form.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                if (info.Name == method && info.GetParameters().Length == args.Length)
                    return info.Invoke(form, args);
            }
            // Reached when no method has that name with that number of parameters.
            throw new MissingMethodException(form.GetType().Name, method);
        }

        /// <summary>
        /// While it runs, answers every modal window that shows up with the given result, and
        /// keeps its caption and texts in Seen.
        /// </summary>
        private sealed class ModalAnswerer : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks through the message loop. A modal dialog runs its own
            /// loop, so ticks still arrive while the test's call is blocked inside the dialog.
            /// </summary>
            private readonly Timer timer = new Timer();
            /// <summary>
            /// Each entry is the window caption followed by "|" and the value of each string field,
            /// in field order.
            /// </summary>
            public readonly List<string> Seen = new List<string>();

            public ModalAnswerer(DialogResult answer)
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    List<Form> forms = new List<Form>();
                    // Open forms are copied first, because setting DialogResult closes a modal
                    // form and would change Application.OpenForms during the loop.
                    foreach (Form open in Application.OpenForms)
                        forms.Add(open);
                    foreach (Form form in forms)
                    {
                        // A form whose DialogResult is already set is skipped, so one window is
                        // not recorded twice before it closes.
                        if (form.Modal && form.Visible && form.DialogResult == DialogResult.None)
                        {
                            string text = form.Text;
                            // The message text is read from the form's private string fields,
                            // since the form's caption alone would not show it.
                            foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                            {
                                if (field.FieldType == typeof(string))
                                    text += "|" + field.GetValue(form);
                            }
                            Seen.Add(text);
                            form.DialogResult = answer;
                        }
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                // The timer is stopped before it is disposed, so no tick runs after the using
                // block ends.
                timer.Stop();
                timer.Dispose();
            }
        }
    }
}
