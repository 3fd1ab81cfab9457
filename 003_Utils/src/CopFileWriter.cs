/*
 * Writes punch records to a text file whose name, header and lines come from DateTime custom
 * format strings. Each constructor sets the formats and then calls CreateCopFile, which opens or
 * creates the file, may write a version line and a timestamp header, and keeps the writer in
 * swCOP. WriteLine fills the body format's placeholders, formats the punch date and time with it,
 * then writes and flushes the line. The header and punch lines also go to _lines for the Lines
 * property.
 */
using System;
using System.Text;
using System.IO;

namespace Utils
{
    public class CopFileWriter : ICopFile
    {
        /// <summary>
        /// CreateCopFile sets this and Dispose closes and clears it; after that, WriteLine returns
        /// false.
        /// </summary>
        StreamWriter swCOP;

        private const string defaultFile = "yyyyMM.cop";
        private const string defaultHeader = "ddMMyyyyHHmm";
        /// <summary>
        /// WriteLine replaces the bracketed placeholders and turns [-t] into a tab; what remains is
        /// a DateTime format for the punch's date and time.
        /// </summary>
        private const string defaultBody = "[emp][-t]yyyyMMdd[-t]HHmmss[-t][tn][-t][wc]";
        public const string OldDefaultBody = "[emp]yyyyMMddHHmmss[tn][wc]";
        private string _bodyFormat;
        private string _deviceId;
        private string _fileNameTemplate; 
        private string _fileName;
        private string _fileNameWithoutPath;
        private string _companyId;
        /// <summary>
        /// These values are wrapped in single quotes, so DateTime.ToString copies them as literal
        /// text rather than reading their letters or digits as format specifiers.
        /// </summary>
        private const string employeeConst = "[emp]";
        private const string workcodeConst = "[wc]";
        private const string deviceIdConst = "[tn]";
        private const string companyIdConst = "[comp]";   
        /// <summary>
        /// [io] is inserted without quotes; I, O and digits are not format specifiers, so they pass
        /// through unchanged.
        /// </summary>
        private const string inOutConst = "[io]";
        private const string entryChar = "I";
        private const string exitChar = "O";
        private const string tabCharConst = "[-t]";
        public string EntryChar = entryChar;
        public string ExitChar = exitChar;

        private string _headerFormat = defaultHeader;
        /// <summary>
        /// Created by CreateCopFile once the file is open, and filled from then on.
        /// </summary>
        public StringBuilder _lines;

        public CopFileWriter()
        {
            _headerFormat = defaultHeader;
            _bodyFormat = defaultBody;
            _fileNameTemplate = defaultFile;
            CreateCopFile(true);
        }

        public CopFileWriter(bool addHeader)
        {
            _headerFormat = defaultHeader;
            _bodyFormat = defaultBody;
            _fileNameTemplate = defaultFile;
            CreateCopFile(addHeader);
        }

        public CopFileWriter(bool addHeader, string headerFormat)
        {
            _headerFormat = CheckValidFormat(headerFormat, false);
            _bodyFormat = defaultBody;
            _fileNameTemplate = defaultFile;
            CreateCopFile(addHeader);
        }

        public CopFileWriter(bool addHeader, string headerFormat, string bodyFormat, string deviceId)
        {
            _headerFormat = CheckValidFormat(headerFormat, false);
            _bodyFormat = CheckValidFormat(bodyFormat,true);
            _fileNameTemplate = defaultFile;
            _deviceId = deviceId;
            CreateCopFile(addHeader);
        }

        /// <summary>
        /// Only this constructor sets the file-name template and the company used for [comp]; the
        /// others use yyyyMM.cop.
        /// </summary>
        public CopFileWriter(bool addHeader, string headerFormat, string bodyFormat, string fileName ,string companyId, string deviceId)
        {
            _headerFormat = CheckValidFormat(headerFormat, false);
            _bodyFormat = CheckValidFormat(bodyFormat, true);
            _fileNameTemplate = fileName;
            _deviceId = deviceId;
            _companyId = companyId;
            CreateCopFile(addHeader);
        }

        public void Dispose()
        {
            if (swCOP != null)
            {
                swCOP.Close();
                swCOP.Dispose();
            }
            swCOP = null;

        }
       
        public string FileNameTemplate
        {
            set { _fileNameTemplate = value; }
            get { return _fileNameTemplate; }
        }

        public string FileName
        {
            set { _fileName = value; }
            get { return _fileName; }
        }

        public string FileNameWithoutPath
        {
            get { return _fileNameWithoutPath; }
        }
        
        public string HeaderFormat
        {
            set { _headerFormat = value; }
            get { return _headerFormat; }
        }

        public string BodyFormat
        {
            set { _bodyFormat = value; }
            get { return _bodyFormat; }
        }

        public string DeviceId
        {
            set { _deviceId = value; }
            get { return _deviceId; }
        }

        public string CompanyId
        {
            set { _companyId = value; }
            get { return _companyId; }
        }

        /// <summary>
        /// Holds only the lines this instance wrote, not what the file already held.
        /// </summary>
        public string Lines
        {
            get { return _lines.ToString(); }
        }

