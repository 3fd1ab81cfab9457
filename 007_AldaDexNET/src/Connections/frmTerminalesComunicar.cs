/*
 * Shows all of the company's terminals, with those in the communication list pre-ticked, and on
 * Accept writes the list back through Save. Save merges the codes this table does not show with
 * the ticked ones, so unticking removes only codes that are shown. One instance is kept in a
 * static field and is cleared on close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using BD;
using XPTable.Models;
using ZBCommonControls;

using AldaDex.NET.Properties;

namespace AldaDex.NET.Connections
{
	/// <summary>
	/// Chooses the terminals the communications work with: the ticked codes are kept in
	/// Comunicaciones.ini, where frmTerminales adds every new terminal.
	/// </summary>
	public class frmTerminalesComunicar : Template
	{
		#region Instance

		private static frmTerminalesComunicar Instance = null;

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
				Instance = new frmTerminalesComunicar();
			}
		}

		public static frmTerminalesComunicar GetInstance()
		{
			CreateInstance();
			return Instance;
		}

		#endregion

		#region Interfaces

		private Table lvTerminals;
		private ZBCommonControls.Button cmdAccept;
		private ZBCommonControls.Button cmdCancel;

		public frmTerminalesComunicar()
		{
			InitializeComponent();
			LoadData();
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalesComunicar));
			lvTerminals = Terminals.NewCheckTable(resources, "lvTerminals", "chCode", "chDescription");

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
			Controls.Add(cmdAccept);
			Controls.Add(cmdCancel);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			Name = "frmTerminalesComunicar";
			FormClosed += new FormClosedEventHandler(frmTerminalesComunicar_FormClosed);
			ResumeLayout(false);
		}

		#endregion

		#region Private Functions

		private void LoadData()
		{
			lvTerminals.TableModel.Rows.Clear();
			List<TerminalInfo> list = Terminals.Load();
			if (list == null)
			{
				MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				// The table stays empty. Accepting then keeps every code already in the file,
				// since no row is shown to untick.
				return;
			}
			List<string> ticked = Terminals.ReadCommunicationList();
			foreach (TerminalInfo t in list)
			{
				Terminals.AddCheckRow(lvTerminals, ticked.Contains(t.Code), t.Code, t.Description);
			}
		}

		/// <summary>
		/// Rewrites Comunicaciones.ini with the ticked codes. The file is shared by the companies,
		/// so the codes listed there that this company has no terminal for stay in it.
		/// </summary>
		private bool Save()
		{
			List<string> codes = new List<string>();
			List<string> shown = new List<string>();
			for (int i = 0; i < lvTerminals.TableModel.Rows.Count; i++)
				shown.Add(lvTerminals.TableModel.Rows[i].Cells[1].Text);
			foreach (string code in Terminals.ReadCommunicationList())
			{
				// For example, if the file lists A, B and Z, the table shows A and B, and only B
				// is ticked, then Z is kept here, B is added below, and B, Z is written.
				if (!shown.Contains(code))
					codes.Add(code);
			}
			codes.AddRange(Terminals.Checked(lvTerminals, 1));
			// An ordinal sort compares characters one by one, so "T10" comes before "T2".
			codes.Sort(StringComparer.Ordinal);
			return Terminals.WriteCommunicationList(codes);
		}

		#endregion

		#region Events

		private void cmdAccept_Click(object sender, EventArgs e)
		{
			// The form closes only after a successful write. On failure it stays open with the
			// ticks in place, so Accept can be tried again.
			if (Save())
				Close();
			else
				MessageBox.Show(Idioma.MessageBoxText.FileNotFound, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void frmTerminalesComunicar_FormClosed(object sender, FormClosedEventArgs e)
		{
			Instance.Dispose();
			// Clears the single instance so that reopening rereads the list from the file.
			Instance = null;
		}

		#endregion
	}
}
