/*
 * Drives the report screens end to end against a test database. The constructor seeds one company
 * with employees, punches and access rows. Each test then sets a screen's controls, invokes its
 * private click handlers by reflection and pumps the message loop until the worker finishes and
 * the viewer shows. The rows the viewer received are read back from a private field of the
 * Stimulsoft report. Exports, prints and column choices are checked through the text export, a PDF
 * read by ghostscript, or dialogs answered from a timer. Renaming a private field or handler
 * breaks these tests at run time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using AldaDex.NET;
using BD;
using Stimulsoft.Report;
using Xunit;

namespace AldaDexNET.Tests
{
    /// <summary>
    /// What the PDF printer that setup.sh makes the default wrote into ~/PDF.
    /// </summary>
    internal static class PrintedPdf
    {
        /// <summary>
        /// The text of the first PDF written since start, read back with ghostscript.
        /// </summary>
        public static string TextSince(DateTime start)
        {
            // The folder is asked afresh each time: the printer makes it with its first job.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // Picks a non-empty PDF written at or after start, so files left by earlier runs are
            // skipped and a file the printer has only just created with no bytes is not taken yet;
            // while the folder is missing the lambda yields null and the loop keeps waiting.
            Func<FileInfo> printed = () => Directory.Exists(folder) ? new DirectoryInfo(folder).GetFiles("*.pdf").FirstOrDefault(f => f.LastWriteTime >= start && f.Length > 0) : null;
            DateTime end = DateTime.Now.AddSeconds(30);
            FileInfo pdf = printed();
            // Polls every 100 ms for up to 30 seconds; if nothing appears, the NotNull assertion
            // below fails the test.
            while (pdf == null && DateTime.Now < end)
            {
                Thread.Sleep(100);
                pdf = printed();
            }
            Assert.NotNull(pdf);
            // A file that already has bytes may still be growing, so this pause lets the printer
            // finish before ghostscript opens it.
            Thread.Sleep(1000);

            // Ghostscript's txtwrite device extracts the page text, -o - sends it to standard
            // output and -q keeps banner messages out of it; the path is quoted so spaces in it
            // survive.
            System.Diagnostics.Process gs = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("gs", "-q -sDEVICE=txtwrite -o - \"" + pdf.FullName + "\"")
                { UseShellExecute = false, RedirectStandardOutput = true });
            // All output is read before WaitForExit, so a full pipe cannot block the child process
            // while this thread waits for it to end.
            string text = gs.StandardOutput.ReadToEnd();
            gs.WaitForExit();
            return text;
        }
    }

    /// <summary>
    /// The report screens, run as a user runs them: choices on the screen, the View button, and
    /// what the report engine was given (the data set registered last with the report).
    /// </summary>
    [Collection("Database")]
    public class ReportTests : IDisposable
    {
        /// <summary>
        /// Suffix of every table name Save writes to, and the company that the database, the
        /// control template and IDB are all pointed at.
        /// </summary>
        private const string Company = "R7";
        private readonly ThisThreadContext context;
        private Form parent;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from a freshly created
        /// company with the same seed rows. The codes line up across tables: employees point at
        /// IdUbicacion 01 and IdCentro 02, which are seeded here, so the reports can join them into
        /// labels such as 01-Almacen and 02-Central.
        /// </summary>
        public ReportTests()
        {
            BdTestDatabase.NewCompany(Company);
            // The selection controls on the screens read the company and labels from this static
            // template, so they are set before any test builds a screen.
            ZBCommonControls.Template.companyId = Company;
            ZBCommonControls.Template.departmentLabel = "Department";
            ZBCommonControls.Template.centerLabel = "Center";
            IDB.CompanyId = Company;

            Save("CENTROS", new[] { "Codigo", "Descripcion" }, new[] { "02", "Central" });
            Save("UBICACIONES", new[] { "Codigo", "Descripcion" }, new[] { "01", "Almacen" });
            Save("TERMINALES", new[] { "Codigo", "Descripcion" }, new[] { "001", "Entrada" });
            // 020 is the only incidence seeded, so the incidents test expects exactly this row
            // when the type combo is at index 2.
            Save("INCIDENCIAS", new[] { "Codigo", "Descripcion", "TipoIncidencia", "Valorada" }, new[] { "020", "Visita", "0", "0" });
            Employee("00001", "Ana", "Ruiz");
            Employee("00002", "Luis", "Gil");
            Employee("00003", "Eva", "Sanz");

            // Monday 2 and Tuesday 3 November 2026; 00001 also on the 10th, outside the range.
            Punch("FICHAJES", "00001", "20261102", "080000", "0");
            // Movement 0 is paired with the next 1: 00001 has pairs of six and seven hours, 00002
            // one pair of four hours, and 00003 an entry with no exit.
            Punch("FICHAJES", "00001", "20261102", "140000", "1");
            Punch("FICHAJES", "00001", "20261103", "080000", "0");
            Punch("FICHAJES", "00001", "20261103", "150000", "1");
            Punch("FICHAJES", "00001", "20261110", "080000", "0");
            Punch("FICHAJES", "00002", "20261102", "090000", "0");
            Punch("FICHAJES", "00002", "20261102", "130000", "1");
            Punch("FICHAJES", "00003", "20261102", "070000", "0");

            // Access: 00001 let in, 00002 turned away.
            Punch("FICHAJES_ACCESO", "00001", "20261102", "100000", "0");
            // Written with Save rather than Punch because Punch always writes Denegado 0; this row
            // sets Denegado to 1, which the access report counts as denied.
            Save("FICHAJES_ACCESO", new[] { "IdEmpleado", "Fecha", "Hora", "IdIncidencia", "IdTerminal", "Denegado", "Movimiento" },
                new[] { "00002", "20261102", "110000", "000", "001", "1", "0" });

            // The last hour: 00002 went out (the panic report shows the last day).
            DateTime recent = DateTime.Now.AddHours(-1);
            // Date and time come from the clock, so this exit stays within the panic report's last
            // day whenever the tests run.
            Punch("FICHAJES", "00002", recent.ToString("yyyyMMdd"), recent.ToString("HHmmss"), "1");

            context = new ThisThreadContext();
        }

        /// <summary>
        /// Closes the report screens (and the parent a test made), which drops their singletons.
        /// </summary>
        public void Dispose()
        {
            Type[] screens = { typeof(frmListadosConfig), typeof(frmStimulsoft), typeof(frmListadosColumnas), typeof(frmSyviNo),
                typeof(AldaDex.Net.frmSyviNoView), typeof(AldaDex.NET.Formularios.frmListadosSeleccion) };
            // The forms are collected into a list first because closing one removes it from
            // OpenForms while it is being enumerated; parent is null unless a test set it.
            List<Form> mine = Application.OpenForms.Cast<Form>().Where(f => screens.Contains(f.GetType()) || f == parent).ToList();
            foreach (Form form in mine)
            {
                form.Close();
            }
            // Waits up to five seconds for the closes to go through the message loop, and Pump
            // throws TimeoutException if any of these forms is still open.
            Pump(() => !Application.OpenForms.Cast<Form>().Any(f => mine.Contains(f)), 5000);
            context.Dispose();
        }

        #region Standard reports (frmListadosConfig)

        [Fact]
        public void ChecksReport_ListsThePunchesOfTwoEmployeesInTheDateRange()
        {
            frmListadosConfig config = OpenConfig(2);
            Field<ZBCommonControls.ComboBox>(config, "cmbEmployeeFrom").SelectItem("00001");
            Field<ZBCommonControls.ComboBox>(config, "cmbEmployeeTo").SelectItem("00002");
            SetRange(config, new DateTime(2026, 11, 2), new DateTime(2026, 11, 3));

            DataTable rows = View(config);

            // From 00001 to 00002 over the two days, 00003 and the later punch of 00001 fall
            // outside the range, leaving four rows for 00001 and two for 00002; column 2 holds the
            // date as dd/MM/yyyy.
            Assert.Equal(new[] { "00001", "00001", "00001", "00001", "00002", "00002" }, Column(rows, "Codigo"));
            Assert.Equal(new[] { "02/11/2026", "02/11/2026", "03/11/2026", "03/11/2026", "02/11/2026", "02/11/2026" }, Column(rows, "2"));
            Assert.Equal(new[] { "Ana Ruiz", "08:00:00", "001", "000-Normal" },
                new[] { rows.Rows[0]["1"], rows.Rows[0]["3"], rows.Rows[0]["4"], rows.Rows[0]["5"] });
            Assert.True(frmStimulsoft.GetInstance().Visible);
        }

        [Fact]
        public void ChecksReport_OfAccessPunches_NamesThePlainPunchAnAccessCheck()
        {
            frmListadosConfig config = OpenConfig(2);
            // Index 1 of the checks combo switches to access punches; the expected single row is
            // the access punch of 00001, labelled as an access check where the plain report says
            // Normal.
            config.cmbChecks.SelectedIndex = 1;
            Field<ZBCommonControls.ComboBox>(config, "cmbEmployeeFrom").SelectItem("00001");
            SetRange(config, new DateTime(2026, 11, 2), new DateTime(2026, 11, 3));

            DataTable rows = View(config);

            Assert.Equal(new[] { "000-Access check" }, Column(rows, "5"));
        }

        [Fact]
        public void EmployeesReport_ListsEveryEmployeeWithDepartmentAndCenter()
        {
            // With no filter changed, all three seeded employees are listed; row 1 is 00002, whose
            // location 01 and center 02 come back joined with their descriptions.
            DataTable rows = View(OpenConfig(0));

            Assert.Equal(new[] { "00001", "00002", "00003" }, Column(rows, "Codigo"));
            Assert.Equal(new object[] { "Luis Gil", "01-Almacen", "02-Central" }, new[] { rows.Rows[1]["1"], rows.Rows[1]["2"], rows.Rows[1]["3"] });
        }

        [Fact]
        public void IncidentsReport_ListsTheAccessIncidentsWhenAccessIsChosen()
        {
            frmListadosConfig config = OpenConfig(1);
            // Index 2 of the incidence type combo; the only seeded incidence, 020, must then be
            // the one row.
            config.cmbTipoIncidencia.SelectedIndex = 2;

            DataTable rows = View(config);

            Assert.Equal(new[] { "020" }, Column(rows, "Codigo"));
            Assert.Equal("Visita", rows.Rows[0]["1"]);
        }

        [Fact]
        public void BreakdownReport_PairsThePunchesOfEachDayAndTotalsThem()
        {
            frmListadosConfig config = OpenConfig(3);
            Field<ZBCommonControls.ComboBox>(config, "cmbEmployeeFrom").SelectItem("00001");
            SetRange(config, new DateTime(2026, 11, 2), new DateTime(2026, 11, 3));

            DataTable rows = View(config);

            // Each row is one day of 00001: in at 08:00, out at 14:00 and then 15:00. Column 31
            // holds the day's 6 and 7 hours, and column 32 the running sum, 6 then 13. That sum
            // matches the ReportTotal variable of the viewer's report.
            Assert.Equal(new[] { "08:00", "08:00" }, Column(rows, "3"));
            Assert.Equal(new[] { "14:00", "15:00" }, Column(rows, "4"));
            Assert.Equal(new[] { "0006:00", "0007:00" }, Column(rows, "31"));
            Assert.Equal(new[] { "0006:00", "0013:00" }, Column(rows, "32"));
            Assert.Equal("0013:00", frmStimulsoft.GetInstance().sfViewerReport()["ReportTotal"]);
        }

        [Fact]
        public void AbsenteeismReport_MarksTheWorkingDaysWithoutPunches()
        {
            frmListadosConfig config = OpenConfig(4);
            Field<ZBCommonControls.ComboBox>(config, "cmbEmployeeFrom").SelectItem("00003");
            SetRange(config, new DateTime(2026, 11, 2), new DateTime(2026, 11, 4));
            // With chkMiercoles cleared, the third day of the range is shown as Holiday rather
            // than Absent. 00003 punched only on the first day, so the second day is the one
            // absence counted in the last row.
            config.chkMiercoles.Checked = false;

            DataTable rows = View(config);

            DataRow week = rows.Rows[rows.Rows.Count - 1];
            Assert.Equal(new object[] { "", "Absent", "Holiday" }, new[] { week["3"], week["4"], week["5"] });
            Assert.Equal("1 absences", week["70"]);
        }

        [Fact]
        public void AccessReport_CountsGrantedAndDeniedAccessPerEmployee()
        {
            frmListadosConfig config = OpenConfig(5);
            SetRange(config, new DateTime(2026, 11, 2), new DateTime(2026, 11, 3));

            DataTable rows = View(config);

            // Each employee is one row under terminal 001. The punch of 00001 counts as granted,
            // and the row saved with Denegado 1 for 00002 counts as denied.
            Assert.Equal(new[] { "00001", "00002" }, Column(rows, "Codigo"));
            Assert.Equal(new[] { "001-Entrada", "001-Entrada" }, Column(rows, "3"));
            Assert.Equal(new[] { "1", "0" }, Column(rows, "4"));
            Assert.Equal(new[] { "0", "1" }, Column(rows, "5"));
        }

        [Fact]
        public void PanicReport_ListsTheLastPunchOfTheLastDay()
        {
            frmListadosConfig config = OpenConfig(6);
            // No range is set: the rows come from the punch written an hour back in the
            // constructor, an exit of 00002, which is the only punch on the last day.
            DataTable rows = View(config);

            Assert.Equal(new[] { "00002" }, Column(rows, "Codigo"));
            Assert.Equal(new object[] { "Luis Gil", "001", "Exit" }, new[] { rows.Rows[0]["1"], rows.Rows[0]["4"], rows.Rows[0]["5"] });

            // The orientation button turns the pages one way, then back.
            frmStimulsoft viewer = frmStimulsoft.GetInstance();
            // Each click flips the orientation, so two clicks must return to the portrait pages
            // the report starts with.
            Click(viewer, "cmdOrientation_Click");
            Assert.Equal(Stimulsoft.Report.Components.StiPageOrientation.Landscape, viewer.sfViewerReport().CompiledReport.Pages[0].Orientation);
            Click(viewer, "cmdOrientation_Click");
            Assert.Equal(Stimulsoft.Report.Components.StiPageOrientation.Portrait, viewer.sfViewerReport().CompiledReport.Pages[0].Orientation);

            // The chosen employee and department narrow the list.
            DateTime recent = DateTime.Now.AddMinutes(-30);
            // A later entry of 00001 half an hour ago puts a second employee on the last day, so
            // the filters below have a row to remove.
            Punch("FICHAJES", "00001", recent.ToString("yyyyMMdd"), recent.ToString("HHmmss"), "0");
            // The panic report has its own selection control inside the config screen, with its
            // own title, employee and department fields.
            PanicReport panic = Field<PanicReport>(config, "panicReport1");
            Field<ZBCommonControls.ComboBox>(panic, "m_cmbEmployeeFrom").SelectItem("00001");
            Field<ZBCommonControls.ComboBox>(panic, "m_cmbDepartment").SelectItem("01");
            Assert.Equal(new[] { "00001" }, Column(View(config), "Codigo"));
        }

        #endregion

        #region Set-ups, export, columns

        [Fact]
        public void SavedSetup_IsListedAndLoadsBack()
        {
            frmListadosConfig config = OpenConfig(2);
            Field<ZBCommonControls.ZBTextBox>(config, "txtTitulo").Text = "November punches";
            Field<ZBCommonControls.ComboBox>(config, "cmbEmployeeFrom").SelectItem("00002");
            SetRange(config, new DateTime(2026, 11, 2), new DateTime(2026, 11, 3));
            Click(config, "cmdSave_Click");

            // Saving resets the screen; the set-up is in the list of the punches report.
            XPTable.Models.TableModel list = Field<XPTable.Models.TableModel>(config, "tmListados");
            Assert.Equal(0, Field<ZBCommonControls.ComboBox>(config, "cmbEmployeeFrom").SelectedIndex);
            Assert.Equal(1, list.Rows.Count);
            Assert.Equal("November punches", list[0, 1].Text);

            // The row is selected in the table model and then the click handler is invoked, as a
            // user's click would do both.
            Field<XPTable.Models.Table>(config, "lvListado").TableModel.Selections.SelectRow(0);
            Click(config, "lvListado_Click");

            Assert.Equal("00002", Field<ZBCommonControls.ComboBox>(config, "cmbEmployeeFrom").SelectedKey);
            Assert.Equal(new DateTime(2026, 11, 2), config.cmbFechaIni.Value);

            // An access set-up loads back its grouping too.
            Field<ZBCommonControls.ComboBox>(config, "cmbReport").SelectedIndex = 5;
            Click(config, "cmdNew_Click");
            Field<ZBCommonControls.ZBTextBox>(config, "txtTitulo").Text = "Access by terminal";
            Field<ZBCommonControls.ComboBox>(config, "cmbAgrupar").SelectedIndex = 1;
            Click(config, "cmdSave_Click");
            // Saving resets the grouping to 0, so a 1 read after loading can only come from the
            // stored set-up.
            Assert.Equal(0, Field<ZBCommonControls.ComboBox>(config, "cmbAgrupar").SelectedIndex);
            Field<XPTable.Models.Table>(config, "lvListado").TableModel.Selections.SelectRow(0);
            Click(config, "lvListado_Click");
            Assert.Equal(1, Field<ZBCommonControls.ComboBox>(config, "cmbAgrupar").SelectedIndex);
        }

        [Fact]
        public void PanicSetup_SavedIsListedUnderThePanicReport()
        {
            frmListadosConfig config = OpenConfig(6);
            // The panic report keeps its title in its own text box rather than txtTitulo, so the
            // title is set there before saving.
            Field<ZBCommonControls.ZBTextBox>(Field<PanicReport>(config, "panicReport1"), "m_txtTitle").Text = "Who is in";
            Click(config, "cmdSave_Click");

            XPTable.Models.TableModel list = Field<XPTable.Models.TableModel>(config, "tmListados");
            Assert.Equal(1, list.Rows.Count);
            Assert.Equal("Who is in", list[0, 1].Text);
        }

        [Fact]
        public void TextExport_WritesTheRowsToTheChosenFile()
        {
            frmListadosConfig config = OpenConfig(2);
            Field<ZBCommonControls.ComboBox>(config, "cmbEmployeeFrom").SelectItem("00002");
            SetRange(config, new DateTime(2026, 11, 2), new DateTime(2026, 11, 3));
            View(config);
            // A fresh name per run, so a file left by an earlier run cannot satisfy the read
            // below; the file is deleted after reading.
            string file = Path.Combine(Path.GetTempPath(), "rep-checks-" + Guid.NewGuid().ToString("N") + ".txt");
            // Mono's save dialog starts in the Desktop folder and saves nowhere while it is missing.
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Desktop"));

            // The save dialog is modal, so the click below does not return until it closes, and
            // the timer answers it from inside that modal loop. The name test accepts both the
            // dialog form and any file dialog class.
            using (WhenModal(f => f.GetType().Name == "DialogForm" || f.GetType().Name.Contains("FileDialog"), f => ChooseFile(f, file)))
            {
                Click(frmStimulsoft.GetInstance(), "cmdTXT_Click");
            }

            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            // The text export writes tab-separated columns in report order: code, name, date,
            // time, terminal.
            Assert.Contains(lines, l => l.StartsWith("00002\tLuis Gil\t02/11/2026\t09:00:00\t001"));
            Assert.Contains(lines, l => l.StartsWith("00002\tLuis Gil\t02/11/2026\t13:00:00\t001"));
        }

        [Fact]
        public void Print_SendsTheRowsToThePrinterChosenInThePrintDialog()
        {
            frmListadosConfig config = OpenConfig(2);
            Field<ZBCommonControls.ComboBox>(config, "cmbEmployeeFrom").SelectItem("00002");
            SetRange(config, new DateTime(2026, 11, 2), new DateTime(2026, 11, 3));
            View(config);
            // One second back to allow for file times rounded to the second; the PDF must be
            // written after this point.
            DateTime start = DateTime.Now.AddSeconds(-1);

            // Matches the print dialog as the modal form with an accept button, and presses that
            // button so the job goes to the printer the dialog has selected.
            using (WhenModal(f => f.Modal && f.AcceptButton != null, f => ((Button)f.AcceptButton).PerformClick()))
            {
                Click(frmStimulsoft.GetInstance(), "cmdPrint_Click");
            }

            string text = PrintedPdf.TextSince(start);
            Assert.Contains("Luis Gil", text);
            Assert.Contains("13:00:00", text);
        }

        [Fact]
        public void ColumnsDialog_HidesTheColumnsTheUserUnticks()
        {
            frmListadosConfig config = OpenConfig(0);
            View(config);
            frmStimulsoft viewer = frmStimulsoft.GetInstance();

            // Untick "Name" (the second column of the employees report).
            using (WhenModal(f => f is frmListadosColumnas, f =>
            {
                XPTable.Models.TableModel columns = Field<XPTable.Models.TableModel>(f, "tmColumns");
                columns[1, 0].Checked = false;
                Click(f, "cmdAccept_Click");
            }))
            {
                Click(viewer, "cmdColumns_Click");
            }

            // The hidden column is checked in the text export's header line, which lists only the
            // columns still shown.
            Assert.Equal(new[] { "Codigo", "2", "3" }, ExportedHeader(viewer.sfViewerReport()));
        }

        [Fact]
        public void Viewer_ShowsEveryColumnOfTheNextReportAfterABreakdown()
        {
            frmListadosConfig config = OpenConfig(3);
            Field<ZBCommonControls.ComboBox>(config, "cmbEmployeeFrom").SelectItem("00001");
            SetRange(config, new DateTime(2026, 11, 2), new DateTime(2026, 11, 3));
            View(config);

            // Index 2 follows index 3 on the same viewer; the header must list the eight columns
            // of this report, not the wider layout left by the breakdown.
            Field<ZBCommonControls.ComboBox>(config, "cmbReport").SelectedIndex = 2;
            SetRange(config, new DateTime(2026, 11, 2), new DateTime(2026, 11, 3));
            View(config);

            Assert.Equal(new[] { "Codigo", "1", "2", "3", "4", "5", "6", "7" }, ExportedHeader(frmStimulsoft.GetInstance().sfViewerReport()));
        }

        #endregion

        #region Second family (frmSyviNo)

        [Fact]
        public void SyviNoReport_ListsEachEmployeesWeekWithItsAbsences()
        {
            frmSyviNo form = frmSyviNo.GetInstance();
            form.Show();
            Pump(() => form.Visible);
            ucSyviNo selection = Field<ucSyviNo>(form, "ucSyviNo");
            Field<ZBCommonControls.ComboBox>(selection, "m_cmbEmpFrom").SelectItem("00001");
            Field<ZBCommonControls.ComboBox>(selection, "m_cmbEmpTo").SelectItem("00002");
            Field<ZBCommonControls.ZBDateTimePicker>(selection, "m_dtFrom").Value = new DateTime(2026, 11, 2);
            Field<ZBCommonControls.ZBDateTimePicker>(selection, "m_dtTo").Value = new DateTime(2026, 11, 3);

            Click(form, "cmdView_Click");
            // The view form is reached through its static m_instance; the wait ends once it exists
            // and is shown.
            Pump(() => AldaDex.Net.frmSyviNoView.m_instance != null && AldaDex.Net.frmSyviNoView.m_instance.Visible);

            DataTable rows = Registered(AldaDex.Net.frmSyviNoView.m_instance.Report);
            Assert.Equal(new[] { "00001", "00002" }, Column(rows, "Codigo"));
            // On the second day 00002 has no punch, so column 4 says Absent for 00002 and stays
            // empty for 00001, who punched on both days; column 70 counts the absences.
            Assert.Equal(new[] { "", "Absent" }, Column(rows, "4"));
            Assert.Equal(new[] { "0 absences", "1 absences" }, Column(rows, "70"));

            // Over two weeks, only the absent are listed: 00001 punched on each working day.
            Punch("FICHAJES", "00001", "20261109", "080000", "0");
            selection.m_chkViewOnlyAbsent.Checked = true;
            Field<ZBCommonControls.ZBDateTimePicker>(selection, "m_dtFrom").Value = new DateTime(2026, 11, 7);
            Field<ZBCommonControls.ZBDateTimePicker>(selection, "m_dtTo").Value = new DateTime(2026, 11, 10);
            Click(form, "cmdView_Click");
            // The view form is already visible from the first run, so this wait is on the
            // background worker instead; a check on Visible would pass at once.
            Pump(() => !Field<BackgroundWorker>(form, "bw").IsBusy);
            Assert.Equal(new[] { "00002", "00002" }, Column(Registered(AldaDex.Net.frmSyviNoView.m_instance.Report), "Codigo"));
        }

        [Fact]
        public void SyviNoSetups_AreListedAndNextAndPreviousStepThroughThem()
        {
            frmSyviNo form = frmSyviNo.GetInstance();
            form.Show();
            Pump(() => form.Visible);
            ucSyviNo selection = Field<ucSyviNo>(form, "ucSyviNo");
            foreach (string title in new[] { "First", "Second" })
            {
                Field<ZBCommonControls.ZBTextBox>(selection, "m_txtTitle").Text = title;
                Click(form, "cmdSave_Click");
            }

            XPTable.Models.TableModel list = Field<XPTable.Models.TableModel>(form, "tmReportList");
            // Each save adds one row, with its title in column 0 of this list.
            Assert.Equal(2, list.Rows.Count);
            Assert.Equal(new[] { "First", "Second" }, new[] { list[0, 0].Text, list[1, 0].Text });

            list.Selections.SelectRow(0);
            // Selecting a row loads it through the message loop rather than at once, so the title
            // is awaited before stepping.
            Pump(() => selection.Title == "First", 5000);
            Click(form, "cmdNext_Click");
            Assert.Equal("Second", selection.Title);
            Click(form, "cmdPrevious_Click");
            Assert.Equal("First", selection.Title);
        }

        [Fact]
        public void ListadosSeleccion_OpensInsideItsParentWithTheEmployeeReportChoices()
        {
            // Kept in the field so that Dispose closes it together with the report screens.
            parent = new Form();
            parent.IsMdiContainer = true;
            parent.Show();
            AldaDex.NET.Formularios.frmListadosSeleccion form = AldaDex.NET.Formularios.frmListadosSeleccion.GetInstance();

            // Open is a non-public instance method taking the parent form, so it is invoked by
            // reflection.
            form.GetType().GetMethod("Open", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { parent });
            Pump(() => form.Visible);

            Assert.Same(parent, form.MdiParent);
            Assert.Equal(FormWindowState.Normal, form.WindowState);
            Assert.True(Field<EmployeeReport>(form, "employeeReport1").Visible);
        }

        #endregion

        #region Helpers

        private static void Save(string table, string[] fields, string[] values)
        {
            // Every table name gets the company suffix; a failed save fails the test with the
            // database's error text as the message.
            Assert.True(IDB.Save(table + Company, fields, values), IDB.Err.Description);
        }

        private static void Employee(string code, string name, string surname)
        {
            // All employees share IdUbicacion 01 and IdCentro 02, matching the seeded rows, and
            // the same TipoCorte and HoraCorte.
            Save("EMPLEADOS", new[] { "Codigo", "Nombre", "Apellidos", "IdUbicacion", "IdCentro", "TipoCorte", "HoraCorte" },
                new[] { code, name, surname, "01", "02", "0", "000000" });
        }

        private static void Punch(string table, string employee, string date, string time, string movement)
        {
            // Always writes incidence 000, terminal 001 and Denegado 0; a denied row has to go
            // through Save directly.
            Save(table, new[] { "IdEmpleado", "Fecha", "Hora", "IdIncidencia", "IdTerminal", "Denegado", "Movimiento" },
                new[] { employee, date, time, "000", "001", "0", movement });
        }

        /// <summary>
        /// Opens the standard reports screen on the report at this index of its list.
        /// </summary>
        private static frmListadosConfig OpenConfig(int report)
        {
            frmListadosConfig config = frmListadosConfig.GetInstance();
            config.Show();
            Pump(() => config.Visible);
            // One more pass of the message loop after the form shows, so work queued by showing
            // runs before the report is chosen.
            Application.DoEvents();
            Field<ZBCommonControls.ComboBox>(config, "cmbReport").SelectedIndex = report;
            return config;
        }

        private static void SetRange(frmListadosConfig config, DateTime from, DateTime to)
        {
            config.cmbFechaIni.Value = from;
            config.cmbFechaFin.Value = to;
        }

        /// <summary>
        /// Clicks View, waits for the viewer and returns the rows it was given.
        /// </summary>
        private static DataTable View(frmListadosConfig config)
        {
            Click(config, "cmdView_Click");
            // The worker field is checked for null before IsBusy is read; the wait also needs the
            // viewer shown, and times out after Pump's default of 30 seconds.
            Pump(() => Field<BackgroundWorker>(config, "bw") != null && !Field<BackgroundWorker>(config, "bw").IsBusy && frmStimulsoft.GetInstance().Visible);
            return Registered(frmStimulsoft.GetInstance().sfViewerReport());
        }

        /// <summary>
        /// The first table of the data set registered last with the report.
        /// </summary>
        private static DataTable Registered(StiReport report)
        {
            // StiReport keeps the registered data sets in a private list of name and DataSet
            // pairs; the last entry is the one the most recent view registered.
            var data = (List<KeyValuePair<string, DataSet>>)typeof(StiReport).GetField("data", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(report);
            Assert.NotEmpty(data);
            // The name must be LISTADOS, so a data set registered under another name fails here
            // instead of being read as report rows.
            Assert.Equal("LISTADOS", data[data.Count - 1].Key);
            return data[data.Count - 1].Value.Tables[0];
        }

        private static string[] ExportedHeader(StiReport report)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                report.ExportDocument(StiExportFormat.Text, stream, null);
                // Splits on both line endings; the header is the first line starting with Codigo,
                // and First throws if no line does.
                string[] lines = System.Text.Encoding.UTF8.GetString(stream.ToArray()).Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
                return lines.First(l => l.StartsWith("Codigo")).Split('\t');
            }
        }

        private static string[] Column(DataTable table, string column)
        {
            // Convert.ToString turns DBNull into an empty string, so blank cells compare equal to
            // "" in the assertions.
            return table.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).ToArray();
        }

        private static T Field<T>(object owner, string name)
        {
            // Walks up the base types because GetField does not return private fields declared on
            // a base class; Public is included so public fields are found the same way.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        private static void Click(object owner, string handler)
        {
            // Handlers are called with the owner as sender and empty event args; only non-public
            // instance methods are looked up.
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { owner, EventArgs.Empty });
        }

        private static void Pump(Func<bool> done, int timeoutMs = 30000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            // Pumps messages between checks so forms, timers and worker completions run on this
            // thread, and throws TimeoutException once the deadline passes with done still false.
            while (!done())
            {
                Application.DoEvents();
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("The screen did not get there in time.");
                }
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// While the returned object lives, a form for which match holds gets act when it is open
        /// (from a timer, so it works inside a modal loop; again each second while it stays open).
        /// A message box on top (Mono's file dialog warns of a missing Desktop folder) is closed
        /// first.
        /// </summary>
        private static IDisposable WhenModal(Func<Form, bool> match, Action<Form> act)
        {
            // A Windows Forms timer ticks on the UI thread, including inside a modal dialog's
            // loop, which lets act run while the test's Click call is blocked.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            DateTime next = DateTime.MinValue;
            timer.Interval = 200;
            timer.Tick += (s, e) =>
            {
                List<Form> open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
                // A message box is closed and the tick ends there; the matching form is handled on
                // a later tick.
                Form box = open.FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    box.Close();
                    return;
                }
                Form form = open.FirstOrDefault(match);
                // next holds act back for a second after each call, so a form that is slow to
                // close is not acted on again at once, and a form that stays open gets act again
                // each second.
                if (form != null && DateTime.Now >= next)
                {
                    next = DateTime.Now.AddSeconds(1);
                    act(form);
                }
            };
            timer.Start();
            // The timer is the returned disposable, so disposing it at the end of the using block
            // stops the ticks.
            return timer;
        }

        /// <summary>
        /// Types the file name into Mono's save dialog and presses its Save button.
        /// </summary>
        private static void ChooseFile(Form dialog, string file)
        {
            List<Control> controls = new List<Control>();
            // A depth-first walk with an explicit stack collects the dialog and every nested
            // control.
            Stack<Control> stack = new Stack<Control>(new Control[] { dialog });
            while (stack.Count > 0)
            {
                Control c = stack.Pop();
                controls.Add(c);
                foreach (Control child in c.Controls)
                {
                    stack.Push(child);
                }
            }
            // Matches the file name box by name or, failing that, any editable drop-down combo;
            // First throws if the dialog has neither.
            controls.OfType<ComboBox>().First(c => c.Name == "fileNameComboBox" || c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            // Mnemonic ampersands are removed, so a button shown as &Save still matches.
            Button save = controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save");
            // Posted, so that a message box the click raises does not run inside the timer.
            dialog.BeginInvoke(new MethodInvoker(save.PerformClick));
        }

        #endregion
    }

    /// <summary>
    /// An extension class, so tests can read the viewer's report as if it were a member of
    /// frmStimulsoft.
    /// </summary>
    internal static class ReportViewerAccess
    {
        /// <summary>
        /// The report in the viewer of frmStimulsoft (its viewer control is internal).
        /// </summary>
        public static StiReport sfViewerReport(this frmStimulsoft form)
        {
            // Reads the private sfViewer field by reflection and returns the report it shows; the
            // cast throws if the field holds another type.
            var viewer = (Stimulsoft.Report.Viewer.StiViewerControl)typeof(frmStimulsoft).GetField("sfViewer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            return viewer.Report;
        }
    }
}
