/*
 * Drives the employee screens the way a user does and then checks the rows they wrote. Each test
 * first builds its company through NewCompany and NewEmployee, opens a form, works its controls,
 * and afterwards queries the company tables with IDB.Scalar, closing the form in finally. The
 * helpers reach into the forms: Find looks controls up by name, Click, TypeCode and HasErrorMark
 * call non-public members through reflection, and Pump runs the message loop until a condition
 * holds or time runs out. ModalAnswerer answers dialogs from a timer while a blocking call such as
 * SaveMethod waits on them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AldaDex.NET;
using BD;
using XPTable.Models;
using Xunit;
using ZBCommonControls;

namespace AldaDexNET.Tests
{
    /// <summary>
    /// The employee jobs through frmEmpleados, its Fingerprint control (with the reader stand-in),
    /// frmEmpleadosBuscar and frmEmpleadosConfig. Each test makes its own company (codes EM1-EM6).
    /// </summary>
    [Collection("Database")]
    public class EmployeesTests
    {
        public EmployeesTests()
        {
            // Connects once per test class instance; the first call also creates the system
            // tables.
            BdTestDatabase.Connect();
        }

        /// <summary>
        /// A company with department 01, centre 02, terminal 001 (attendance and access) and
        /// terminal 002 (Tipo 2, access always on), made the current one of the screens.
        /// </summary>
        private static void NewCompany(string company)
        {
            // Drops whatever an earlier run left of the company and creates it again with empty
            // tables.
            BdTestDatabase.NewCompany(company);
            Assert.True(IDB.Save("UBICACIONES" + company, new string[] { "Codigo", "Descripcion" }, new string[] { "01", "Office" }), IDB.Err.Description);
            Assert.True(IDB.Save("CENTROS" + company, new string[] { "Codigo", "Descripcion" }, new string[] { "02", "Madrid" }), IDB.Err.Description);
            // Both terminals start with EnablePush 0; the fingerprint test turns it on for 001
            // only.
            Assert.True(IDB.Save("TERMINALES" + company, new string[] { "Codigo", "Descripcion", "Tipo", "EnablePush" }, new string[] { "001", "Door", "0", "0" }), IDB.Err.Description);
            Assert.True(IDB.Save("TERMINALES" + company, new string[] { "Codigo", "Descripcion", "Tipo", "EnablePush" }, new string[] { "002", "Clock", "2", "0" }), IDB.Err.Description);
            // The screens take the current company from these statics, so they are set before any
            // form opens.
            Template.companyId = company;
            IDB.CompanyId = company;
            Template.departmentLabel = "Department";
            Template.centerLabel = "Centre";
        }

        private static void NewEmployee(string company, string code, string name, string card)
        {
            // Privilegios 0, TipoCorte 0 and HoraCorte 000000 are the values the settings test
            // expects an untouched employee to keep.
            Assert.True(IDB.Save("EMPLEADOS" + company, new string[] { "Codigo", "Nombre", "Apellidos", "Tarjeta", "IdUbicacion", "IdCentro", "Privilegios", "TipoCorte", "HoraCorte" },
                new string[] { code, name, "Ruiz", card, "01", "02", "0", "0", "000000" }), IDB.Err.Description);
        }

        private static T Find<T>(Control root, string name) where T : Control
        {
            // Searches nested containers too and takes the first match; the assert message names
            // the control that was not found.
            Control[] found = root.Controls.Find(name, true);
            Assert.True(found.Length > 0, name);
            return (T)found[0];
        }

        private static object Field(object owner, string name)
        {
            // Reads a private instance field by name; GetField gives null, and so an exception, if
            // the name is wrong.
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static void Click(Control control)
        {
            // OnClick is protected, so it is invoked through reflection; it raises the Click event
            // as a mouse click would.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Types a code into the code box and leaves it, which pads the code and loads it.
        /// </summary>
        private static void TypeCode(frmEmpleados form, string code)
        {
            Find<ZBTextBox>(form, "txtCode").Text = code;
            // The handler is private; the test passes the form as sender. It pads the typed code,
            // so "7" is stored as 00007.
            typeof(frmEmpleados).GetMethod("txtCode_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        private static bool HasErrorMark(Control control)
        {
            // HasError is a non-public property of ToolTipControl, so the control passed must be
            // one or derive from it.
            return (bool)typeof(ToolTipControl).GetProperty("HasError", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control, null);
        }

        private static void Pump(Func<bool> until, int milliseconds)
        {
            // The wait ends when the condition holds or the time is up, without failing; callers
            // assert afterwards.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!until() && DateTime.Now < end)
            {
                // DoEvents lets timers and queued events run on this thread; the Sleep keeps the
                // loop from spinning.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Opens frmEmpleados the way the main window does (shown, so LoadComplete starts a new
        /// record) and lets it settle.
        /// </summary>
        private static frmEmpleados OpenEmployees()
        {
            frmEmpleados form = frmEmpleados.GetInstance();
            form.Show();
            // The condition is never true, so this always pumps for the full 200 ms.
            Pump(() => false, 200);
            return form;
        }

        /// <summary>
        /// While it runs, answers every modal window (message boxes and dialogs) that shows up:
        /// the action gets the window and may work it; by default it is answered with the given
        /// result. The captions are kept in Seen.
        /// </summary>
        private sealed class ModalAnswerer : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks through the message loop of this thread, so it still
            /// fires while a dialog runs its own modal loop, which lets it answer dialogs that the
            /// test's own call opened.
            /// </summary>
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            public readonly List<string> Seen = new List<string>();

            public ModalAnswerer(DialogResult answer, Action<Form> action = null)
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    // OpenForms is copied first because answering a dialog closes it and would
                    // change the collection during the loop.
                    List<Form> forms = new List<Form>();
                    foreach (Form open in Application.OpenForms)
                    {
                        forms.Add(open);
                    }
                    foreach (Form form in forms)
                    {
                        // Only visible modal windows count; the form under test is shown modeless
                        // and is passed over.
                        if (form.Modal && form.Visible)
                        {
                            // A window still open on a later tick is added again, so Assert.Single
                            // also shows it closed after the first answer.
                            Seen.Add(form.GetType().Name + ":" + form.Text);
                            if (action != null)
                            {
                                action(form);
                            }
                            else
                            {
                                // Setting DialogResult on a modal form closes it and makes
                                // ShowDialog return that value.
                                form.DialogResult = answer;
                            }
                        }
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                // Stopping before disposing means no tick runs after the using block ends.
                timer.Stop();
                timer.Dispose();
            }
        }

        [Fact]
        public void Create_SavesEmployeeWithPhotoAccessRowsAndHolidays()
        {
            NewCompany("EM1");
            frmEmpleados form = OpenEmployees();
            try
            {
                // Typing an unknown code and leaving the box starts a new record with that code.
                TypeCode(form, "7");
                Find<ZBTextBox>(form, "txtNombre").Text = "Eva";
                Find<ZBTextBox>(form, "txtApellidos").Text = "Gil";
                Find<ZBTextBox>(form, "txtTarjeta").Text = "0000000077";
                Find<ZBCommonControls.ComboBox>(form, "cmbUbicacion").SelectItem("01");
                Find<ZBCommonControls.ComboBox>(form, "cmbCentros").SelectItem("02");
                // A new 40 by 50 bitmap starts with every pixel fully transparent, alpha 0.
                Find<PictureBox>(form, "Foto").Image = new Bitmap(40, 50);
                TableModel terminals = Find<Table>(form, "lvTerminales").TableModel;
                // Ticks the first row, which the checks below expect to be terminal 001.
                terminals.Rows[0].Cells[0].Checked = true;
                // One holiday, as the holiday grid leaves it after both dates are picked.
                TableModel holidays = Find<Table>(form, "lvHolidays").TableModel;
                holidays[0, 0].Data = new DateTime(2026, 8, 1);
                holidays[0, 1].Data = new DateTime(2026, 8, 15);
                holidays[0, 2].Enabled = true;
                // The private flag is set by hand, as the grid would set it once both dates are
                // picked.
                form.GetType().GetField("newHolidays", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, true);

                // Saves directly, without the save button, so no dialog is expected.
                form.SaveMethod();

                IDB dr = IDB.Create("SELECT * FROM EMPLEADOSEM1 WHERE Codigo = '00007'");
                Assert.True(dr.Read(), IDB.Err.Description);
                Assert.Equal("Eva", dr.GetString("Nombre"));
                Assert.Equal("0000000077", dr.GetString("Tarjeta"));
                Assert.Equal("01", dr.GetString("IdUbicacion"));
                Assert.Equal("02", dr.GetString("IdCentro"));
                // The transparent photo comes back transparent, not as a black square.
                Assert.Equal(0, ((Bitmap)dr.GetFoto("Foto")).GetPixel(0, 0).A);
                dr.CloseReader();
                Assert.Equal(1, IDB.Scalar("SELECT COUNT(*) FROM EMPLEADOS_ACCESOEM1 WHERE IdEmpleado = '00007' AND IdTerminal = '001' AND TieneAcceso = 1"));
                // Terminal 002 has Tipo 2: access is forced on.
                Assert.Equal(1, IDB.Scalar("SELECT COUNT(*) FROM EMPLEADOS_ACCESOEM1 WHERE IdEmpleado = '00007' AND IdTerminal = '002' AND TieneAcceso = 1"));
                // Dates are stored as yyyyMMdd, so 1 August 2026 is '20260801'.
                Assert.Equal(1, IDB.Scalar("SELECT COUNT(*) FROM EMPLEADOS_SIN_ACCESOEM1 WHERE IdEmpleado = '00007' AND Desde = '20260801' AND Hasta = '20260815'"));
                // Saved: the form is cleared and the list shows the employee.
                Assert.Equal(string.Empty, Find<ZBTextBox>(form, "txtCode").Text);
                // The list holds only this employee, so its first row shows the new code.
                Assert.Equal("00007", Find<Table>(form, "lvItems").TableModel.Rows[0].Cells[0].Text);

                // Loading it by code brings it back, holiday included.
                form.LoadMethod("00007", false);
                Assert.Equal("Gil", Find<ZBTextBox>(form, "txtApellidos").Text);
                // The same grid model is refilled by the load, so the earlier reference sees the
                // stored end date.
                Assert.Equal(new DateTime(2026, 8, 15), holidays[0, 1].Data);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void Save_RefusesDuplicateCardAndMissingNameWithErrorMarks()
        {
            NewCompany("EM2");
            NewEmployee("EM2", "00001", "Ana", "0000000012");
            frmEmpleados form = OpenEmployees();
            try
            {
                TypeCode(form, "2");
                ZBTextBox card = Find<ZBTextBox>(form, "txtTarjeta");
                ZBTextBox name = Find<ZBTextBox>(form, "txtNombre");
                // This card already belongs to 00001, so the save is refused.
                card.Text = "0000000012";
                name.Text = "Luis";

                form.SaveMethod();

                Assert.True(HasErrorMark(card));
                // Both refusals leave no row for 00002, checked after each attempt.
                Assert.Equal(0, IDB.Scalar("SELECT COUNT(*) FROM EMPLEADOSEM2 WHERE Codigo = '00002'"));

                card.Text = "0000000013";
                name.Text = string.Empty;

                form.SaveMethod();

                Assert.True(HasErrorMark(name));
                Assert.Equal(0, IDB.Scalar("SELECT COUNT(*) FROM EMPLEADOSEM2 WHERE Codigo = '00002'"));

                // Without a card the holidays are still checked: a holiday with no end is refused.
                card.Text = string.Empty;
                name.Text = "Luis";
                TableModel holidays = Find<Table>(form, "lvHolidays").TableModel;
                holidays[0, 0].Data = new DateTime(2026, 8, 1);
                // The start is set but the end cell is disabled, which makes a holiday with no
                // end.
                holidays[0, 2].Enabled = false;
                using (ModalAnswerer answerer = new ModalAnswerer(DialogResult.OK))
                {
                    form.SaveMethod();
                    // The refusal shows exactly one dialog, answered OK.
                    Assert.Single(answerer.Seen);
                }
                Assert.Equal(0, IDB.Scalar("SELECT COUNT(*) FROM EMPLEADOSEM2 WHERE Codigo = '00002'"));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void Delete_RemovesEmployeeWithAccessFingerprintsAndPunches()
        {
            NewCompany("EM3");
            NewEmployee("EM3", "00001", "Ana", "0000000012");
            NewEmployee("EM3", "00002", "Luis", "0000000013");
            // Both employees get one row in each dependent table, so the checks can show that only
            // the rows of 00001 go.
            foreach (string code in new string[] { "00001", "00002" })
            {
                Assert.True(IDB.Save("EMPLEADOS_ACCESOEM3", new string[] { "IdEmpleado", "IdTerminal", "TieneAcceso" }, new string[] { code, "001", "1" }), IDB.Err.Description);
                Assert.True(IDB.Save("EMPLEADOS_HUELLASEM3", new string[] { "IdEmpleado", "Dedo", "Cadena", "Algoritmo" }, new string[] { code, "1", "tpl", "10" }), IDB.Err.Description);
                Assert.True(IDB.Save("FICHAJESEM3", new string[] { "IdEmpleado", "Fecha", "Hora" }, new string[] { code, "20260105", "080000" }), IDB.Err.Description);
                Assert.True(IDB.Save("FICHAJES_ACCESOEM3", new string[] { "IdEmpleado", "Fecha", "Hora" }, new string[] { code, "20260105", "080000" }), IDB.Err.Description);
            }
            frmEmpleados form = OpenEmployees();
            try
            {
                form.LoadMethod("00001", false);
                // Yes answers the delete confirmation that the click shows.
                using (ModalAnswerer answerer = new ModalAnswerer(DialogResult.Yes))
                {
                    Click(Find<ZBCommonControls.Button>(form, "cmdDelete"));
                    Assert.Single(answerer.Seen);
                }

                foreach (string table in new string[] { "EMPLEADOS_ACCESO", "EMPLEADOS_HUELLAS", "FICHAJES", "FICHAJES_ACCESO" })
                {
                    Assert.Equal(0, IDB.Scalar("SELECT COUNT(*) FROM " + table + "EM3 WHERE IdEmpleado = '00001'"));
                    // The other employee's rows are left alone.
                    Assert.Equal(1, IDB.Scalar("SELECT COUNT(*) FROM " + table + "EM3 WHERE IdEmpleado = '00002'"));
                }
                Assert.Equal(0, IDB.Scalar("SELECT COUNT(*) FROM EMPLEADOSEM3 WHERE Codigo = '00001'"));
                // The list is refreshed and only 00002 remains.
                Assert.Equal(1, Find<Table>(form, "lvItems").TableModel.Rows.Count);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void Search_LoadsTheChosenEmployee()
        {
            NewCompany("EM4");
            NewEmployee("EM4", "00001", "Ana", "0000000012");
            NewEmployee("EM4", "00002", "Luis", "0000000013");
            frmEmpleados form = OpenEmployees();
            try
            {
                // The search window: typing narrows the list to Luis, Accept returns his code.
                using (new ModalAnswerer(DialogResult.None, delegate (Form search)
                {
                    Find<ZBTextBox>(search, "txtBuscar").Text = "lui";
                    // The filter "lui" matches Luis even though the case differs, and leaves one
                    // row.
                    Assert.Equal(1, Find<Table>(search, "lvItems").TableModel.Rows.Count);
                    Click(Find<ZBCommonControls.Button>(search, "cmdAccept"));
                }))
                {
                    // Returns once the search window has closed; the form then loads the code that
                    // was chosen.
                    Click(Find<ZBCommonControls.Button>(form, "cmdSearch"));
                }

                Assert.Equal("00002", Find<ZBTextBox>(form, "txtCode").Text);
                Assert.Equal("Luis", Find<ZBTextBox>(form, "txtNombre").Text);

                // Cancel gives an empty code.
                using (new ModalAnswerer(DialogResult.None, delegate (Form search) { Click(Find<ZBCommonControls.Button>(search, "cmdCancel")); }))
                {
                    // Open returns the chosen code; with Cancel it is empty.
                    Assert.Equal(string.Empty, frmEmpleadosBuscar.Open());
                }
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void Fingerprint_EnrolledThroughTheReaderIsSavedAndDeletedAgain()
        {
            NewCompany("EM5");
            NewEmployee("EM5", "00001", "Ana", "0000000012");
            // Terminal 001 takes its changes by push.
            Assert.True(IDB.Save("TERMINALESEM5", new string[] { "EnablePush" }, new string[] { "1" }, "Codigo = '001'"), IDB.Err.Description);
            // The test writes these bytes to a file and points the reader control at it through
            // the environment variable, so each capture gives this template.
            byte[] template = new byte[] { 1, 2, 3, 250, 251, 252 };
            string templateFile = Path.Combine(Path.GetTempPath(), "emp-tests-template.bin");
            File.WriteAllBytes(templateFile, template);
            Environment.SetEnvironmentVariable(AxZKFPEngXControl.AxZKFPEngX.TemplateSetting, templateFile);
            frmEmpleados form = OpenEmployees();
            try
            {
                form.LoadMethod("00001", false);
                Control fingerprint = Find<Control>(form, "fingerprint1");
                // Right middle finger (2), algorithm 10 (the default).
                Find<ZBCommonControls.ComboBox>(fingerprint, "m_cmbFingerprints").SelectedIndex = 2;
                // What the screen shows after each press: 3, 2, then 1 capture left.
                List<string> shown = new List<string>();
                // Records the first word of the status text at each capture, giving the count of
                // captures still needed.
                Find<AxZKFPEngXControl.AxZKFPEngX>(fingerprint, "m_biokey").OnFeatureInfo += (sender, e) => shown.Add(Find<ZBTextBox>(fingerprint, "txtHuella").Text.Split(' ')[0]);
                using (ModalAnswerer answerer = new ModalAnswerer(DialogResult.OK))
                {
                    Click(Find<ZBCommonControls.Button>(fingerprint, "cmdHuellaAlta"));
                    // Waits up to 5 seconds for the dialog that ends enrollment.
                    Pump(() => answerer.Seen.Count > 0, 5000);
                    Assert.Single(answerer.Seen);
                }
                // Three captures, counting down from 3 to 1.
                Assert.Equal(new string[] { "3", "2", "1" }, shown);
                form.SaveMethod();

                // Cadena holds the template as Base64, so bytes 1, 2, 3, 250, 251, 252 are stored
                // as AQID+vv8.
                Assert.Equal(Convert.ToBase64String(template), IDB.Create("SELECT Cadena FROM EMPLEADOS_HUELLASEM5 WHERE IdEmpleado = '00001' AND Dedo = 2 AND Algoritmo = 10").GetStringOfFirstRow("Cadena"));
                // The push terminal is told to add the employee and the finger.
                Assert.Equal(1, IDB.Scalar("SELECT COUNT(*) FROM EMPLEADOS_ESTADOEM5 WHERE Codigo = '00001' AND IdTerminal = '001' AND Estado = '1'"));
                Assert.Equal(1, IDB.Scalar("SELECT COUNT(*) FROM HUELLAS_ESTADOEM5 WHERE IdEmpleado = '00001' AND IdTerminal = '001' AND IdHuella = 2 AND Estado = '1'"));

                // Deleting the finger removes its row and queues a drop for each terminal.
                form.LoadMethod("00001", false);
                Find<ZBCommonControls.ComboBox>(fingerprint, "m_cmbFingerprints").SelectedIndex = 2;
                Click(Find<ZBCommonControls.Button>(fingerprint, "cmdHuellaBaja"));
                form.SaveMethod();

                Assert.Equal(0, IDB.Scalar("SELECT COUNT(*) FROM EMPLEADOS_HUELLASEM5 WHERE IdEmpleado = '00001'"));
                // A drop row with Estado '0' is queued for each of the two terminals, 001 and 002.
                Assert.Equal(2, IDB.Scalar("SELECT COUNT(*) FROM HUELLAS_ESTADOEM5 WHERE IdEmpleado = '00001' AND IdHuella = 2 AND Estado = '0'"));
            }
            finally
            {
                form.Close();
                // Clears the variable so later tests do not read the template file.
                Environment.SetEnvironmentVariable(AxZKFPEngXControl.AxZKFPEngX.TemplateSetting, null);
            }
        }

        [Fact]
        public void Settings_AreAppliedToTheTickedEmployeesOnly()
        {
            NewCompany("EM6");
            Assert.True(IDB.Save("UBICACIONESEM6", new string[] { "Codigo", "Descripcion" }, new string[] { "03", "Store" }), IDB.Err.Description);
            NewEmployee("EM6", "00001", "Ana", "0000000012");
            NewEmployee("EM6", "00002", "Luis", "0000000013");
            NewEmployee("EM6", "00003", "Eva", "0000000014");
            // The settings form is shown modeless, so Click returns without any dialog to answer.
            frmEmpleadosConfig form = frmEmpleadosConfig.GetInstance();
            form.Show();
            try
            {
                TableModel employees = Find<Table>(form, "lvItems").TableModel;
                employees.Rows[0].Cells[0].Checked = true;
                // Rows 0 and 2 are ticked and row 1 is left out, which the check for 00002 below
                // relies on.
                employees.Rows[2].Cells[0].Checked = true;
                Find<CheckBox>(form, "chkUbicacion").Checked = true;
                Find<ZBCommonControls.ComboBox>(form, "cmbUbicacion").SelectItem("03");
                Find<CheckBox>(form, "chkCorte").Checked = true;
                // The checks expect this choice to store TipoCorte 1 with HoraCorte 120000.
                Find<RadioButton>(form, "rbTiempoFichajes").Checked = true;
                Find<CheckBox>(form, "chkPrivilegios").Checked = true;
                Find<ZBCommonControls.ComboBox>(form, "cmbPrivilegios").SelectItem("2");

                Click(Find<ZBCommonControls.Button>(form, "cmdApply"));

                // IdCentro stays 02 because no centre box was ticked, so fields that are not
                // ticked are left as they were.
                Assert.Equal(2, IDB.Scalar("SELECT COUNT(*) FROM EMPLEADOSEM6 WHERE IdUbicacion = '03' AND TipoCorte = 1 AND HoraCorte = '120000' AND Privilegios = 2 AND IdCentro = '02'"));
                // The unticked employee keeps the department, cut type and privileges that
                // NewEmployee gave it.
                Assert.Equal(1, IDB.Scalar("SELECT COUNT(*) FROM EMPLEADOSEM6 WHERE Codigo = '00002' AND IdUbicacion = '01' AND TipoCorte = 0 AND Privilegios = 0"));
            }
            finally
            {
                form.Close();
            }
        }
    }
}
