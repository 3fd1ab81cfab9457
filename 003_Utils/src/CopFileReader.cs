/*
 * Reads check-copy files: one factory picks a reader type from the first line of the file, or from
 * an explicit enum, and derived readers implement LoadCopFile to fill the check list and headers.
 * Each reader owns a CheckManagement for the company, and StartManager must run before parsing so
 * that terminal, employee and incident lookups have data. NewCheck turns one fixed-width 25-digit
 * record into a Check, and GetRange returns the checks of one group.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Utils;

namespace Utils
{
    /// <summary>
    /// Base class for ICOP files. Provides standard headers and constants for ICOP files.
    /// </summary>
    public abstract class ICopFile
    {
        protected ICopFile() { }

        /// <summary>
        /// A file whose first line equals this text is read by NewCopFileReader; any other first
        /// line selects OldCopFileReader.
        /// </summary>
        protected static string versionHeader = "<PSD Copy File v.2.0>";
    }

    /// <summary>
    /// Derived readers fill data and _headers; _group is only a scratch value for GetRange.
    /// </summary>
    public abstract class CopFileReader : ICopFile, IDisposable
    {
        protected Software _software;
        protected List<Check> data;
        protected CheckManagement checks;
        protected List<string> _headers;
        protected int _group;

        public abstract bool LoadCopFile(string file);



        /// <summary>
        /// Also disposes the owned CheckManagement, which in turn disposes its calendar.
        /// </summary>
        public void Dispose()
        {
            this.data.Clear();
            this.data = null;
            this.checks.Dispose();
            this.checks = null;
            this._headers.Clear();
            this._headers = null;
        }

        protected CopFileReader(string companyId, Software software)
        {
            _headers = new List<string>();
            checks = new CheckManagement(companyId);
            _software = software;
        }

        /// <summary>
        /// Any enum value other than NewReader or OldReader yields null.
        /// </summary>
        public static CopFileReader CreateReader(string companyId, Software software, CopReader reader)
        {
            switch (reader)
            {
                case CopReader.NewReader:
                    return new NewCopFileReader(companyId, software);

                case CopReader.OldReader:
                    return new OldCopFileReader(companyId, software);

                default:
                    return null;
            }
        }

        /// <summary>
        /// Creates a reader object type according to the definition in the ICOP file.
        /// </summary>
        /// <returns>CopFileReader derivative. Reader Object to be used</returns>
        public static CopFileReader CreateReader(string file, string companyId, Software software)
        {
            StreamReader sr;

            // Returns null when the file cannot be opened; the file is closed again before the
            // reader is created.
            if (Functions.OpenFile(file, out sr))
            {
                // check first line against version header.
                CopReader copReader = (sr.ReadLine() == ICopFile.versionHeader) ? CopReader.NewReader : CopReader.OldReader;

                sr.Close(); sr.Dispose();

                if (copReader == CopReader.NewReader)
                    return new NewCopFileReader(companyId, software);
                else
                    return new OldCopFileReader(companyId, software);
            }

            return null;
        }

        /// <summary>
        /// Loads the manager's caches for this reader's software; NewCheck depends on them.
        /// </summary>
        public bool StartManager()
        {
            return checks.StartManager(_software);
        }

        protected virtual string HeaderFormat(string value)
        {
            // The first 8 characters are the date and the rest the time; a date that is not valid
            // as given is treated as day-month-year and reordered into year, month, day.
            string date = value.Substring(0, 8);
            string time = value.Substring(8);
            if (!CalendarFunctions.IsValidDate(date))
                date = date.Substring(4, 4) + date.Substring(2, 2) + date.Substring(0, 2);

            return (Conversor.ToDateFormat(date) + " " + Conversor.ToTimeFormat(time, false));
        }

        protected virtual Check NewCheck(string value, int group)
        {
            Check check = new Check();

            // Check has 25 digits, time can be parsed and checked,
            // same with date. if not, will not consider a valid check.
            if (Functions.IsNumeric(value) && value.Length == 25
                && CalendarFunctions.IsValidTime(value.Substring(13, 6))
                && CalendarFunctions.IsValidDate(value.Substring(5, 8)))
            {
                // Fixed layout: employee code 0-4, date 5-12, time 13-18, terminal 19-20, incident
                // 21-24. A record failing any test returns an empty Check.
                Terminal terminal = checks.GetTerminal(value.Substring(19, 2));
                Employee empAux = checks.GetEmployee(value.Substring(0, 5));
                check.Code = empAux.Code;
                check.Name = empAux.Name;
                check.Time = Conversor.ToTimeFormat(value.Substring(13, 6));
                check.Date = Conversor.ToDateFormat(value.Substring(5, 8));

                // Ih31 uses all four incident digits; other software keeps the last three when the
                // value is below 100, e.g. "0042" becomes "042", and uses "000" otherwise, e.g.
                // for "0150".
                if (_software == Software.Ih31)
                    check.Incident = checks.GetIncident(value.Substring(21, 4));
                else
                {
                    if (Conversor.StringToInt(value.Substring(21, 4)) < 100)
                        check.Incident = checks.GetIncident(value.Substring(22, 3));
                    else
                        check.Incident = checks.GetIncident("000");
                }

                check.TerminalId = value.Substring(19, 2);
                check.Group = group;
                check.TerminalType = (int)terminal.Type;
            }

            return check;
        }

        /// <summary>
        /// Stores the group in _group for BelongsToGroup, then returns a new list of the matching
        /// checks.
        /// </summary>
        public List<Check> GetRange(int group)
        {
            _group = group;
            return data.FindAll(this.BelongsToGroup);
        }

        public List<Check> GetAll()
        {
            return data;
        }

        public string[] Headers
        {
            // Returns a copy, so callers cannot change the stored headers.
            get { return _headers.ToArray(); }
        }

        public CheckManagement Manager
        {
            get { return checks; }
        }

        protected virtual bool BelongsToGroup(Check value)
        {
            if (value.Group == _group)
                return true;

            return false;
        }

    }
}
