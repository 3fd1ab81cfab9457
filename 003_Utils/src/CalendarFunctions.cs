using System;
using System.Globalization;

namespace Utils
{
    /// <summary>
    /// Names of days and months in the user's language, week numbers, and checks of stored dates
    /// ("yyyyMMdd") and times ("HHmmss").
    /// </summary>
    public static class CalendarFunctions
    {
        /// <summary>
        /// Full day name; the resources number the days from 1 = Monday to 7 = Sunday.
        /// </summary>
        public static string GetDayName(DayOfWeek day)
        {
            return Idioma.Texto.ResourceManager.GetString("Day" + DayNumber(day), Idioma.Texto.Culture);
        }

        public static string GetShortDayName(DayOfWeek day)
        {
            return Idioma.Texto.ResourceManager.GetString("DayShort" + DayNumber(day), Idioma.Texto.Culture);
        }

        public static string GetShortDayName(DateTime date)
        {
            return GetShortDayName(date.DayOfWeek);
        }

        /// <summary>
        /// Month name, 1 = January.
        /// </summary>
        public static string GetMonthName(int month)
        {
            return Idioma.Texto.ResourceManager.GetString("Month" + month, Idioma.Texto.Culture);
        }

        /// <summary>
        /// Week of the year; week 1 starts on the Monday on or before January 1.
        /// </summary>
        public static int GetYearWeek(DateTime date)
        {
            int firstDay = DayNumber(new DateTime(date.Year, 1, 1).DayOfWeek) - 1;
            return (date.DayOfYear - 1 + firstDay) / 7 + 1;
        }

        public static bool IsValidDate(string date)
        {
            DateTime result;
            return date != null && date.Length == 8 && Functions.IsNumeric(date) &&
                DateTime.TryParseExact(date, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
        }

        public static bool IsValidTime(string time)
        {
            DateTime result;
            return time != null && time.Length == 6 && Functions.IsNumeric(time) &&
                DateTime.TryParseExact(time, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
        }

        private static int DayNumber(DayOfWeek day)
        {
            return day == DayOfWeek.Sunday ? 7 : (int)day;
        }
    }
}
