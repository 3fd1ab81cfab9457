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
			lvTerminals = Terminals.NewCheckTable("lvTerminals", new Rectangle(8, 8, 330, 220), "Code", "Description");

			grDate = Terminals.NewGroup("grDate", "Date and time", new Rectangle(346, 8, 220, 130));
			rbPcTime = new RadioButton();
			rbPcTime.Bounds = new Rectangle(8, 24, 200, 20);
			rbPcTime.BackColor = Color.Transparent;
			rbPcTime.Name = "rbPcTime";
			rbPcTime.Text = "The computer's date and time";
			rbPcTime.Checked = true;
			rbPcTime.CheckedChanged += new EventHandler(rbPcTime_CheckedChanged);
			rbOtherTime = new RadioButton();
			rbOtherTime.Bounds = new Rectangle(8, 46, 200, 20);
			rbOtherTime.BackColor = Color.Transparent;
			rbOtherTime.Name = "rbOtherTime";
			rbOtherTime.Text = "This date and time:";
			dtpDate = new DateTimePicker();
			dtpDate.Bounds = new Rectangle(26, 70, 110, 20);
			dtpDate.Format = DateTimePickerFormat.Short;
			dtpDate.Name = "dtpDate";
			dtpDate.Enabled = false;
			udTime = new DateUpDown();
			udTime.Bounds = new Rectangle(26, 96, 80, 20);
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
			lstLog.Bounds = new Rectangle(346, 146, 220, 82);
			lstLog.Name = "lstLog";

			cmdAccept = Terminals.NewButton("cmdAccept", "Send", Resources.aceptar, new Rectangle(376, 236, 92, 28));
			cmdAccept.Click += new EventHandler(cmdAccept_Click);
			cmdCancel = Terminals.NewButton("cmdCancel", "Close", Resources.cancelar, new Rectangle(474, 236, 92, 28));
			cmdCancel.Click += new EventHandler(cmdCancel_Click);

			SuspendLayout();
			AutoScaleMode = AutoScaleMode.None;
			ClientSize = new Size(574, 272);
			Controls.Add(lvTerminals);
			Controls.Add(grDate);
			Controls.Add(lstLog);
			Controls.Add(cmdAccept);
			Controls.Add(cmdCancel);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			Name = "frmComunicacionesFecha";
			Text = "Set the terminals' date and time";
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
				MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				list = new List<TerminalInfo>();
			}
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
				if (!lvTerminals.TableModel.Rows[i].Cells[0].Checked)
					continue;
				TerminalInfo t = terminals[i];
				Errors error = Terminals.Connect(Zk, t);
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
						DateTime when = dtpDate.Value.Date + udTime.Value;
						done = Zk.SetDeviceTime2(n, when.Year, when.Month, when.Day, when.Hour, when.Minute, when.Second);
					}
					lstLog.Items.Add(t.Code + ": " + (done ? "date and time set" : Idioma.MessageBoxText.ConnectionError));
				}
				else
				{
					lstLog.Items.Add(t.Code + ": " + Terminals.ErrorText(error));
				}
				Zk.Disconnect();
				allDone = allDone && done;
			}
			return allDone;
		}

		#endregion

		#region Events

		private void rbPcTime_CheckedChanged(object sender, EventArgs e)
		{
			dtpDate.Enabled = !rbPcTime.Checked;
			udTime.Enabled = !rbPcTime.Checked;
		}

		private void cmdAccept_Click(object sender, EventArgs e)
		{
			UseWaitCursor = true;
			SetTime();
			UseWaitCursor = false;
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void frmComunicacionesFecha_FormClosed(object sender, FormClosedEventArgs e)
		{
			Instance.Dispose();
			Instance = null;
		}

		#endregion
	}
}
