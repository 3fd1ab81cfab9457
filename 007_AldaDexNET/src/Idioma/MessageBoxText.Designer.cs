namespace AldaDex.NET.Idioma {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    ///   Holds the message box and error-mark texts (manifest resource "AldaDex.NET.Idioma.MessageBoxText").
    /// </summary>
    // Written by hand in the form the StronglyTypedResourceBuilder produces; keep it in step
    // with MessageBoxText.resx.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class MessageBoxText {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MessageBoxText() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("AldaDex.NET.Idioma.MessageBoxText", typeof(MessageBoxText).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to access settings deleted.
        /// </summary>
        internal static string AccessSettingsDeleted {
            get {
                return ResourceManager.GetString("AccessSettingsDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to administrators deleted.
        /// </summary>
        internal static string AdministratorsDeleted {
            get {
                return ResourceManager.GetString("AdministratorsDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to attendance terminal, no access settings.
        /// </summary>
        internal static string AttendanceTerminal {
            get {
                return ResourceManager.GetString("AttendanceTerminal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to punches deleted.
        /// </summary>
        internal static string ChecksDeleted {
            get {
                return ResourceManager.GetString("ChecksDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} checks were ignored.
        /// </summary>
        internal static string ChecksIgnored {
            get {
                return ResourceManager.GetString("ChecksIgnored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ({0} already stored, {1} of unknown employees, {2} not saved).
        /// </summary>
        internal static string ChecksIgnoredDetail {
            get {
                return ResourceManager.GetString("ChecksIgnoredDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} punches read.
        /// </summary>
        internal static string ChecksRead {
            get {
                return ResourceManager.GetString("ChecksRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} checks saved.
        /// </summary>
        internal static string ChecksSaved {
            get {
                return ResourceManager.GetString("ChecksSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to close the application?.
        /// </summary>
        internal static string CloseApplication {
            get {
                return ResourceManager.GetString("CloseApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close application.
        /// </summary>
        internal static string CloseApplicationCaption {
            get {
                return ResourceManager.GetString("CloseApplicationCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not connect to the terminal.
        /// </summary>
        internal static string ConnectionError {
            get {
                return ResourceManager.GetString("ConnectionError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection successful.
        /// </summary>
        internal static string ConnectionSuccesful {
            get {
                return ResourceManager.GetString("ConnectionSuccesful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to all the data deleted.
        /// </summary>
        internal static string DataDeleted {
            get {
                return ResourceManager.GetString("DataDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to date and time set.
        /// </summary>
        internal static string DateTimeSet {
            get {
                return ResourceManager.GetString("DateTimeSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to delete all the checks listed?.
        /// </summary>
        internal static string DeleteAllChecks {
            get {
                return ResourceManager.GetString("DeleteAllChecks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to delete the selected check?.
        /// </summary>
        internal static string DeleteCheck {
            get {
                return ResourceManager.GetString("DeleteCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to delete the current record?.
        /// </summary>
        internal static string DeleteCurrentRecord {
            get {
                return ResourceManager.GetString("DeleteCurrentRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Make every administrator of the terminal a normal user?.
        /// </summary>
        internal static string DeleteTerminalAdministrators {
            get {
                return ResourceManager.GetString("DeleteTerminalAdministrators", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The punches not yet downloaded are lost. Delete every punch on the terminal?.
        /// </summary>
        internal static string DeleteTerminalChecks {
            get {
                return ResourceManager.GetString("DeleteTerminalChecks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete every user, fingerprint and punch on the terminal?.
        /// </summary>
        internal static string DeleteTerminalData {
            get {
                return ResourceManager.GetString("DeleteTerminalData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} employees deleted.
        /// </summary>
        internal static string EmployeesDeleted {
            get {
                return ResourceManager.GetString("EmployeesDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} employees exported.
        /// </summary>
        internal static string EmployeesExported {
            get {
                return ResourceManager.GetString("EmployeesExported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} employees were already there and were ignored.
        /// </summary>
        internal static string EmployeesIgnored {
            get {
                return ResourceManager.GetString("EmployeesIgnored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} employees imported.
        /// </summary>
        internal static string EmployeesImported {
            get {
                return ResourceManager.GetString("EmployeesImported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} employees loaded.
        /// </summary>
        internal static string EmployeesLoaded {
            get {
                return ResourceManager.GetString("EmployeesLoaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File not found.
        /// </summary>
        internal static string FileNotFound {
            get {
                return ResourceManager.GetString("FileNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to incidences deleted.
        /// </summary>
        internal static string IncidentsDeleted {
            get {
                return ResourceManager.GetString("IncidentsDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} incidences loaded.
        /// </summary>
        internal static string IncidentsLoaded {
            get {
                return ResourceManager.GetString("IncidentsLoaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The user and the password cannot contain the character ';'.
        /// </summary>
        internal static string InvalidCharacter {
            get {
                return ResourceManager.GetString("InvalidCharacter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid holiday period. Fill in the dates of every row.
        /// </summary>
        internal static string InvalidHoliday {
            get {
                return ResourceManager.GetString("InvalidHoliday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid user or password.
        /// </summary>
        internal static string InvalidIdPwd {
            get {
                return ResourceManager.GetString("InvalidIdPwd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must choose a company.
        /// </summary>
        internal static string MustChooseCompany {
            get {
                return ResourceManager.GetString("MustChooseCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to no punches.
        /// </summary>
        internal static string NoChecks {
            get {
                return ResourceManager.GetString("NoChecks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are no companies. Do you want to create one?.
        /// </summary>
        internal static string NoCompany {
            get {
                return ResourceManager.GetString("NoCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The employee has no e-mail address.
        /// </summary>
        internal static string NoEmail {
            get {
                return ResourceManager.GetString("NoEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Required fields are missing.
        /// </summary>
        internal static string RequiredFieldsMissing {
            get {
                return ResourceManager.GetString("RequiredFieldsMissing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to restarted.
        /// </summary>
        internal static string Restarted {
            get {
                return ResourceManager.GetString("Restarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings applied to {0} employees.
        /// </summary>
        internal static string SettingsApplied {
            get {
                return ResourceManager.GetString("SettingsApplied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings applied to {0} of {1} employees.
        /// </summary>
        internal static string SettingsAppliedPartly {
            get {
                return ResourceManager.GetString("SettingsAppliedPartly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to time slots and groups loaded.
        /// </summary>
        internal static string SlotsGroupsLoaded {
            get {
                return ResourceManager.GetString("SlotsGroupsLoaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to information.
        /// </summary>
        internal static string TerminalInformation {
            get {
                return ResourceManager.GetString("TerminalInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The terminal model does not match the connected device.
        /// </summary>
        internal static string TerminalModelMissmatch {
            get {
                return ResourceManager.GetString("TerminalModelMissmatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tick at least one setting and one employee.
        /// </summary>
        internal static string TickSettingAndEmployee {
            get {
                return ResourceManager.GetString("TickSettingAndEmployee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This card is already assigned to another employee.
        /// </summary>
        internal static string UniqueEmployeeCard {
            get {
                return ResourceManager.GetString("UniqueEmployeeCard", resourceCulture);
            }
        }
    }
}
