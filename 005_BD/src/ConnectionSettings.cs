using System;
using System.Collections.Generic;
using System.IO;

namespace BD
{
    /// <summary>
    /// Where the database is: server type, server, port and database come from the settings file
    /// Connection.ini, section [Database], in the program's folder. The user and password are
    /// not kept here; IDB.ObtainConnectionString takes them from the login window.
    /// </summary>
    public static class ConnectionSettings
    {
        public const string FileName = "Connection.ini";
        private const string Section = "Database";

        private static bool m_loaded;
        private static ServerType m_serverType = ServerType.MySql;
        private static string m_server = "127.0.0.1";
        private static int m_port = 3306;
        private static string m_database = "aldadex";

        /// <summary>
        /// Folder of the program, ending in a separator, where the connection files are kept.
        /// </summary>
        public static string ConnectionSettingsDirectory
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                if (!dir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    dir += Path.DirectorySeparatorChar;
                return dir;
            }
        }

        public static string SettingsFile
        {
            get { return ConnectionSettingsDirectory + FileName; }
        }

        public static ServerType ServerType
        {
            get { Load(); return m_serverType; }
        }

        public static string Server
        {
            get { Load(); return m_server; }
        }

        public static int Port
        {
            get { Load(); return m_port; }
        }

        public static string Database
        {
            get { Load(); return m_database; }
        }

        /// <summary>
        /// Reads the settings file once; a missing file or key keeps the value given above.
        /// </summary>
        private static void Load()
        {
            if (m_loaded)
                return;

            if (!File.Exists(SettingsFile))
            {
                m_loaded = true;
                return;
            }

            Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string section = string.Empty;
            foreach (string raw in File.ReadAllLines(SettingsFile))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith(";") || line.StartsWith("#"))
                    continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }
                int eq = line.IndexOf('=');
                if (eq > 0 && string.Equals(section, Section, StringComparison.OrdinalIgnoreCase))
                    values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }

            string value;
            ServerType serverType;
            int port;
            if (values.TryGetValue("ServerType", out value) && Enum.TryParse(value, true, out serverType))
                m_serverType = serverType;
            if (values.TryGetValue("Server", out value) && value.Length > 0)
                m_server = value;
            if (values.TryGetValue("Port", out value) && int.TryParse(value, out port))
                m_port = port;
            if (values.TryGetValue("Database", out value) && value.Length > 0)
                m_database = value;
            m_loaded = true;
        }
    }
}
