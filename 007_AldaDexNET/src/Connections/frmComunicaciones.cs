using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using BD;
using Utils;
using XPTable.Models;
using ZBCommonControls;
using zkeuemkeeper;

using AldaDex.NET.Properties;

namespace AldaDex.NET.Connections
{
	/// <summary>
	/// Runs one communication job (Order) on the ticked terminals: download punches, load or
	/// delete employees, incidences, time slots and groups, or the access settings. The terminals
	/// come ticked from Comunicaciones.ini, or from Terminals when frmComunicacionesSeleccion
	/// chose them; Employees limits the employee jobs to the chosen ones.
	/// </summary>
	public class frmComunicaciones : Template
	{
		#region Instance

		private static frmComunicaciones Instance = null;

		public static void Open()
		{
			CreateInstance();
			Instance.ShowDialog();
		}

		public static void Open(Form parent)
		{
			CreateInstance();
			Instance.WindowState = FormWindowState.Normal;
			Instance.MdiParent = parent;
			Instance.Show();
			Instance.Activate();
		}

		private static void CreateInstance()
		{
			if (Instance == null)
			{
				Instance = new frmComunicaciones();
			}
		}

		public static frmComunicaciones GetInstance()
		{
			CreateInstance();
			return Instance;
		}

		#endregion

		#region Interfaces

		/// <summary>
		/// The job; read when the window is shown.
		/// </summary>
		public Orders Order;

		/// <summary>
		/// Employee codes for LoadData and DeleteData; null means every employee.
		/// </summary>
		public List<string> Employees;

		/// <summary>
		/// Terminal codes to tick; null means those listed in Comunicaciones.ini.
		/// </summary>
		public List<string> Terminals;

		/// <summary>
		/// Counters of the last download, as SaveCheck answered.
		/// </summary>
		public int ChecksSaved;
		public int ChecksAlreadyInDB;
		public int ChecksUnknownEmployee;
		public int ChecksWithError;

		private CZKEUEM Zk = new CZKEUEM();
		private List<TerminalInfo> terminals = new List<TerminalInfo>();
		private Label lblOrder;
		private Table lvTerminals;
		private ListBox lstLog;
		private System.Windows.Forms.ProgressBar pbProgress;
		private ZBCommonControls.Button cmdAccept;
		private ZBCommonControls.Button cmdCancel;

