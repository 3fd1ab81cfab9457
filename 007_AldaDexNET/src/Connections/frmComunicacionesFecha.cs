/*
 * Sets the clock of the terminals ticked in a check table. The constructor builds the controls and
 * then fills the table from Terminals.Load, ticking the codes found in the communication list. On
 * Accept, SetTime goes through the rows in order and, for each ticked one, connects the shared Zk
 * object. It sends either the PC time or the picked date and time, logs one line for that terminal
 * and disconnects. One instance is kept in a static field and is cleared when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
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
	/// Sets the clock of the ticked terminals to the PC's time or to a given date and time.
	/// </summary>
	public class frmComunicacionesFecha : Template
	{
		#region Instance

		/// <summary>
		/// Shared by both Open overloads and GetInstance. FormClosed sets it back to null, so the
		/// next Open builds a new form.
		/// </summary>
		private static frmComunicacionesFecha Instance = null;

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
				Instance = new frmComunicacionesFecha();
			}
		}

		public static frmComunicacionesFecha GetInstance()
		{
			CreateInstance();
			return Instance;
		}

		#endregion

		#region Interfaces

		private CZKEUEM Zk = new CZKEUEM();
		private List<TerminalInfo> terminals = new List<TerminalInfo>();
		private Table lvTerminals;
		private Group grDate;
		private RadioButton rbPcTime;
		private RadioButton rbOtherTime;
		private DateTimePicker dtpDate;
		private DateUpDown udTime;
		private ListBox lstLog;
		private ZBCommonControls.Button cmdAccept;
		private ZBCommonControls.Button cmdCancel;

		public frmComunicacionesFecha()
		{
			InitializeComponent();
			LoadTerminals();
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComunicacionesFecha));
			lvTerminals = Terminals.NewCheckTable(resources, "lvTerminals", "chCode", "chDescription");

			grDate = Terminals.NewGroup("grDate");
			resources.ApplyResources(grDate, "grDate");
			rbPcTime = new RadioButton();
			resources.ApplyResources(rbPcTime, "rbPcTime");
			rbPcTime.BackColor = Color.Transparent;
			rbPcTime.Name = "rbPcTime";
			rbPcTime.Checked = true;
			rbPcTime.CheckedChanged += new EventHandler(rbPcTime_CheckedChanged);
			rbOtherTime = new RadioButton();
			resources.ApplyResources(rbOtherTime, "rbOtherTime");
			rbOtherTime.BackColor = Color.Transparent;
			rbOtherTime.Name = "rbOtherTime";
			dtpDate = new DateTimePicker();
			resources.ApplyResources(dtpDate, "dtpDate");
			dtpDate.Format = DateTimePickerFormat.Short;
			dtpDate.Name = "dtpDate";
			dtpDate.Enabled = false;
			udTime = new DateUpDown();
			resources.ApplyResources(udTime, "udTime");
			udTime.DefaultDataType = DataType.Time;
			udTime.IsNullable = false;
			udTime.Name = "udTime";
			udTime.Value = DateTime.Now.TimeOfDay;
			udTime.Enabled = false;
			grDate.Controls.Add(rbPcTime);
			grDate.Controls.Add(rbOtherTime);
			grDate.Controls.Add(dtpDate);
			grDate.Controls.Add(udTime);

			lstLog = new ListBox();
			resources.ApplyResources(lstLog, "lstLog");
			lstLog.HorizontalScrollbar = true;
			lstLog.Name = "lstLog";

			cmdAccept = Terminals.NewButton("cmdAccept", Resources.aceptar);
			resources.ApplyResources(cmdAccept, "cmdAccept");
			cmdAccept.Click += new EventHandler(cmdAccept_Click);
			cmdCancel = Terminals.NewButton("cmdCancel", Resources.cancelar);
			resources.ApplyResources(cmdCancel, "cmdCancel");
			cmdCancel.Click += new EventHandler(cmdCancel_Click);

			SuspendLayout();
			AutoScaleMode = AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			Controls.Add(lvTerminals);
			Controls.Add(grDate);
			Controls.Add(lstLog);
			Controls.Add(cmdAccept);
			Controls.Add(cmdCancel);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			Name = "frmComunicacionesFecha";
			FormClosed += new FormClosedEventHandler(frmComunicacionesFecha_FormClosed);
			ResumeLayout(false);
		}

		#endregion

		#region Private Functions

		private void LoadTerminals()
		{
			lvTerminals.TableModel.Rows.Clear();
			List<TerminalInfo> list = Terminals.Load();
			if (list == null)
			{
				// When loading fails, the error is shown and the form goes on with an empty list,
				// so it still opens, with no rows.
				MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				list = new List<TerminalInfo>();
			}
			// Kept in the same order as the rows added below, because SetTime finds a row's
			// terminal by its row index.
			terminals = list;
			List<string> ticked = Terminals.ReadCommunicationList();
			foreach (TerminalInfo t in terminals)
			{
				Terminals.AddCheckRow(lvTerminals, ticked.Contains(t.Code), t.Code, t.Description);
			}
		}

		/// <summary>
		/// Sets the clock of every ticked terminal; false when any of them failed.
		/// </summary>
		private bool SetTime()
		{
			bool allDone = true;
			lstLog.Items.Clear();
			for (int i = 0; i < lvTerminals.TableModel.Rows.Count; i++)
			{
				// Unticked rows are skipped without any connection being made.
				if (!lvTerminals.TableModel.Rows[i].Cells[0].Checked)
					continue;
				TerminalInfo t = terminals[i];
				Errors error = Terminals.Connect(Zk, t);
				// Stays false when the connection fails, so a terminal that could not be reached
				// also makes SetTime return false.
				bool done = false;
				if (error == Errors.eSUCCESS)
				{
					int n = t.MachineNumber;
					if (rbPcTime.Checked)
					{
						done = Zk.SetDeviceTime(n);
					}
					else
					{
						// The picker's date plus the time held by udTime, which starts from
						// TimeOfDay. For example, a picked day with 14:30 in the box gives that
						// day at 14:30.
						DateTime when = dtpDate.Value.Date + udTime.Value;
						// The box shows hours and minutes only: the seconds sent are 0.
						done = Zk.SetDeviceTime2(n, when.Year, when.Month, when.Day, when.Hour, when.Minute, 0);
					}
					lstLog.Items.Add(t.Code + ": " + (done ? Idioma.MessageBoxText.DateTimeSet : Idioma.MessageBoxText.ConnectionError));
				}
				else
				{
					lstLog.Items.Add(t.Code + ": " + Terminals.ErrorText(error));
				}
				// Runs after every ticked terminal, whether or not the connection worked, so Zk is
				// closed before the next row.
				Zk.Disconnect();
				// One failure makes the result false, but the loop still goes on to the remaining
				// terminals.
				allDone = allDone && done;
			}
			return allDone;
		}

		#endregion

		#region Events

		private void rbPcTime_CheckedChanged(object sender, EventArgs e)
		{
			// The picked date and time can only be changed while the other-time option is chosen.
			// Both buttons sit in the same group, so choosing either one raises this handler.
			dtpDate.Enabled = !rbPcTime.Checked;
			udTime.Enabled = !rbPcTime.Checked;
		}

		private void cmdAccept_Click(object sender, EventArgs e)
		{
			UseWaitCursor = true;
			// The connections run on the UI thread, so the wait cursor covers the whole loop.
			SetTime();
			UseWaitCursor = false;
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void frmComunicacionesFecha_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Disposing the form and clearing the field keeps the static reference from pointing
			// at a closed form.
			Instance.Dispose();
			Instance = null;
		}

		#endregion
	}
}
