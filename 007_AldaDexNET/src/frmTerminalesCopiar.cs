/*
 * Copies the access setup of the terminal in terminalId onto the terminals the user ticks.
 * LoadData fills the target list from the database. Accept runs Copy, which for each ticked
 * terminal calls CopyTable on up to four tables, deleting the target's rows and inserting the
 * source's rows under the target's code.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using BD;
using Utils;
using XPTable.Models;
using ZBCommonControls;

using AldaDex.NET.Connections;
using AldaDex.NET.Properties;

namespace AldaDex.NET
{
	/// <summary>
	/// Copies a terminal's access setup (time slots, groups, holidays and the employees' access)
	/// to the ticked terminals, replacing theirs. frmTerminales sets terminalId and
	/// terminalDescription, calls LoadData and opens it modally.
	/// </summary>
	public class frmTerminalesCopiar : Template
	{
		#region Instance

		/// <summary>
		/// The shared single form. FormClosed disposes it and sets this to null, so the next
		/// GetInstance builds a fresh form whose list stays empty until LoadData runs.
		/// </summary>
		private static frmTerminalesCopiar Instance = null;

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
				Instance = new frmTerminalesCopiar();
			}
		}

		public static frmTerminalesCopiar GetInstance()
		{
			CreateInstance();
			return Instance;
		}

		#endregion

		#region Interfaces

		/// <summary>
		/// The terminal whose settings are copied.
		/// </summary>
		public string terminalId = string.Empty;
		public string terminalDescription = string.Empty;

		private Label lblSource;
		private Table lvTerminals;
		private Group grCopy;
		private CheckBox chkTimeSlots;
		private CheckBox chkGroups;
		private CheckBox chkHolidays;
		private CheckBox chkEmployees;
		private ZBCommonControls.Button cmdAccept;
		private ZBCommonControls.Button cmdCancel;

		public frmTerminalesCopiar()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalesCopiar));
			lblSource = new Label();
			resources.ApplyResources(lblSource, "lblSource");
			lblSource.BackColor = Color.Transparent;
			lblSource.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			lblSource.Name = "lblSource";

			lvTerminals = Terminals.NewCheckTable(resources, "lvTerminals", "chCode", "chDescription");

			grCopy = Terminals.NewGroup("grCopy");
			resources.ApplyResources(grCopy, "grCopy");
			chkTimeSlots = NewCheckBox("chkTimeSlots");
			resources.ApplyResources(chkTimeSlots, "chkTimeSlots");
			chkGroups = NewCheckBox("chkGroups");
			resources.ApplyResources(chkGroups, "chkGroups");
			chkHolidays = NewCheckBox("chkHolidays");
			resources.ApplyResources(chkHolidays, "chkHolidays");
			chkEmployees = NewCheckBox("chkEmployees");
			resources.ApplyResources(chkEmployees, "chkEmployees");
			grCopy.Controls.Add(chkTimeSlots);
			grCopy.Controls.Add(chkGroups);
			grCopy.Controls.Add(chkHolidays);
			grCopy.Controls.Add(chkEmployees);

			cmdAccept = Terminals.NewButton("cmdAccept", Resources.aceptar);
			resources.ApplyResources(cmdAccept, "cmdAccept");
			cmdAccept.Click += new EventHandler(cmdAccept_Click);
			cmdCancel = Terminals.NewButton("cmdCancel", Resources.cancelar);
			resources.ApplyResources(cmdCancel, "cmdCancel");
			cmdCancel.Click += new EventHandler(cmdCancel_Click);

			SuspendLayout();
			AutoScaleMode = AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			Controls.Add(lblSource);
			Controls.Add(lvTerminals);
			Controls.Add(grCopy);
			Controls.Add(cmdAccept);
			Controls.Add(cmdCancel);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmTerminalesCopiar";
			StartPosition = FormStartPosition.CenterScreen;
			FormClosed += new FormClosedEventHandler(frmTerminalesCopiar_FormClosed);
			ResumeLayout(false);
		}

		private static CheckBox NewCheckBox(string name)
		{
			CheckBox box = new CheckBox();
			box.BackColor = Color.Transparent;
			// Every part starts ticked, so by default all four tables are copied.
			box.Checked = true;
			box.Name = name;
			return box;
		}

		#endregion

		#region Private Functions


		/// <summary>
		/// Lists the company's other terminals that have access control (attendance-only ones
		/// have no slots or groups).
		/// </summary>
		public void LoadData()
		{
			lblSource.Text = terminalId + " - " + terminalDescription;
			lvTerminals.TableModel.Rows.Clear();
			// The source terminal and attendance-only devices are left out. Every listed terminal
			// starts unticked, so Accept with nothing ticked copies nothing and just closes.
			IDB dr = IDB.Create("SELECT Codigo, Descripcion FROM TERMINALES" + companyId + " WHERE Codigo <> @p0 AND Tipo <> @p1 ORDER BY Codigo",
				terminalId, (int)DeviceType.AttendanceOnly);
			while (dr.Read())
			{
				Terminals.AddCheckRow(lvTerminals, false, dr.GetString("Codigo"), dr.GetString("Descripcion"));
			}
			dr.CloseReader();
			// Errors are checked only after the reader closes. Rows read before an error stay in
			// the list.
			if (dr.HasErrors)
				MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// Replaces the target's rows of the table by the source terminal's, with IdTerminal
		/// changed. NULL columns are left out of the insert.
		/// </summary>
		private bool CopyTable(string table, string target)
		{
			// The target's old rows go first. If the delete fails, nothing is inserted and false
			// is returned.
			bool ok = IDB.Delete(table + companyId, "IdTerminal = @p0", target);
			if (!ok)
				return false;
			IDB dr = IDB.Create("SELECT * FROM " + table + companyId + " WHERE IdTerminal = @p0", terminalId);
			// A failed save stops the loop, and this code does not remove the rows already
			// inserted.
			while (ok && dr.Read())
			{
				List<string> fields = new List<string>();
				List<string> values = new List<string>();
				for (int i = 0; i < dr.FieldCount; i++)
				{
					string field = dr.GetFieldName(i);
					// Every non-NULL value is passed as text. For example, a row with IdTerminal =
					// source, A = 5 and B NULL is saved as IdTerminal = target, A = "5".
					if (dr.GetData(field) is DBNull)
						continue;
					fields.Add(field);
					values.Add(string.Equals(field, "IdTerminal", StringComparison.OrdinalIgnoreCase) ? target : dr.GetString(field));
				}
				ok = IDB.Save(table + companyId, fields.ToArray(), values.ToArray());
			}
			dr.CloseReader();
			return ok && !dr.HasErrors;
		}

		/// <summary>
		/// Copies the ticked parts to every ticked terminal; stops at the first failure.
		/// </summary>
		private bool Copy()
		{
			bool ok = true;
			// Once ok turns false, the remaining tables and targets are skipped. Copies already
			// made to earlier targets are not undone here.
			foreach (string target in Terminals.Checked(lvTerminals, 1))
			{
				if (ok && chkTimeSlots.Checked)
					ok = CopyTable("ACCESOS_FRANJAS", target);
				if (ok && chkGroups.Checked)
					ok = CopyTable("ACCESOS_GRUPOS", target);
				if (ok && chkHolidays.Checked)
					ok = CopyTable("TERMINALES_SIN_ACCESO", target);
				if (ok && chkEmployees.Checked)
					ok = CopyTable("EMPLEADOS_ACCESO", target);
			}
			return ok;
		}

		#endregion

		#region Events

		private void cmdAccept_Click(object sender, EventArgs e)
		{
			UseWaitCursor = true;
			bool ok = Copy();
			UseWaitCursor = false;
			// On failure the form stays open and shows the description in IDB.Err, so the user can
			// change the ticks and retry.
			if (ok)
				Close();
			else
				MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void frmTerminalesCopiar_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Disposing here means a closed form is never reused.
			Instance.Dispose();
			Instance = null;
		}

		#endregion
	}
}