        /// <summary>
        /// With an odd number of single quotes, another quote is inserted just before the last one,
        /// so dd'x becomes dd''x; an even count, zero included, leaves the text unchanged.
        /// </summary>
        private string CheckValidFormat(string text, bool body)
        {
            string result;
            int countString = 0;
            int lastPos = 0;

            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\'')
                {
                    countString++;
                    lastPos = i;
                }
            }

            if (countString % 2 == 1)
                result = text.Insert(lastPos, "'");
            else
                result = text;
                       
            return result;
        }

        public bool CreateCopFile(bool addHeader)
        {
            string fileNamePath;
            bool writeHeader = false;

            // DateTime.ToString fills in the date parts, so the default yyyyMM.cop gives the year
            // and month digits followed by .cop.
            fileNamePath = FileNameTemplate.Replace(deviceIdConst, string.Format("'{0}'", DeviceId));
            fileNamePath = fileNamePath.Replace(companyIdConst, string.Format("'{0}'", CompanyId));
            _fileName = IniFiles.AppPath + DateTime.Now.ToString(fileNamePath );
            _fileNameWithoutPath =  DateTime.Now.ToString(fileNamePath);
            try
            {
                if (!File.Exists(_fileName))
                {
                    swCOP = File.CreateText(_fileName);
                    writeHeader = true;
                }
                else
                {
                    // An existing file is checked only when a header is wanted; if its first line
                    // is not the ICopFile version line, writing moves to a sibling file with (1)
                    // before .cop.
                    if (addHeader)
                    {
                        StreamReader srEpcs;
                        if (!Functions.OpenFile(_fileName, out srEpcs))
                        {
                            srEpcs.Dispose();
                            return false;
                        }
                        if (addHeader && srEpcs.ReadLine() != ICopFile.versionHeader)//this is the first row
                        {
                            // The (1) file gets the version line only if it is new; an existing
                            // one is appended to without checking.
                            _fileName = _fileName.Replace(".cop", "(1).cop");
                            writeHeader = !File.Exists(_fileName);
                        }
                        srEpcs.Dispose();
                    }
                    swCOP = File.AppendText(_fileName);
                }

                // The version line goes only at the top of a file this call created, and only when
                // a header is wanted.
                if (writeHeader)//file was created
                {
                    if (addHeader)
                    {
                        swCOP.WriteLine(ICopFile.versionHeader);
                    }
                }

                _lines = new StringBuilder();

                if (addHeader)
                {
                    // Only [tn] is filled here; with the default ddMMyyyyHHmm, the current time
                    // becomes twelve digits: day, month, year, hour and minute.
                    fileNamePath = HeaderFormat.Replace(deviceIdConst, string.Format("'{0}'", DeviceId));
                    string header = DateTime.Now.ToString(fileNamePath);
                    _lines.AppendLine(header);
                    swCOP.WriteLine(header);
                    swCOP.Flush();

                }
                return true;
            }
            catch (Exception e)
            {
                // Failures are reported through BD.IDB.Err.Description and a false result, not by
                // throwing.
                BD.IDB.Err.Description = e.Message;
                return false;
            }
            
        }

        public bool WriteLine(string deviceId, string employeeId, string date, string time, string workcode)
        {
            return WriteLine(deviceId, employeeId, date, time, workcode, 0);
        }

        public bool WriteLine(string deviceId, string employeeId, string date, string time, string workcode, int InOutMode)
        {
            try
            {
                DateTime dt;
                string line;
                string bodyFormat;

                dt = Conversor.StringToDateTime(date, time); //debe estar en formato USA
                // With the default body, employee 15, terminal 2 and work code 0 produce 15, the
                // date, the time, 2 and 0, separated by tabs.
                bodyFormat = BodyFormat.Replace(employeeConst, string.Format("'{0}'", employeeId));
                bodyFormat = bodyFormat.Replace(workcodeConst, string.Format("'{0}'", workcode));
                bodyFormat = bodyFormat.Replace(deviceIdConst, string.Format("'{0}'", deviceId));
                bodyFormat = bodyFormat.Replace(tabCharConst, '\t'.ToString());
                bodyFormat = bodyFormat.Replace(inOutConst, GetInOutModeChar(InOutMode));
                line = dt.ToString(bodyFormat);
                _lines.AppendLine(line);
                swCOP.WriteLine(line);
                swCOP.Flush();
                return true;
            }
            catch (Exception e)
            {
                BD.IDB.Err.Description = e.Message;
                return false;
            }            
        }

        /// <summary>
        /// Modes 0, 2 and 4 count as entries and modes 1, 3 and 5 as exits; any other value, such
        /// as 7, is written as its digits.
        /// </summary>
        private string GetInOutModeChar(int inOutMode)
        {
            string result;

            // A null or empty EntryChar writes every mode as its number; ExitChar is not tested.
            if (string.IsNullOrEmpty(EntryChar))
                result = inOutMode.ToString();
            else
            {
                switch (inOutMode)
                {
                    case 0:
                    case 2:
                    case 4:
                        result = EntryChar;
                        break;
                    case 1:
                    case 3:
                    case 5:
                        result = ExitChar;
                        break;
                    default:
                        result = inOutMode.ToString();
                        break;
                }
            }
            return result;
        }
    }
}
