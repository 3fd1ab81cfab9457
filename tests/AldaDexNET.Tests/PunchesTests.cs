/*
 * Tests the punch screens: a punch entered by hand, imports from COP files and punch files, an
 * employee export and import round trip, the daily access listing with printing, and the absence
 * list. PunchScreens drives the screens by reflection. AcceptDialogs presses the AcceptButton of
 * each modal dialog from a timer and collects the message texts, NewCompany prepares a company
 * with one employee and one attendance terminal, and Count asserts that a query succeeded. Each
 * PunchesTests instance works in its own temporary folder, deleted in Dispose, and each test uses
 * its own company, PN1 to PN6.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AldaDex.NET;
using AldaDex.NET.Formularios.Ixvovo;
using AldaDex.NET.USB;
using BD;
using Utils;
using Xunit;

namespace AldaDexNET.Tests
{
    /// <summary>
    /// Drives the punch screens through their own handlers; the dialogs they open are answered by
    /// a timer.
    /// </summary>
    internal static class PunchScreens
    {
        public static T Field<T>(object form, string name)
        {
            // Unlike Screens.Field, this looks only on the form's own type and not on its base
            // types.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static void Invoke(object form, string handler)
        {
            // Handlers are called with a null sender and EventArgs.Empty.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action; every modal dialog it opens is accepted (its AcceptButton is pressed,
        /// which is OK, Open or Save), and the texts of the message boxes are returned.
        /// </summary>
        public static List<string> AcceptDialogs(Action action)
        {
            List<string> messages = new List<string>();
            // A Windows Forms timer ticks on the UI thread, including inside the message loop of a
            // modal dialog, so it can press buttons while the action is still blocked.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // Pressing a button closes its form and changes Application.OpenForms, so the
                // forms are copied before the loop.
                List<Form> open = new List<Form>();
                foreach (Form form in Application.OpenForms)
                    open.Add(form);
                foreach (Form form in open)
                {
                    // Only modal forms that have an AcceptButton are pressed. Others are left as
                    // they are.
                    if (!form.Modal || form.AcceptButton == null)
                        continue;
                    // Only forms that have a msgbox_text field add a message, so file and print
                    // dialogs contribute nothing to the list.
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                        messages.Add((string)text.GetValue(form));
                    form.AcceptButton.PerformClick();
                }
            };
            timer.Start();
            try
            {
                // The action runs synchronously on this thread, and the timer acts only while the
                // action shows modal dialogs.
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            // The messages come back in the order the boxes appeared.
            return messages;
        }

        public static void NewCompany(string company)
        {
            BdTestDatabase.NewCompany(company);
            ZBCommonControls.Template.companyId = company;
            BdTestDatabase.NewEmployee(company, "00001", string.Empty);
            // An attendance-only terminal, so that its punches are attendance punches.
            Assert.True(IDB.Save("TERMINALES" + company, new string[] { "Codigo", "Descripcion", "Tipo" },
                new string[] { "001", "Entrance", "2" }), IDB.Err.Description);
        }

        public static long Count(string sql)
        {
            // A negative count means the query failed, so the assertion reports IDB's error
            // instead of comparing a wrong count.
            long count = IDB.Scalar(sql);
            Assert.True(count >= 0, IDB.Err.Description);
            return count;
        }
    }

    [Collection("Database")]
    public class PunchesTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits without dashes. Each test instance gets a folder no
        /// other run shares.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "punch-tests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The yyyyMMdd form matches the Fecha column of the punch tables.
        /// </summary>
        private readonly string today = DateTime.Today.ToString("yyyyMMdd");

        public PunchesTests()
        {
            BdTestDatabase.Connect();
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void Fichajes_PunchAddedByHandIsSavedAndListed()
        {
            PunchScreens.NewCompany("PN1");
            frmFichajes form = frmFichajes.GetInstance();
            form.Show();
            try
            {
                PunchScreens.Field<ZBCommonControls.DateUpDown>(form, "cmbTime").Value = new TimeSpan(8, 30, 0);
                // Adding the punch puts a new row for the 08:30 time into the grid. Nothing is
                // stored until cmdAccept runs.
                PunchScreens.Invoke(form, "cmdAddCheck_Click");
                // The new row's time is opened for editing and left as it was: the row stays new.
                XPTable.Models.Table grid = PunchScreens.Field<XPTable.Models.Table>(form, "lvFichajes");
                typeof(XPTable.Models.Table).GetMethod("BeginEdit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { 0, 2 });
                typeof(XPTable.Models.Table).GetMethod("EndEdit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { true, false });
                PunchScreens.Invoke(form, "cmdAccept_Click");

                // A punch entered by hand is stored with time "083000", incidence '000', terminal
                // '###' and centre '02'. Centre 02 is the centre the same employee shows in the
                // export test.
                Assert.Equal(1, PunchScreens.Count("SELECT COUNT(*) FROM FICHAJESPN1 WHERE IdEmpleado = '00001' AND Fecha = '" + today +
                    "' AND Hora = '083000' AND IdIncidencia = '000' AND IdTerminal = '###' AND IdCentro = '02'"));
                // The grid is reloaded from the table: the punch is now a stored (black) row.
                XPTable.Models.TableModel rows = PunchScreens.Field<XPTable.Models.TableModel>(form, "tmFichajes");
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal("00001-Ana Ruiz", rows.Rows[0].Cells[0].Text);
                Assert.Equal(new TimeSpan(8, 30, 0), rows.Rows[0].Cells[2].Data);
                // The key cell joins employee, date, time and incidence with ';'.
                Assert.Equal("00001;" + today + ";083000;000", rows.Rows[0].Cells[4].Text);
            }
            finally
            {
                form.Close();
                form.Dispose();
            }
        }

        /// <summary>
        /// Loads the file through the screen's file dialog, lists all transmissions and imports
        /// them; returns the import's message.
        /// </summary>
        private string ImportCop(string file)
        {
            frmFichajesCop form = frmFichajesCop.GetInstance();
            form.Show();
            try
            {
                // The file name is set in advance, so the dialog opened by the load handler
                // returns it when its accept button is pressed.
                PunchScreens.Field<OpenFileDialog>(form, "ofImportar").FileName = file;
                PunchScreens.AcceptDialogs(() => PunchScreens.Invoke(form, "cmdLoadFile_Click"));
                // Index 0 of the header list is picked, which the summary above describes as
                // listing all transmissions.
                PunchScreens.Field<ZBCommonControls.ComboBox>(form, "cmbHeader").SelectedIndex = 0;
                // The import's messages are joined with '|', so a test can compare them as one
                // string.
                return string.Join("|", PunchScreens.AcceptDialogs(() => PunchScreens.Invoke(form, "cmdAccept_Click")));
            }
            finally
            {
                form.Close();
                form.Dispose();
            }
        }

        [Fact]
        public void FichajesCop_ImportsBothLayoutsAndSkipsUnknownEmployees()
        {
            PunchScreens.NewCompany("PN2");
            string newLayout = Path.Combine(folder, "new.cop");
            string oldLayout = Path.Combine(folder, "old.cop");
            // New layout: version line, transmission header, tab-separated punches; employee 99 is
            // unknown and the last line repeats a punch.
            File.WriteAllLines(newLayout, new string[] { "<PSD Copy File v.2.0>", DateTime.Today.ToString("ddMMyyyy") + "0900",
                "1\t" + today + "\t080000\t1\t0", "99\t" + today + "\t080500\t1\t0", "00001\t" + today + "\t140000\t01\t000",
                "1\t" + today + "\t080000\t1\t0" });
            // Old layout: fixed 25 digits (employee, date, time, terminal, incident).
            File.WriteAllLines(oldLayout, new string[] { DateTime.Today.ToString("ddMMyyyy") + "1800",
                "00001" + today + "170000" + "01" + "0000", "00099" + today + "171000" + "01" + "0000" });

            // Across both files, terminals "1" and "01" become '001', and incidences "0", "000"
            // and "0000" become '000'. That gives three rows for 00001: 080000, 140000 and 170000.
            Assert.Equal("2 checks saved.\r1 checks were ignored.", ImportCop(newLayout));
            Assert.Equal("1 checks saved.", ImportCop(oldLayout));

            Assert.Equal(3, PunchScreens.Count("SELECT COUNT(*) FROM FICHAJESPN2 WHERE IdEmpleado = '00001' AND IdTerminal = '001' AND IdIncidencia = '000'"));
            // The old-layout punch of 00001 is read by fixed positions: date, then time "170000".
            Assert.Equal(1, PunchScreens.Count("SELECT COUNT(*) FROM FICHAJESPN2 WHERE Hora = '170000' AND Fecha = '" + today + "'"));
            Assert.Equal(0, PunchScreens.Count("SELECT COUNT(*) FROM FICHAJESPN2 WHERE IdEmpleado <> '00001'"));
            // The terminal is attendance-only, so none of the imported punches reach
            // FICHAJES_ACCESOPN2.
            Assert.Equal(0, PunchScreens.Count("SELECT COUNT(*) FROM FICHAJES_ACCESOPN2"));
        }

        [Fact]
        public void FichajesUSB_ImportsThePunchFileWithTheChosenTerminal()
        {
            PunchScreens.NewCompany("PN3");
            string file = Path.Combine(folder, "1_attlog.dat");
            string day = DateTime.Today.ToString("yyyy-MM-dd");
            // The leading spaces around employee 1 are tolerated. Employee 77 is listed but
            // unknown, and the "not a punch" line never reaches the grid.
            File.WriteAllLines(file, new string[] { "        1\t" + day + " 08:01:02\t0\t1\t0", "1\t" + day + " 13:00:00\t1\t1\t0",
                "77\t" + day + " 08:00:00\t0\t1\t0", "not a punch" });

            frmFichajesUSB form = frmFichajesUSB.GetInstance();
            form.Show();
            List<string> messages;
            try
            {
                PunchScreens.Field<OpenFileDialog>(form, "ofImportar").FileName = file;
                PunchScreens.AcceptDialogs(() => PunchScreens.Invoke(form, "cmdLoadFile_Click"));
                // Three of the four lines load into the grid, because the malformed line is
                // dropped at load.
                Assert.Equal(3, PunchScreens.Field<XPTable.Models.TableModel>(form, "tmFichajes").Rows.Count);
                messages = PunchScreens.AcceptDialogs(() => PunchScreens.Invoke(form, "cmdAccept_Click"));
            }
            finally
            {
                form.Close();
                form.Dispose();
            }

            Assert.Equal(new string[] { "2 checks saved.\r1 checks were ignored." }, messages.ToArray());
            // The time "08:01:02" is stored as "080102", and the third column of the file becomes
            // Movimiento, 0 here and 1 for the 13:00 punch.
            Assert.Equal(1, PunchScreens.Count("SELECT COUNT(*) FROM FICHAJESPN3 WHERE IdEmpleado = '00001' AND Fecha = '" + today +
                "' AND Hora = '080102' AND IdTerminal = '001' AND Movimiento = 0"));
            Assert.Equal(1, PunchScreens.Count("SELECT COUNT(*) FROM FICHAJESPN3 WHERE Hora = '130000' AND Movimiento = 1"));
            // Only the two punches of 00001 are stored. Employee 77 is the one ignored line.
            Assert.Equal(2, PunchScreens.Count("SELECT COUNT(*) FROM FICHAJESPN3"));
        }

        [Fact]
        public void EmpleadosUSB_ImportsWhatTheExportWrote()
        {
            PunchScreens.NewCompany("PN4");
            // The second employee carries non-default card, password and privilege values, so the
            // round trip can prove each of them survives.
            Assert.True(IDB.Save("EMPLEADOSPN4", new string[] { "Codigo", "Nombre", "Apellidos", "Tarjeta", "Password", "Privilegios" },
                new string[] { "00002", "Luis", "de la Peña", "77", "1234", "3" }), IDB.Err.Description);
            Assert.True(IDB.Save("UBICACIONESPN4", new string[] { "Codigo", "Descripcion" }, new string[] { "D1", "Store" }), IDB.Err.Description);
            Assert.True(IDB.Save("CENTROSPN4", new string[] { "Codigo", "Descripcion" }, new string[] { "C1", "Madrid" }), IDB.Err.Description);
            string file = Path.Combine(folder, "user.txt");

            frmEmpleadosExportarUSB export = frmEmpleadosExportarUSB.GetInstance();
            export.Show();
            try
            {
                PunchScreens.Field<SaveFileDialog>(export, "sfExportar").FileName = file;
                // Both employees, 00001 and 00002, are written to the file.
                Assert.Equal(new string[] { "2 employees exported." },
                    PunchScreens.AcceptDialogs(() => PunchScreens.Invoke(export, "cmdAccept_Click")).ToArray());
            }
            finally
            {
                export.Close();
                export.Dispose();
            }

            // Luis leaves the company; importing the file brings him back and keeps Ana as she is.
            Assert.True(IDB.Delete("EMPLEADOSPN4", "Codigo = '00002'"), IDB.Err.Description);
            frmEmpleadosUSB import = frmEmpleadosUSB.GetInstance();
            import.Show();
            List<string> messages;
            try
            {
                PunchScreens.Field<OpenFileDialog>(import, "ofImportar").FileName = file;
                PunchScreens.AcceptDialogs(() => PunchScreens.Invoke(import, "cmdLoadFile_Click"));
                // On import, 00002 is added again and 00001, which already exists, is counted as
                // ignored.
                messages = PunchScreens.AcceptDialogs(() => PunchScreens.Invoke(import, "cmdAccept_Click"));
            }
            finally
            {
                import.Close();
                import.Dispose();
            }

            Assert.Equal(new string[] { "1 employees imported.\r1 employees were already there and were ignored." }, messages.ToArray());
            IDB data = IDB.Create("SELECT * FROM EMPLEADOSPN4 WHERE Codigo = '00002'");
            Assert.True(data.Read(), IDB.Err.Description);
            Assert.Equal("de la Peña", data.GetString("Apellidos"));
            Assert.Equal("77", data.GetString("Tarjeta"));
            Assert.Equal("1234", data.GetString("Password"));
            Assert.Equal(3, data.GetInt("Privilegios"));
            // After the reimport the row has location D1 and centre C1, the two rows saved at the
            // start of this test.
            Assert.Equal("D1", data.GetString("IdUbicacion"));
            Assert.Equal("C1", data.GetString("IdCentro"));
            data.CloseReader();
            // The existing employee keeps centre 02, so importing did not overwrite 00001.
            Assert.Equal(1, PunchScreens.Count("SELECT COUNT(*) FROM EMPLEADOSPN4 WHERE Codigo = '00001' AND IdCentro = '02'"));
        }

        private static void SavePunch(string company, string employee, string date, string time)
        {
            // Every punch saved here uses incidence '000' and terminal '001'.
            Assert.True(IDB.Save("FICHAJES" + company, new string[] { "IdEmpleado", "Fecha", "Hora", "IdIncidencia", "IdTerminal" },
                new string[] { employee, date, time, "000", "001" }), IDB.Err.Description);
        }

        [Fact]
        public void VerAccesos_ListsTheDaysPunchTimesOfEachEmployeeAndPrintsThem()
        {
            PunchScreens.NewCompany("PN5");
            BdTestDatabase.NewEmployee("PN5", "00002", string.Empty);
            // Employee 00001 gets six punches on one day, and 00002 gets one on that day and one
            // on the next.
            foreach (string time in new string[] { "080000", "100000", "120000", "140000", "160000", "180000" })
                SavePunch("PN5", "00001", "20240315", time);
            SavePunch("PN5", "00002", "20240315", "090000");
            SavePunch("PN5", "00002", "20240316", "090000");

            frmVerAccesos form = frmVerAccesos.GetInstance();
            try
            {
                form.Show();
                Application.DoEvents();
                PunchScreens.Field<ZBCommonControls.ZBDateTimePicker>(form, "m_cmbDate").Value = new DateTime(2024, 3, 15);
                PunchScreens.Invoke(form, "cmdAccept_Click");

                // Five times a line; the sixth goes on a continuation line without the name.
                XPTable.Models.TableModel rows = PunchScreens.Field<XPTable.Models.TableModel>(form, "tmItems");
                // A line holds five times: 00001's first five fill one row, the sixth moves to a
                // continuation row with an empty name, and 00002's single punch makes the third
                // row. The next day's punch is not listed.
                Assert.Equal(3, rows.Rows.Count);
                Assert.Equal("00001 - Ana Ruiz", rows.Rows[0].Cells[0].Text);
                Assert.Equal("08:00:00", rows.Rows[0].Cells[1].Text);
                Assert.Equal("16:00:00", rows.Rows[0].Cells[5].Text);
                Assert.Equal(string.Empty, rows.Rows[1].Cells[0].Text);
                Assert.Equal("18:00:00", rows.Rows[1].Cells[1].Text);
                Assert.Equal("00002 - Ana Ruiz", rows.Rows[2].Cells[0].Text);
                Assert.Equal("09:00:00", rows.Rows[2].Cells[1].Text);

                // Print, to the PDF printer chosen in the print dialog: the rows are on the page.
                DateTime start = DateTime.Now.AddSeconds(-1);
                // The print dialog is accepted with the printer it shows, and the test then
                // expects the listing as a PDF.
                PunchScreens.AcceptDialogs(() => PunchScreens.Invoke(form, "m_cmdPrint_Click"));
                // PrintedPdf.TextSince returns the text of printed output newer than start, where
                // the names and times must appear.
                string text = PrintedPdf.TextSince(start);
                Assert.Contains("00002 - Ana Ruiz", text);
                Assert.Contains("18:00:00", text);
            }
            finally
            {
                form.Close();
                form.Dispose();
            }
        }

        [Fact]
        public void Absences_ListsWhoDidNotPunchFilteredByCentreAndEmployee()
        {
            PunchScreens.NewCompany("PN6");
            Assert.True(IDB.Save("CENTROSPN6", new string[] { "Codigo", "Descripcion" }, new string[] { "02", "Madrid" }), IDB.Err.Description);
            // 00002 has location 02 and centre 05, and 00003 has location 01 and centre 02. Only
            // 00001 punches today.
            Assert.True(IDB.Save("EMPLEADOSPN6", new string[] { "Codigo", "Nombre", "Apellidos", "IdUbicacion", "IdCentro" },
                new string[] { "00002", "Eva", "Gil", "02", "05" }), IDB.Err.Description);
            Assert.True(IDB.Save("EMPLEADOSPN6", new string[] { "Codigo", "Nombre", "Apellidos", "IdUbicacion", "IdCentro" },
                new string[] { "00003", "Leo", "Paz", "01", "02" }), IDB.Err.Description);
            SavePunch("PN6", "00001", today, "080000");

            frmAbsences form = frmAbsences.GetInstance();
            try
            {
                form.Show();
                Application.DoEvents();
                PunchScreens.Field<ZBCommonControls.ZBDateTimePicker>(form, "m_cmbDate").Value = DateTime.Today;
                PunchScreens.Invoke(form, "cmdAccept_Click");
                XPTable.Models.TableModel rows = PunchScreens.Field<XPTable.Models.TableModel>(form, "m_tmAbsences");
                // With no filter, the two employees without a punch today, 00002 and 00003, are
                // listed.
                Assert.Equal(2, rows.Rows.Count);

                // Centre 02: Ana punched, Leo did not; Eva (department 02, centre 05) is elsewhere.
                PunchScreens.Field<ZBCommonControls.ComboBox>(form, "m_cmbCenter").SelectItem("02");
                // The centre filter matches IdCentro and not IdUbicacion. Only 00003 is left,
                // because 00002 has location 02 but centre 05.
                PunchScreens.Invoke(form, "cmdAccept_Click");
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy"), rows.Rows[0].Cells[0].Text);
                Assert.Equal("00003 - Leo Paz", rows.Rows[0].Cells[1].Text);

                // Index 0 of the centre list lifts the centre filter again before the employee
                // filter is tried.
                PunchScreens.Field<ZBCommonControls.ComboBox>(form, "m_cmbCenter").SelectedIndex = 0;
                PunchScreens.Field<ZBCommonControls.ComboBox>(form, "m_cmbEmployeeFrom").SelectItem("00002");
                // With the employee filter set, only the row for 00002 is listed.
                PunchScreens.Invoke(form, "cmdAccept_Click");
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal("00002 - Eva Gil", rows.Rows[0].Cells[1].Text);
            }
            finally
            {
                form.Close();
                form.Dispose();
            }
        }
    }
}
