using System;
using System.Globalization;

namespace Utils
{
    /// <summary>
    /// Conversions between the values the program shows and the text it stores. The database
    /// keeps dates as "yyyyMMdd", times as "HHmmss" and flags as "1"/"0"; the screens show dates
    /// as "dd/MM/yyyy" and times as "HH:mm:ss" or "HH:mm".
    /// </summary>
    public static class Conversor
    {
        private const string DbDate = "yyyyMMdd";
        private const string DbTime = "HHmmss";
        private const string DisplayDate = "dd/MM/yyyy";
        private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        #region Flags

        public static string BoolToString(bool value)
        {
            return value ? "1" : "0";
        }

        /// <summary>
        /// "1", "-1" and "true" are true; anything else, "" included, is false.
        /// </summary>
        public static bool StringToBool(string value)
        {
            if (value == null)
                return false;
            value = value.Trim();
            return value == "1" || value == "-1" || string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
        }

        #endregion

        #region Dates

        /// <summary>
        /// Stored date, "yyyyMMdd".
        /// </summary>
        public static string DateToString(DateTime date)
        {
            return date.ToString(DbDate, Invariant);
        }

        public static string DateToString(DateTime date, string format)
        {
            return date.ToString(format, Invariant);
        }

        /// <summary>
        /// Reads a stored date; text that is no date gives DateTime.MinValue.
        /// </summary>
        public static DateTime StringToDate(string date)
        {
            return StringToDate(date, true);
        }

        /// <summary>
        /// Reads a stored date ("yyyyMMdd") when isDbFormat, else a shown one ("dd/MM/yyyy").
        /// </summary>
        public static DateTime StringToDate(string date, bool isDbFormat)
        {
            DateTime result;
            if (date != null && DateTime.TryParseExact(date.Trim(), isDbFormat ? DbDate : DisplayDate, Invariant, DateTimeStyles.None, out result))
                return result;
            return DateTime.MinValue;
        }

        /// <summary>
        /// A stored date and time together, e.g. "20240315" and "083000". Text in other layouts is
        /// read in the US way ("MM/dd/yyyy", "HH:mm:ss").
        /// </summary>
        public static DateTime StringToDateTime(string date, string time)
        {
            DateTime result;
            string text = (date ?? string.Empty).Trim() + " " + (time ?? string.Empty).Trim();
            if (DateTime.TryParseExact(text, new string[] { DbDate + " " + DbTime, DbDate + " HHmm" }, Invariant, DateTimeStyles.None, out result))
                return result;
            return DateTime.Parse(text, Invariant);
        }

        /// <summary>
        /// "yyyyMMdd" to "dd/MM/yyyy".
        /// </summary>
        public static string ToDateFormat(string date)
        {
            DateTime result = StringToDate(date, true);
            return result == DateTime.MinValue ? string.Empty : result.ToString(DisplayDate, Invariant);
        }

        /// <summary>
        /// "dd/MM/yyyy" to "yyyyMMdd".
        /// </summary>
        public static string FromDateFormat(string date)
        {
            DateTime result = StringToDate(date, false);
            return result == DateTime.MinValue ? string.Empty : DateToString(result);
        }

        #endregion

        #region Times

        /// <summary>
        /// Stored time, "HHmmss".
        /// </summary>
        public static string TimeToString(TimeSpan time)
        {
            return TimeToString(time, true);
        }

        /// <summary>
        /// Stored time, "HHmmss", or "HHmm" without seconds.
        /// </summary>
        public static string TimeToString(TimeSpan time, bool withSeconds)
        {
            return TimeToString(time, withSeconds, string.Empty);
        }

        /// <summary>
        /// A length of time as hours and minutes, e.g. "37:30"; the hours may pass 24.
        /// </summary>
        public static string TimeToString(TimeSpan time, string separator)
        {
            return ((int)time.TotalHours).ToString(Invariant) + separator + Math.Abs(time.Minutes).ToString("00", Invariant);
        }

