using System;
using System.Data;
using System.Windows.Forms;

using ZBCommonControls;
using XPTable.Models;

using Utils;
using BD;

using zkeuemkeeper;

using AldaDex.NET.Properties;

namespace AldaDex.NET
{
	public partial class frmTerminales : Template
	{
		#region "Private Functions"
		private bool LoadGroups()
		{
			lvGrupos.TableModel.Rows.Clear();

			BD.IDB access = BD.IDB.Create();
			access.Query(string.Format("SELECT t.Codigo, t.Descripcion, t.IdFranja1, f1.Descripcion AS Franja1, t.IdFranja2, f2.Descripcion AS Franja2, t.IdFranja3, f3.Descripcion AS Franja3 FROM ((ACCESOS_GRUPOS{0} t LEFT OUTER JOIN ACCESOS_FRANJAS{0} f1 ON t.IdFranja1 = f1.Codigo) LEFT OUTER JOIN ACCESOS_FRANJAS{0} f2 ON t.IdFranja2 = f2.Codigo) LEFT OUTER JOIN ACCESOS_FRANJAS{0} f3 ON t.IdFranja3 = f3.Codigo WHERE (t.IdTerminal = '{1}' AND (f1.IdTerminal= '{1}' OR IdFranja1 = '') AND (f2.IdTerminal= '{1}' OR IdFranja2 = '') AND (f3.IdTerminal= '{1}' OR IdFranja3 = '')) ORDER BY  t.Codigo", companyId, EscapeSql(code)));

			while (access.Read())
			{
				string[] cell = new string[]
									{
									access.GetString("Codigo"),
									access.GetString("Descripcion"),
									(access.GetString("IdFranja1") == string.Empty ? Idioma.Miscelanea.NoneF : access.GetString("IdFranja1") + "-" + access.GetString("Franja1")),
									(access.GetString("IdFranja2") == string.Empty ? Idioma.Miscelanea.NoneF : access.GetString("IdFranja2") + "-" + access.GetString("Franja2")),
									(access.GetString("IdFranja3") == string.Empty ? Idioma.Miscelanea.NoneF : access.GetString("IdFranja3") + "-" + access.GetString("Franja3"))
									};

				Row lvItem = new Row(cell);
				lvItem.Cells[2].SelectedKey = access.GetString("IdFranja1");
				lvItem.Cells[3].SelectedKey = access.GetString("IdFranja2");
				lvItem.Cells[4].SelectedKey = access.GetString("IdFranja3");
				lvGrupos.TableModel.Rows.Add(lvItem);
			}
			if (!access.HasRows && DeviceType != DeviceType.tAttendance)
				NewGroups();
			access.CloseReader();
			return !access.HasErrors;
		}

		private void NewRecord()
		{
			NewRecord(false);
		}

		private void NewRecord(bool cleanAll)
		{
			txtDescripcion.Text = string.Empty;
			m_tbSerialNumber.Text = string.Empty;
			txtAddress.Text = string.Empty;
			txtPort.Text = "4370";	// .NET TCP Port
			rbAttendanceAndAccess.Checked = true;
			rbEthernet.Checked = true;
			cmbPort.SelectedIndex = (int)Ports.COM1;
			cmbModel.SelectedIndex = (int)DeviceModel.mConsola;
			lvFranjas.TableModel.Rows.Clear();
			m_tbSerialNumber.Text = string.Empty;
			m_chkActivatePush.Checked = false;
			m_cmbutc.SelectItem("0");
			m_cmbBDay.SelectedIndex = (int)DayOfWeek.Sunday;
			m_cmbBMonth.SelectedIndex = 0;
			m_cmbBWeek.SelectedIndex = 0;
			m_cmbFDay.SelectedIndex = (int)DayOfWeek.Sunday;
			m_cmbFMonth.SelectedIndex = 0;
			m_cmbFWeek.SelectedIndex = 0;
			m_chkUpdate.Checked = false;

			NewGroups();
			NewHoliday(cleanAll);

			newRecord = true;
			if (cleanAll)
			{
				txtCode.Text = string.Empty;
				code = string.Empty;
				txtCode.Focus();
			}
			else
			{
				txtDescripcion.Focus();
				code = txtCode.Text;
			}
		}

		private void NewGroups()
		{
			lvGrupos.TableModel.Rows.Clear();
			for (int i = 1; i < 6; i++)
			{
				string[] cell = new string[]
                                            {
                                            i.ToString().PadLeft(2, '0'),        
                                            Idioma.Miscelanea.Group + " " + i.ToString().PadLeft(2, '0'),
                                            Idioma.Miscelanea.NoneF,
                                            Idioma.Miscelanea.NoneF,
                                            Idioma.Miscelanea.NoneF
                                            };
                lvGrupos.TableModel.Rows.Add(new Row(cell));
            }
		}
		   
