/*
 * Edits the access time slots of one terminal, stored in ACCESOS_FRANJAS with companyId appended
 * to the table name. The list shows every slot of terminalId, and the form holds one slot's code,
 * description and, for each weekday, a no-access flag with a from and a to time. The fields code
 * and newRecord record which slot is loaded and whether saving inserts or updates; NewRecord and
 * LoadData set them, and Save and Delete read them. One shared instance exists at a time and is
 * dropped when the form closes.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;

using BD;
using Utils;
using ZBCommonControls;

namespace AldaDex.NET
{
	public partial class frmTerminalesFranjas : ZBCommonControls.Template
	{
		#region Instance

		/// <summary>
		/// The one shared dialog; frmTerminales sets terminalId and then opens it modally.
		/// </summary>
		private static frmTerminalesFranjas Instance = null;

		/// <summary>
		/// Code of the terminal whose time slots are edited (ACCESOS_FRANJAS.IdTerminal).
		/// </summary>
		public string terminalId = string.Empty;

		/// <summary>
		/// Modal use: the call blocks until the dialog closes, and by then FormClosed has disposed
		/// and cleared Instance.
		/// </summary>
		public static void Open()
		{
			CreateInstance();
			Instance.ShowDialog();
		}

		/// <summary>
		/// Non-modal use as an MDI child of parent; a second call while the window is open reuses
		/// it and brings it to the front.
		/// </summary>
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
				Instance = new frmTerminalesFranjas();
			}
		}

		public static frmTerminalesFranjas GetInstance()
		{
			CreateInstance();
			return Instance;
		}

		/// <summary>
		/// Hands Save and LoadData to the Template base through its SaveMethod and LoadMethod
		/// delegates.
		/// </summary>
		public frmTerminalesFranjas()
		{
			InitializeComponent();
			SaveMethod = new Template.SaveDelegate(Save);
			LoadMethod = new Template.LoadDelegate(LoadData);
		}

		#endregion

		#region Private Functions

		/// <summary>
		/// Doubles single quotes so a value can go inside a '...' SQL literal, so a'b becomes a''b;
		/// null stays null.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// The "no access" box, from and to time of each weekday, 1 = Monday to 7 = Sunday
		/// (the columns SinAcceso1-7, Desde1-7 and Hasta1-7).
		/// </summary>
		private CheckBox[] NoAccessBoxes
		{
			// Each get builds a new array in day order, so index n - 1 is day n.
			get { return new CheckBox[] { chkSinAcceso1, chkSinAcceso2, chkSinAcceso3, chkSinAcceso4, chkSinAcceso5, chkSinAcceso6, chkSinAcceso7 }; }
		}

		private DateUpDown[] FromTimes
		{
			get { return new DateUpDown[] { udDesde1, udDesde2, udDesde3, udDesde4, udDesde5, udDesde6, udDesde7 }; }
		}

		private DateUpDown[] ToTimes
		{
			get { return new DateUpDown[] { udHasta1, udHasta2, udHasta3, udHasta4, udHasta5, udHasta6, udHasta7 }; }
		}

		private string SlotWhere(string slot)
		{
			// With terminalId T1 and slot 03, this gives IdTerminal = 'T1' AND Codigo = '03'.
			return string.Format("IdTerminal = '{0}' AND Codigo = '{1}'", EscapeSql(terminalId), EscapeSql(slot));
		}

		private void LoadListview()
		{
			// The rows come in Codigo order; the list is emptied first and the reader is closed
			// after the rows are copied.
			IDB access = IDB.Create(string.Format("SELECT Codigo, Descripcion FROM ACCESOS_FRANJAS{0} WHERE IdTerminal = '{1}' ORDER BY Codigo", companyId, EscapeSql(terminalId)));
			lvItems.TableModel.Rows.Clear();
			while (access.Read())
			{
				lvItems.TableModel.Rows.Add(new XPTable.Models.Row(new string[] { access.GetString("Codigo"), access.GetString("Descripcion") }));
			}
			access.CloseReader();
		}

		private void NewRecord()
		{
			NewRecord(false);
		}

		/// <summary>
		/// A new slot gives access all day on every weekday.
		/// </summary>
		private void NewRecord(bool cleanAll)
		{
			txtDescripcion.Text = string.Empty;
			for (int day = 0; day < 7; day++)
			{
				NoAccessBoxes[day].Checked = false;
				FromTimes[day].Value = TimeSpan.Zero;
				ToTimes[day].Value = new TimeSpan(23, 59, 0);
			}
			newRecord = true;
			if (cleanAll)
			{
				txtCode.Text = string.Empty;
				code = string.Empty;
				txtCode.Focus();
			}
			else
			{
				// With cleanAll false, the code typed in txtCode becomes the new slot's code:
				// txtCode_Leave calls LoadData with clearScreen, and when no row matches, LoadData
				// calls NewRecord().
				code = txtCode.Text;
				txtDescripcion.Focus();
			}
		}

		private void LoadData(string slot, bool clearScreen)
		{
			LoadData(IDB.Create(string.Format("SELECT * FROM ACCESOS_FRANJAS{0} WHERE {1}", companyId, SlotWhere(slot))), clearScreen);
		}

		/// <summary>
		/// When a row is found, this fills the form, sets code and clears newRecord. When there is
		/// no row, it clears the form only if clearScreen is set, and otherwise the form keeps what
		/// it showed. The reader is closed on every path.
		/// </summary>
		private void LoadData(IDB dr, bool clearScreen)
		{
			UseWaitCursor = true;
			if (!dr.HasErrors)
			{
				if (dr.Read())
				{
					txtCode.Text = dr.GetString("Codigo");
					txtDescripcion.Text = dr.GetString("Descripcion");
					for (int day = 0; day < 7; day++)
					{
						FromTimes[day].Value = Conversor.StringToTime(dr.GetString("Desde" + (day + 1)));
						ToTimes[day].Value = Conversor.StringToTime(dr.GetString("Hasta" + (day + 1)));
						NoAccessBoxes[day].Checked = dr.GetBool("SinAcceso" + (day + 1));
					}
					code = txtCode.Text;
					newRecord = false;
					// Drops a list selection that no longer matches, for example after Step moves
					// from 02 to 05 while 02 is selected.
					if (lvItems.SelectedItems.Length > 0 && code != lvItems.SelectedItems[0].Cells[0].Text)
						lvItems.TableModel.Selections.Clear();
				}
				else if (clearScreen)
				{
					NewRecord();
				}
			}
			else
			{
				MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			dr.CloseReader();
			UseWaitCursor = false;
		}

		private bool IsValid()
		{
			// Both fields are checked before returning, so both errors show at once.
			bool valid = true;
			if (txtCode.Text == string.Empty)
			{
				txtCode.SetError(Idioma.Miscelanea.NoBlankField);
				valid = false;
			}
			if (txtDescripcion.Text == string.Empty)
			{
				txtDescripcion.SetError(Idioma.Miscelanea.NoBlankField);
				valid = false;
			}
			return valid;
		}

		private void Save()
		{
			if (!IsValid())
				return;

			UseWaitCursor = true;
			// There are three key and text fields plus three per day: day d (from 0) uses indexes
			// 3+3d to 5+3d, so Sunday (d = 6) ends at 23 and 24 entries are needed.
			string[] fields = new string[24];
			string[] values = new string[24];
			fields[0] = "IdTerminal";
			values[0] = terminalId;
			fields[1] = "Codigo";
			values[1] = txtCode.Text;
			fields[2] = "Descripcion";
			values[2] = txtDescripcion.Text;
			for (int day = 0; day < 7; day++)
			{
				fields[3 + day * 3] = "Desde" + (day + 1);
				values[3 + day * 3] = Conversor.TimeToString(FromTimes[day].Value);
				fields[4 + day * 3] = "Hasta" + (day + 1);
				values[4 + day * 3] = Conversor.TimeToString(ToTimes[day].Value);
				fields[5 + day * 3] = "SinAcceso" + (day + 1);
				values[5 + day * 3] = Conversor.BoolToString(NoAccessBoxes[day].Checked);
			}

			bool result;
			if (newRecord)
			{
				result = IDB.Save("ACCESOS_FRANJAS" + companyId, fields, values);
			}
			else
			{
				// The terminal and the code are the key and stay as loaded.
				string[] updateFields = new string[22];
				string[] updateValues = new string[22];
				Array.Copy(fields, 2, updateFields, 0, 22);
				Array.Copy(values, 2, updateValues, 0, 22);
				// The WHERE uses code, the slot as loaded, not the text now in txtCode.
				result = IDB.Save("ACCESOS_FRANJAS" + companyId, updateFields, updateValues, SlotWhere(code));
			}

			if (result)
			{
				// After a successful save the list is refreshed and the form is cleared for the
				// next new slot.
				LoadListview();
				NewRecord(true);
			}
			else
			{
				MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			UseWaitCursor = false;
		}

		/// <summary>
		/// Deletes the loaded slot; the terminal's groups and employee access rows that used it
		/// are left without it ("" in the groups, "0" in the employee rows, their "none").
		/// </summary>
		private void Delete()
		{
			UseWaitCursor = true;
			bool result = true;
			// For a new record nothing is deleted and result stays true, so only the list is
			// reloaded; answering No does the same.
			if (!newRecord && MessageBox.Show(Idioma.MessageBoxText.DeleteCurrentRecord, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				result = IDB.Delete("ACCESOS_FRANJAS" + companyId, SlotWhere(code));
				// Columns IdFranja1 to IdFranja3 are cleared one at a time; the loop stops at the
				// first failed update, and the error is shown.
				for (int slot = 1; slot <= 3 && result; slot++)
				{
					string field = "IdFranja" + slot;
					string where = string.Format("IdTerminal = '{0}' AND {1} = '{2}'", EscapeSql(terminalId), field, EscapeSql(code));
					result = IDB.Save("ACCESOS_GRUPOS" + companyId, new string[] { field }, new string[] { string.Empty }, where)
						&& IDB.Save("EMPLEADOS_ACCESO" + companyId, new string[] { field }, new string[] { "0" }, where);
				}
				if (result)
					NewRecord(true);
			}
			if (result)
				LoadListview();
			else
				MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			UseWaitCursor = false;
		}

		/// <summary>
		/// Previous (&lt;, descending) or next (&gt;, ascending) slot of this terminal by code.
		/// </summary>
		private void Step(string comparison, string order)
		{
			// For codes 01, 02 and 05 with 05 shown, "<" with DESC returns 02 first. Codes are
			// compared as text, which follows numeric order while they are two digits. At either
			// end no row matches, and clearScreen false leaves the form unchanged.
			LoadData(IDB.Create(string.Format("SELECT * FROM ACCESOS_FRANJAS{0} WHERE IdTerminal = '{1}' AND Codigo {2} '{3}' ORDER BY Codigo {4}",
				companyId, EscapeSql(terminalId), comparison, EscapeSql(txtCode.Text), order)), false);
			txtCode.Focus();
		}

		private void SetDayEnabled(int day)
		{
			// day runs from 1 to 7, so index day - 1 picks that day's controls.
			FromTimes[day - 1].Enabled = !NoAccessBoxes[day - 1].Checked;
			ToTimes[day - 1].Enabled = !NoAccessBoxes[day - 1].Checked;
		}

		#endregion

		#region Events

		private void frmTerminalesFranjas_Shown(object sender, EventArgs e)
		{
			LoadListview();
			NewRecord(true);
		}

		private void frmTerminalesFranjas_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Disposes and clears the shared instance so that the next Open builds a new form.
			Instance.Dispose();
			Instance = null;
		}

		private void chkSinAcceso1_CheckedChanged(object sender, EventArgs e)
		{
			SetDayEnabled(1);
		}

		private void chkSinAcceso2_CheckedChanged(object sender, EventArgs e)
		{
			SetDayEnabled(2);
		}

		private void chkSinAcceso3_CheckedChanged(object sender, EventArgs e)
		{
			SetDayEnabled(3);
		}

		private void chkSinAcceso4_CheckedChanged(object sender, EventArgs e)
		{
			SetDayEnabled(4);
		}

		private void chkSinAcceso5_CheckedChanged(object sender, EventArgs e)
		{
			SetDayEnabled(5);
		}

		private void chkSinAcceso6_CheckedChanged(object sender, EventArgs e)
		{
			SetDayEnabled(6);
		}

		private void chkSinAcceso7_CheckedChanged(object sender, EventArgs e)
		{
			SetDayEnabled(7);
		}

		private void txtCode_Leave(object sender, EventArgs e)
		{
			// Ignores a blank box and an unchanged code. Otherwise it pads the code to two digits,
			// so 5 becomes 05, and then loads that slot, or starts a new one with that code if no
			// row exists.
			if (txtCode.Text.Trim() != string.Empty && txtCode.Text != code)
			{
				txtCode.Text = txtCode.Text.PadLeft(2, '0');
				LoadData(txtCode.Text, true);
			}
		}

		private void lvItems_Click(object sender, EventArgs e)
		{
			if (lvItems.SelectedItems.Length > 0)
			{
				// Setting code first makes Cancel and Delete act on this row.
				code = lvItems.SelectedItems[0].Cells[0].Text;
				LoadData(code, false);
			}
		}

		private void lvItems_KeyDown(object sender, KeyEventArgs e)
		{
			// Delete acts on code, the slot loaded last, which a click on a row sets.
			if (e.KeyCode == Keys.Delete && lvItems.SelectedItems.Length > 0)
				Delete();
		}

		private void cmdAccept_Click(object sender, EventArgs e)
		{
			Save();
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			// Discards edits by reloading code from the database; with an empty code no row
			// matches, and the form is left as it is.
			LoadData(code, false);
		}

		private void cmdSave_Click(object sender, EventArgs e)
		{
			Save();
		}

		private void cmdNew_Click(object sender, EventArgs e)
		{
			NewRecord(true);
		}

		private void cmdDelete_Click(object sender, EventArgs e)
		{
			Delete();
		}

		private void cmdPrevious_Click(object sender, EventArgs e)
		{
			Step("<", "DESC");
		}

		private void cmdNext_Click(object sender, EventArgs e)
		{
			Step(">", "ASC");
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		#endregion
	}
}
