/*
 * Tests the login, companies, centres, locations, incidences and SQL console screens the way a
 * user works them. Each test sets private text boxes by reflection, calls the handler a user
 * action would fire, then checks the database. Screens carries the reflection helpers. Field walks
 * the base types to find a control, and Click and Call invoke handlers and rethrow the handler's
 * own exception. Message and HasError read program texts and error marks, Answer replies to modal
 * windows from a timer, and Dispose tears down a singleton. The screens are singletons from
 * GetInstance, so each test disposes its form and clears Instance, and the next GetInstance builds
 * a fresh one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using AldaDex.NET;
using BD;
using Xunit;

namespace AldaDexNET.Tests
{
    /// <summary>
    /// The login, the companies, centres, locations, incidences and the SQL console, driven as a
    /// user drives them: fields set, then the button's handler called. Companies M6, M6E and M6X
    /// are this file's own.
    /// </summary>
    [Collection("Database")]
    public class MasterDataTests
    {
        /// <summary>
        /// SaveThenDelete adds this code to the table names, so "CENTROS" becomes CENTROSM6.
        /// </summary>
        private const string Company = "M6";

        public MasterDataTests()
        {
            BdTestDatabase.Connect();
        }

        [Fact]
        public void Login_GoodPasswordReturnsOk_BadPasswordOrSemicolonKeepsTheFormOpen()
        {
            // Logging in sets the session user and may change the connection. Connect in finally
            // puts the test connection back, whether or not an assertion failed.
            try
            {
                frmInicio form = frmInicio.GetInstance();
                Screens.Field<ZBCommonControls.ZBTextBox>(form, "txtUsuario").Text = BdTestDatabase.User;

                // A ';' is refused before any connection is tried.
                Screens.Field<ZBCommonControls.ZBTextBox>(form, "txtPassword").Text = "a;b";
                // The OK answer closes the error box, and the box's texts are kept so the resource
                // message can be found among them.
                using (Screens.Answer answer = new Screens.Answer(DialogResult.OK))
                {
                    Screens.Click(form, "cmdAccept_Click");
                    Assert.Contains(Screens.Message("InvalidCharacter"), answer.Texts);
                }
                // DialogResult stays None when the login is refused, which is how the form stays
                // open for another try.
                Assert.Equal(DialogResult.None, form.DialogResult);

                Screens.Field<ZBCommonControls.ZBTextBox>(form, "txtPassword").Text = "wrong";
                using (Screens.Answer answer = new Screens.Answer(DialogResult.OK))
                {
                    Screens.Click(form, "cmdAccept_Click");
                    Assert.Contains(Screens.Message("InvalidIdPwd"), answer.Texts);
                }
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.False(form.IsDisposed);

                Screens.Field<ZBCommonControls.ZBTextBox>(form, "txtPassword").Text = BdTestDatabase.Password;
                // No Answer is set up here, because a correct login shows no message box.
                Screens.Click(form, "cmdAccept_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(BdTestDatabase.User, ZBCommonControls.Template.user);
            }
            finally
            {
                BdTestDatabase.Connect();
            }
        }

        [Fact]
        public void Companies_NewCompanyGetsItsTables_DeleteRemovesThem()
        {
            const string code = "M6E";
            // Removing the company first lets the test run again after a failed run left M6E
            // behind.
            BdTestDatabase.RemoveCompany(code);
            frmEmpresas form = frmEmpresas.GetInstance();
            try
            {
                Screens.Field<ZBCommonControls.ZBTextBox>(form, "txtCode").Text = code;
                // Calling the leave handler does what tabbing out of the code box does: it loads
                // the code, or prepares a new record when the code is unknown.
                Screens.Click(form, "txtCode_Leave");
                Screens.Field<ZBCommonControls.ZBTextBox>(form, "txtDescripcion").Text = "Company of main6";
                Screens.Click(form, "cmdSave_Click");

                Assert.Equal(1, IDB.Scalar("SELECT COUNT(*) FROM EMPRESAS WHERE Codigo = 'M6E'"));
                // A count of 0 shows that CENTROSM6E exists and is empty. A count of 1 in
                // INCIDENCIASM6E shows that a new company starts with one incidence row.
                Assert.Equal(0, IDB.Scalar("SELECT COUNT(*) FROM CENTROSM6E"));
                Assert.Equal(1, IDB.Scalar("SELECT COUNT(*) FROM INCIDENCIASM6E"));
                // The main window's company picker got the new company too.
                Assert.Contains(frmPrincipal.GetInstance().cmbEmpresas.Items.Cast<object>(), item => item.ToString().StartsWith("M6E - "));

                Screens.Field<ZBCommonControls.ZBTextBox>(form, "txtCode").Text = code;
                Screens.Click(form, "txtCode_Leave");
                // The delete asks for confirmation, and the timer answers Yes.
                using (new Screens.Answer(DialogResult.Yes))
                {
                    Screens.Click(form, "cmdDelete_Click");
                }

                Assert.Equal(0, IDB.Scalar("SELECT COUNT(*) FROM EMPRESAS WHERE Codigo = 'M6E'"));
                // The test takes -1 from Scalar as the failed query on the dropped table, which
                // proves the company's tables went with it.
                Assert.Equal(-1, IDB.Scalar("SELECT COUNT(*) FROM CENTROSM6E"));
            }
            finally
            {
                Screens.Dispose(form, "Instance");
            }
        }

        [Fact]
        public void Companies_EmptyDescriptionIsRefusedWithTheFieldsErrorMark()
        {
            frmEmpresas form = frmEmpresas.GetInstance();
            try
            {
                Screens.Field<ZBCommonControls.ZBTextBox>(form, "txtCode").Text = "M6X";
                Screens.Click(form, "txtCode_Leave");
                // The save is tried with a code but no description.
                Screens.Click(form, "cmdSave_Click");

                // Only the description box may carry the error mark, and no EMPRESAS row may be
                // written.
                Assert.True(Screens.HasError(Screens.Field<ZBCommonControls.ZBTextBox>(form, "txtDescripcion")));
                Assert.False(Screens.HasError(Screens.Field<ZBCommonControls.ZBTextBox>(form, "txtCode")));
                Assert.Equal(0, IDB.Scalar("SELECT COUNT(*) FROM EMPRESAS WHERE Codigo = 'M6X'"));
            }
            finally
            {
                Screens.Dispose(form, "Instance");
            }
        }

        [Fact]
        public void Centres_SaveAndDelete()
        {
            BdTestDatabase.NewCompany(Company);
            // The screen works on the company in Template.companyId, so that is set before
            // GetInstance builds it.
            ZBCommonControls.Template.companyId = Company;
            frmCentros form = frmCentros.GetInstance();
            try
            {
                // A one-character code is padded to two when the box is left, so "9" is stored as
                // "09".
                SaveThenDelete(form, "CENTROS", "9", "09");
            }
            finally
            {
                Screens.Dispose(form, "Instance");
            }
        }

        [Fact]
        public void Locations_SaveAndDelete_AnUnknownCodeTypedAfterALoadedOneIsInsertedNotUpdated()
        {
            BdTestDatabase.NewCompany(Company);
            ZBCommonControls.Template.companyId = Company;
            frmUbicaciones form = frmUbicaciones.GetInstance();
            try
            {
                // Location 90 is saved and then loaded. The loaded record stays on the screen when
                // SaveThenDelete types a new code.
                Screens.Field<ZBCommonControls.ZBTextBox>(form, "txtCode").Text = "90";
                Screens.Click(form, "txtCode_Leave");
                Screens.Field<ZBCommonControls.ZBTextBox>(form, "txtDescripcion").Text = "Kept";
                Screens.Click(form, "cmdSave_Click");
                Screens.Field<ZBCommonControls.ZBTextBox>(form, "txtCode").Text = "90";
                Screens.Click(form, "txtCode_Leave");

                SaveThenDelete(form, "UBICACIONES", "9", "09");

                // "Kept" still being the description of 90 shows that the new code "09" was
                // inserted and did not overwrite the loaded record.
                Assert.Equal("Kept", IDB.Create("SELECT Descripcion FROM UBICACIONESM6 WHERE Codigo = '90'").GetStringOfFirstRow("Descripcion"));
            }
            finally
            {
                Screens.Dispose(form, "Instance");
            }
        }

        [Fact]
        public void Incidences_SaveAndDelete()
        {
            BdTestDatabase.NewCompany(Company);
            ZBCommonControls.Template.companyId = Company;
            frmIncidencias form = frmIncidencias.GetInstance();
            try
            {
                // Incidence codes are padded to three characters, so "91" is stored as "091".
                SaveThenDelete(form, "INCIDENCIAS", "91", "091");

                // A new incidence made after loading one that opens the door starts unticked.
                Assert.True(IDB.Save("INCIDENCIASM6", new string[] { "Codigo", "Descripcion", "Apertura" }, new string[] { "092", "Door", "1" }), IDB.Err.Description);
                Screens.Field<ZBCommonControls.ZBTextBox>(form, "txtCode").Text = "092";
                Screens.Click(form, "txtCode_Leave");
                Assert.True(Screens.Field<CheckBox>(form, "chkOpenDoor").Checked);
                // cmdNew clears the screen. The new code 093 must then save with Apertura 0 and
                // not inherit the tick from 092.
                Screens.Click(form, "cmdNew_Click");
                Screens.Field<ZBCommonControls.ZBTextBox>(form, "txtCode").Text = "093";
                Screens.Click(form, "txtCode_Leave");
                Screens.Field<ZBCommonControls.ZBTextBox>(form, "txtDescripcion").Text = "No door";
                Screens.Click(form, "cmdSave_Click");
                Assert.Equal(0, IDB.Scalar("SELECT Apertura FROM INCIDENCIASM6 WHERE Codigo = '093'"));
            }
            finally
            {
                Screens.Dispose(form, "Instance");
            }
        }

        [Fact]
        public void Query_ASelectListsItsRows()
        {
            BdTestDatabase.NewCompany(Company);
            frmQuery form = frmQuery.GetInstance();
            try
            {
                // The word INSERT inside a SELECT no longer sends it down the non-query path.
                Screens.Field<ZBCommonControls.ZBTextBox>(form, "txtQuery").Text = "SELECT Codigo, 'INSERTED' AS Note FROM EMPRESAS WHERE Codigo = 'M6'";
                using (Screens.Answer answer = new Screens.Answer(DialogResult.OK))
                {
                    // The text contains INSERT but starts as a SELECT. It must be run as a query
                    // that returns rows, with no message box, so answer.Texts stays empty.
                    Screens.Click(form, "cmdAccept_Click");
                    Assert.Empty(answer.Texts);
                }

                ListView list = Screens.Field<ListView>(form, "lvResult");
                // The result shows two columns, one for Codigo and one for the Note alias, and one
                // row for M6.
                Assert.Equal(2, list.Columns.Count);
                Assert.Single(list.Items.Cast<ListViewItem>());
                Assert.Equal("M6", list.Items[0].Text);
            }
            finally
            {
                Screens.Dispose(form, "Instance");
            }
        }

        /// <summary>
        /// Types a new code (padded on leaving the box), saves it with a description, loads it
        /// back by code and deletes it, answering Yes to the question.
        /// </summary>
        private static void SaveThenDelete(Form form, string table, string typed, string stored)
        {
            // The stored, padded code is used for the SQL checks, while the typed form is what
            // goes into the box.
            string where = " WHERE Codigo = '" + stored + "'";
            ZBCommonControls.ZBTextBox txtCode = Screens.Field<ZBCommonControls.ZBTextBox>(form, "txtCode");
            txtCode.Text = typed;
            Screens.Click(form, "txtCode_Leave");
            Screens.Field<ZBCommonControls.ZBTextBox>(form, "txtDescripcion").Text = "Saved by main6";
            Screens.Click(form, "cmdSave_Click");

            // The description is read from the company's table, for example CENTROSM6, to prove
            // that the save wrote a row under the padded code.
            Assert.Equal("Saved by main6", IDB.Create("SELECT Descripcion FROM " + table + Company + where).GetStringOfFirstRow("Descripcion"));

            // Typing the stored code and leaving the box loads the record, which fills in the
            // description.
            txtCode.Text = stored;
            Screens.Click(form, "txtCode_Leave");
            Assert.Equal("Saved by main6", Screens.Field<ZBCommonControls.ZBTextBox>(form, "txtDescripcion").Text);
            using (new Screens.Answer(DialogResult.Yes))
            {
                Screens.Click(form, "cmdDelete_Click");
            }

            Assert.Equal(0, IDB.Scalar("SELECT COUNT(*) FROM " + table + Company + where));
        }
    }

    /// <summary>
    /// Drives the screens of MasterDataTests and MainWindowTests: their private controls and
    /// handlers, and the message boxes they show.
    /// </summary>
    internal static class Screens
    {
        /// <summary>
        /// Covers instance and static members of any visibility, so private designer fields,
        /// handlers and the static Instance field can all be reached.
        /// </summary>
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Field<T>(object form, string name)
        {
            // FindField walks up the base types, so a control declared on a base form is found
            // too. An unknown name throws MissingFieldException.
            return (T)FindField(form.GetType(), name).GetValue(form);
        }

        public static object Click(object form, string handler)
        {
            // The handler is looked up by name alone.
            MethodInfo method = form.GetType().GetMethod(handler, Members);
            ParameterInfo[] parameters = method.GetParameters();
            // Handlers with two parameters get the form as sender and EventArgs.Empty. Any other
            // handler gets that many nulls, so a parameterless one gets an empty array.
            object[] arguments = parameters.Length == 2 ? new object[] { form, EventArgs.Empty } : new object[parameters.Length];
            try
            {
                return method.Invoke(form, arguments);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception with its stack trace, so a failing test
                // shows the real error and not the reflection wrapper.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public static object Call(object form, string method, params object[] arguments)
        {
            try
            {
                // The method is looked up by name, and its arguments are passed as given, for
                // example the key Message for ProcessKeyMessage.
                return form.GetType().GetMethod(method, Members).Invoke(form, arguments);
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// A text of the program's MessageBoxText resources.
        /// </summary>
        public static string Message(string key)
        {
            // The resource class is found by name in the program's assembly. Its static property
            // returns the text for the current UI culture.
            Type texts = typeof(frmInicio).Assembly.GetType("AldaDex.NET.Idioma.MessageBoxText");
            return (string)texts.GetProperty(key, Members).GetValue(null);
        }

        public static bool HasError(Control control)
        {
            // HasError is read through the ToolTipControl type, so the control passed in has to be
            // one of those.
            return (bool)typeof(ZBCommonControls.ToolTipControl).GetProperty("HasError", Members).GetValue(control);
        }

        /// <summary>
        /// Closes a singleton screen without its close handlers and clears its Instance.
        /// </summary>
        public static void Dispose(Form form, string instanceField)
        {
            // The static Instance field is cleared, so the form's next GetInstance builds a new
            // window and doesn't return the disposed one.
            FindField(form.GetType(), instanceField).SetValue(null, null);
            // Dispose closes the window without raising its closing events.
            form.Dispose();
        }

        private static FieldInfo FindField(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Members);
                if (field != null)
                {
                    return field;
                }
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// While it lives, answers every modal message box with the given result, keeping its
        /// caption and texts in Texts.
        /// </summary>
        public sealed class Answer : IDisposable
        {
            /// <summary>
            /// This is a Windows Forms timer, so it ticks on the UI thread. It keeps ticking inside
            /// the message loop of a modal window, which is how it answers boxes opened during a
            /// blocking call.
            /// </summary>
            private readonly Timer timer = new Timer();
            public readonly List<string> Texts = new List<string>();
            /// <summary>The type names of the modal windows answered.</summary>
            public readonly List<string> Forms = new List<string>();

            /// <param name="everyModal">Answers every modal window, not only message boxes.</param>
            public Answer(DialogResult answer, bool everyModal = false)
            {
                // The timer checks the open windows every 100 ms.
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    // The open forms are copied first, because setting DialogResult closes a form
                    // and changes Application.OpenForms during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Without everyModal, only the program's MessageBoxForm is answered. Other
                        // modal windows are left for the test to handle.
                        if (form.Modal && (everyModal || form.GetType().Name == "MessageBoxForm"))
                        {
                            Forms.Add(form.GetType().Name);
                            Texts.Add(form.Text);
                            // Every private string field of the box is collected, so its message
                            // is found without knowing which field holds it.
                            foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                            {
                                if (field.FieldType == typeof(string))
                                {
                                    Texts.Add((string)field.GetValue(form));
                                }
                            }
                            // Setting DialogResult on a modal form closes it and returns that
                            // result to whoever showed it.
                            form.DialogResult = answer;
                        }
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                // Stopping the timer ends the auto-answers, so later dialogs are no longer
                // touched.
                timer.Stop();
                timer.Dispose();
            }
        }
    }
}
