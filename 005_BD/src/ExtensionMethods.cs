using System.Globalization;

namespace ExtensionMethods
{
    public static class StringExtensions
    {
        /// <summary>
        /// Reads a stored number such as a version "1.200" the same in every culture; "" or text
        /// that is no number reads as 0.
        /// </summary>
        public static double ToDouble(this string value)
        {
            double result;
            if (string.IsNullOrEmpty(value) ||
                !double.TryParse(value.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out result))
                return 0;
            return result;
        }
    }
}
