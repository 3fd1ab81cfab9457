using System;
using System.Resources;

namespace DB.Texts {
    /// <summary>
    /// Names shown for each table group (BD.DbGroup), from the embedded resource DB.Texts.TableNames.
    /// </summary>
    public static class TableNames {
        private static ResourceManager s_resourceManager;

        private static ResourceManager ResourceManager {
            get {
                if (s_resourceManager == null) {
                    s_resourceManager = new ResourceManager("DB.Texts.TableNames", typeof(TableNames).Assembly);
                }
                return s_resourceManager;
            }
        }

        /// <summary>
        /// Access punches
        /// </summary>
        public static String AccessPunches {
            get { return ResourceManager.GetString("AccessPunches"); }
        }

        /// <summary>
        /// Attendance punches
        /// </summary>
        public static String AttenandancePunches {
            get { return ResourceManager.GetString("AttenandancePunches"); }
        }

        /// <summary>
        /// Calendars
        /// </summary>
        public static String Calendars {
            get { return ResourceManager.GetString("Calendars"); }
        }

        /// <summary>
        /// Centres
        /// </summary>
        public static String Centre {
            get { return ResourceManager.GetString("Centre"); }
        }

        /// <summary>
        /// Closures
        /// </summary>
        public static String Closure {
            get { return ResourceManager.GetString("Closure"); }
        }

        /// <summary>
        /// Departments
        /// </summary>
        public static String Department {
            get { return ResourceManager.GetString("Department"); }
        }

        /// <summary>
        /// Employees
        /// </summary>
        public static String Employees {
            get { return ResourceManager.GetString("Employees"); }
        }

        /// <summary>
        /// Incidents
        /// </summary>
        public static String Events {
            get { return ResourceManager.GetString("Events"); }
        }

        /// <summary>
        /// Logs
        /// </summary>
        public static String Logs {
            get { return ResourceManager.GetString("Logs"); }
        }

        /// <summary>
        /// Payroll
        /// </summary>
        public static String Payroll {
            get { return ResourceManager.GetString("Payroll"); }
        }

        /// <summary>
        /// Requests
        /// </summary>
        public static String Petitios {
            get { return ResourceManager.GetString("Petitios"); }
        }

        /// <summary>
        /// Profiles
        /// </summary>
        public static String Profiles {
            get { return ResourceManager.GetString("Profiles"); }
        }

        /// <summary>
        /// Report templates
        /// </summary>
        public static String ReportTemplates {
            get { return ResourceManager.GetString("ReportTemplates"); }
        }

        /// <summary>
        /// Terminals
        /// </summary>
        public static String Terminals {
            get { return ResourceManager.GetString("Terminals"); }
        }

        /// <summary>
        /// Workdays
        /// </summary>
        public static String Workdays {
            get { return ResourceManager.GetString("Workdays"); }
        }

        /// <summary>
        /// Companies and users
        /// </summary>
        public static String System {
            get { return ResourceManager.GetString("System"); }
        }

        /// <summary>
        /// Visitors
        /// </summary>
        public static String Visitors {
            get { return ResourceManager.GetString("Visitors"); }
        }

        /// <summary>
        /// Punch photos
        /// </summary>
        public static String AttendancePhotos {
            get { return ResourceManager.GetString("AttendancePhotos"); }
        }
    }
}
