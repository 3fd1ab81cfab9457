/*
 * Runs maintenance commands against the one terminal chosen in a combo box. Each button handler
 * passes Run a log caption and a TerminalAction. Run looks up the selected terminal, connects the
 * shared Zk object, calls the action with the machine number, writes one summary line and
 * disconnects. Clearing punches, users or administrators first asks for confirmation; information
 * and restart do not. Information writes its own lines while the action runs, before Run adds the
 * summary line.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using BD;
using Utils;
using ZBCommonControls;
using zkeuemkeeper;

using AldaDex.NET.Properties;

namespace AldaDex.NET.Connections
{
	/// <summary>
	/// Terminal maintenance: information (serial number, firmware, clock and counts), deleting
	/// the punches, the users or the administrators, and restarting the terminal.
	/// </summary>
	public class frmTerminalManteinance : Template
	{
		#region Instance

		private static frmTerminalManteinance Instance = null;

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
				Instance = new frmTerminalManteinance();
			}
		}

		public static frmTerminalManteinance GetInstance()
		{
			CreateInstance();
			return Instance;
		}

		#endregion

		#region Interfaces

		/// <summary>
		/// Matches Information and the Zk methods that clear data or restart the device, so the
		/// handlers can pass them to Run as method groups.
		/// </summary>
		private delegate bool TerminalAction(int machineNumber);

		private CZKEUEM Zk = new CZKEUEM();
		private List<TerminalInfo> terminals = new List<TerminalInfo>();
		private Label lblTerminal;
		private ZBCommonControls.ComboBox cmbTerminal;
		private ZBCommonControls.Button cmdInfo;
		private ZBCommonControls.Button cmdClearPunches;
		private ZBCommonControls.Button cmdClearUsers;
		private ZBCommonControls.Button cmdClearAdministrators;
		private ZBCommonControls.Button cmdRestart;
		private ZBCommonControls.Button cmdClose;
		private ListBox lstLog;

		public frmTerminalManteinance()
		{
			InitializeComponent();
			LoadTerminals();
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalManteinance));
			lblTerminal = new Label();
			resources.ApplyResources(lblTerminal, "lblTerminal");
			lblTerminal.BackColor = Color.Transparent;
			lblTerminal.Name = "lblTerminal";
			cmbTerminal = new ZBCommonControls.ComboBox();
			resources.ApplyResources(cmbTerminal, "cmbTerminal");
			cmbTerminal.Name = "cmbTerminal";

			cmdInfo = Terminals.NewButton("cmdInfo", null);
			resources.ApplyResources(cmdInfo, "cmdInfo");
			cmdInfo.Click += new EventHandler(cmdInfo_Click);
			cmdClearPunches = Terminals.NewButton("cmdClearPunches", null);
			resources.ApplyResources(cmdClearPunches, "cmdClearPunches");
			cmdClearPunches.Click += new EventHandler(cmdClearPunches_Click);
			cmdClearUsers = Terminals.NewButton("cmdClearUsers", null);
			resources.ApplyResources(cmdClearUsers, "cmdClearUsers");
			cmdClearUsers.Click += new EventHandler(cmdClearUsers_Click);
			cmdClearAdministrators = Terminals.NewButton("cmdClearAdministrators", null);
			resources.ApplyResources(cmdClearAdministrators, "cmdClearAdministrators");
			cmdClearAdministrators.Click += new EventHandler(cmdClearAdministrators_Click);
			cmdRestart = Terminals.NewButton("cmdRestart", null);
			resources.ApplyResources(cmdRestart, "cmdRestart");
			cmdRestart.Click += new EventHandler(cmdRestart_Click);

			lstLog = new ListBox();
			resources.ApplyResources(lstLog, "lstLog");
			lstLog.HorizontalScrollbar = true;
			lstLog.Name = "lstLog";

			cmdClose = Terminals.NewButton("cmdClose", Resources.cancelar);
			resources.ApplyResources(cmdClose, "cmdClose");
			cmdClose.Click += new EventHandler(cmdClose_Click);

			SuspendLayout();
			AutoScaleMode = AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			Controls.Add(lblTerminal);
			Controls.Add(cmbTerminal);
			Controls.Add(cmdInfo);
			Controls.Add(cmdClearPunches);
			Controls.Add(cmdClearUsers);
			Controls.Add(cmdClearAdministrators);
			Controls.Add(cmdRestart);
			Controls.Add(lstLog);
			Controls.Add(cmdClose);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			Name = "frmTerminalManteinance";
			FormClosed += new FormClosedEventHandler(frmTerminalManteinance_FormClosed);
			ResumeLayout(false);
		}

		#endregion

		#region Private Functions

		private void LoadTerminals()
		{
			cmbTerminal.Clear();
			List<TerminalInfo> list = Terminals.Load();
			if (list == null)
			{
				MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				// On a failed load the error is shown and the combo box stays empty, so Chosen
				// finds nothing and every action does nothing.
				list = new List<TerminalInfo>();
			}
			terminals = list;
			foreach (TerminalInfo t in terminals)
			{
				// The terminal code is the item key, which Chosen compares against.
				cmbTerminal.AddItem(t.Code + " - " + t.Description, t.Code);
			}
			// The first terminal is preselected, so the buttons work without the user choosing
			// one.
			if (terminals.Count > 0)
				cmbTerminal.SelectedIndex = 0;
		}

		private TerminalInfo Chosen()
		{
			// A linear search by code. If two terminals shared a code, the first one would win.
			foreach (TerminalInfo t in terminals)
			{
				if (t.Code == cmbTerminal.SelectedKey)
					return t;
			}
			return null;
		}

		/// <summary>
		/// Opens the chosen terminal, runs the action and closes it; the outcome goes to the log.
		/// </summary>
		private bool Run(string what, TerminalAction action)
		{
			TerminalInfo t = Chosen();
			// Nothing is logged and no connection is tried when no terminal matches the selection.
			if (t == null)
				return false;
			UseWaitCursor = true;
			Errors error = Terminals.Connect(Zk, t);
			bool done = false;
			if (error == Errors.eSUCCESS)
			{
				done = action(t.MachineNumber);
				// A successful action logs only the caption. A failed one adds the
				// connection-error text after the caption.
				lstLog.Items.Add(t.Code + ": " + what + (done ? string.Empty : ": " + Idioma.MessageBoxText.ConnectionError));
			}
			else
			{
				lstLog.Items.Add(t.Code + ": " + Terminals.ErrorText(error));
			}
			// Disconnects after both outcomes, so Zk is free for the next button.
			Zk.Disconnect();
			// Scrolls to the newest line. The list always has at least one line here, because a
			// line was just added.
			lstLog.TopIndex = lstLog.Items.Count - 1;
			UseWaitCursor = false;
			return done;
		}

		/// <summary>
		/// Logs the serial number, firmware, clock and the counts of administrators, users,
		/// fingerprints and punches.
		/// </summary>
		private bool Information(int n)
		{
			string serial;
			string firmware = string.Empty;
			int year = 0, month = 0, day = 0, hour = 0, minute = 0, second = 0;
			// The chain stops at the first call that fails and returns false without logging
			// anything, so Run records the failure instead.
			if (!Zk.GetSerialNumber(n, out serial) || !Zk.GetFirmwareVersion(n, ref firmware)
				|| !Zk.GetDeviceTime(n, ref year, ref month, ref day, ref hour, ref minute, ref second))
				return false;
			lstLog.Items.Add(Idioma.Miscelanea.SerialNumber + ": " + serial);
			lstLog.Items.Add("Firmware: " + firmware);
			lstLog.Items.Add(Idioma.Miscelanea.Clock + ": " + new DateTime(year, month, day, hour, minute, second).ToString("dd/MM/yyyy HH:mm:ss"));
			string[] names = new string[] { Idioma.Miscelanea.Administrators, Idioma.Miscelanea.Users, Idioma.Miscelanea.Fingerprints, Idioma.Miscelanea.Checks };
			// status[i] is the code read for names[i]; for example, code 6 fills the Checks line.
			// Both arrays must keep the same length and order.
			int[] status = new int[] { 1, 2, 3, 6 };
			for (int i = 0; i < status.Length; i++)
			{
				int value = 0;
				// A failed status read ends with false, but the lines already added stay in the
				// log.
				if (!Zk.GetDeviceStatus(n, status[i], ref value))
					return false;
				lstLog.Items.Add(names[i] + ": " + value);
			}
			return true;
		}

		private bool Confirm(string question)
		{
			// Only Yes confirms; any other answer cancels the action.
			return MessageBox.Show(question, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}

		#endregion

		#region Events

		private void cmdInfo_Click(object sender, EventArgs e)
		{
			Run(Idioma.MessageBoxText.TerminalInformation, Information);
		}

		private void cmdClearPunches_Click(object sender, EventArgs e)
		{
			// Clearing is destructive, so the question comes before any connection is made.
			if (Confirm(Idioma.MessageBoxText.DeleteTerminalChecks))
				Run(Idioma.MessageBoxText.ChecksDeleted, Zk.ClearGLog);
		}

		private void cmdClearUsers_Click(object sender, EventArgs e)
		{
			if (Confirm(Idioma.MessageBoxText.DeleteTerminalData))
				Run(Idioma.MessageBoxText.DataDeleted, Zk.ClearKeeperData);
		}

		private void cmdClearAdministrators_Click(object sender, EventArgs e)
		{
			if (Confirm(Idioma.MessageBoxText.DeleteTerminalAdministrators))
				Run(Idioma.MessageBoxText.AdministratorsDeleted, Zk.ClearAdministrators);
		}

		private void cmdRestart_Click(object sender, EventArgs e)
		{
			// Restart runs straight away, without a confirmation.
			Run(Idioma.MessageBoxText.Restarted, Zk.RestartDevice);
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void frmTerminalManteinance_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Clears the single instance so that the next Open reloads the terminal list.
			Instance.Dispose();
			Instance = null;
		}

		#endregion
	}
}