		public frmComunicaciones()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComunicaciones));
			lblOrder = new Label();
			resources.ApplyResources(lblOrder, "lblOrder");
			lblOrder.BackColor = Color.Transparent;
			lblOrder.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
			lblOrder.Name = "lblOrder";

			lvTerminals = AldaDex.NET.Connections.Terminals.NewCheckTable(resources, "lvTerminals", "chCode", "chDescription", "chState");

			lstLog = new ListBox();
			resources.ApplyResources(lstLog, "lstLog");
			lstLog.HorizontalScrollbar = true;
			lstLog.Name = "lstLog";

			pbProgress = new System.Windows.Forms.ProgressBar();
			resources.ApplyResources(pbProgress, "pbProgress");
			pbProgress.Name = "pbProgress";

			cmdAccept = AldaDex.NET.Connections.Terminals.NewButton("cmdAccept", Resources.aceptar);
			resources.ApplyResources(cmdAccept, "cmdAccept");
			cmdAccept.Click += new EventHandler(cmdAccept_Click);
			cmdCancel = AldaDex.NET.Connections.Terminals.NewButton("cmdCancel", Resources.cancelar);
			resources.ApplyResources(cmdCancel, "cmdCancel");
			cmdCancel.Click += new EventHandler(cmdCancel_Click);

			SuspendLayout();
			AutoScaleMode = AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			Controls.Add(lblOrder);
			Controls.Add(lvTerminals);
			Controls.Add(lstLog);
			Controls.Add(pbProgress);
			Controls.Add(cmdAccept);
			Controls.Add(cmdCancel);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmComunicaciones";
			StartPosition = FormStartPosition.CenterScreen;
			Shown += new EventHandler(frmComunicaciones_Shown);
			FormClosed += new FormClosedEventHandler(frmComunicaciones_FormClosed);
			ResumeLayout(false);
		}

		#endregion

		#region Private Functions


		private static string OrderText(Orders order)
		{
			switch (order)
			{
				case Orders.DownloadChecks:
					return Idioma.Miscelanea.ChecksDownload;
				case Orders.LoadData:
					return Idioma.Miscelanea.EmployeesLoad;
				case Orders.DeleteData:
					return Idioma.Miscelanea.EmployeesDelete;
				case Orders.LoadIncidents:
					return Idioma.Miscelanea.IncidentsLoad;
				case Orders.DeleteIncidents:
					return Idioma.Miscelanea.IncidentsDelete;
				case Orders.LoadSlotsGroups:
					return Idioma.Miscelanea.SlotsGroupsLoad;
				default:
					return Idioma.Miscelanea.AccessSettingsDelete;
			}
		}

		private void Log(string terminal, string text)
		{
			lstLog.Items.Add(terminal == string.Empty ? text : terminal + ": " + text);
			lstLog.TopIndex = lstLog.Items.Count - 1;
			lstLog.Refresh();
		}

		/// <summary>
		/// True when the last call succeeded, or failed only because the terminal had no such
		/// data (last error 0), e.g. a user that is not on it.
		/// </summary>
		private bool DoneOrMissing(bool result)
		{
			int error = 0;
			if (result)
				return true;
			Zk.GetLastError(ref error);
			return error == 0;
		}

		/// <summary>
		/// Fills the terminal grid: the company's terminals, ticked as Terminals or
		/// Comunicaciones.ini says.
		/// </summary>
		public void LoadTerminals()
		{
			lblOrder.Text = OrderText(Order);
			Text = lblOrder.Text;
			lvTerminals.TableModel.Rows.Clear();
			List<TerminalInfo> list = AldaDex.NET.Connections.Terminals.Load();
			if (list == null)
			{
				MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				list = new List<TerminalInfo>();
			}
			terminals = list;
			List<string> ticked = Terminals ?? AldaDex.NET.Connections.Terminals.ReadCommunicationList();
			foreach (TerminalInfo t in terminals)
			{
				AldaDex.NET.Connections.Terminals.AddCheckRow(lvTerminals, ticked.Contains(t.Code), t.Code, t.Description, string.Empty);
			}
		}

		/// <summary>
		/// Runs Order on every ticked terminal, one after the other; false when any of them
		/// failed. Each outcome is logged and shown in the terminal's row.
		/// </summary>
		public bool Communicate()
		{
			bool allDone = true;
			ChecksSaved = ChecksAlreadyInDB = ChecksUnknownEmployee = ChecksWithError = 0;
			lstLog.Items.Clear();
			List<int> rows = new List<int>();
			for (int i = 0; i < lvTerminals.TableModel.Rows.Count; i++)
			{
				if (lvTerminals.TableModel.Rows[i].Cells[0].Checked)
					rows.Add(i);
			}
			pbProgress.Maximum = Math.Max(1, rows.Count);
			pbProgress.Value = 0;

			CheckManagement checks = null;
			if (Order == Orders.DownloadChecks && rows.Count > 0)
			{
				checks = new CheckManagement(companyId);
				if (!checks.StartManager(Software.AldaDex))
				{
					MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}

			UseWaitCursor = true;
			foreach (int i in rows)
			{
				TerminalInfo t = terminals[i];
				Row row = lvTerminals.TableModel.Rows[i];
				row.Cells[3].Text = "...";
				Errors error = AldaDex.NET.Connections.Terminals.Connect(Zk, t);
				bool done = false;
				if (error == Errors.eSUCCESS)
				{
					int n = t.MachineNumber;
					Zk.EnableDevice(n, false);
					done = Run(t, checks);
					Zk.RefreshData(n);
					Zk.EnableDevice(n, true);
				}
				else
				{
					Log(t.Code, AldaDex.NET.Connections.Terminals.ErrorText(error));
				}
				Zk.Disconnect();
				row.Cells[3].Text = done ? "OK" : "Error";
				allDone = allDone && done;
				pbProgress.Value++;
			}
			if (checks != null)
				checks.Dispose();
			if (Order == Orders.DownloadChecks)
			{
				Log(string.Empty, string.Format(Idioma.MessageBoxText.ChecksSaved, ChecksSaved));
				Log(string.Empty, string.Format(Idioma.MessageBoxText.ChecksIgnored, ChecksAlreadyInDB + ChecksUnknownEmployee + ChecksWithError)
					+ " " + string.Format(Idioma.MessageBoxText.ChecksIgnoredDetail, ChecksAlreadyInDB, ChecksUnknownEmployee, ChecksWithError));
			}
			UseWaitCursor = false;
			return allDone;
		}

		private bool Run(TerminalInfo t, CheckManagement checks)
		{
			switch (Order)
			{
				case Orders.DownloadChecks:
					return DownloadChecks(t, checks);
				case Orders.LoadData:
					return LoadEmployees(t);
				case Orders.DeleteData:
					return DeleteEmployees(t);
				case Orders.LoadIncidents:
					return LoadIncidents(t);
				case Orders.DeleteIncidents:
					bool cleared = Zk.SSR_ClearWorkCode();
					Log(t.Code, cleared ? Idioma.MessageBoxText.IncidentsDeleted : Idioma.MessageBoxText.ConnectionError);
					return cleared;
				case Orders.LoadSlotsGroups:
					return LoadSlotsGroups(t);
				default:
					return DeleteAccessSettings(t);
			}
		}

		/// <summary>
		/// Reads the terminal's punches and saves each through CheckManagement (display date and
		/// time; the work code is the incidence). The log is cleared afterwards only when the
		/// company deletes downloaded punches and every punch read was saved or already stored.
		/// </summary>
		private bool DownloadChecks(TerminalInfo t, CheckManagement checks)
		{
			int n = t.MachineNumber;
			if (!Zk.ReadGeneralLogData(n))
			{
				bool empty = DoneOrMissing(false);
				Log(t.Code, empty ? Idioma.MessageBoxText.NoChecks : Idioma.MessageBoxText.ConnectionError);
				return empty;
			}

			string enroll;
			int verify, inOut, year, month, day, hour, minute, second;
			int workCode = 0;
			int read = 0;
			int failed = 0;
			int unknown = 0;
			while (Zk.SSR_GetGeneralLogData(n, out enroll, out verify, out inOut, out year, out month, out day, out hour, out minute, out second, ref workCode))
			{
				DateTime when = new DateTime(year, month, day, hour, minute, second);
				read++;
				SaveResult result = checks.SaveCheck(enroll.PadLeft(LiteCodeLength.EmployeeId, '0'),
					when.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture), when.ToString("HH:mm:ss", CultureInfo.InvariantCulture),
					workCode.ToString(CultureInfo.InvariantCulture).PadLeft(3, '0'), t.Code, inOut, verify);
				switch (result)
				{
					case SaveResult.Saved:
						ChecksSaved++;
						break;
					case SaveResult.AlreadyInDB:
						ChecksAlreadyInDB++;
						break;
					case SaveResult.EmployeeNotExists:
						ChecksUnknownEmployee++;
						unknown++;
						break;
					default:
						ChecksWithError++;
						failed++;
						break;
				}
				workCode = 0;
			}
			Log(t.Code, string.Format(Idioma.MessageBoxText.ChecksRead, read));

			if (failed > 0)
			{
				Log(t.Code, IDB.Err.Description);
				return false;
			}
			// Punches of employees not in the database stay on the terminal.
			if (checks.MustDeleteChecks && unknown == 0 && !Zk.ClearGLog(n))
			{
				Log(t.Code, Idioma.MessageBoxText.ConnectionError);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Sends each chosen employee: name, password, privilege and card, the fingerprints of the
		/// terminal's algorithm (10 on colour-screen terminals, else 9) and, on terminals with
		/// access, the employee's access settings.
		/// </summary>
		private bool LoadEmployees(TerminalInfo t)
		{
			int n = t.MachineNumber;
			string algorithm = Zk.IsTFTMachine(n) ? "10" : "9";
			bool ok = true;
			int sent = 0;
			IDB dr = IDB.Create("SELECT Codigo, Nombre, Apellidos, Password, Privilegios, Tarjeta FROM EMPLEADOS" + companyId + " ORDER BY Codigo");
			while (ok && dr.Read())
			{
				string employee = dr.GetString("Codigo");
				if (Employees != null && !Employees.Contains(employee))
					continue;
				Zk.SetStrCardNumber(dr.GetString("Tarjeta"));
				ok = Zk.SSR_SetUserInfo(n, employee, (dr.GetString("Nombre") + " " + dr.GetString("Apellidos")).Trim(),
					dr.GetString("Password"), dr.GetInt("Privilegios"), true);
				if (ok)
					ok = LoadFingerprints(n, employee, algorithm);
				if (ok && t.Type != DeviceType.AttendanceOnly)
					ok = LoadAccess(t, employee);
				if (ok)
					sent++;
			}
			dr.CloseReader();
			ok = ok && !dr.HasErrors;
			Log(t.Code, string.Format(Idioma.MessageBoxText.EmployeesLoaded, sent) + (ok ? string.Empty : ": " + (dr.HasErrors ? IDB.Err.Description : Idioma.MessageBoxText.ConnectionError)));
			return ok;
		}

		private bool LoadFingerprints(int n, string employee, string algorithm)
		{
			bool ok = true;
			IDB dr = IDB.Create("SELECT Dedo, Cadena FROM EMPLEADOS_HUELLAS" + companyId + " WHERE IdEmpleado = @p0 AND Algoritmo = @p1", employee, algorithm);
			while (ok && dr.Read())
			{
				ok = Zk.SetUserTmpExStr(n, employee, dr.GetInt("Dedo"), 1, dr.GetString("Cadena"));
			}
			dr.CloseReader();
			return ok && !dr.HasErrors;
		}

		/// <summary>
		/// The employee's access on this terminal (EMPLEADOS_ACCESO): his own three slots
		/// (TipoAcceso) or a group; enabled when he has access and no no-access period
		/// (EMPLEADOS_SIN_ACCESO) covers today. A user not on the terminal is skipped.
		/// </summary>
		private bool LoadAccess(TerminalInfo t, string employee)
		{
			int n = t.MachineNumber;
			int enroll = Conversor.StringToInt(employee);
			bool ok = true;
			bool hasAccess = true;
			IDB dr = IDB.Create("SELECT TieneAcceso, TipoAcceso, IdFranja1, IdFranja2, IdFranja3, IdGrupo FROM EMPLEADOS_ACCESO" + companyId + " WHERE IdEmpleado = @p0 AND IdTerminal = @p1",
				employee, t.Code);
			if (dr.Read())
			{
				hasAccess = dr.GetBool("TieneAcceso");
				if (dr.GetBool("TipoAcceso"))
				{
					ok = DoneOrMissing(Zk.SetUserTZStr(n, enroll, string.Format("{0}:{1}:{2}:0",
						Conversor.StringToInt(dr.GetString("IdFranja1")), Conversor.StringToInt(dr.GetString("IdFranja2")), Conversor.StringToInt(dr.GetString("IdFranja3")))));
				}
				else
				{
					ok = DoneOrMissing(Zk.SetUserGroup(n, enroll, Conversor.StringToInt(dr.GetString("IdGrupo"))))
						&& DoneOrMissing(Zk.SetUserTZStr(n, enroll, "0:0:0:1"));
				}
			}
			dr.CloseReader();
			if (dr.HasErrors)
				return false;

			string today = Conversor.DateToString(DateTime.Today);
			long periods = IDB.Scalar("SELECT COUNT(*) FROM EMPLEADOS_SIN_ACCESO" + companyId + " WHERE IdEmpleado = @p0 AND Desde <= @p1 AND (Hasta >= @p1 OR Hasta = '')",
				employee, today);
			if (periods < 0)
				return false;
			return ok && DoneOrMissing(Zk.SSR_EnableUser(n, employee, hasAccess && periods == 0));
		}

		private List<string> ChosenEmployees()
		{
			if (Employees != null)
				return Employees;
			List<string> codes = new List<string>();
			IDB dr = IDB.Create("SELECT Codigo FROM EMPLEADOS" + companyId + " ORDER BY Codigo");
			while (dr.Read())
				codes.Add(dr.GetString("Codigo"));
			dr.CloseReader();
			return codes;
		}

		/// <summary>
		/// Deletes the chosen employees (with fingerprints and password) from the terminal; one
		/// that is not on it counts as deleted.
		/// </summary>
		private bool DeleteEmployees(TerminalInfo t)
		{
			bool ok = true;
			int deleted = 0;
			foreach (string employee in ChosenEmployees())
			{
				ok = DoneOrMissing(Zk.SSR_DeleteEnrollData(t.MachineNumber, employee, 12));
				if (!ok)
					break;
				deleted++;
			}
			Log(t.Code, string.Format(Idioma.MessageBoxText.EmployeesDeleted, deleted) + (ok ? string.Empty : ": " + Idioma.MessageBoxText.ConnectionError));
			return ok;
		}

		/// <summary>
		/// Sends the company's incidences as the terminal's work codes.
		/// </summary>
		private bool LoadIncidents(TerminalInfo t)
		{
			bool ok = true;
			int sent = 0;
			IDB dr = IDB.Create("SELECT Codigo, Descripcion FROM INCIDENCIAS" + companyId + " ORDER BY Codigo");
			while (ok && dr.Read())
			{
				ok = Zk.SSR_SetWorkCode(Conversor.StringToInt(dr.GetString("Codigo")), dr.GetString("Descripcion"));
				if (ok)
					sent++;
			}
			dr.CloseReader();
			ok = ok && !dr.HasErrors;
			Log(t.Code, string.Format(Idioma.MessageBoxText.IncidentsLoaded, sent) + (ok ? string.Empty : ": " + Idioma.MessageBoxText.ConnectionError));
			return ok;
		}

		/// <summary>
		/// One "HHmmHHmm" pair a weekday, Sunday first, from the slot row (1 = Monday ... 7 =
		/// Sunday); a day without access is "00000000".
		/// </summary>
		private static string TimeZoneText(IDB slot)
		{
			string text = string.Empty;
			int[] days = new int[] { 7, 1, 2, 3, 4, 5, 6 };
			foreach (int day in days)
			{
				if (slot.GetBool("SinAcceso" + day))
					text += "00000000";
				else
					text += Conversor.TimeToString(Conversor.StringToTime(slot.GetString("Desde" + day)), false)
						+ Conversor.TimeToString(Conversor.StringToTime(slot.GetString("Hasta" + day)), false);
			}
			return text;
		}

		/// <summary>
		/// Sends the terminal's time slots, groups and holidays, then the access settings of the
		/// employees that have a row for it.
		/// </summary>
		private bool LoadSlotsGroups(TerminalInfo t)
		{
			int n = t.MachineNumber;
			if (t.Type == DeviceType.AttendanceOnly)
			{
				Log(t.Code, Idioma.MessageBoxText.AttendanceTerminal);
				return true;
			}

			bool ok = true;
			IDB dr = IDB.Create("SELECT * FROM ACCESOS_FRANJAS" + companyId + " WHERE IdTerminal = @p0 ORDER BY Codigo", t.Code);
			while (ok && dr.Read())
				ok = Zk.SetTZInfo(n, Conversor.StringToInt(dr.GetString("Codigo")), TimeZoneText(dr));
			dr.CloseReader();
			ok = ok && !dr.HasErrors;

			if (ok)
			{
				dr = IDB.Create("SELECT Codigo, IdFranja1, IdFranja2, IdFranja3 FROM ACCESOS_GRUPOS" + companyId + " WHERE IdTerminal = @p0 ORDER BY Codigo", t.Code);
				while (ok && dr.Read())
					ok = Zk.SSR_SetGroupTZ(n, Conversor.StringToInt(dr.GetString("Codigo")), Conversor.StringToInt(dr.GetString("IdFranja1")),
						Conversor.StringToInt(dr.GetString("IdFranja2")), Conversor.StringToInt(dr.GetString("IdFranja3")), 1, 0);
				dr.CloseReader();
				ok = ok && !dr.HasErrors;
			}

			if (ok)
			{
				int holiday = 0;
				dr = IDB.Create("SELECT Desde, Hasta FROM TERMINALES_SIN_ACCESO" + companyId + " WHERE IdTerminal = @p0 ORDER BY Desde", t.Code);
				while (ok && dr.Read())
				{
					DateTime from = Conversor.StringToDate(dr.GetString("Desde"));
					DateTime to = Conversor.StringToDate(dr.GetString("Hasta"));
					if (to == DateTime.MinValue)
						to = from;
					ok = Zk.SSR_SetHoliday(n, ++holiday, from.Month, from.Day, to.Month, to.Day, 0);
				}
				dr.CloseReader();
				ok = ok && !dr.HasErrors;
			}

			if (ok)
			{
				dr = IDB.Create("SELECT IdEmpleado FROM EMPLEADOS_ACCESO" + companyId + " WHERE IdTerminal = @p0 ORDER BY IdEmpleado", t.Code);
				while (ok && dr.Read())
					ok = LoadAccess(t, dr.GetString("IdEmpleado"));
				dr.CloseReader();
				ok = ok && !dr.HasErrors;
			}

			Log(t.Code, ok ? Idioma.MessageBoxText.SlotsGroupsLoaded : (dr.HasErrors ? IDB.Err.Description : Idioma.MessageBoxText.ConnectionError));
			return ok;
		}

		/// <summary>
		/// Puts the terminal's access back to its defaults: time zone 1 open all day, group 1
		/// using it, the other slots, groups and holidays empty, and every employee with a row
		/// for it in group 1 and enabled.
		/// </summary>
		private bool DeleteAccessSettings(TerminalInfo t)
		{
			int n = t.MachineNumber;
			if (t.Type == DeviceType.AttendanceOnly)
			{
				Log(t.Code, Idioma.MessageBoxText.AttendanceTerminal);
				return true;
			}

			bool ok = true;
			IDB dr = IDB.Create("SELECT Codigo FROM ACCESOS_FRANJAS" + companyId + " WHERE IdTerminal = @p0", t.Code);
			while (ok && dr.Read())
				ok = Zk.SetTZInfo(n, Conversor.StringToInt(dr.GetString("Codigo")), "00000000000000000000000000000000000000000000000000000000");
			dr.CloseReader();
			ok = ok && !dr.HasErrors;

			if (ok)
			{
				dr = IDB.Create("SELECT Codigo FROM ACCESOS_GRUPOS" + companyId + " WHERE IdTerminal = @p0", t.Code);
				while (ok && dr.Read())
					ok = Zk.SSR_SetGroupTZ(n, Conversor.StringToInt(dr.GetString("Codigo")), 0, 0, 0, 0, 0);
				dr.CloseReader();
				ok = ok && !dr.HasErrors;
			}

			if (ok)
			{
				long holidays = IDB.Scalar("SELECT COUNT(*) FROM TERMINALES_SIN_ACCESO" + companyId + " WHERE IdTerminal = @p0", t.Code);
				ok = holidays >= 0;
				for (int holiday = 1; ok && holiday <= holidays; holiday++)
					ok = Zk.SSR_SetHoliday(n, holiday, 0, 0, 0, 0, 0);
			}

			ok = ok && Zk.SetTZInfo(n, 1, "00002359000023590000235900002359000023590000235900002359")
				&& Zk.SSR_SetGroupTZ(n, 1, 1, 0, 0, 0, 0);

			if (ok)
			{
				dr = IDB.Create("SELECT IdEmpleado FROM EMPLEADOS_ACCESO" + companyId + " WHERE IdTerminal = @p0", t.Code);
				while (ok && dr.Read())
				{
					string employee = dr.GetString("IdEmpleado");
					int enroll = Conversor.StringToInt(employee);
					ok = DoneOrMissing(Zk.SetUserGroup(n, enroll, 1)) && DoneOrMissing(Zk.SetUserTZStr(n, enroll, "0:0:0:1"))
						&& DoneOrMissing(Zk.SSR_EnableUser(n, employee, true));
				}
				dr.CloseReader();
				ok = ok && !dr.HasErrors;
			}

			Log(t.Code, ok ? Idioma.MessageBoxText.AccessSettingsDeleted : Idioma.MessageBoxText.ConnectionError);
			return ok;
		}

		#endregion

		#region Events

		private void frmComunicaciones_Shown(object sender, EventArgs e)
		{
			LoadTerminals();
		}

		private void frmComunicaciones_FormClosed(object sender, FormClosedEventArgs e)
		{
			Instance.Dispose();
			Instance = null;
		}

		private void cmdAccept_Click(object sender, EventArgs e)
		{
			cmdAccept.Enabled = false;
			Communicate();
			cmdAccept.Enabled = true;
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		#endregion
	}
}
