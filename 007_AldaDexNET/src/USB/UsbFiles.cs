using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using CommonData.PushSDK;
using Utils;

namespace AldaDex.NET.USB
{
    /// <summary>
    /// One employee line of a USB employee file.
    /// </summary>
    public struct UsbEmployee
    {
        public string Code;
        public string Name;
        public string Surname;
        public string Card;
        public string Password;
        public string Privilege;
    }

    /// <summary>
    /// The files the USB screens read and write. Both are text, one record a line, fields
    /// separated by tabs.
    /// Punch file: employee, date and time "yyyy-MM-dd HH:mm:ss", state (in/out), verify mode,
    /// workcode; for example "12\t2024-03-15 08:30:00\t0\t1\t0". The employee may carry spaces
    /// around it. These are the fields of a CommonData.PushSDK.Punch.
    /// Employee file: code, name, surname, card, password, privilege.
    /// </summary>
    public static class UsbFiles
    {
        public const string PunchDateFormat = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// Reads the punches of the file; lines that are not a punch are counted in skipped.
        /// </summary>
        public static List<Punch> ReadPunches(string file, out int skipped)
        {
            List<Punch> punches = new List<Punch>();
            DateTime date;

            skipped = 0;
            foreach (string line in File.ReadAllLines(file))
            {
                if (line.Trim().Length == 0)
                    continue;

                string[] fields = line.Split('\t');
                if (fields.Length < 5 || fields[0].Trim().Length == 0 ||
                    !DateTime.TryParseExact(fields[1].Trim(), PunchDateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                {
                    skipped++;
                    continue;
                }

                Punch punch = new Punch();
                punch.EmployeeId = fields[0].Trim();
                punch.Date = date.ToString(PunchDateFormat, CultureInfo.InvariantCulture);
                punch.AttState = fields[2].Trim();
                punch.VerifyMode = fields[3].Trim();
                punch.Workcode = fields[4].Trim();
                punches.Add(punch);
            }

            return punches;
        }

        public static List<UsbEmployee> ReadEmployees(string file)
        {
            List<UsbEmployee> employees = new List<UsbEmployee>();

            foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
            {
                string[] fields = line.Split('\t');
                if (fields.Length < 6 || fields[0].Trim().Length == 0)
                    continue;

                UsbEmployee employee = new UsbEmployee();
                employee.Code = fields[0].Trim();
                employee.Name = fields[1];
                employee.Surname = fields[2];
                employee.Card = fields[3];
                employee.Password = fields[4];
                employee.Privilege = fields[5];
                employees.Add(employee);
            }

            return employees;
        }

        public static void WriteEmployees(string file, List<UsbEmployee> employees)
        {
            StringBuilder text = new StringBuilder();

            foreach (UsbEmployee employee in employees)
            {
                text.Append(string.Join("\t", new string[] { employee.Code, Clean(employee.Name), Clean(employee.Surname),
                    Clean(employee.Card), Clean(employee.Password), Clean(employee.Privilege) }));
                text.Append("\r\n");
            }

            File.WriteAllText(file, text.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// A tab or line break inside a field would split the line, so it becomes a space.
        /// </summary>
        private static string Clean(string value)
        {
            if (value == null)
                return string.Empty;
            return value.Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ');
        }

        /// <summary>
        /// The stored employee code of a file's code: digits are padded as the COP reader pads
        /// them, "12" gives "00012".
        /// </summary>
        public static string EmployeeCode(string code)
        {
            return Functions.IsNumeric(code) ? code.PadLeft(LiteCodeLength.EmployeeId, '0') : code;
        }
    }
}
