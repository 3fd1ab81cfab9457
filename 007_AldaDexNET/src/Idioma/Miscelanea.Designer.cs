namespace AldaDex.NET.Idioma {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    ///   Holds the miscellaneous captions of the forms and controls (manifest resource "AldaDex.NET.Idioma.Miscelanea").
    /// </summary>
    // Written by hand in the form the StronglyTypedResourceBuilder produces; keep it in step
    // with Miscelanea.resx.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Miscelanea {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Miscelanea() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("AldaDex.NET.Idioma.Miscelanea", typeof(Miscelanea).Assembly);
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
        ///   Looks up a localized string similar to Access check.
        /// </summary>
        internal static string AccessCheck {
            get {
                return ResourceManager.GetString("AccessCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Access denied.
        /// </summary>
        internal static string AccessDenied {
            get {
                return ResourceManager.GetString("AccessDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete the access settings.
        /// </summary>
        internal static string AccessSettingsDelete {
            get {
                return ResourceManager.GetString("AccessSettingsDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Administrator.
        /// </summary>
        internal static string Administrator {
            get {
                return ResourceManager.GetString("Administrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Administrators.
        /// </summary>
        internal static string Administrators {
            get {
                return ResourceManager.GetString("Administrators", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All.
        /// </summary>
        internal static string All {
            get {
                return ResourceManager.GetString("All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All transmissions.
        /// </summary>
        internal static string AllTransmissions {
            get {
                return ResourceManager.GetString("AllTransmissions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The fingerprint sensor could not be started.
        /// </summary>
        internal static string BiokeyFail {
            get {
                return ResourceManager.GetString("BiokeyFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Place your finger on the sensor.
        /// </summary>
        internal static string BiokeySuccesful {
            get {
                return ResourceManager.GetString("BiokeySuccesful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Centre.
        /// </summary>
        internal static string Center {
            get {
                return ResourceManager.GetString("Center", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Punches.
        /// </summary>
        internal static string Checks {
            get {
                return ResourceManager.GetString("Checks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Download the punches.
        /// </summary>
        internal static string ChecksDownload {
            get {
                return ResourceManager.GetString("ChecksDownload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clock.
        /// </summary>
        internal static string Clock {
            get {
                return ResourceManager.GetString("Clock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create {0}.
        /// </summary>
        internal static string Create {
            get {
                return ResourceManager.GetString("Create", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database version {0}
        /// </summary>
        internal static string DatabaseVersion {
            get {
                return ResourceManager.GetString("DatabaseVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Department.
        /// </summary>
        internal static string Department {
            get {
                return ResourceManager.GetString("Department", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete employees.
        /// </summary>
        internal static string EmployeesDelete {
            get {
                return ResourceManager.GetString("EmployeesDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load employees.
        /// </summary>
        internal static string EmployeesLoad {
            get {
                return ResourceManager.GetString("EmployeesLoad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The fingerprint could not be enrolled.
        /// </summary>
        internal static string EnrollFail {
            get {
                return ResourceManager.GetString("EnrollFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} captures left.
        /// </summary>
        internal static string EnrollIndex {
            get {
                return ResourceManager.GetString("EnrollIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quality: {0}.
        /// </summary>
        internal static string EnrollQuality {
            get {
                return ResourceManager.GetString("EnrollQuality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bad.
        /// </summary>
        internal static string EnrollQualityBad {
            get {
                return ResourceManager.GetString("EnrollQualityBad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to good.
        /// </summary>
        internal static string EnrollQualityGood {
            get {
                return ResourceManager.GetString("EnrollQualityGood", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fingerprint enrolled.
        /// </summary>
        internal static string EnrollSuccesful {
            get {
                return ResourceManager.GetString("EnrollSuccesful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fingerprints.
        /// </summary>
        internal static string Fingerprints {
            get {
                return ResourceManager.GetString("Fingerprints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group.
        /// </summary>
        internal static string Group {
            get {
                return ResourceManager.GetString("Group", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete the incidences.
        /// </summary>
        internal static string IncidentsDelete {
            get {
                return ResourceManager.GetString("IncidentsDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load the incidences.
        /// </summary>
        internal static string IncidentsLoad {
            get {
                return ResourceManager.GetString("IncidentsLoad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left index finger.
        /// </summary>
        internal static string LeftIndex {
            get {
                return ResourceManager.GetString("LeftIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left little finger.
        /// </summary>
        internal static string LeftLittleFinger {
            get {
                return ResourceManager.GetString("LeftLittleFinger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left middle finger.
        /// </summary>
        internal static string LeftMiddleFinger {
            get {
                return ResourceManager.GetString("LeftMiddleFinger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left ring finger.
        /// </summary>
        internal static string LeftRingFinger {
            get {
                return ResourceManager.GetString("LeftRingFinger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left thumb.
        /// </summary>
        internal static string LeftThumb {
            get {
                return ResourceManager.GetString("LeftThumb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manual.
        /// </summary>
        internal static string Manual {
            get {
                return ResourceManager.GetString("Manual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This field cannot be blank.
        /// </summary>
        internal static string NoBlankField {
            get {
                return ResourceManager.GetString("NoBlankField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        internal static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        internal static string NoneF {
            get {
                return ResourceManager.GetString("NoneF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User.
        /// </summary>
        internal static string NormalUser {
            get {
                return ResourceManager.GetString("NormalUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enroller.
        /// </summary>
        internal static string Recorder {
            get {
                return ResourceManager.GetString("Recorder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right index finger.
        /// </summary>
        internal static string RightIndex {
            get {
                return ResourceManager.GetString("RightIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right little finger.
        /// </summary>
        internal static string RightLittleFinger {
            get {
                return ResourceManager.GetString("RightLittleFinger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right middle finger.
        /// </summary>
        internal static string RightMiddleFinger {
            get {
                return ResourceManager.GetString("RightMiddleFinger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right ring finger.
        /// </summary>
        internal static string RightRingFinger {
            get {
                return ResourceManager.GetString("RightRingFinger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right thumb.
        /// </summary>
        internal static string RightThumb {
            get {
                return ResourceManager.GetString("RightThumb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SN.
        /// </summary>
        internal static string SerialNumber {
            get {
                return ResourceManager.GetString("SerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load the time slots and groups.
        /// </summary>
        internal static string SlotsGroupsLoad {
            get {
                return ResourceManager.GetString("SlotsGroupsLoad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supervisor.
        /// </summary>
        internal static string Supervisor {
            get {
                return ResourceManager.GetString("Supervisor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Users.
        /// </summary>
        internal static string Users {
            get {
                return ResourceManager.GetString("Users", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Version {0}
        /// </summary>
        internal static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
    }
}