        private void LoadListview()
        {
			BD.IDB access = BD.IDB.Create("SELECT Codigo, Descripcion FROM TERMINALES" + companyId + " ORDER BY Codigo");
            lvItems.TableModel.Rows.Clear();

            while (access.Read())
            {
				string[] cell = new string[]
					                {
						                access.GetString("Codigo"),
						                access.GetString("Descripcion")                    
					                };

				Row lvItem = new Row(cell);
                lvItems.TableModel.Rows.Add(lvItem);
            }
            access.CloseReader();
        }

		private bool LoadTimeSlots()
		{
			BD.IDB access = BD.IDB.Create(String.Format("SELECT Codigo, Descripcion FROM ACCESOS_FRANJAS{0} WHERE IdTerminal = '{1}' ORDER BY Codigo",companyId,EscapeSql(code)));
			lvFranjas.TableModel.Rows.Clear();

			while (access.Read())
			{
				string[] cell = new string[]
									{
									access.GetString("Codigo"),
									access.GetString("Descripcion")
									};
				Row lvItem = new Row(cell);
				lvFranjas.TableModel.Rows.Add(lvItem);
			}
			access.CloseReader();
			return !access.HasErrors;
		}

		private void LoadMonths()
		{
			for (int i = 1; i < 13; i++)
			{
				m_cmbFMonth.AddItem(CalendarFunctions.GetMonthName(i), i.ToString());
				m_cmbBMonth.AddItem(CalendarFunctions.GetMonthName(i), i.ToString());
			}
		}

		private void LoadWeeks()
		{
			for (int i = 1; i < 6; i++)
			{
				m_cmbFWeek.AddItem(i.ToString(), i.ToString());
				m_cmbBWeek.AddItem(i.ToString(), i.ToString());
			}
		}

		private void LoadDays()
		{
			for (int i = (int)DayOfWeek.Sunday; i <= (int)DayOfWeek.Saturday; i++)
			{
				m_cmbFDay.AddItem(CalendarFunctions.GetDayName((DayOfWeek)i), i.ToString());
				m_cmbBDay.AddItem(CalendarFunctions.GetDayName((DayOfWeek)i), i.ToString());
			}
		}

		private void DeleteHolidays()
		{
			newHolidays = true;
			for (int i = lvHolidays.SelectedItems.Length - 1; i >= 0; i--)
			{
				if (tmHolidays.Rows.Count != 1)
					tmHolidays.Rows.RemoveAt(lvHolidays.SelectedItems[i].Index);
				else
				{
					tmHolidays[0, 0].Text = Idioma.Miscelanea.NoneF;
					tmHolidays[0, 0].Data = null;
					tmHolidays[0, 1].Text = Idioma.Miscelanea.NoneF;
					tmHolidays[0, 1].Data = null;
					tmHolidays[0, 2].Enabled = false;
				}
			}

			if (tmHolidays.Rows.Count > 0)
			{
				int lastRow = tmHolidays.Rows.Count - 1;
				tmHolidays[lastRow, 2].Enabled = (tmHolidays[lastRow, 0].Data != null && tmHolidays[lastRow, 1].Data != null);
			}
		}

		private bool LoadHolidays()
		{
			tmHolidays.Rows.Clear();
			BD.IDB access = BD.IDB.Create(string.Format("SELECT Desde, Hasta FROM TERMINALES_SIN_ACCESO{0} WHERE (IdTerminal = '{1}') ORDER BY Desde", companyId, EscapeSql(code)));
			while (access.Read())
			{
				XPTable.Models.Cell[] cells = new XPTable.Models.Cell[] {
									new XPTable.Models.Cell(Conversor.StringToDate(access.GetString("Desde"))),
									new XPTable.Models.Cell(Conversor.StringToDate(access.GetString("Hasta"))),
									new XPTable.Models.Cell(string.Empty, Resources.add_button)};

				XPTable.Models.Row lvItem = new XPTable.Models.Row(cells);
				lvItem.Cells[2].Enabled = false;
				tmHolidays.Rows.Add(lvItem);
			}
			newHolidays = false;
			if (!access.HasRows)
				NewHoliday(code == string.Empty);
			else
				tmHolidays[tmHolidays.Rows.Count - 1, 2].Enabled = true;
			access.CloseReader();
			return !access.HasErrors;
		}

