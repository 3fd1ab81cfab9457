/*
 * Resolves the day type and full calendar assignment for an employee on a date, caching each
 * answer in memory per company. Lookups go from the employee's own calendar entry (Publico = 0),
 * to the shared calendar named by calendarId (Publico = 1), to the weekday column of that
 * calendar's profile. Answers from the employee's entry are cached under "employee;date;0" and
 * fallback answers under "calendar;date;1", so later employees on the same calendar reuse them.
 * IsWorkingDay turns a day type into a yes/no through TIPO_DIA, also cached.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BD;

namespace Utils
{
    public class CalendarManager : IDisposable
    {
        /// <summary>
        /// Day type per "id;date;flag" key, where flag 0 means the employee's own entry and 1 means
        /// the shared calendar or its profile.
        /// </summary>
        private Dictionary<string, int> dayTypes;
        private Dictionary<string, CalendarDays> fullDayTypes;
        /// <summary>
        /// Keyed by the day-type code as text, including "-1" when a lookup failed.
        /// </summary>
        private Dictionary<string, bool> isWorkingDay;
        /// <summary>
        /// Appended to every table name, so company "01" reads EMPLEADOS01, CALENDARIO01 and so on.
        /// </summary>
        private string companyId;

        public CalendarManager(string company)
        {
            dayTypes = new Dictionary<string, int>();
            isWorkingDay = new Dictionary<string, bool>();
            fullDayTypes = new Dictionary<string, CalendarDays>();
            companyId = company;
        }

        #region IDisposable Members

        /// <summary>
        /// Nulls the caches, so any later lookup on this instance throws.
        /// </summary>
        public void Dispose()
        {
            fullDayTypes.Clear();
            fullDayTypes = null;
            dayTypes.Clear();
            dayTypes = null;
            isWorkingDay.Clear();
            isWorkingDay = null;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Returns the cached employee-level answer if any; otherwise reads the employee's
        /// IdCalendario and delegates to the three-argument overload. An unknown employee gives -1
        /// and is not cached.
        /// </summary>
        public int GetDayType(string employeeId, DateTime date)
        {
            int dayType;

            if (dayTypes.TryGetValue(String.Format("{0};{1};{2}", employeeId, Conversor.DateToString(date), "0"), out dayType))
                return dayType;

            IDB idb = IDB.Create("SELECT IdCalendario FROM EMPLEADOS" + companyId + " WHERE Codigo = '" + Escape(employeeId) + "'");

            if (idb.Read())
                dayType = GetDayType(employeeId, idb.GetString("IdCalendario"), date);
            else
                dayType = -1;

            idb.CloseReader();
            return dayType;
        }

        /// <summary>
        /// Only Tipo = 2 rows count here, and a row with an empty Asociado is treated like no row,
        /// so the next level is tried.
        /// </summary>
        public int GetDayType(string employeeId, string calendarId, DateTime date)
        {
            int dayType;

            string fullValue = "{0};{1};{2}";
            bool inCalendar = false;

            if (dayTypes.TryGetValue(String.Format(fullValue, employeeId, Conversor.DateToString(date), "0"), out dayType))
                return dayType;

            IDB idb = IDB.Create();

            idb.Query("SELECT Asociado FROM CALENDARIO" + companyId + " WHERE IdCalendario ='" + Escape(employeeId) + "' AND Tipo = 2 AND Publico = 0 AND Fecha = '" + date.ToString("yyyyMMdd") + "'");

            if (!idb.Read() || idb.GetString("Asociado") == String.Empty)
            {
                inCalendar = true;
                idb.CloseReader();

                // Checked only after the employee query misses, because the employee entry takes
                // precedence over the shared calendar.
                if (dayTypes.TryGetValue(String.Format(fullValue, calendarId, Conversor.DateToString(date), "1"), out dayType))
                    return dayType;

                if (!idb.HasErrors)
                    idb.Query("SELECT Asociado FROM CALENDARIO" + companyId + " WHERE IdCalendario ='" + Escape(calendarId) + "' AND Tipo = 2 AND Publico = 1 AND Fecha = '" + date.ToString("yyyyMMdd") + "'");

                if (!idb.Read() || idb.GetString("Asociado") == String.Empty)
                {
                    string[] days = new string[] { "Domingo", "Lunes", "Martes", "Miercoles", "Jueves", "Viernes", "Sabado" };
                    idb.CloseReader();

                    // DayOfWeek counts from Sunday = 0, so a Wednesday selects the third-index
                    // column, Miercoles.
                    if (!idb.HasErrors)
                        idb.Query("SELECT " + days[(int)date.DayOfWeek] + " AS Asociado FROM CALENDARIO_PERFIL" + companyId + " WHERE Codigo = '" + Escape(calendarId) + "'");

                    idb.Read();
                }
            }

            // A found row parses Asociado with "1" as its default; a query error gives -1; no row
            // at any level gives 1.
            if (idb.HasRows)
                dayType = Conversor.StringToInt(idb.GetString("Asociado","1"));
            else if (idb.HasErrors)
                dayType = -1;
            else
                dayType = 1;

            idb.CloseReader();

            // Errors are cached too, so a -1 stays for that key for the life of the instance.
            if (inCalendar)
                dayTypes.Add(String.Format(fullValue, calendarId, Conversor.DateToString(date), "1"), dayType);
            else
                dayTypes.Add(String.Format(fullValue, employeeId, Conversor.DateToString(date), "0"), dayType);

            return dayType;
        }

        /// <summary>
        /// Like GetDayType but reads type and workday too, with no Tipo filter, and takes the date
        /// already as a string. Each TryGetValue miss overwrites result with its default value, so
        /// fields no query sets keep that default.
        /// </summary>
        public bool GetFullDateType(string date, string employeeId, string calendarId, ref CalendarDays result)
        {
            string fullValue = "{0};{1};{2}";

            if (fullDayTypes.TryGetValue(String.Format(fullValue, employeeId, date, "0"), out result))
                return true;

            bool inCalendar;
            IDB idb = IDB.Create();

            idb.Query("SELECT Asociado, Tipo, IdHorario FROM CALENDARIO" + companyId + " WHERE IdCalendario ='" + Escape(employeeId) + "' AND Fecha ='" + Escape(date) + "' AND Publico = 0");

            if (idb.Read())
            {
                result.Assigned = idb.GetString("Asociado");
                result.AssignedType = (AssignedType)idb.GetInt("Tipo");
                result.WorkdayId = idb.GetString("IdHorario");

                inCalendar = false;
            }
            else
            {
                inCalendar = true;
                idb.CloseReader();

                // Returns before caching, so a failed query is retried on the next call.
                if (idb.HasErrors)
                    return false;

                if (fullDayTypes.TryGetValue(String.Format(fullValue, calendarId, date, "1"), out result))
                    return true;

                idb.Query("SELECT Asociado, Tipo, IdHorario FROM CALENDARIO" + companyId + " WHERE IdCalendario ='" + Escape(calendarId) + "' AND Fecha ='" + Escape(date) + "' AND Publico = 1");

                if (idb.Read())
                {
                    result.Assigned = idb.GetString("Asociado");
                    result.AssignedType = (AssignedType)idb.GetInt("Tipo");
                    result.WorkdayId = idb.GetString("IdHorario");
                }
                else
                {
                    idb.CloseReader();

                    if (idb.HasErrors)
                        return false;

                    string[] days = new string[] { "Domingo", "Lunes", "Martes", "Miercoles", "Jueves", "Viernes", "Sabado" };

                    // The date string is parsed back only to pick the weekday column; profile
                    // answers get AssignedType.DayType and an empty WorkdayId.
                    idb.Query("SELECT " + days[(int)Conversor.StringToDate(date).DayOfWeek] + " AS Asociado FROM CALENDARIO_PERFIL" + companyId + " WHERE Codigo = '" + Escape(calendarId) + "'");

                    if (idb.Read())
                    {
                        result.Assigned = idb.GetString("Asociado");
                        result.AssignedType = AssignedType.DayType;
                        result.WorkdayId = String.Empty;
                    }
                }
            }

            idb.CloseReader();

            if (inCalendar)
                fullDayTypes.Add(String.Format(fullValue, calendarId, date, "1"), result);
            else
                fullDayTypes.Add(String.Format(fullValue, employeeId, date, "0"), result);

            // Reports only whether the last query failed; the result has been cached either way.
            return !idb.HasErrors;
        }

        public bool IsWorkingDay(string code)
        {
            bool result;

            if (!isWorkingDay.TryGetValue(code, out result))
            {
                // True when at least one TIPO_DIA row with that code has a nonzero Laborable.
                result = IDB.Scalar("SELECT COUNT(Codigo) FROM TIPO_DIA" + companyId + " WHERE Codigo ='" + Escape(code) + "' AND Laborable <> 0") != 0;
                isWorkingDay.Add(code, result);
            }

            return result;
        }

        public bool IsWorkingDay(string employeeId, string calendarId, DateTime date)
        {
            int dayType = GetDayType(employeeId, calendarId, date);
            // A failed lookup of -1 becomes code "-1", which normally matches no row and so reads
            // as non-working.
            return IsWorkingDay(dayType.ToString());
        }

        /// <summary>
        /// Doubles single quotes for SQL string literals, so a'b becomes a''b; null stays null.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
    }
}
