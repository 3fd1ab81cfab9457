using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace Utility.UserSettings
{
    /// <summary>
    /// The current user's own settings: the interface language, the last company chosen and the
    /// last user that logged in. They live in a key=value file in the user's application data
    /// folder (AldaDex.NET/UserSettings.ini), are read on first use and written on each change.
    /// </summary>
    public static class UserSettings
    {
        private const string DefaultLanguage = "en";
        private const string LanguageKey = "Language";
        private const string LastCompanyKey = "LastCompany";
        private const string LastUserKey = "LastUser";

        private static readonly object sync = new object();
        private static Dictionary<string, string> values;

        /// <summary>
        /// Culture code of the interface (en, de, pt, es-MX, es, it, fr, ca, nl, sr, sk). Setting
        /// it saves it and applies it as the UI culture of the calling thread and of threads
        /// started afterwards.
        /// </summary>
        public static string Language
        {
            get
            {
                string language = GetValue(LanguageKey);
                return language == string.Empty ? DefaultLanguage : language;
            }
            set
            {
                SetValue(LanguageKey, value);
                CultureInfo culture = CurrentCulture;
                Thread.CurrentThread.CurrentUICulture = culture;
                CultureInfo.DefaultThreadCurrentUICulture = culture;
            }
        }

        /// <summary>
        /// Code of the last company chosen in the main window.
        /// </summary>
        public static string LastCompany
        {
            get { return GetValue(LastCompanyKey); }
            set { SetValue(LastCompanyKey, value); }
        }

        /// <summary>
        /// Name of the last user that logged in.
        /// </summary>
        public static string LastUser
        {
            get { return GetValue(LastUserKey); }
            set { SetValue(LastUserKey, value); }
        }

        /// <summary>
        /// The culture of Language; a code the system does not know gives English.
        /// </summary>
        public static CultureInfo CurrentCulture
        {
            get
            {
                try
                {
                    return CultureInfo.GetCultureInfo(Language);
                }
                catch (CultureNotFoundException)
                {
                    return CultureInfo.GetCultureInfo(DefaultLanguage);
                }
            }
        }

        private static string FileName
        {
            get
            {
                return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "AldaDex.NET"), "UserSettings.ini");
            }
        }

        private static string GetValue(string key)
        {
            lock (sync)
            {
                Load();
                string value;
                return values.TryGetValue(key, out value) ? value : string.Empty;
            }
        }

        private static void SetValue(string key, string value)
        {
            lock (sync)
            {
                Load();
                values[key] = value ?? string.Empty;
                Save();
            }
        }

        private static void Load()
        {
            if (values != null)
                return;

            values = new Dictionary<string, string>();
            if (!File.Exists(FileName))
                return;

            foreach (string line in File.ReadAllLines(FileName, Encoding.UTF8))
            {
                int pos = line.IndexOf('=');
                if (pos > 0)
                    values[line.Substring(0, pos).Trim()] = line.Substring(pos + 1);
            }
        }

        /// <summary>
        /// Writes every value. A file that cannot be written keeps the values for this session only.
        /// </summary>
        private static void Save()
        {
            StringBuilder text = new StringBuilder();
            foreach (KeyValuePair<string, string> pair in values)
                text.Append(pair.Key).Append('=').Append(pair.Value.Replace("\r", string.Empty).Replace("\n", string.Empty)).AppendLine();

            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FileName));
                File.WriteAllText(FileName, text.ToString(), Encoding.UTF8);
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