		private void NewHoliday(bool cleanAll)
		{
			tmHolidays.Rows.Clear();
			if (!cleanAll)
			{
				XPTable.Models.Cell[] cells = new XPTable.Models.Cell[] {
									new XPTable.Models.Cell(Idioma.Miscelanea.NoneF),
									new XPTable.Models.Cell(Idioma.Miscelanea.NoneF),
									new XPTable.Models.Cell(string.Empty, Resources.add_button)};

				XPTable.Models.Row lvItem = new XPTable.Models.Row(cells);
				lvItem.Cells[2].Enabled = false;
				tmHolidays.Rows.Add(lvItem);
			}
		}

		private bool SaveHolidays()
		{
			if(!newHolidays)
				return true;
			bool saved = BD.IDB.Delete(String.Format("TERMINALES_SIN_ACCESO{0}", companyId), "IdTerminal = '" + EscapeSql(code) + "'");
			string[] fields = new string[]{"IdTerminal", "Desde", "Hasta" };
			
			for (int row = 0; saved && row < tmHolidays.Rows.Count; row++)
			{
				if(tmHolidays[row, 0].Data != null)
				{
					string[] values = new string[]{code, Conversor.DateToString((DateTime)tmHolidays[row, 0].Data), Conversor.DateToString((DateTime)tmHolidays[row, 1].Data)};
					saved = BD.IDB.Save(String.Format("TERMINALES_SIN_ACCESO{0}", companyId), fields, values);
				}
			}
			return saved;
		}

