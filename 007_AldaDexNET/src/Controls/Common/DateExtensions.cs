using System;

namespace Controls.Common
{
    /// <summary>
    /// Database date conversions as extension methods; they use the same format as Utils.Conversor.
    /// </summary>
    public static class DateExtensions
    {
        /// <summary>
        /// Reads a date in the database's format.
        /// </summary>
        public static DateTime StringToDate(this string dbDate)
        {
            return Utils.Conversor.StringToDate(dbDate);
        }

        /// <summary>
        /// Writes a date in the database's format.
        /// </summary>
        public static string DateToString(this DateTime date)
        {
            return Utils.Conversor.DateToString(date);
        }
    }
}
