// Stand-in for the terminal SDK (zkeuemkeeper.CZKEUEM), written from this project's callers:
// frmTerminales (007_AldaDexNET/src/frmTerminales*.cs: Connect_Net/Com/USB, IsTFTMachine,
// GetSerialNumber, Disconnect) and the communication screens (punches, clock, users, incidences,
// time slots and groups, access settings, maintenance). Not the vendor's SDK and no network or
// serial I/O: each terminal is a plain text file, so a user or a test can put punches on a
// terminal before a download and read what a load sent to it.
//
// Setting: the environment variable ZKEUEM_TERMINALS names the folder of the terminal files;
// unset, the folder is <temp dir>/zkeuemkeeper (CZKEUEM.StateFolder gives the one in use).
//
// One file a terminal, named after how it is reached:
//   network  <ip>_<port>.txt        e.g. 127.0.0.2_4370.txt (':' of an IPv6 address becomes '-')
//   serial   COM<port>_<machine>.txt e.g. COM1_3.txt
//   USB      USB_<machine>.txt      e.g. USB_7.txt
// A terminal is reachable when its file exists, or, over the network, when its address is a
// loopback address (127.x.x.x, ::1, localhost): then a first connection creates its file. So
// every 127.x.x.x address is its own terminal; any other address, and serial or USB terminals,
// answer only once their file has been put in the folder. No address is fixed here.
//
// File layout: UTF-8, one record a line, fields separated by a tab; '#' lines are comments.
// Missing trailing fields take the default shown in brackets.
//   Serial      <serial number>                              [ "SN-" + file name ]
//   Firmware    <version text>
//   Tft         1 | 0      (colour-screen model, for IsTFTMachine) [0]
//   ClockOffset <seconds the terminal clock runs ahead of the PC>  [0]
//   User        <enrol no.> <name> <password> <privilege 0-3> <enabled 1|0> <card> <group> <tz string>
//   Template    <enrol no.> <finger 0-9> <flag> <template text>
//   Punch       <enrol no.> <yyyy-MM-dd HH:mm:ss> <verify mode [1]> <in/out mode [0]> <work code [0]>
//   TimeZone    <id> <7 x HHmmHHmm, Sunday first>
//   Group       <id> <tz1> <tz2> <tz3> <holiday valid> <verify style>
//   Holiday     <id> <begin month> <begin day> <end month> <end day> <tz>
//   WorkCode    <code> <name>
// e.g. a punch put on a terminal: "Punch\t00012\t2026-12-01 08:00:00\t1\t0\t0".
//
// Behaviour: every call needs a connection (else false, last error -1); a call that finds no data
// returns false with last error 0. Changes are written to the file at once. The machine number
// arguments are not checked: the connection names the terminal. The clock is the PC clock plus
// ClockOffset. SetStrCardNumber holds a card for the next SSR_SetUserInfo only. Users are keyed
// by their enrol number as text; the calls that take it as a number (SetUserGroup, SetUserTZStr)
// find the user with that numeric value ("00012" for 12). A file that cannot be read or parsed
// makes its terminal unreachable, as a terminal that does not answer.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;

namespace zkeuemkeeper
{
    public class CZKEUEM
    {
        /// <summary>
        /// Name of the environment variable that holds the folder of the terminal files.
        /// </summary>
        public const string FolderSetting = "ZKEUEM_TERMINALS";

        private const int ErrorNotConnected = -1;
        private const int ErrorNoData = 0;

        private TerminalState state;
        private string statePath;
        private int lastError;
        private string pendingCard;
        private List<TerminalPunch> readPunches;
        private int readCursor;

