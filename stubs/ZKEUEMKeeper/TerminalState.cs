// Stand-in for the terminal SDK (namespace zkeuemkeeper), written from this project's callers.
// Not the vendor's SDK: the state of one stand-in terminal and its plain text file. The file
// layout is described at the top of CZKEUEM.cs.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace zkeuemkeeper
{
    internal class TerminalUser
    {
        public string Name = string.Empty;
        public string Password = string.Empty;
        public int Privilege;
        public bool Enabled = true;
        public string Card = string.Empty;
        public int Group = 1;
        public string TimeZones = string.Empty;
        public SortedDictionary<int, TerminalTemplate> Templates = new SortedDictionary<int, TerminalTemplate>();
    }

    internal class TerminalTemplate
    {
        public int Flag;
        public string Data;
    }

    internal class TerminalPunch
    {
        public string EnrollNumber;
        public DateTime Time;
        public int VerifyMode = 1;
        public int InOutMode;
        public int WorkCode;
    }

    internal class TerminalState
    {
        private const string TimeFormat = "yyyy-MM-dd HH:mm:ss";
        private static readonly string[] TimeFormats = { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-ddTHH:mm:ss" };
        private static readonly Encoding FileEncoding = new UTF8Encoding(false);

        public string Serial;
        /// <summary>
        /// A fixed firmware text stands in here until the file gives a Firmware line, whereas a
        /// real terminal reports the firmware actually installed on it.
        /// </summary>
        public string Firmware = "Ver 6.60 (stand-in)";
        public bool Tft;
        public long ClockOffset;
        public SortedDictionary<string, TerminalUser> Users = new SortedDictionary<string, TerminalUser>(StringComparer.Ordinal);
        public List<TerminalPunch> Punches = new List<TerminalPunch>();
        public SortedDictionary<int, string> TimeZones = new SortedDictionary<int, string>();
        public SortedDictionary<int, int[]> Groups = new SortedDictionary<int, int[]>();
        public SortedDictionary<int, int[]> Holidays = new SortedDictionary<int, int[]>();
        public SortedDictionary<int, string> WorkCodes = new SortedDictionary<int, string>();

        public DateTime Clock
        {
            // The terminal clock is worked out from the PC clock on every read, so, unlike a real
            // terminal's own clock, it never drifts from the PC, stops or loses its time. Only
            // SetDeviceTime or SetDeviceTime2 change the gap between the two. For example,
            // ClockOffset 3600 always reads one hour ahead of the PC.
            get { return DateTime.Now.AddSeconds(this.ClockOffset); }
        }

        public static TerminalState Load(string path)
        {
            TerminalState state = new TerminalState();
            foreach (string line in File.ReadAllLines(path, FileEncoding))
            {
                if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#"))
                {
                    continue;
                }
                string[] f = line.Split('\t');
                switch (f[0].Trim())
                {
                    case "Serial":
                        state.Serial = Field(f, 1, string.Empty);
                        break;
                    case "Firmware":
                        state.Firmware = Field(f, 1, string.Empty);
                        break;
                    case "Tft":
                        state.Tft = Field(f, 1, "0") == "1";
                        break;
                    case "ClockOffset":
                        state.ClockOffset = long.Parse(Field(f, 1, "0"), CultureInfo.InvariantCulture);
                        break;
                    case "User":
                        TerminalUser user = state.GetOrAddUser(Field(f, 1, string.Empty));
                        user.Name = Field(f, 2, string.Empty);
                        user.Password = Field(f, 3, string.Empty);
                        user.Privilege = Number(Field(f, 4, "0"));
                        user.Enabled = Field(f, 5, "1") == "1";
                        user.Card = Field(f, 6, string.Empty);
                        user.Group = Number(Field(f, 7, "1"));
                        user.TimeZones = Field(f, 8, string.Empty);
                        break;
                    case "Template":
                        TerminalTemplate template = new TerminalTemplate();
                        template.Flag = Number(Field(f, 3, "1"));
                        template.Data = Field(f, 4, string.Empty);
                        state.GetOrAddUser(Field(f, 1, string.Empty)).Templates[Number(Field(f, 2, "0"))] = template;
                        break;
                    case "Punch":
                        TerminalPunch punch = new TerminalPunch();
                        punch.EnrollNumber = Field(f, 1, string.Empty);
                        punch.Time = DateTime.ParseExact(Field(f, 2, string.Empty), TimeFormats, CultureInfo.InvariantCulture, DateTimeStyles.None);
                        punch.VerifyMode = Number(Field(f, 3, "1"));
                        punch.InOutMode = Number(Field(f, 4, "0"));
                        punch.WorkCode = Number(Field(f, 5, "0"));
                        state.Punches.Add(punch);
                        break;
                    case "TimeZone":
                        state.TimeZones[Number(Field(f, 1, "0"))] = Field(f, 2, string.Empty);
                        break;
                    case "Group":
                        state.Groups[Number(Field(f, 1, "0"))] = Numbers(f, 2, 5);
                        break;
                    case "Holiday":
                        state.Holidays[Number(Field(f, 1, "0"))] = Numbers(f, 2, 5);
                        break;
                    case "WorkCode":
                        state.WorkCodes[Number(Field(f, 1, "0"))] = Field(f, 2, string.Empty);
                        break;
                }
            }
            return state;
        }

        public void Save(string path)
        {
            List<string> lines = new List<string>();
            lines.Add("# Stand-in terminal of zkeuemkeeper.CZKEUEM (tab-separated; see CZKEUEM.cs for the layout)");
            lines.Add(Line("Serial", this.Serial));
            lines.Add(Line("Firmware", this.Firmware));
            lines.Add(Line("Tft", this.Tft ? "1" : "0"));
            lines.Add(Line("ClockOffset", this.ClockOffset.ToString(CultureInfo.InvariantCulture)));
            foreach (KeyValuePair<int, string> tz in this.TimeZones)
            {
                lines.Add(Line("TimeZone", Text(tz.Key), tz.Value));
            }
            foreach (KeyValuePair<int, int[]> group in this.Groups)
            {
                lines.Add(Line("Group", Texts(group.Key, group.Value)));
            }
            foreach (KeyValuePair<int, int[]> holiday in this.Holidays)
            {
                lines.Add(Line("Holiday", Texts(holiday.Key, holiday.Value)));
            }
            foreach (KeyValuePair<int, string> workCode in this.WorkCodes)
            {
                lines.Add(Line("WorkCode", Text(workCode.Key), workCode.Value));
            }
            foreach (KeyValuePair<string, TerminalUser> pair in this.Users)
            {
                TerminalUser u = pair.Value;
                lines.Add(Line("User", pair.Key, u.Name, u.Password, Text(u.Privilege), u.Enabled ? "1" : "0", u.Card, Text(u.Group), u.TimeZones));
                foreach (KeyValuePair<int, TerminalTemplate> template in u.Templates)
                {
                    lines.Add(Line("Template", pair.Key, Text(template.Key), Text(template.Value.Flag), template.Value.Data));
                }
            }
            foreach (TerminalPunch p in this.Punches)
            {
                lines.Add(Line("Punch", p.EnrollNumber, p.Time.ToString(TimeFormat, CultureInfo.InvariantCulture), Text(p.VerifyMode), Text(p.InOutMode), Text(p.WorkCode)));
            }

            Directory.CreateDirectory(Path.GetDirectoryName(path));
            string temporary = path + ".tmp";
            File.WriteAllLines(temporary, lines.ToArray(), FileEncoding);
            if (File.Exists(path))
            {
                File.Delete(path);
            }
            File.Move(temporary, path);
        }

        public TerminalUser GetOrAddUser(string enrollNumber)
        {
            TerminalUser user;
            if (!this.Users.TryGetValue(enrollNumber, out user))
            {
                user = new TerminalUser();
                this.Users.Add(enrollNumber, user);
            }
            return user;
        }

        /// <summary>
        /// The user whose enrol number has the given numeric value ("00012" for 12), or null.
        /// </summary>
        public string FindUser(int enrollNumber)
        {
            foreach (string key in this.Users.Keys)
            {
                int value;
                if (int.TryParse(key, NumberStyles.None, CultureInfo.InvariantCulture, out value) && value == enrollNumber)
                {
                    return key;
                }
            }
            return null;
        }

        private static string Field(string[] fields, int index, string missing)
        {
            return index < fields.Length ? fields[index] : missing;
        }

        private static int Number(string text)
        {
            return int.Parse(text.Trim(), CultureInfo.InvariantCulture);
        }

        private static int[] Numbers(string[] fields, int first, int count)
        {
            int[] values = new int[count];
            for (int i = 0; i < count; i++)
            {
                values[i] = Number(Field(fields, first + i, "0"));
            }
            return values;
        }

        private static string Text(int value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        private static string[] Texts(int key, int[] values)
        {
            string[] texts = new string[values.Length + 1];
            texts[0] = Text(key);
            for (int i = 0; i < values.Length; i++)
            {
                texts[i + 1] = Text(values[i]);
            }
            return texts;
        }

        private static string Line(string key, params string[] values)
        {
            StringBuilder line = new StringBuilder(key);
            foreach (string value in values)
            {
                // Tabs and line breaks inside a value would break the layout.
                line.Append('\t').Append((value ?? string.Empty).Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' '));
            }
            return line.ToString();
        }
    }
}