		private bool ValidHolidays()
		{
			if ((tmHolidays[0, 0].Data != null || tmHolidays[0, 1].Data != null) && 
				(tmHolidays.Rows.Count == 1 && tmHolidays[0, 2].Enabled == false))
			{
				MessageBox.Show(Idioma.MessageBoxText.InvalidHoliday, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			for (int row = 1; row < tmHolidays.Rows.Count; row++)
			{
				if(tmHolidays[row, 0].Data == null || tmHolidays[row, 1].Data == null)
				{
					MessageBox.Show(Idioma.MessageBoxText.InvalidHoliday, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}
			return true;
		}

        private bool HolidaysOverlapping(DateTime newDate, int row)
        {
            DateTime start;
            DateTime end;
     
            for (int i = 0; i < tmHolidays.Rows.Count; i++)
            {
                if (i != row && tmHolidays[i, 0].Data != null && tmHolidays[i, 1].Data != null)
                {
                    start = (DateTime)tmHolidays[i, 0].Data;
                    end = (DateTime)tmHolidays[i, 1].Data;
                    if (newDate >= start && newDate <= end)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

		private bool HolidaysOverlapping(DateTime newStart, DateTime newEnding, int row)
		{
            DateTime start;
            DateTime end;

            for (int i = 0; i < tmHolidays.Rows.Count; i++)
            {
                if (i != row && tmHolidays[i, 0].Data != null && tmHolidays[i, 1].Data != null)
                {
                    start = (DateTime)tmHolidays[i, 0].Data;
                    end = (DateTime)tmHolidays[i, 1].Data;
                    if ((newStart >= start || newEnding >= start) &&
                        (newStart <= end || newEnding <= end))
                    {
                        return true;
                    }
                }
            }
            return false;

		}
		#endregion
	
		#region "Events"
#if !LINQ
		private void frmTerminales_FormClosed(object sender, FormClosedEventArgs e)
		{
			Instance.Dispose();
			Instance = null;
		}
#endif
		private void txtCode_Leave(object sender, EventArgs e)
		{
			if (txtCode.Text.Trim() != string.Empty && txtCode.Text != code)
			{
				txtCode.Text = txtCode.Text.PadLeft(LiteCodeLength.DeviceId, '0');
				LoadData(BD.IDB.Create("SELECT * FROM TERMINALES" + companyId + " WHERE Codigo = '" + EscapeSql(txtCode.Text) + "'"), true);
			}
		}

		private void cmdAccept_Click(object sender, EventArgs e)
		{
			Save();
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{ 
			LoadData(BD.IDB.Create("SELECT * FROM TERMINALES" + companyId + " WHERE Codigo = '" + EscapeSql(code) + "'"), false);
		}

		private void lvItems_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete && lvItems.SelectedItems.Length > 0)
				Delete(); 
		}

		private void rbEthernet_CheckedChanged(object sender, EventArgs e)
		{
			gbEthernet.Visible = rbEthernet.Checked;
			// Visible reads false while the form is hidden, so the radio button decides.
			gbSerial.Visible = !rbEthernet.Checked;
		}

		private void cmbModel_SelectedIndexChanged(object sender, EventArgs e)
		{
			DeviceModel type = (DeviceModel)Conversor.StringToInt(cmbModel.SelectedKey);

			switch (type)
			{
				case DeviceModel.mF7:
				case DeviceModel.mIface5H:
					if (newRecord)
						cmbAlgorithm.SelectItem("10");
					cmbAlgorithm.Enabled = true;
					cmbObtainAlgorithm.Enabled = true;
					break;

				case DeviceModel.mIface:
				case DeviceModel.mIface2:
					cmbAlgorithm.Visible = false;
					cmbObtainAlgorithm.Visible = false;
					break;

				default:
					cmbAlgorithm.SelectItem("9");
					cmbAlgorithm.Enabled = false;
					cmbObtainAlgorithm.Enabled = false;
					break;
			}
		}

		private void cmdTestConnection_Click(object sender, EventArgs e)
		{
			DeviceModel type;
			// Opening
			int error = (Connect(out type));
			if (error == (int)Errors.eSUCCESS)
			{
				//It's TFT?
				switch (type)
				{
					case DeviceModel.mConsola:
					case DeviceModel.mIface:
						error = Zk.IsTFTMachine(Conversor.StringToInt(txtCode.Text)) ? (int)Errors.eDEVICE_TYPE : (int)Errors.eSUCCESS;
						break;
					case DeviceModel.mIface2:
					case DeviceModel.mF7:
					case DeviceModel.mIface5H: 
						error = (Zk.IsTFTMachine(Conversor.StringToInt(txtCode.Text))) ? (int)Errors.eSUCCESS : (int)Errors.eDEVICE_TYPE;
						break;
				}
			}
			switch (error)
			{
				case (int)Errors.eSUCCESS:
					string s = string.Empty;
					if (type != DeviceModel.mUSB)
					{
						Zk.GetSerialNumber(Conversor.StringToInt(txtCode.Text), out s);
						MessageBox.Show(Idioma.MessageBoxText.ConnectionSuccesful + "\r\nSN: " + s, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
						MessageBox.Show(Idioma.MessageBoxText.ConnectionSuccesful, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
					break;
				case (int)Errors.eERROR:
					MessageBox.Show(Idioma.MessageBoxText.ConnectionError, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
					break;
				case (int)Errors.eINCOMPLETE:
					MessageBox.Show(Idioma.MessageBoxText.RequiredFieldsMissing, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					break;
				case (int)Errors.eDEVICE_TYPE:
					MessageBox.Show(Idioma.MessageBoxText.TerminalModelMissmatch, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					break;
			}
			Zk.Disconnect();
		}

		private int Connect(out DeviceModel model)
		{
			// Conectamos
			model = (DeviceModel)Utils.Conversor.StringToInt(cmbModel.SelectedKey);
			int error = (int)Errors.eINCOMPLETE;
			if (model == DeviceModel.mUSB)
				error = Zk.Connect_USB(Conversor.StringToInt(txtCode.Text)) ? (int)Errors.eSUCCESS : (int)Errors.eERROR;
			else if (rbEthernet.Checked)
			{
				if (txtAddress.Text.Trim() != string.Empty && txtPort.Text.Trim() != string.Empty)
					error = Zk.Connect_Net(txtAddress.Text, Conversor.StringToInt(txtPort.Text)) ? (int)Errors.eSUCCESS : (int)Errors.eERROR;
			}
			else if (txtCode.Text.Trim() != string.Empty)
				error = Zk.Connect_Com(((int)cmbPort.SelectedIndex + 1), Conversor.StringToInt(txtCode.Text), 9600) ? (int)Errors.eSUCCESS : (int)Errors.eERROR;
			return error;
		}

		private void DeviceType_CheckedChanged(object sender, EventArgs e)
		{
			if (rbAccess.Checked)
				deviceType = DeviceType.tAccess;
			if (rbAttendanceAndAccess.Checked)
				deviceType = DeviceType.tAccessAttendance;
			if (rbAttendance.Checked)
				deviceType = DeviceType.tAttendance;

			tpTimeSlots.Enabled = !rbAttendance.Checked;
			tpGroups.Enabled = !rbAttendance.Checked;
			cmdTimeSlots.Enabled = !rbAttendance.Checked;
			cmdCopy.Enabled = !rbAttendance.Checked;

			if (lvGrupos.RowCount == 0)
				NewGroups();
		}

		private void lvItems_Click(object sender, EventArgs e)
		{
			if (lvItems.SelectedItems.Length > 0)
			{
				code = lvItems.SelectedItems[0].Cells[0].Text;
				txtCode.Focus();
				LoadData(BD.IDB.Create("SELECT * FROM TERMINALES" + companyId + " WHERE Codigo = '" + EscapeSql(code) + "'"), false);
			}
		}

		private void m_chkApplyDST_CheckedChanged(object sender, EventArgs e)
		{
			m_gpDST.Enabled = m_chkApplyDST.Checked;
		}

		private void m_chkActivatePush_CheckedChanged(object sender, EventArgs e)
		{
			m_gpSerial.Enabled = m_chkActivatePush.Checked;
			if (!m_chkActivatePush.Checked)			
				m_chkApplyDST.Checked = false;
			
			m_chkApplyDST.Enabled = m_chkActivatePush.Checked;
			m_chkUpdate.Enabled = m_chkActivatePush.Checked;
		}
#if !LINQ
		private void frmTerminales_Shown(object sender, EventArgs e)
		{
			txtCode.Focus();
		}
#endif
		private void lvGrupos_BeginEditing(object sender, XPTable.Events.CellEditEventArgs e)
		{
			if (e.Editor is XPTable.Editors.ComboBoxCellEditor)
			{
				XPTable.Editors.ComboBoxCellEditor editor = (XPTable.Editors.ComboBoxCellEditor)e.Editor;

				BD.IDB access = BD.IDB.Create(String.Format("SELECT Codigo, Descripcion FROM ACCESOS_FRANJAS{0} WHERE IdTerminal = '{1}' ORDER BY Codigo", companyId, EscapeSql(code)));
				editor.ClearItems();

				editor.AddItem(Idioma.Miscelanea.NoneF);

				while (access.Read())
				{
					editor.AddItem(access.GetString("Codigo"), access.GetString("Codigo") + "-" + access.GetString("Descripcion"));
				}
				access.CloseReader();
				if (access.HasErrors)
					MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}	
		}

		private void lvHolidays_CellButtonClicked(object sender, XPTable.Events.CellButtonEventArgs e)
		{
			XPTable.Models.Cell[] cells = new XPTable.Models.Cell[] {
				new XPTable.Models.Cell(Idioma.Miscelanea.NoneF),
				new XPTable.Models.Cell(Idioma.Miscelanea.NoneF),
				new XPTable.Models.Cell(string.Empty, Resources.add_button)};

			XPTable.Models.Row lvItem = new XPTable.Models.Row(cells);
			lvItem.Cells[2].Enabled = false;
			tmHolidays[e.Cell.Row.Index, 2].Enabled = false;
			tmHolidays.Rows.Add(lvItem);            
		}

		private void lvHolidays_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Delete)
				DeleteHolidays();
		}

		private void lvHolidays_EditingStopped(object sender, XPTable.Events.CellEditEventArgs e)
		{
			XPTable.Editors.DateTimeCellEditor dpc = (XPTable.Editors.DateTimeCellEditor)e.Editor;
			object start;
			object end;

			if (e.Column == 0)
			{
				if (tmHolidays[e.Row, 1].Data == null)
				{
					start = dpc.calendar.Value;
					end = tmHolidays[e.Row, 1].Data;
					e.Cancel = HolidaysOverlapping(dpc.calendar.Value, e.Row);
				}
				else
				{
					start = dpc.calendar.Value;
					end = tmHolidays[e.Row, 1].Data;
					e.Cancel = ((DateTime)start > (DateTime)end) ||
                        HolidaysOverlapping((DateTime)start, (DateTime)end, e.Row);
				}
			}
			else
			{
				if (tmHolidays[e.Row, 0].Data == null)
				{
					start = tmHolidays[e.Row, 0].Data;
					end = dpc.calendar.Value;
					e.Cancel = HolidaysOverlapping(dpc.calendar.Value, e.Row);
				}
				else
				{
					start = tmHolidays[e.Row, 0].Data;
					end = dpc.calendar.Value;
					e.Cancel = ((DateTime)start > (DateTime)end) ||
                        HolidaysOverlapping((DateTime)start, (DateTime)end, e.Row);
				}
			}

			if (tmHolidays.Rows.Count > 0 && !e.Cancel)
			{
				int lastRow = tmHolidays.Rows.Count - 1;
				tmHolidays[lastRow, 2].Enabled = (start != null && end != null);
			}
			if (!e.Cancel)
				newHolidays = true;
		}

		private void cmbObtainAlgorithm_Click(object sender, EventArgs e)
		{
		}
		#endregion

		#region " Windows Forms Designer generated code "

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