        /// <summary>
        /// Folder of the terminal files: ZKEUEM_TERMINALS, or &lt;temp dir&gt;/zkeuemkeeper when unset.
        /// </summary>
        public static string StateFolder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable(FolderSetting);
                return string.IsNullOrEmpty(folder) ? Path.Combine(Path.GetTempPath(), "zkeuemkeeper") : folder;
            }
        }

        #region Conexion

        public bool Connect_Net(string IPAdd, int Portl)
        {
            string address = (IPAdd ?? string.Empty).Trim();
            IPAddress ip;
            bool loopback = string.Equals(address, "localhost", StringComparison.OrdinalIgnoreCase)
                || (IPAddress.TryParse(address, out ip) && IPAddress.IsLoopback(ip));
            return this.Open(address.Replace(':', '-') + "_" + Portl.ToString(CultureInfo.InvariantCulture), loopback && address.Length > 0);
        }

        public bool Connect_Com(int ComPort, int MachineNumber, int BaudRate)
        {
            return this.Open("COM" + ComPort.ToString(CultureInfo.InvariantCulture) + "_" + MachineNumber.ToString(CultureInfo.InvariantCulture), false);
        }

        public bool Connect_USB(int MachineNumber)
        {
            return this.Open("USB_" + MachineNumber.ToString(CultureInfo.InvariantCulture), false);
        }

        public void Disconnect()
        {
            this.state = null;
            this.statePath = null;
            this.pendingCard = null;
            this.readPunches = null;
        }

        public void GetLastError(ref int dwErrorCode)
        {
            dwErrorCode = this.lastError;
        }

        public bool IsTFTMachine(int dwMachineNumber)
        {
            return this.Connected() && this.state.Tft;
        }

        public bool GetSerialNumber(int dwMachineNumber, out string dwSerialNumber)
        {
            dwSerialNumber = string.Empty;
            if (!this.Connected())
            {
                return false;
            }
            dwSerialNumber = this.state.Serial;
            return true;
        }

        public bool GetFirmwareVersion(int dwMachineNumber, ref string strVersion)
        {
            if (!this.Connected())
            {
                return false;
            }
            strVersion = this.state.Firmware;
            return true;
        }

        /// <summary>
        /// Locks (false) or unlocks (true) the terminal's keyboard and sensor during a communication.
        /// </summary>
        public bool EnableDevice(int dwMachineNumber, bool bFlag)
        {
            return this.Connected();
        }

        /// <summary>
        /// Makes the terminal use the data just sent; here every change applies at once.
        /// </summary>
        public bool RefreshData(int dwMachineNumber)
        {
            return this.Connected();
        }

        /// <summary>
        /// Restarts the terminal, which ends the connection.
        /// </summary>
        public bool RestartDevice(int dwMachineNumber)
        {
            if (!this.Connected())
            {
                return false;
            }
            this.Disconnect();
            return true;
        }

        /// <summary>
        /// Counts: 1 administrators, 2 users, 3 fingerprint templates, 4 passwords, 6 punches.
        /// </summary>
        public bool GetDeviceStatus(int dwMachineNumber, int dwStatus, ref int dwValue)
        {
            if (!this.Connected())
            {
                return false;
            }
            int count = 0;
            switch (dwStatus)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                    foreach (TerminalUser user in this.state.Users.Values)
                    {
                        if (dwStatus == 1 && user.Privilege > 0 || dwStatus == 2 || dwStatus == 4 && user.Password.Length > 0)
                        {
                            count++;
                        }
                        else if (dwStatus == 3)
                        {
                            count += user.Templates.Count;
                        }
                    }
                    break;
                case 6:
                    count = this.state.Punches.Count;
                    break;
                default:
                    return this.NoData();
            }
            dwValue = count;
            return true;
        }

        #endregion

        #region Reloj

        public bool GetDeviceTime(int dwMachineNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond)
        {
            if (!this.Connected())
            {
                return false;
            }
            DateTime clock = this.state.Clock;
            dwYear = clock.Year;
            dwMonth = clock.Month;
            dwDay = clock.Day;
            dwHour = clock.Hour;
            dwMinute = clock.Minute;
            dwSecond = clock.Second;
            return true;
        }

        /// <summary>
        /// Sets the terminal clock to the PC's time.
        /// </summary>
        public bool SetDeviceTime(int dwMachineNumber)
        {
            if (!this.Connected())
            {
                return false;
            }
            this.state.ClockOffset = 0;
            return this.Save();
        }

        public bool SetDeviceTime2(int dwMachineNumber, int dwYear, int dwMonth, int dwDay, int dwHour, int dwMinute, int dwSecond)
        {
            if (!this.Connected())
            {
                return false;
            }
            DateTime clock = new DateTime(dwYear, dwMonth, dwDay, dwHour, dwMinute, dwSecond);
            // Against the PC time cut to the whole second, so both clocks turn the second together.
            DateTime now = DateTime.Now;
            DateTime second = new DateTime(now.Ticks - now.Ticks % TimeSpan.TicksPerSecond);
            this.state.ClockOffset = (long)(clock - second).TotalSeconds;
            return this.Save();
        }

        #endregion

        #region Fichajes

        /// <summary>
        /// Takes the punches on the terminal for SSR_GetGeneralLogData to read one by one; false
        /// (last error 0) when there are none.
        /// </summary>
        public bool ReadGeneralLogData(int dwMachineNumber)
        {
            if (!this.Connected())
            {
                return false;
            }
            this.readPunches = new List<TerminalPunch>(this.state.Punches);
            this.readCursor = 0;
            return this.readPunches.Count > 0 || this.NoData();
        }

        public bool SSR_GetGeneralLogData(int dwMachineNumber, out string dwEnrollNumber, out int dwVerifyMode, out int dwInOutMode, out int dwYear, out int dwMonth, out int dwDay, out int dwHour, out int dwMinute, out int dwSecond, ref int dwWorkCode)
        {
            dwEnrollNumber = string.Empty;
            dwVerifyMode = dwInOutMode = dwYear = dwMonth = dwDay = dwHour = dwMinute = dwSecond = 0;
            if (!this.Connected())
            {
                return false;
            }
            if (this.readPunches == null || this.readCursor >= this.readPunches.Count)
            {
                return this.NoData();
            }
            TerminalPunch punch = this.readPunches[this.readCursor++];
            dwEnrollNumber = punch.EnrollNumber;
            dwVerifyMode = punch.VerifyMode;
            dwInOutMode = punch.InOutMode;
            dwYear = punch.Time.Year;
            dwMonth = punch.Time.Month;
            dwDay = punch.Time.Day;
            dwHour = punch.Time.Hour;
            dwMinute = punch.Time.Minute;
            dwSecond = punch.Time.Second;
            dwWorkCode = punch.WorkCode;
            return true;
        }

        /// <summary>
        /// Deletes every punch on the terminal.
        /// </summary>
        public bool ClearGLog(int dwMachineNumber)
        {
            if (!this.Connected())
            {
                return false;
            }
            this.state.Punches.Clear();
            return this.Save();
        }

        #endregion

        #region Usuarios

        /// <summary>
        /// Holds the card number that the next SSR_SetUserInfo gives its user.
        /// </summary>
        public bool SetStrCardNumber(string ACardNumber)
        {
            if (!this.Connected())
            {
                return false;
            }
            this.pendingCard = ACardNumber ?? string.Empty;
            return true;
        }

        /// <summary>
        /// Adds the user or changes its data; its templates, group and time zones stay. The card is
        /// the one set by SetStrCardNumber since the last call, else the user keeps its card.
        /// </summary>
        public bool SSR_SetUserInfo(int dwMachineNumber, string dwEnrollNumber, string Name, string Password, int Privilege, bool Enabled)
        {
            if (!this.Connected())
            {
                return false;
            }
            TerminalUser user = this.state.GetOrAddUser(dwEnrollNumber);
            user.Name = Name ?? string.Empty;
            user.Password = Password ?? string.Empty;
            user.Privilege = Privilege;
            user.Enabled = Enabled;
            if (this.pendingCard != null)
            {
                user.Card = this.pendingCard;
                this.pendingCard = null;
            }
            return this.Save();
        }

        public bool SSR_EnableUser(int dwMachineNumber, string dwEnrollNumber, bool bFlag)
        {
            if (!this.Connected())
            {
                return false;
            }
            TerminalUser user;
            if (!this.state.Users.TryGetValue(dwEnrollNumber, out user))
            {
                return this.NoData();
            }
            user.Enabled = bFlag;
            return this.Save();
        }

        /// <summary>
        /// Deletes one finger (0-9), the password (10), all fingers (11) or the whole user (12).
        /// </summary>
        public bool SSR_DeleteEnrollData(int dwMachineNumber, string dwEnrollNumber, int dwBackupNumber)
        {
            if (!this.Connected())
            {
                return false;
            }
            TerminalUser user;
            if (!this.state.Users.TryGetValue(dwEnrollNumber, out user))
            {
                return this.NoData();
            }
            if (dwBackupNumber >= 0 && dwBackupNumber <= 9)
            {
                if (!user.Templates.Remove(dwBackupNumber))
                {
                    return this.NoData();
                }
            }
            else if (dwBackupNumber == 10)
            {
                user.Password = string.Empty;
            }
            else if (dwBackupNumber == 11)
            {
                user.Templates.Clear();
            }
            else if (dwBackupNumber == 12)
            {
                this.state.Users.Remove(dwEnrollNumber);
            }
            else
            {
                return this.NoData();
            }
            return this.Save();
        }

        /// <summary>
        /// Stores a finger template (as text) for a user already on the terminal.
        /// </summary>
        public bool SetUserTmpExStr(int dwMachineNumber, string dwEnrollNumber, int dwFingerIndex, int Flag, string TmpData)
        {
            if (!this.Connected())
            {
                return false;
            }
            TerminalUser user;
            if (!this.state.Users.TryGetValue(dwEnrollNumber, out user) || dwFingerIndex < 0 || dwFingerIndex > 9)
            {
                return this.NoData();
            }
            TerminalTemplate template = new TerminalTemplate();
            template.Flag = Flag;
            template.Data = TmpData ?? string.Empty;
            user.Templates[dwFingerIndex] = template;
            return this.Save();
        }

        /// <summary>
        /// Deletes every user (with templates and access settings) and every punch.
        /// </summary>
        public bool ClearKeeperData(int dwMachineNumber)
        {
            if (!this.Connected())
            {
                return false;
            }
            this.state.Users.Clear();
            this.state.Punches.Clear();
            return this.Save();
        }

        /// <summary>
        /// Makes every user a normal user (privilege 0).
        /// </summary>
        public bool ClearAdministrators(int dwMachineNumber)
        {
            if (!this.Connected())
            {
                return false;
            }
            foreach (TerminalUser user in this.state.Users.Values)
            {
                user.Privilege = 0;
            }
            return this.Save();
        }

        #endregion

        #region Incidencias

        public bool SSR_SetWorkCode(int AWorkCode, string Name)
        {
            if (!this.Connected())
            {
                return false;
            }
            this.state.WorkCodes[AWorkCode] = Name ?? string.Empty;
            return this.Save();
        }

        public bool SSR_ClearWorkCode()
        {
            if (!this.Connected())
            {
                return false;
            }
            this.state.WorkCodes.Clear();
            return this.Save();
        }

        #endregion

        #region Accesos

        /// <summary>
        /// Sets time zone TZIndex: seven "HHmmHHmm" from-to pairs, Sunday first.
        /// </summary>
        public bool SetTZInfo(int dwMachineNumber, int TZIndex, string TZ)
        {
            if (!this.Connected())
            {
                return false;
            }
            this.state.TimeZones[TZIndex] = TZ ?? string.Empty;
            return this.Save();
        }

        public bool SSR_SetGroupTZ(int dwMachineNumber, int GroupNo, int Tz1, int Tz2, int Tz3, int VaildHoliday, int VerifyStyle)
        {
            if (!this.Connected())
            {
                return false;
            }
            this.state.Groups[GroupNo] = new int[] { Tz1, Tz2, Tz3, VaildHoliday, VerifyStyle };
            return this.Save();
        }

        public bool SSR_SetHoliday(int dwMachineNumber, int HolidayID, int BeginMonth, int BeginDay, int EndMonth, int EndDay, int TimeZoneID)
        {
            if (!this.Connected())
            {
                return false;
            }
            this.state.Holidays[HolidayID] = new int[] { BeginMonth, BeginDay, EndMonth, EndDay, TimeZoneID };
            return this.Save();
        }

        public bool SetUserGroup(int dwMachineNumber, int dwEnrollNumber, int GroupNo)
        {
            if (!this.Connected())
            {
                return false;
            }
            string key = this.state.FindUser(dwEnrollNumber);
            if (key == null)
            {
                return this.NoData();
            }
            this.state.Users[key].Group = GroupNo;
            return this.Save();
        }

        /// <summary>
        /// Sets a user's own time zones, "tz1:tz2:tz3:flag" (flag 1 = use the group's instead).
        /// </summary>
        public bool SetUserTZStr(int dwMachineNumber, int dwEnrollNumber, string TZs)
        {
            if (!this.Connected())
            {
                return false;
            }
            string key = this.state.FindUser(dwEnrollNumber);
            if (key == null)
            {
                return this.NoData();
            }
            this.state.Users[key].TimeZones = TZs ?? string.Empty;
            return this.Save();
        }

        #endregion

        #region Metodos privados

        private bool Open(string name, bool createIfMissing)
        {
            this.Disconnect();
            string path = Path.Combine(StateFolder, name + ".txt");
            try
            {
                TerminalState opened;
                if (File.Exists(path))
                {
                    opened = TerminalState.Load(path);
                }
                else if (createIfMissing)
                {
                    opened = new TerminalState();
                    opened.Serial = "SN-" + name;
                    opened.Save(path);
                }
                else
                {
                    this.lastError = ErrorNotConnected;
                    return false;
                }
                if (string.IsNullOrEmpty(opened.Serial))
                {
                    opened.Serial = "SN-" + name;
                }
                this.state = opened;
                this.statePath = path;
                this.lastError = 0;
                return true;
            }
            catch (Exception ex)
            {
                if (ex is IOException || ex is UnauthorizedAccessException || ex is FormatException || ex is OverflowException)
                {
                    // An unreadable file is a terminal that does not answer.
                    this.lastError = ErrorNotConnected;
                    return false;
                }
                throw;
            }
        }

        private bool Connected()
        {
            if (this.state == null)
            {
                this.lastError = ErrorNotConnected;
                return false;
            }
            this.lastError = 0;
            return true;
        }

        private bool NoData()
        {
            this.lastError = ErrorNoData;
            return false;
        }

        private bool Save()
        {
            try
            {
                this.state.Save(this.statePath);
                return true;
            }
            catch (IOException)
            {
                this.lastError = ErrorNotConnected;
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                this.lastError = ErrorNotConnected;
                return false;
            }
        }

        #endregion
    }
}