        /// <summary>
        /// A time of day with the separator between its parts, e.g. "08:30:00".
        /// </summary>
        public static string TimeToString(TimeSpan time, bool withSeconds, string separator)
        {
            string text = time.Hours.ToString("00", Invariant) + separator + time.Minutes.ToString("00", Invariant);
            if (withSeconds)
                text += separator + time.Seconds.ToString("00", Invariant);
            return text;
        }

        /// <summary>
        /// Reads a stored time ("HHmmss" or "HHmm", separators allowed); "" or text that is no
        /// time gives 00:00.
        /// </summary>
        public static TimeSpan StringToTime(string time)
        {
            return StringToTime(time, true);
        }

        /// <summary>
        /// As StringToTime(string); without seconds they are left out.
        /// </summary>
        public static TimeSpan StringToTime(string time, bool withSeconds)
        {
            string digits = Digits(time);
            int hours, minutes, seconds = 0;
            if (digits.Length < 4 ||
                !int.TryParse(digits.Substring(0, 2), NumberStyles.None, Invariant, out hours) ||
                !int.TryParse(digits.Substring(2, 2), NumberStyles.None, Invariant, out minutes) ||
                (digits.Length >= 6 && withSeconds && !int.TryParse(digits.Substring(4, 2), NumberStyles.None, Invariant, out seconds)))
                return TimeSpan.Zero;
            return new TimeSpan(hours, minutes, seconds);
        }

        /// <summary>
        /// Reads a shown time such as "08:30" or "08:30:15".
        /// </summary>
        public static TimeSpan StringFormatToTime(string time)
        {
            string[] parts = (time ?? string.Empty).Trim().Split(':');
            int[] values = new int[3];
            for (int i = 0; i < parts.Length && i < 3; i++)
            {
                if (!int.TryParse(parts[i].Trim(), NumberStyles.None, Invariant, out values[i]))
                    return TimeSpan.Zero;
            }
            return new TimeSpan(values[0], values[1], values[2]);
        }

        /// <summary>
        /// "HHmmss" to "HH:mm:ss".
        /// </summary>
        public static string ToTimeFormat(string time)
        {
            return ToTimeFormat(time, true);
        }

        /// <summary>
        /// "HHmmss" to "HH:mm:ss", or to "HH:mm" without seconds.
        /// </summary>
        public static string ToTimeFormat(string time, bool withSeconds)
        {
            if (Digits(time).Length < 4)
                return string.Empty;
            return TimeToString(StringToTime(time, withSeconds), withSeconds, ":");
        }

        /// <summary>
        /// "HH:mm:ss" (or "HH:mm") to "HHmmss".
        /// </summary>
        public static string FromTimeFormat(string time)
        {
            if (Digits(time).Length < 4)
                return string.Empty;
            return TimeToString(StringToTime(time, true), true);
        }

        public static int TimeToMinutes(TimeSpan time)
        {
            return (int)time.TotalMinutes;
        }

        public static TimeSpan MinutesToTime(int minutes)
        {
            return TimeSpan.FromMinutes(minutes);
        }

        /// <summary>
        /// Minutes as decimal hours with two decimals in the user's culture, e.g. 90 gives "1.50".
        /// </summary>
        public static string MinutesToDecimal(double minutes)
        {
            return (minutes / 60).ToString("0.00");
        }

        #endregion

        /// <summary>
        /// The number in the text, or 0 when there is none.
        /// </summary>
        public static int StringToInt(string value)
        {
            int result;
            return value != null && int.TryParse(value.Trim(), NumberStyles.Integer, Invariant, out result) ? result : 0;
        }

        private static string Digits(string text)
        {
            if (text == null)
                return string.Empty;
            return text.Trim().Replace(":", string.Empty).Replace(".", string.Empty);
        }
    }
}
