using System;
using System.Diagnostics;
using System.IO;

namespace Utils
{
    /// <summary>
    /// File, text and mail helpers. Failures return false and leave their reason in
    /// BD.IDB.Err.Description, where the callers read it.
    /// </summary>
    public static class Functions
    {
        /// <summary>
        /// Opens the file for reading. When it cannot be opened the reader is an empty one, so
        /// disposing it is safe.
        /// </summary>
        public static bool OpenFile(string file, out StreamReader reader)
        {
            try
            {
                reader = new StreamReader(file);
                return true;
            }
            catch (Exception e)
            {
                SetError(e);
                reader = new StreamReader(Stream.Null);
                return false;
            }
        }

        /// <summary>
        /// Opens the file for writing, at its end when append is true.
        /// </summary>
        public static bool OpenFile(string file, out StreamWriter writer, bool append)
        {
            try
            {
                writer = new StreamWriter(file, append);
                return true;
            }
            catch (Exception e)
            {
                SetError(e);
                writer = new StreamWriter(Stream.Null);
                return false;
            }
        }

        /// <summary>
        /// Whether the text is made of digits only.
        /// </summary>
        public static bool IsNumeric(string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            foreach (char c in value)
            {
                if (c < '0' || c > '9')
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Substring that keeps within the text: a start past the end gives "" and a length past
        /// the end stops there.
        /// </summary>
        public static string Substring(string value, int start, int length)
        {
            if (string.IsNullOrEmpty(value) || start >= value.Length || length <= 0)
                return string.Empty;
            if (start < 0)
                start = 0;
            return value.Substring(start, Math.Min(length, value.Length - start));
        }

        /// <summary>
        /// Opens a new mail to the address in the user's mail program.
        /// </summary>
        public static bool OpenEmail(string address)
        {
            return OpenEmail(address, string.Empty, string.Empty);
        }

        public static bool OpenEmail(string address, string subject, string body)
        {
            string mail = "mailto:" + address;
            string query = string.Empty;
            if (!string.IsNullOrEmpty(subject))
                query += "subject=" + Uri.EscapeDataString(subject);
            if (!string.IsNullOrEmpty(body))
                query += (query.Length > 0 ? "&" : string.Empty) + "body=" + Uri.EscapeDataString(body);
            if (query.Length > 0)
                mail += "?" + query;
            try
            {
                Process.Start(mail);
                return true;
            }
            catch (Exception e)
            {
                SetError(e);
                return false;
            }
        }

        private static void SetError(Exception e)
        {
            BD.IDB.Err.Code = "-1";
            BD.IDB.Err.Description = e.Message;
            BD.IDB.Err.Sender = "Functions";
        }
    }
}
