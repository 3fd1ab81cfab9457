/*
 * Windows Forms selection panel for an absenteeism report. It fills the employee, department and
 * center lists from the company's tables, keeps the user's filters, working days, sorting and
 * grouping, and saves or reloads them as one row of LISTADOS_CONFIGURACION plus the company id.
 * ShowReport runs the output: PrepareReportData walks each matching employee day by day through
 * the date range, checks FICHAJES_ACCESO and FICHAJES for that employee and date, and fills
 * 25-slot week rows in the ReportDataSet. The data set is then registered with the Stimulsoft
 * report, compiled, given its labels and laid out. ClearScreen allocates the column flags that
 * Save, LoadReport and RedrawReport read, and ConnectDB must run before anything touches
 * CompiledReport.
 */
namespace AldaDex.NET
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using Utils;
    using BD;

    public partial class ucSyviNo : System.Windows.Forms.UserControl, IReportSelectionControl1
	{
		#region Codigo diseño

		/// <summary>
		/// Slot indexes into the 25-entry row array built by PrepareReportData. They line up
		/// position by position with the field names from SetFields: slot 0 is "Id", 1 is "Codigo"
		/// and 2 is "1".
		/// </summary>
		private const int id = 0;
		private const int employeeId = 1;
		private const int name = 2;
		private const int weekCol = 3;
		/// <summary>
		/// First of seven day slots, 4 to 10, Monday first. A date's slot is GetDayOfWeek(date) +
		/// 4, so Sunday lands in 10.
		/// </summary>
		private const int monday = 4;

		/// <summary>
		/// Four id/description pairs, slots 11 to 18, filled by SetSortAndGrouping in the order of
		/// groupItems. Code, Name and Surname groupings always write the fourth pair.
		/// </summary>
		private const int groupId1 = 11;
		private const int groupDescription1 = 12;
		private const int groupId2 = 13;
		private const int groupDescription2 = 14;
		private const int groupId3 = 15;
		private const int groupDescription3 = 16;
		private const int groupId4 = 17;
		private const int groupDescription4 = 18;

		/// <summary>
		/// Slot 19 is set only on an employee's last week row, and is cleared again before the next
		/// employee.
		/// </summary>
		private const int totalCol = 19;
		
		/// <summary>
		/// Five sort-key slots, 20 to 24. Only Department and Center sort items write into them.
		/// </summary>
		private const int sort1 = 20;
		private const int sort2 = 21;
		private const int sort3 = 22;
		private const int sort4 = 23;
		private const int sort5 = 24;

		#endregion

		#region Atributos de la clase

		/// <summary>
		/// Company suffix appended to every table name, for example "EMPLEADOS" + companyId. When
		/// it is empty, the constructor skips loading the lists.
		/// </summary>
		private string companyId;
		/// <summary>
		/// IdConfiguracion of the loaded configuration as text. ClearScreen sets it to empty for a
		/// new record. It is placed unquoted in the WHERE clauses of Save and Delete.
		/// </summary>
		private string code;
		private ReportDataSet ds;
		/// <summary>
		/// Chooses insert or update in Save. It stays false after construction until ClearScreen
		/// sets it to true or LoadReport sets it to false.
		/// </summary>
		private bool newRecord;
		/// <summary>
		/// One visibility flag per report column, ColumnCount long. It stays null until ClearScreen
		/// allocates it or a caller assigns ViewCols.
		/// </summary>
		private bool[] m_bViewCols;
		/// <summary>
		/// Orientation last applied by SetOrientation. PageWidth reads it.
		/// </summary>
		private Orientation m_orientation;
		/// <summary>
		/// Sort choices. Save stores at most four of them, and LoadReport restores each one as
		/// Ascending.
		/// </summary>
		private List<SortCondition> sortCondition;
		/// <summary>
		/// Grouping choices. SetGroupOrder replaces any Code, Name or Surname entries with ones
		/// derived from sortCondition.
		/// </summary>
		private List<GroupSetting> groupItems;

		#endregion

		#region Propiedades de la clase

		public int ColumnCount
		{
			get
			{
				// Number of toggleable columns, titCol1..titCol8 and txtCol1..txtCol8 in the
				// report.
				return 8;
			}
		}

		/// <summary>
		/// Usable page width in centimeters, the report's unit: 27.7 in landscape, 19 in portrait.
		/// </summary>
		private double PageWidth
		{
			get
			{
				if (m_orientation == Orientation.Horizontal)
					return 27.7;
				else
					return 19;
			}
		}

		public bool[] ViewCols
		{
			get { return m_bViewCols; }
			set { m_bViewCols = value; }
		}

		public override Color BackColor
		{
			// Always transparent. Assignments through the base setter still run, but reads ignore
			// them.
			get { return Color.Transparent; }
		}

		public Stimulsoft.Report.StiReport Report
		{
			// Only m_sfrAbsences is exposed here. Every report call in this class goes through
			// this property.
			get { return m_sfrAbsences; }
		}

		public bool HasRows
		{
			get
			{
				return ds.HasRows;
			}
		}

		public bool NewRecord
		{
			get { return newRecord; }
		}

		public Reports ReportTag
		{
			get
			{
				return Reports.AbsenteeismBrains;
			}
		}

		public string ReportTypeId
		{
			// Report enum value as a two-digit string. A value of 7 would give "07". This string
			// is stored in and filtered on the Tipo column.
			get { return ((int)ReportTag).ToString().PadLeft(2, '0'); }
		}

		public string Title
		{
			get { return m_txtTitle.Text; }
		}

		public string SelectedReportId
		{
			get { return code; }
		}

		public DataSet DataSet
		{
			get { return ds.DataSet; }
		}

		public Orientation Orientation
		{
			get { return m_orientation; }
		}

		#endregion

		#region Constructor y destructor de la clase

		/// <summary>
		/// Builds the designer controls, sets the default title and empty lists, and then loads the
		/// three lookup lists in order. The chain stops at the first load that reports a database
		/// error, and that error's description is shown in a message box.
		/// </summary>
		public ucSyviNo()
			: base()
		{
			this.InitializeComponent();
			this.m_lblCenter.Text = Idioma.Miscelanea.Center;
			this.m_lblDepartment.Text = Idioma.Miscelanea.Department;
			this.companyId = ZBCommonControls.Template.companyId;
			this.ds = new ReportDataSet();
			this.m_txtTitle.Text = "Listado de absentismo";
			this.sortCondition = new List<SortCondition>();
			this.groupItems = new List<GroupSetting>();

			if (this.companyId != string.Empty)
			{
				bool res = true;

				res = this.LoadEmployeeData();

				if (res)
					res = this.LoadDepartmentData();

				if (res)
					res = this.LoadCenterData();

				if (!res)
					MessageBox.Show(BD.IDB.Err.Description, "VelsaFen Lite-EU", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion

		#region Metodos de la clase
		
		/// <summary>
		/// Encodes the seven working-day boxes as one string, Monday first, through
		/// Conversor.BoolToString. LoadReport reads it back one character per day, so it must keep
		/// exactly seven entries in this order.
		/// </summary>
		private string SaveWorkingDays()
		{
			return (Utils.Conversor.BoolToString(this.chkLunes.Checked))
				+ Utils.Conversor.BoolToString(this.chkMartes.Checked)
				+ Utils.Conversor.BoolToString(this.chkMiercoles.Checked)
				+ Utils.Conversor.BoolToString(this.chkJueves.Checked)
				+ Utils.Conversor.BoolToString(this.chkViernes.Checked)
				+ Utils.Conversor.BoolToString(this.chkSabado.Checked)
				+ Utils.Conversor.BoolToString(this.chkDomingo.Checked);
		}

		/// <summary>
		/// Writes the current selections to LISTADOS_CONFIGURACION. A new record inserts Tipo as
		/// well. An existing one updates the row matching Tipo and the loaded IdConfiguracion.
		/// Parameter layout: 1 department, 2 center, 3 working days, 4–7 sort items, 8–10 groups,
		/// 11–12 dates, 13–14 times, 15 only-absent flag.
		/// </summary>
		public bool Save()
		{
			bool res;
			string[] fields;
			string[] values;

			string reportId = this.ReportTypeId;
			string viewCols = string.Empty;

			string[] filters = new string[] { string.Empty, string.Empty, string.Empty, string.Empty };
			string[] group = new string[] { string.Empty, string.Empty, string.Empty };

			// Each sort item is stored as its enum number. Unused positions stay empty, which
			// LoadReport reads as "no sort".
			for (int i = 0; i < this.sortCondition.Count; i++)
				filters[i] = ((int)this.sortCondition[i].SortItem).ToString();

			// Employee-level groups (Code, Name, Surname) are not stored, because SetGroupOrder
			// rebuilds them from the sort list. A skipped entry leaves its own slot empty. Other
			// groups are stored as "number,flag", where the flag is NewPageAfter.
			for (int i = 0; i < this.groupItems.Count; i++)
				if ((this.groupItems[i].GroupItem != GroupItem.Code) && (this.groupItems[i].GroupItem != GroupItem.Name) && (this.groupItems[i].GroupItem != GroupItem.Surname))
					group[i] = string.Format("{0},{1}", (int)this.groupItems[i].GroupItem, Conversor.BoolToString(this.groupItems[i].NewPageAfter));

			// The column flags become one character per column. This needs m_bViewCols to be
			// allocated.
			for (int i = 0; i < this.m_bViewCols.Length; i++)
				viewCols += Conversor.BoolToString(this.m_bViewCols[i]);

			if (this.newRecord)
			{
				fields = new string[] {
					"Tipo", "Titulo", "EmpleIni", "EmpleFin",
					"Parametro1", "Parametro2", "Parametro3", "Parametro4", "Parametro5", "Parametro6", "Parametro7", "Parametro8", "Parametro9", "Parametro10", "Parametro11", "Parametro12", "Parametro13", "Parametro14", "Parametro15",
					"ColumnasActivas", "OrientacionPapel"
				};

				values = new string[] {
					reportId, this.m_txtTitle.Text, this.m_cmbEmpFrom.SelectedKey, this.m_cmbEmpTo.SelectedKey,
					this.m_cmbDepartment.SelectedKey, this.m_cmbCenter.SelectedKey, this.SaveWorkingDays(), filters[0], filters[1],
					filters[2], filters[3], group[0], group[1], group[2], Utils.Conversor.DateToString(this.m_dtFrom.Value), Utils.Conversor.DateToString(this.m_dtTo.Value),
					Utils.Conversor.TimeToString(this.m_udFrom.Value, true), Utils.Conversor.TimeToString(this.m_udTo.Value, true), Utils.Conversor.BoolToString(this.m_chkViewOnlyAbsent.Checked), viewCols,
					((int)this.m_orientation).ToString()
				};

				res = BD.IDB.Save("LISTADOS_CONFIGURACION" + this.companyId, fields, values);
			}
			else
			{
				fields = new string[] {
					"Titulo", "EmpleIni", "EmpleFin",
					"Parametro1", "Parametro2", "Parametro3", "Parametro4", "Parametro5", "Parametro6", "Parametro7", "Parametro8", "Parametro9", "Parametro10", "Parametro11", "Parametro12", "Parametro13", "Parametro14", "Parametro15",
					"ColumnasActivas", "OrientacionPapel"
				};

				values = new string[] {
					this.m_txtTitle.Text, this.m_cmbEmpFrom.SelectedKey, this.m_cmbEmpTo.SelectedKey,
					this.m_cmbDepartment.SelectedKey, this.m_cmbCenter.SelectedKey, this.SaveWorkingDays(), filters[0], filters[1],
					filters[2], filters[3], group[0], group[1], group[2], Conversor.DateToString(this.m_dtFrom.Value), Conversor.DateToString(this.m_dtTo.Value),
					Conversor.TimeToString(this.m_udFrom.Value, true), Conversor.TimeToString(this.m_udTo.Value, true), Conversor.BoolToString(this.m_chkViewOnlyAbsent.Checked), viewCols,
					((int)this.m_orientation).ToString()
				};

				res = BD.IDB.Save("LISTADOS_CONFIGURACION" + this.companyId, fields, values, "Tipo = '" + reportId + "' AND IdConfiguracion = " + this.code);
			}

			return res;
		}

		/// <summary>
		/// A record that was never saved has nothing to delete, so it counts as success without
		/// touching the database.
		/// </summary>
		public bool Delete()
		{
			if (this.newRecord)
				return true;

			return BD.IDB.Delete("LISTADOS_CONFIGURACION" + this.companyId, "Tipo = '" + this.ReportTypeId + "' AND IdConfiguracion = " + this.code);
		}

		/// <summary>
		/// Restores a configuration from the current row of an open reader. It does nothing if
		/// there is no row. It reverses Save's parameter layout and must run after ClearScreen,
		/// because it writes into m_bViewCols.
		/// </summary>
		public void LoadReport(BD.IDB dr)
		{
			if (dr.Read())
			{
				string[] items;

				this.code = dr.GetInt("IdConfiguracion").ToString();
				this.newRecord = false;
				this.m_txtTitle.Text = dr.GetString("Titulo");
				this.m_cmbEmpFrom.SelectItem(dr.GetString("EmpleIni"));
				this.m_cmbEmpTo.SelectItem(dr.GetString("EmpleFin"));
				this.m_cmbDepartment.SelectItem(dr.GetString("Parametro1"));
				this.m_cmbCenter.SelectItem(dr.GetString("Parametro2"));
				string schedule = dr.GetString("Parametro3");

				// Only non-empty Parametro4..7 become sort conditions, so gaps do not create
				// entries. The saved direction is not stored, so every sort comes back Ascending.
				this.sortCondition.Clear();
				for (int i = 4; i < 8; i++)
					if (dr.GetString("Parametro" + i.ToString()) != string.Empty)
					{
						SortCondition sc;

						sc.SortItem = (SortItem)Utils.Conversor.StringToInt(dr.GetString("Parametro" + i.ToString()));
						sc.SortOrder = SortOrder.Ascending;

						this.sortCondition.Add(sc);
					}

				this.groupItems.Clear();
				// Parametro8..10 hold "number,flag" pairs. For example, "3,1" becomes GroupItem 3
				// with NewPageAfter set according to Conversor's reading of "1".
				for (int i = 8; i < 11; i++)
					if (dr.GetString("Parametro" + i.ToString()) != string.Empty)
					{
						GroupSetting gs;

						items = dr.GetString("Parametro" + i.ToString()).Split(',');
						gs.GroupItem = (GroupItem)Conversor.StringToInt(items[0]);
						gs.NewPageAfter = Conversor.StringToBool(items[1]);

						this.groupItems.Add(gs);
					}

				this.m_dtFrom.Value = Conversor.StringToDate(dr.GetString("Parametro11"));
				this.m_dtTo.Value = Conversor.StringToDate(dr.GetString("Parametro12"));
				this.m_udFrom.Value = Conversor.StringToTime(dr.GetString("Parametro13"), true);
				this.m_udTo.Value = Conversor.StringToTime(dr.GetString("Parametro14"), true);
				this.m_chkViewOnlyAbsent.Checked = Conversor.StringToBool(dr.GetString("Parametro15"));

				// The schedule string is read one character per day. This expects the
				// seven-character form written by SaveWorkingDays.
				this.chkLunes.Checked = Conversor.StringToBool(schedule.Substring(0, 1));
				this.chkMartes.Checked = Conversor.StringToBool(schedule.Substring(1, 1));
				this.chkMiercoles.Checked = Conversor.StringToBool(schedule.Substring(2, 1));
				this.chkJueves.Checked = Conversor.StringToBool(schedule.Substring(3, 1));
				this.chkViernes.Checked = Conversor.StringToBool(schedule.Substring(4, 1));
				this.chkSabado.Checked = Conversor.StringToBool(schedule.Substring(5, 1));
				this.chkDomingo.Checked = Conversor.StringToBool(schedule.Substring(6, 1));

				for (int i = 0; i < this.ColumnCount; i++)
					this.m_bViewCols[i] = Conversor.StringToBool(Functions.Substring(dr.GetString("ColumnasActivas"), i, 1));
			}
		}

		/// <summary>
		/// Refills both employee lists from EMPLEADOS. Index 0 is a sentinel: "All" in the From
		/// list and "None" in the To list, and SetConditions and the From handler read index 0 that
		/// way. Returns false if the reader reports an error.
		/// </summary>
		private bool LoadEmployeeData()
		{
			BD.IDB dr = BD.IDB.Create();

			m_cmbEmpFrom.Clear();
			m_cmbEmpTo.Clear();

			m_cmbEmpFrom.AddItem(Idioma.Miscelanea.All, "All");
			m_cmbEmpTo.AddItem(Idioma.Miscelanea.None, "None");

			dr.Query("SELECT Codigo, Nombre, Apellidos FROM EMPLEADOS" + this.companyId);
			while (dr.Read())
			{
				// Each entry shows "code - name surname" and is keyed by the code that filters and
				// SelectItem use.
				this.m_cmbEmpFrom.AddItem(string.Format("{0} - {1} {2}", dr.GetString("Codigo"), dr.GetString("Nombre"), dr.GetString("Apellidos")), dr.GetString("Codigo"));
				this.m_cmbEmpTo.AddItem(string.Format("{0} - {1} {2}", dr.GetString("Codigo"), dr.GetString("Nombre"), dr.GetString("Apellidos")), dr.GetString("Codigo"));
			}

			dr.CloseReader();

			m_cmbEmpFrom.SelectedIndex = 0;
			m_cmbEmpTo.SelectedIndex = 0;

			return !dr.HasErrors;
		}

		/// <summary>
		/// Same pattern for departments from UBICACIONES, with "All" at index 0 meaning no
		/// department filter.
		/// </summary>
		private bool LoadDepartmentData()
		{
			BD.IDB dr = BD.IDB.Create();

			m_cmbDepartment.Clear();

			m_cmbDepartment.AddItem(Idioma.Miscelanea.All, "All");

			dr.Query("SELECT Codigo, Descripcion FROM UBICACIONES" + this.companyId);
			while (dr.Read())
				m_cmbDepartment.AddItem(dr.GetString("Codigo") + " - " + dr.GetString("Descripcion"), dr.GetString("Codigo"));

			dr.CloseReader();

			m_cmbDepartment.SelectedIndex = 0;

			return !dr.HasErrors;
		}

		/// <summary>
		/// Same pattern for centers from CENTROS, with "All" at index 0 meaning no center filter.
		/// </summary>
		private bool LoadCenterData()
		{
			BD.IDB dr = BD.IDB.Create();

			m_cmbCenter.Clear();

			m_cmbCenter.AddItem(Idioma.Miscelanea.All, "All");

			dr.Query("SELECT Codigo, Descripcion FROM CENTROS" + this.companyId);
			while (dr.Read())
				m_cmbCenter.AddItem(dr.GetString("Codigo") + " - " + dr.GetString("Descripcion"), dr.GetString("Codigo"));

			dr.CloseReader();

			m_cmbCenter.SelectedIndex = 0;

			return !dr.HasErrors;
		}

		/// <summary>
		/// Resets the panel to a new record. Every list goes to its index-0 sentinel, the dates
		/// cover the current month, Monday–Friday count as working days, times span 00:00:00 to
		/// 23:59:59, the sort is by code, there are no groups and all columns are visible.
		/// </summary>
		public void ClearScreen()
		{
			this.m_cmbCenter.SelectedIndex = 0;
			this.m_cmbDepartment.SelectedIndex = 0;
			this.m_cmbEmpFrom.SelectedIndex = 0;
			this.m_cmbEmpTo.SelectedIndex = 0;
			this.m_dtFrom.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
			// The last day of the current month comes from DaysInMonth. For February of a leap
			// year that gives the 29th.
			this.m_dtTo.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
			this.m_txtTitle.Text = "Listado de absentismo";
			this.m_chkViewOnlyAbsent.Checked = false;
			this.chkLunes.Checked = true;
			this.chkMartes.Checked = true;
			this.chkMiercoles.Checked = true;
			this.chkJueves.Checked = true;
			this.chkViernes.Checked = true;
			this.chkSabado.Checked = false;
			this.chkDomingo.Checked = false;
			this.newRecord = true;
			this.code = string.Empty;
			this.m_udFrom.Value = new TimeSpan(0, 0, 0);
			this.m_udTo.Value = new TimeSpan(23, 59, 59);

			this.sortCondition.Clear();
			SortCondition sc;
			sc.SortItem = SortItem.Code;
			sc.SortOrder = SortOrder.Ascending;
			this.sortCondition.Add(sc);

			this.groupItems.Clear();

			this.m_bViewCols = new bool[this.ColumnCount];
			for (int i = 0; i < this.m_bViewCols.Length; i++)
				this.m_bViewCols[i] = true;
		}

		/// <summary>
		/// Working-day test driven by the seven check boxes. Days it rejects are marked as holidays
		/// in the report.
		/// </summary>
		private bool IsWorkingDay(DateTime date)
		{
			switch (date.DayOfWeek)
			{
				case DayOfWeek.Monday:
					return chkLunes.Checked;
				case DayOfWeek.Tuesday:
					return chkMartes.Checked;
				case DayOfWeek.Wednesday:
					return chkMiercoles.Checked;
				case DayOfWeek.Thursday:
					return chkJueves.Checked;
				case DayOfWeek.Friday:
					return chkViernes.Checked;
				case DayOfWeek.Saturday:
					return chkSabado.Checked;
				case DayOfWeek.Sunday:
					return chkDomingo.Checked;
				default:
					return false;
			}
		}

		/// <summary>
		/// Field names for the 25 row slots, in the same order as the slot constants. "Id",
		/// "Codigo", nine numbered fields for name, week and days, then group, total and sort
		/// fields.
		/// </summary>
		private string[] SetFields()
		{
			return new string[] {
				"Id",
				"Codigo", "1", "2", "3", "4", "5", "6", "7", "8", "9",
				"60", "61", "62", "63", "64", "65", "66", "67",
				"70", "76", "77", "78", "79", "80"
			};
		}

		/// <summary>
		/// Formats a date as "dd", the localized "of" word and the month name, for example "05
		/// &lt;of&gt; &lt;month&gt;".
		/// </summary>
		private string SetMonthName(DateTime date)
		{
			return date.ToString("dd") + " " + Idioma.Reporte.Of + " " + Utils.CalendarFunctions.GetMonthName(date.Month);
		}

		/// <summary>
		/// Converts .NET's Sunday-first numbering to Monday-first: Monday 0 through Sunday 6, with
		/// Sunday's 0 mapped to 6.
		/// </summary>
		private int GetDayOfWeek(DateTime date)
		{
			if ((int)date.DayOfWeek == 0)
				return 6;
			else
				return (int)date.DayOfWeek - 1;
		}

		/// <summary>
		/// Builds the week label "&lt;Week&gt; n: &lt;start&gt; - &lt;end&gt;" in lower case. Weeks
		/// start on the Monday on or before 1 January. For 2024, 1 January is a Monday, so firstDay
		/// is 0 and week 3 runs from 15 to 21 January.
		/// </summary>
		private string SetWeekLimits(int week, int year)
		{
			string res = string.Empty;
			int firstDay = GetDayOfWeek(new DateTime(year, 1, 1));
			Utils.CalendarFunctions.GetYearWeek(new DateTime(year, 1, 1));
			DateTime firstDate = new DateTime(year, 1, 1).AddDays(-firstDay);
			week -= 1;

			res = string.Format("{0} {1}: {2} - {3}", Idioma.Reporte.Week, week + 1, SetMonthName(firstDate.AddDays(7 * week)).ToLower(), SetMonthName(firstDate.AddDays((7 * week) + 6)).ToLower());

			return res;
		}

		private static string EscapeSql(string value)
		{
			// Doubles single quotes so a value can sit inside a quoted SQL literal. For example,
			// O'B becomes O''B. Null comes back unchanged.
			return value == null ? value : value.Replace("'", "''");
		}

		/// <summary>
		/// Builds the WHERE body from the three lists. Index 0 in any list adds nothing, and with
		/// no filters the result is an empty string. For example, choosing employee 0005 with To
		/// left on "None" gives e.Codigo = '0005'.
		/// </summary>
		private string SetConditions()
		{
			List<string> res = new List<string>();

			// List of employees
			if (this.m_cmbEmpFrom.SelectedIndex != 0)
			{
				if (this.m_cmbEmpTo.SelectedIndex == 0)
					res.Add("e.Codigo = '" + EscapeSql(this.m_cmbEmpFrom.SelectedKey) + "'");
				else
					res.Add("e.Codigo >= '" + EscapeSql(this.m_cmbEmpFrom.SelectedKey) + "' AND e.Codigo <= '" + EscapeSql(this.m_cmbEmpTo.SelectedKey) + "'");
			}

			// Department of employee
			if (this.m_cmbDepartment.SelectedIndex != 0)
				res.Add("e.IdUbicacion = '" + EscapeSql(this.m_cmbDepartment.SelectedKey) + "'");

			// Center of employee
			if (this.m_cmbCenter.SelectedIndex != 0)
				res.Add("e.IdCentro = '" + EscapeSql(this.m_cmbCenter.SelectedKey) + "'");

			return string.Join(" AND ", res.ToArray());
		}

		/// <summary>
		/// Predicate for RemoveAll that matches the employee-level groupings rebuilt by
		/// SetGroupOrder.
		/// </summary>
		private bool RemoveItem(GroupSetting item)
		{
			switch (item.GroupItem)
			{
				case GroupItem.Code:
				case GroupItem.Name:
				case GroupItem.Surname:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Drops the stored Code, Name and Surname groups, then appends one for each sort condition
		/// on those items, in sort order and without page breaks. The employee-level groups
		/// therefore always follow the stored department and center groups.
		/// </summary>
		private void SetGroupOrder()
		{
			this.groupItems.RemoveAll(new Predicate<GroupSetting>(this.RemoveItem));

			for (int i = 0; i < this.sortCondition.Count; i++)
			{
				GroupSetting gs;

				switch (this.sortCondition[i].SortItem)
				{
					case SortItem.Code:
						gs.GroupItem = GroupItem.Code;
						gs.NewPageAfter = false;

						this.groupItems.Add(gs);
						break;
					case SortItem.Name:
						gs.GroupItem = GroupItem.Name;
						gs.NewPageAfter = false;

						this.groupItems.Add(gs);
						break;
					case SortItem.Surname:
						gs.GroupItem = GroupItem.Surname;
						gs.NewPageAfter = false;

						this.groupItems.Add(gs);
						break;
				}
			}
		}

		/// <summary>
		/// Fills ds with the report rows. Each employee matching SetConditions is walked from
		/// m_dtFrom to m_dtTo, and each day slot is set to empty, absent or holiday. Rows are
		/// collected per week and written after the employee is finished. Returns false once any
		/// database step reports an error, which also stops both loops.
		/// </summary>
		private bool PrepareReportData()
		{
			bool res;
			string[] fields = this.SetFields();
			string[] values = new string[25];
			int iYearWeek = 0;
			int oldYearWeek = 0;
            int acumAbsent = 0;

			frmSyviNo.GetInstance();

			BD.IDB dr = BD.IDB.Create();
			string strConditions = SetConditions();

			// Establecemos los campos de agrupacion
			this.SetGroupOrder();

			// Volcamos los datos a un DataSet
			this.ds.Start();

            // An empty condition string would leave a bare WHERE, so the query without the clause
            // is used instead.
            if (strConditions == string.Empty)
                dr.Query(string.Format(
                "SELECT e.Codigo, e.Nombre, e.Apellidos, e.IdUbicacion, e.IdCentro FROM EMPLEADOS{0} e ORDER BY Codigo",
                this.companyId));
            else
                dr.Query(string.Format(
                    "SELECT e.Codigo, e.Nombre, e.Apellidos, e.IdUbicacion, e.IdCentro FROM EMPLEADOS{0} e WHERE {1} ORDER BY Codigo",
                    this.companyId,strConditions));
            
            res = !dr.HasErrors;
			

			while (dr.Read() && (res != false))
			{
				acumAbsent = 0;
                oldYearWeek = 0;

                // values is reused across employees. Each new week refills the day slots, and the
                // total is cleared after each write.
                values[id] = "0";
                values[employeeId] = dr.GetString("Codigo");
                values[name] = dr.GetString("Nombre") + " " + dr.GetString("Apellidos");

				bool absentee = false;
				List<string[]> weekRows = new List<string[]>();
				for (DateTime date = m_dtFrom.Value; res && (date <= m_dtTo.Value); date = date.AddDays(1))
				{
					iYearWeek = Utils.CalendarFunctions.GetYearWeek(date);

					// One row is written per employee per week. When the week number changes, the
					// finished week is set aside before the slots are refilled. Resetting
					// oldYearWeek to zero for each employee stops a flush on the first day.
					if (iYearWeek != oldYearWeek)
					{
						if (oldYearWeek != 0)
						{
							res = this.SetSortAndGrouping(res, values, dr);
							weekRows.Add((string[])values.Clone());
						}

						values[weekCol] = SetWeekLimits(iYearWeek, date.Year);
						oldYearWeek = iYearWeek;

						// All seven day slots start as " ----". Days of a first or last week that
						// fall outside the date range keep that mark.
						for (int i = 4; i < 11; i++)
							values[i] = " ----";
					}

					// A day in range starts empty. It stays empty unless it is counted absent or
					// is outside the working days.
					values[GetDayOfWeek(date) + 4] = string.Empty;

					if (this.IsWorkingDay(date))
					{
						//esta de vacaciones (excedencia, baja, permiso, etc.)?
						long iCountVacacion = BD.IDB.Scalar(string.Format(
							"SELECT COUNT(*) FROM FICHAJES_ACCESO{0} WHERE IdEmpleado='{1}' AND Fecha='{2}'",
							this.companyId, EscapeSql(dr.GetString("Codigo")), Conversor.DateToString(date)));
                        // Scalar's -1 is treated as a failed query. Adding one makes it case 0,
                        // which clears res and ends the day loop.
                        switch ((int)(iCountVacacion + 1))
                        {
                            case 1:
                                break;
                            case 0:
                                res = false;
                                break;
                            default:
                                break;
                        }
						// Any FICHAJES_ACCESO row for the day, or a failed count, skips the
						// clock-in check and leaves the slot empty, so the day is not counted
						// absent.
						if (iCountVacacion != 0 || iCountVacacion == -1)
						{
							continue;
						}
						//esta fichado?
						long iCountFichaje = BD.IDB.Scalar(string.Format(
							"SELECT COUNT(*) FROM FICHAJES{0} WHERE IdEmpleado='{1}' AND Fecha='{2}'",
							this.companyId, EscapeSql(dr.GetString("Codigo")), Conversor.DateToString(date)));
                        switch ((int)(iCountFichaje + 1))
                        {
                            case 1:
                                break;
                            case 0:
                                res = false;
                                break;
                            default:
                                break;
                        }
						// A working day with no row in FICHAJES is marked absent and adds one to
						// the employee's total.
						if (iCountFichaje == 0)
						{
							values[GetDayOfWeek(date) + 4] = Idioma.Reporte.Absentee;
							acumAbsent++;
							absentee = true;
						}

					}
					else
						values[GetDayOfWeek(date) + 4] = Idioma.Reporte.Holiday;
				}

				// The last week is flushed here with the total. The earlier week rows set aside
				// are written with it, and all of them obey the only-absent option.
				res = this.SetSortAndGrouping(res, values, dr);
				// The total goes only on the employee's last week row. Earlier rows were cloned
				// before this slot was set and keep it empty.
				values[totalCol] = acumAbsent.ToString() + " " + Idioma.Reporte.TotalTimes;

				if (!m_chkViewOnlyAbsent.Checked || absentee)
				{
					foreach (string[] weekRow in weekRows)
						ds.Write(fields, weekRow);
					ds.Write(fields, values);
				}

				values[totalCol] = string.Empty;
			}
			dr.CloseReader();

			return res;
		}

		/// <summary>
		/// Writes the group and sort key slots for the current employee row from the reader. res
		/// comes back unchanged unless a department or center description lookup runs, in which
		/// case the last lookup's result replaces it.
		/// </summary>
		private bool SetSortAndGrouping(bool res, string[] values, BD.IDB dr)
		{
			for (int i = 0; i < this.groupItems.Count; i++)
			{
				int idGroup = groupId1, descriptionGroup = groupDescription1;

				// Department and Center groups use the pair matching their position in groupItems.
				switch (i)
				{
					case 0:
						idGroup = groupId1;
						descriptionGroup = groupDescription1;
						break;
					case 1:
						idGroup = groupId2;
						descriptionGroup = groupDescription2;
						break;
					case 2:
						idGroup = groupId3;
						descriptionGroup = groupDescription3;
						break;
					case 3:
						idGroup = groupId4;
						descriptionGroup = groupDescription4;
						break;
				}

				const string format = "{0} - {1} {2}";

				switch (this.groupItems[i].GroupItem)
				{
					case GroupItem.Name:
						// Name, Surname and Code groupings always fill the fourth pair, whatever
						// their position. The key joins the two names with no separator, and the
						// description reads "code - name surname".
						values[groupId4] = dr.GetString("Nombre") + dr.GetString("Apellidos");
						values[groupDescription4] = string.Format(format, dr.GetString("Codigo"), dr.GetString("Nombre"), dr.GetString("Apellidos"));
						break;
					case GroupItem.Surname:
						values[groupId4] = dr.GetString("Apellidos") + dr.GetString("Nombre");
						values[groupDescription4] = string.Format(format, dr.GetString("Codigo"), dr.GetString("Nombre"), dr.GetString("Apellidos"));
						break;
					case GroupItem.Code:
						values[groupId4] = dr.GetString("Codigo");
						values[groupDescription4] = string.Format(format, dr.GetString("Codigo"), dr.GetString("Nombre"), dr.GetString("Apellidos"));
						break;
					case GroupItem.Department:
						values[idGroup] = dr.GetString("IdUbicacion");
						// The description slot is passed by ref. If the code has no row in
						// UBICACIONES, the slot keeps whatever it already held.
						res = this.GetDepartmentDescription(dr.GetString("IdUbicacion"), ref values[descriptionGroup]);
						break;
					case GroupItem.Center:
						values[idGroup] = dr.GetString("IdCentro");
						res = this.GetCenterDescription(dr.GetString("IdCentro"), ref values[descriptionGroup]);
						break;
				}
			}

			// Sort positions 0–4 map to slots 20–24. Only Department and Center write a key; other
			// sort items leave their slot as it is.
			for (int i = 0; i < this.sortCondition.Count; i++)
			{
				int idGroup = sort1;

				switch (i)
				{
					case 0:
						idGroup = sort1;
						break;
					case 1:
						idGroup = sort2;
						break;
					case 2:
						idGroup = sort3;
						break;
					case 3:
						idGroup = sort4;
						break;
					case 4:
						idGroup = sort5;
						break;
				}

				switch (this.sortCondition[i].SortItem)
				{
					case SortItem.Department:
						values[idGroup] = dr.GetString("IdUbicacion");
						break;
					case SortItem.Center:
						values[idGroup] = dr.GetString("IdCentro");
						break;
				}
			}

			return res;
		}

		/// <summary>
		/// Looks up a center's description and writes "code - description" into the caller's slot.
		/// If no row is found, the slot is left untouched. Returns false only on a database error.
		/// </summary>
		private bool GetCenterDescription(string centerId, ref string description)
		{
			BD.IDB dr = BD.IDB.Create();

			string format = "{0} - {1}";

			dr.Query(string.Format("SELECT Descripcion FROM CENTROS{0} WHERE Codigo = '{1}'", this.companyId, EscapeSql(centerId)));
			if (dr.Read())
				description = string.Format(format, centerId, dr.GetString("Descripcion"));

			dr.CloseReader();
			return !dr.HasErrors;
		}

		/// <summary>
		/// Department counterpart of GetCenterDescription, reading UBICACIONES.
		/// </summary>
		private bool GetDepartmentDescription(string departmentId, ref string description)
		{
			BD.IDB dr = BD.IDB.Create();

			string format = "{0} - {1}";

			dr.Query(string.Format("SELECT Descripcion FROM UBICACIONES{0} WHERE Codigo = '{1}'", this.companyId, EscapeSql(departmentId)));
			if (dr.Read())
				description = string.Format(format, departmentId, dr.GetString("Descripcion"));

			dr.CloseReader();
			return !dr.HasErrors;
		}

		/// <summary>
		/// Registers the data set under the name "LISTADOS" and compiles. This must come before
		/// SetLocalizedText and RedrawReport, which use the compiled report.
		/// </summary>
		private void ConnectDB()
		{
			this.Report.RegData("LISTADOS", this.DataSet);
			this.Report.Compile();
		}

		/// <summary>
		/// Runs the data build, then either reports that no rows were selected or binds, labels and
		/// lays out the report, in that order. An empty result still returns true; only database
		/// failures return false.
		/// </summary>
		public bool ShowReport()
		{
			this.Report.Tag = Reports.AbsenteeismBrains;
			bool res = this.PrepareReportData();

			if (res)
			{
				if (!this.HasRows)
				{
					MessageBox.Show(Idioma.Reporte.NoSelectedData, "VelsaFen Lite", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					this.ConnectDB();
					this.SetLocalizedText();
					this.RedrawReport();
				}
			}

			return res;
		}

		/// <summary>
		/// Lays the columns side by side, leaving out those that m_bViewCols hides, and turns the
		/// page to landscape when they do not fit the 19 cm of a portrait page. Returns the width
		/// they take.
		/// </summary>
		public double RedrawReport()
		{
			// Packing starts at the first column's current left edge, so x includes that offset.
			// With a left edge of 0.5 and eight visible columns 3 wide each, x ends at 24.5, which
			// is over 19, so the page turns to landscape.
			double x = this.Report.CompiledReport.GetComponentByName("titCol1").Left;

			for (int i = 0; i < this.ColumnCount; i++)
			{
				this.Report.CompiledReport.GetComponentByName("titCol" + (i + 1)).Left = x;
				this.Report.CompiledReport.GetComponentByName("txtCol" + (i + 1)).Left = x;
				// A hidden column keeps its position but is disabled, and its width is not added,
				// so the next visible column takes its place.
				this.Report.CompiledReport.GetComponentByName("txtCol" + (i + 1)).Enabled = this.m_bViewCols[i];
				this.Report.CompiledReport.GetComponentByName("titCol" + (i + 1)).Enabled = this.m_bViewCols[i];

				if (this.m_bViewCols[i])
					x += this.Report.CompiledReport.GetComponentByName("titCol" + (i + 1)).Width;
			}

			if (x <= 19)
				this.SetOrientation(Orientation.Vertical);
			else
				this.SetOrientation(Orientation.Horizontal);

			return x;
		}

		/// <summary>
		/// Applies an orientation to the compiled report's first page. The early return treats the
		/// page's orientation value plus one as equal to the matching Orientation value; when they
		/// match, nothing changes, including m_orientation.
		/// </summary>
		public void SetOrientation(Orientation newOrientation)
		{
			if (((int)this.Report.CompiledReport.Pages[0].Orientation + 1) == (int)newOrientation)
				return;

			// m_orientation must be set before PageWidth is read, because PageWidth depends on it.
			this.m_orientation = newOrientation;
			((Stimulsoft.Report.Components.StiContainer)Report.CompiledReport.Pages[0]).Components["HeaderBand"].Width = this.PageWidth;
			// The page-number box is kept 5 cm from the right edge: 22.7 in landscape and 14 in
			// portrait.
			this.Report.CompiledReport.GetComponentByName("txtPage").Left = this.PageWidth - 5.0;

			switch (newOrientation)
			{
				case Orientation.Vertical:
					this.Report.CompiledReport.Pages[0].Orientation = Stimulsoft.Report.Components.StiPageOrientation.Portrait;

					// Every component directly on the first page is stretched to the full page
					// width.
					foreach (Stimulsoft.Report.Components.StiComponent comp in ((Stimulsoft.Report.Components.StiContainer)this.Report.CompiledReport.Pages[0]).Components)
						comp.Width = this.PageWidth;
					break;
				case Orientation.Horizontal:
					this.Report.CompiledReport.Pages[0].Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;

					foreach (Stimulsoft.Report.Components.StiComponent comp in ((Stimulsoft.Report.Components.StiContainer)this.Report.CompiledReport.Pages[0]).Components)
						comp.Width = this.PageWidth;
					break;
			}
		}

		/// <summary>
		/// Sets the report's text variables. When the totalize list on frmListadosConfig is at
		/// index 2, it sets code, name and absence-count labels; otherwise it sets the week label
		/// and the seven day names.
		/// </summary>
		private void SetLocalizedText()
		{
			this.Report["PrintDate"] = Idioma.Reporte.PrintDate;
			this.Report["PrintTime"] = Idioma.Reporte.PrintTime;
			this.Report["Title"] = this.m_txtTitle.Text;
			this.Report["Page"] = Idioma.Reporte.Pag;
			this.Report["Of"] = Idioma.Reporte.Of;

			if (frmListadosConfig.GetInstance().cmbTotalize.SelectedIndex == 2)
			{
				this.Report["Code"] = Idioma.Reporte.Code;
				this.Report["Name"] = Idioma.Reporte.Name;
				// Capitalizes the first letter of the trimmed total label for use as a column
				// header.
				this.Report["Absences"] = Idioma.Reporte.TotalTimes.Trim().Substring(0, 1).ToUpper() + Idioma.Reporte.TotalTimes.Trim().Substring(1);
			}
			else
			{
				this.Report["Week"] = Idioma.Reporte.Week;
				this.Report["Day1"] = Utils.CalendarFunctions.GetDayName(DayOfWeek.Monday);
				this.Report["Day2"] = Utils.CalendarFunctions.GetDayName(DayOfWeek.Tuesday);
				// Wednesday's name is cut to at most seven characters and followed by a period.
				this.Report["Day3"] = Utils.Functions.Substring(Utils.CalendarFunctions.GetDayName(DayOfWeek.Wednesday), 0, 7) + ".";
				this.Report["Day4"] = Utils.CalendarFunctions.GetDayName(DayOfWeek.Thursday);
				this.Report["Day5"] = Utils.CalendarFunctions.GetDayName(DayOfWeek.Friday);
				this.Report["Day6"] = Utils.CalendarFunctions.GetDayName(DayOfWeek.Saturday);
				this.Report["Day7"] = Utils.CalendarFunctions.GetDayName(DayOfWeek.Sunday);
			}
		}

		#endregion

		#region Eventos de la clase

		/// <summary>
		/// "All" at index 0 makes the To list meaningless, so both it and its search button are
		/// disabled.
		/// </summary>
		private void m_cmbEmpFrom_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.m_cmbEmpTo.Enabled = (m_cmbEmpFrom.SelectedIndex != 0);
			this.m_searchEmpTo.Enabled = (m_cmbEmpFrom.SelectedIndex != 0);
		}

		/// <summary>
		/// An empty key means the search was closed without a choice, so the current selection
		/// stays. Focus then returns to the parent form.
		/// </summary>
		private void m_searchEmpFrom_Click(object sender, EventArgs e)
		{
			string key = frmEmpleadosBuscar.Open();

			if (key != string.Empty)
				this.m_cmbEmpFrom.SelectItem(key);

			ParentForm.Activate();
		}

		private void m_searchEmpTo_Click(object sender, EventArgs e)
		{
			string key = frmEmpleadosBuscar.Open();

			if (key != string.Empty)
				m_cmbEmpTo.SelectItem(key);

			ParentForm.Activate();
		}

		/// <summary>
		/// The dialog receives the list by ref and may replace it with a new instance. That is why
		/// sortCondition is not readonly.
		/// </summary>
		private void m_cmdOrderBy_Click(object sender, EventArgs e)
		{
			frmOrderBySelection.Open(ref this.sortCondition);
		}

		/// <summary>
		/// Same by-ref handoff for the group list. SetGroupOrder later rebuilds its employee-level
		/// entries.
		/// </summary>
		private void m_cmdGroupBy_Click(object sender, EventArgs e)
		{
			frmGroupBySelection.Open(ref this.groupItems);
		}
		
		/// <summary>
		/// Forces the fixed 539 x 256 size that also matches the designer's minimum and maximum.
		/// </summary>
		private void ucSyviNo_SizeChanged(object sender, EventArgs e)
		{
			this.Size = new Size(539, 256);
		}

		#endregion

		#region Codigo Autogenerado

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container only on explicit disposal, then lets the base class
			// release the rest.
			if( disposing )
				if (components != null)
					components.Dispose();

			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer setup: it creates the two reports and the input controls and wires their
		/// events. It checks all seven day boxes, including the weekend, until ClearScreen resets
		/// them.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSyviNo));
			this.m_sfrAbsencesNoBreakDown = new global::Stimulsoft.Report.StiReport();
			this.m_sfrAbsences = new global::Stimulsoft.Report.StiReport();
			this.m_group = new global::ZBCommonControls.Group();
			this.m_cmdGroupBy = new global::ZBCommonControls.Button();
			this.m_cmdOrderBy = new global::ZBCommonControls.Button();
			this.gbLaborables = new global::ZBCommonControls.Group();
			this.chkMiercoles = new System.Windows.Forms.CheckBox();
			this.chkDomingo = new System.Windows.Forms.CheckBox();
			this.chkSabado = new System.Windows.Forms.CheckBox();
			this.chkViernes = new System.Windows.Forms.CheckBox();
			this.chkJueves = new System.Windows.Forms.CheckBox();
			this.chkMartes = new System.Windows.Forms.CheckBox();
			this.chkLunes = new System.Windows.Forms.CheckBox();
			this.m_lblDateTo = new System.Windows.Forms.Label();
			this.m_lblDateFrom = new System.Windows.Forms.Label();
			this.m_lblFromTime = new System.Windows.Forms.Label();
			this.m_dtTo = new global::ZBCommonControls.ZBDateTimePicker();
			this.m_dtFrom = new global::ZBCommonControls.ZBDateTimePicker();
			this.m_udFrom = new global::ZBCommonControls.DateUpDown();
			this.m_udTo = new global::ZBCommonControls.DateUpDown();
			this.m_lblToTime = new System.Windows.Forms.Label();
			this.m_searchEmpTo = new global::ZBCommonControls.Button();
			this.m_searchEmpFrom = new global::ZBCommonControls.Button();
			this.m_cmbCenter = new global::ZBCommonControls.ComboBox();
			this.m_lblCenter = new System.Windows.Forms.Label();
			this.m_cmbDepartment = new global::ZBCommonControls.ComboBox();
			this.m_lblDepartment = new System.Windows.Forms.Label();
			this.m_cmbEmpTo = new global::ZBCommonControls.ComboBox();
			this.m_lblEmpTo = new System.Windows.Forms.Label();
			this.m_cmbEmpFrom = new global::ZBCommonControls.ComboBox();
			this.m_lblEmpFrom = new System.Windows.Forms.Label();
			this.m_txtTitle = new global::ZBCommonControls.ZBTextBox();
			this.m_lblTitle = new System.Windows.Forms.Label();
			this.m_chkViewOnlyAbsent = new System.Windows.Forms.CheckBox();
			this.m_group.SuspendLayout();
			this.gbLaborables.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_sfrAbsencesNoBreakDown
			// 
			this.m_sfrAbsencesNoBreakDown.EngineVersion = global::Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
			this.m_sfrAbsencesNoBreakDown.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
			this.m_sfrAbsencesNoBreakDown.ReportAlias = "sfrBreakdown";
			this.m_sfrAbsencesNoBreakDown.ReportGuid = "f19a15e2d4f64e9699fec2f6c68ca666";
			this.m_sfrAbsencesNoBreakDown.ReportName = "sfrBreakdown";
			this.m_sfrAbsencesNoBreakDown.ReportSource = resources.GetString("m_sfrAbsencesNoBreakDown.ReportSource");
			this.m_sfrAbsencesNoBreakDown.ReportUnit = global::Stimulsoft.Report.StiReportUnitType.Centimeters;
			this.m_sfrAbsencesNoBreakDown.ScriptLanguage = global::Stimulsoft.Report.StiReportLanguageType.CSharp;
			// 
			// m_sfrAbsences
			// 
			this.m_sfrAbsences.EngineVersion = global::Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
			this.m_sfrAbsences.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
			this.m_sfrAbsences.ReportAlias = "sfrBreakdown";
			this.m_sfrAbsences.ReportGuid = "bdc31bea404e46718e8ad23a01cc2db3";
			this.m_sfrAbsences.ReportName = "sfrBreakdown";
			this.m_sfrAbsences.ReportSource = resources.GetString("m_sfrAbsences.ReportSource");
			this.m_sfrAbsences.ReportUnit = global::Stimulsoft.Report.StiReportUnitType.Centimeters;
			this.m_sfrAbsences.ScriptLanguage = global::Stimulsoft.Report.StiReportLanguageType.CSharp;
			// 
			// m_group
			// 
			this.m_group.AccessibleDescription = null;
			this.m_group.AccessibleName = null;
			resources.ApplyResources(this.m_group, "m_group");
			this.m_group.Controls.Add(this.m_cmdGroupBy);
			this.m_group.Controls.Add(this.m_cmdOrderBy);
			this.m_group.Controls.Add(this.gbLaborables);
			this.m_group.Controls.Add(this.m_lblDateTo);
			this.m_group.Controls.Add(this.m_lblDateFrom);
			this.m_group.Controls.Add(this.m_lblFromTime);
			this.m_group.Controls.Add(this.m_chkViewOnlyAbsent);
			this.m_group.Controls.Add(this.m_dtTo);
			this.m_group.Controls.Add(this.m_dtFrom);
			this.m_group.Controls.Add(this.m_udFrom);
			this.m_group.Controls.Add(this.m_udTo);
			this.m_group.Controls.Add(this.m_lblToTime);
			this.m_group.Controls.Add(this.m_searchEmpTo);
			this.m_group.Controls.Add(this.m_searchEmpFrom);
			this.m_group.Controls.Add(this.m_cmbCenter);
			this.m_group.Controls.Add(this.m_lblCenter);
			this.m_group.Controls.Add(this.m_cmbDepartment);
			this.m_group.Controls.Add(this.m_lblDepartment);
			this.m_group.Controls.Add(this.m_cmbEmpTo);
			this.m_group.Controls.Add(this.m_lblEmpTo);
			this.m_group.Controls.Add(this.m_cmbEmpFrom);
			this.m_group.Controls.Add(this.m_lblEmpFrom);
			this.m_group.Controls.Add(this.m_txtTitle);
			this.m_group.Controls.Add(this.m_lblTitle);
			this.m_group.Corners.BottomLeft = 3;
			this.m_group.Corners.BottomRight = 3;
			this.m_group.Corners.TopLeft = 3;
			this.m_group.Corners.TopRight = 3;
			this.m_group.Font = null;
			this.m_group.ForeColor = System.Drawing.Color.Black;
			this.m_group.HeaderPosition = global::ZBCommonControls.Enums.HeaderPosition.Left;
			this.m_group.HeaderSize = 16;
			this.m_group.Icon = null;
			this.m_group.MinimumSize = new System.Drawing.Size(18, 18);
			this.m_group.Name = "m_group";
			this.m_group.StyleDisabled.Body.Angle = 90;
			this.m_group.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
			this.m_group.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
			this.m_group.StyleDisabled.Body.Style = global::ZBCommonControls.GradientStyle.Horizontal;
			this.m_group.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
			this.m_group.StyleDisabled.Header.Angle = 90;
			this.m_group.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
			this.m_group.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
			this.m_group.StyleDisabled.Header.Style = global::ZBCommonControls.GradientStyle.None;
			this.m_group.StyleDisabled.BorderWidth = 1;
			this.m_group.StyleDisabled.ShowSeparator = true;
			this.m_group.StyleDisabled.TextColor = System.Drawing.Color.Gray;
			this.m_group.StyleNormal.Body.Angle = 90;
			this.m_group.StyleNormal.Body.Color1 = System.Drawing.Color.Transparent;
			this.m_group.StyleNormal.Body.Color2 = System.Drawing.Color.Transparent;
			this.m_group.StyleNormal.Body.Style = global::ZBCommonControls.GradientStyle.Horizontal;
			this.m_group.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(106)))), ((int)(((byte)(170)))));
			this.m_group.StyleNormal.Header.Angle = 90;
			this.m_group.StyleNormal.Header.Color1 = System.Drawing.Color.Transparent;
			this.m_group.StyleNormal.Header.Color2 = System.Drawing.Color.White;
			this.m_group.StyleNormal.Header.Style = global::ZBCommonControls.GradientStyle.None;
			this.m_group.StyleNormal.BorderWidth = 1;
			this.m_group.StyleNormal.ShowSeparator = true;
			this.m_group.StyleNormal.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(70)))), ((int)(((byte)(125)))));
			this.m_group.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_cmdGroupBy
			// 
			this.m_cmdGroupBy.AccessibleDescription = null;
			this.m_cmdGroupBy.AccessibleName = null;
			resources.ApplyResources(this.m_cmdGroupBy, "m_cmdGroupBy");
			this.m_cmdGroupBy.Corners.BottomLeft = 3;
			this.m_cmdGroupBy.Corners.BottomRight = 3;
			this.m_cmdGroupBy.Corners.TopLeft = 3;
			this.m_cmdGroupBy.Corners.TopRight = 3;
			this.m_cmdGroupBy.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_cmdGroupBy.DialogResult = System.Windows.Forms.DialogResult.None;
			this.m_cmdGroupBy.DropDownLocation = new System.Drawing.Point(0, 0);
			this.m_cmdGroupBy.DropDownVisible = false;
			this.m_cmdGroupBy.Font = null;
			this.m_cmdGroupBy.Icon = null;
			this.m_cmdGroupBy.Name = "m_cmdGroupBy";
			this.m_cmdGroupBy.StyleClick.BorderColor = System.Drawing.Color.Black;
			this.m_cmdGroupBy.StyleClick.GradientInfo.Angle = 90;
			this.m_cmdGroupBy.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.m_cmdGroupBy.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.m_cmdGroupBy.StyleClick.GradientInfo.Style = global::ZBCommonControls.GradientStyle.Rectangle;
			this.m_cmdGroupBy.StyleClick.BorderWidth = 1;
			this.m_cmdGroupBy.StyleClick.TextColor = System.Drawing.Color.Black;
			this.m_cmdGroupBy.StyleDisabled.BorderColor = System.Drawing.Color.Black;
			this.m_cmdGroupBy.StyleDisabled.GradientInfo.Angle = 90;
			this.m_cmdGroupBy.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
			this.m_cmdGroupBy.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.Black;
			this.m_cmdGroupBy.StyleDisabled.GradientInfo.Style = global::ZBCommonControls.GradientStyle.Vertical;
			this.m_cmdGroupBy.StyleDisabled.BorderWidth = 1;
			this.m_cmdGroupBy.StyleDisabled.TextColor = System.Drawing.Color.Black;
			this.m_cmdGroupBy.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.m_cmdGroupBy.StyleFocus.GradientInfo.Angle = 90;
			this.m_cmdGroupBy.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.m_cmdGroupBy.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(185)))));
			this.m_cmdGroupBy.StyleFocus.GradientInfo.Style = global::ZBCommonControls.GradientStyle.Diagonal;
			this.m_cmdGroupBy.StyleFocus.BorderWidth = 1;
			this.m_cmdGroupBy.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.m_cmdGroupBy.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
			this.m_cmdGroupBy.StyleNormal.GradientInfo.Angle = 90;
			this.m_cmdGroupBy.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
			this.m_cmdGroupBy.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.m_cmdGroupBy.StyleNormal.GradientInfo.Style = global::ZBCommonControls.GradientStyle.Vertical;
			this.m_cmdGroupBy.StyleNormal.BorderWidth = 1;
			this.m_cmdGroupBy.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.m_cmdGroupBy.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(70)))), ((int)(((byte)(125)))));
			this.m_cmdGroupBy.StyleOver.GradientInfo.Angle = 90;
			this.m_cmdGroupBy.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.m_cmdGroupBy.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.m_cmdGroupBy.StyleOver.GradientInfo.Style = global::ZBCommonControls.GradientStyle.Diagonal;
			this.m_cmdGroupBy.StyleOver.BorderWidth = 1;
			this.m_cmdGroupBy.StyleOver.TextColor = System.Drawing.Color.Black;
			this.m_cmdGroupBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.m_cmdGroupBy.ToolTipText = null;
			this.m_cmdGroupBy.Click += new System.EventHandler(this.m_cmdGroupBy_Click);
			// 
			// m_cmdOrderBy
			// 
			this.m_cmdOrderBy.AccessibleDescription = null;
			this.m_cmdOrderBy.AccessibleName = null;
			resources.ApplyResources(this.m_cmdOrderBy, "m_cmdOrderBy");
			this.m_cmdOrderBy.Corners.BottomLeft = 3;
			this.m_cmdOrderBy.Corners.BottomRight = 3;
			this.m_cmdOrderBy.Corners.TopLeft = 3;
			this.m_cmdOrderBy.Corners.TopRight = 3;
			this.m_cmdOrderBy.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_cmdOrderBy.DialogResult = System.Windows.Forms.DialogResult.None;
			this.m_cmdOrderBy.DropDownLocation = new System.Drawing.Point(0, 0);
			this.m_cmdOrderBy.DropDownVisible = false;
			this.m_cmdOrderBy.Font = null;
			this.m_cmdOrderBy.Icon = null;
			this.m_cmdOrderBy.Name = "m_cmdOrderBy";
			this.m_cmdOrderBy.StyleClick.BorderColor = System.Drawing.Color.Black;
			this.m_cmdOrderBy.StyleClick.GradientInfo.Angle = 90;
			this.m_cmdOrderBy.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.m_cmdOrderBy.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.m_cmdOrderBy.StyleClick.GradientInfo.Style = global::ZBCommonControls.GradientStyle.Rectangle;
			this.m_cmdOrderBy.StyleClick.BorderWidth = 1;
			this.m_cmdOrderBy.StyleClick.TextColor = System.Drawing.Color.Black;
			this.m_cmdOrderBy.StyleDisabled.BorderColor = System.Drawing.Color.Black;
			this.m_cmdOrderBy.StyleDisabled.GradientInfo.Angle = 90;
			this.m_cmdOrderBy.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
			this.m_cmdOrderBy.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.Black;
			this.m_cmdOrderBy.StyleDisabled.GradientInfo.Style = global::ZBCommonControls.GradientStyle.Vertical;
			this.m_cmdOrderBy.StyleDisabled.BorderWidth = 1;
			this.m_cmdOrderBy.StyleDisabled.TextColor = System.Drawing.Color.Black;
			this.m_cmdOrderBy.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.m_cmdOrderBy.StyleFocus.GradientInfo.Angle = 90;
			this.m_cmdOrderBy.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.m_cmdOrderBy.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(185)))));
			this.m_cmdOrderBy.StyleFocus.GradientInfo.Style = global::ZBCommonControls.GradientStyle.Diagonal;
			this.m_cmdOrderBy.StyleFocus.BorderWidth = 1;
			this.m_cmdOrderBy.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.m_cmdOrderBy.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
			this.m_cmdOrderBy.StyleNormal.GradientInfo.Angle = 90;
			this.m_cmdOrderBy.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
			this.m_cmdOrderBy.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.m_cmdOrderBy.StyleNormal.GradientInfo.Style = global::ZBCommonControls.GradientStyle.Vertical;
			this.m_cmdOrderBy.StyleNormal.BorderWidth = 1;
			this.m_cmdOrderBy.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.m_cmdOrderBy.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(70)))), ((int)(((byte)(125)))));
			this.m_cmdOrderBy.StyleOver.GradientInfo.Angle = 90;
			this.m_cmdOrderBy.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.m_cmdOrderBy.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.m_cmdOrderBy.StyleOver.GradientInfo.Style = global::ZBCommonControls.GradientStyle.Diagonal;
			this.m_cmdOrderBy.StyleOver.BorderWidth = 1;
			this.m_cmdOrderBy.StyleOver.TextColor = System.Drawing.Color.Black;
			this.m_cmdOrderBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.m_cmdOrderBy.ToolTipText = null;
			this.m_cmdOrderBy.Click += new System.EventHandler(this.m_cmdOrderBy_Click);
			// 
			// gbLaborables
			// 
			this.gbLaborables.AccessibleDescription = null;
			this.gbLaborables.AccessibleName = null;
			resources.ApplyResources(this.gbLaborables, "gbLaborables");
			this.gbLaborables.Controls.Add(this.chkMiercoles);
			this.gbLaborables.Controls.Add(this.chkDomingo);
			this.gbLaborables.Controls.Add(this.chkSabado);
			this.gbLaborables.Controls.Add(this.chkViernes);
			this.gbLaborables.Controls.Add(this.chkJueves);
			this.gbLaborables.Controls.Add(this.chkMartes);
			this.gbLaborables.Controls.Add(this.chkLunes);
			this.gbLaborables.Corners.BottomLeft = 3;
			this.gbLaborables.Corners.BottomRight = 3;
			this.gbLaborables.Corners.TopLeft = 3;
			this.gbLaborables.Corners.TopRight = 3;
			this.gbLaborables.Font = null;
			this.gbLaborables.HeaderPosition = global::ZBCommonControls.Enums.HeaderPosition.Right;
			this.gbLaborables.HeaderSize = 16;
			this.gbLaborables.Icon = null;
			this.gbLaborables.MinimumSize = new System.Drawing.Size(18, 18);
			this.gbLaborables.Name = "gbLaborables";
			this.gbLaborables.StyleDisabled.Body.Angle = 90;
			this.gbLaborables.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
			this.gbLaborables.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
			this.gbLaborables.StyleDisabled.Body.Style = global::ZBCommonControls.GradientStyle.Horizontal;
			this.gbLaborables.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
			this.gbLaborables.StyleDisabled.Header.Angle = 90;
			this.gbLaborables.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
			this.gbLaborables.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
			this.gbLaborables.StyleDisabled.Header.Style = global::ZBCommonControls.GradientStyle.None;
			this.gbLaborables.StyleDisabled.BorderWidth = 1;
			this.gbLaborables.StyleDisabled.ShowSeparator = true;
			this.gbLaborables.StyleDisabled.TextColor = System.Drawing.Color.Gray;
			this.gbLaborables.StyleNormal.Body.Angle = 90;
			this.gbLaborables.StyleNormal.Body.Color1 = System.Drawing.Color.Transparent;
			this.gbLaborables.StyleNormal.Body.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(205)))), ((int)(((byte)(230)))));
			this.gbLaborables.StyleNormal.Body.Style = global::ZBCommonControls.GradientStyle.None;
			this.gbLaborables.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(106)))), ((int)(((byte)(170)))));
			this.gbLaborables.StyleNormal.Header.Angle = 90;
			this.gbLaborables.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(168)))), ((int)(((byte)(205)))));
			this.gbLaborables.StyleNormal.Header.Color2 = System.Drawing.Color.White;
			this.gbLaborables.StyleNormal.Header.Style = global::ZBCommonControls.GradientStyle.Vertical;
			this.gbLaborables.StyleNormal.BorderWidth = 1;
			this.gbLaborables.StyleNormal.ShowSeparator = true;
			this.gbLaborables.StyleNormal.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(70)))), ((int)(((byte)(125)))));
			this.gbLaborables.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// chkMiercoles
			// 
			this.chkMiercoles.AccessibleDescription = null;
			this.chkMiercoles.AccessibleName = null;
			resources.ApplyResources(this.chkMiercoles, "chkMiercoles");
			this.chkMiercoles.BackgroundImage = null;
			this.chkMiercoles.Checked = true;
			this.chkMiercoles.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkMiercoles.Font = null;
			this.chkMiercoles.Name = "chkMiercoles";
			this.chkMiercoles.UseVisualStyleBackColor = true;
			// 
			// chkDomingo
			// 
			this.chkDomingo.AccessibleDescription = null;
			this.chkDomingo.AccessibleName = null;
			resources.ApplyResources(this.chkDomingo, "chkDomingo");
			this.chkDomingo.BackgroundImage = null;
			this.chkDomingo.Checked = true;
			this.chkDomingo.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDomingo.Font = null;
			this.chkDomingo.Name = "chkDomingo";
			this.chkDomingo.UseVisualStyleBackColor = true;
			// 
			// chkSabado
			// 
			this.chkSabado.AccessibleDescription = null;
			this.chkSabado.AccessibleName = null;
			resources.ApplyResources(this.chkSabado, "chkSabado");
			this.chkSabado.BackgroundImage = null;
			this.chkSabado.Checked = true;
			this.chkSabado.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSabado.Font = null;
			this.chkSabado.Name = "chkSabado";
			this.chkSabado.UseVisualStyleBackColor = true;
			// 
			// chkViernes
			// 
			this.chkViernes.AccessibleDescription = null;
			this.chkViernes.AccessibleName = null;
			resources.ApplyResources(this.chkViernes, "chkViernes");
			this.chkViernes.BackgroundImage = null;
			this.chkViernes.Checked = true;
			this.chkViernes.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkViernes.Font = null;
			this.chkViernes.Name = "chkViernes";
			this.chkViernes.UseVisualStyleBackColor = true;
			// 
			// chkJueves
			// 
			this.chkJueves.AccessibleDescription = null;
			this.chkJueves.AccessibleName = null;
			resources.ApplyResources(this.chkJueves, "chkJueves");
			this.chkJueves.BackgroundImage = null;
			this.chkJueves.Checked = true;
			this.chkJueves.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkJueves.Font = null;
			this.chkJueves.Name = "chkJueves";
			this.chkJueves.UseVisualStyleBackColor = true;
			// 
			// chkMartes
			// 
			this.chkMartes.AccessibleDescription = null;
			this.chkMartes.AccessibleName = null;
			resources.ApplyResources(this.chkMartes, "chkMartes");
			this.chkMartes.BackgroundImage = null;
			this.chkMartes.Checked = true;
			this.chkMartes.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkMartes.Font = null;
			this.chkMartes.Name = "chkMartes";
			this.chkMartes.UseVisualStyleBackColor = true;
			// 
			// chkLunes
			// 
			this.chkLunes.AccessibleDescription = null;
			this.chkLunes.AccessibleName = null;
			resources.ApplyResources(this.chkLunes, "chkLunes");
			this.chkLunes.BackgroundImage = null;
			this.chkLunes.Checked = true;
			this.chkLunes.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkLunes.Font = null;
			this.chkLunes.Name = "chkLunes";
			this.chkLunes.UseVisualStyleBackColor = true;
			// 
			// m_lblDateTo
			// 
			this.m_lblDateTo.AccessibleDescription = null;
			this.m_lblDateTo.AccessibleName = null;
			resources.ApplyResources(this.m_lblDateTo, "m_lblDateTo");
			this.m_lblDateTo.Font = null;
			this.m_lblDateTo.Name = "m_lblDateTo";
			// 
			// m_lblDateFrom
			// 
			this.m_lblDateFrom.AccessibleDescription = null;
			this.m_lblDateFrom.AccessibleName = null;
			resources.ApplyResources(this.m_lblDateFrom, "m_lblDateFrom");
			this.m_lblDateFrom.Font = null;
			this.m_lblDateFrom.Name = "m_lblDateFrom";
			// 
			// m_lblFromTime
			// 
			this.m_lblFromTime.AccessibleDescription = null;
			this.m_lblFromTime.AccessibleName = null;
			resources.ApplyResources(this.m_lblFromTime, "m_lblFromTime");
			this.m_lblFromTime.Font = null;
			this.m_lblFromTime.Name = "m_lblFromTime";
			// 
			// m_dtTo
			// 
			this.m_dtTo.AccessibleDescription = null;
			this.m_dtTo.AccessibleName = null;
			resources.ApplyResources(this.m_dtTo, "m_dtTo");
			this.m_dtTo.BackgroundImage = null;
			this.m_dtTo.DroppedDown = false;
			this.m_dtTo.Font = null;
			this.m_dtTo.IsNull = false;
			this.m_dtTo.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.m_dtTo.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.m_dtTo.Name = "m_dtTo";
			this.m_dtTo.StyleFocused.BorderColor = System.Drawing.Color.Orange;
			this.m_dtTo.StyleNormal.BorderColor = System.Drawing.Color.Black;
			this.m_dtTo.ToolTipText = null;
			this.m_dtTo.Value = new System.DateTime(2007, 10, 18, 0, 0, 0, 0);
			this.m_dtTo.YearDisplayMethod = global::ZBCommonControls.YearDisplayMode.Full;
			// 
			// m_dtFrom
			// 
			this.m_dtFrom.AccessibleDescription = null;
			this.m_dtFrom.AccessibleName = null;
			resources.ApplyResources(this.m_dtFrom, "m_dtFrom");
			this.m_dtFrom.BackgroundImage = null;
			this.m_dtFrom.DroppedDown = false;
			this.m_dtFrom.Font = null;
			this.m_dtFrom.IsNull = false;
			this.m_dtFrom.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.m_dtFrom.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.m_dtFrom.Name = "m_dtFrom";
			this.m_dtFrom.StyleFocused.BorderColor = System.Drawing.Color.Orange;
			this.m_dtFrom.StyleNormal.BorderColor = System.Drawing.Color.Black;
			this.m_dtFrom.ToolTipText = null;
			this.m_dtFrom.Value = new System.DateTime(2007, 10, 18, 0, 0, 0, 0);
			this.m_dtFrom.YearDisplayMethod = global::ZBCommonControls.YearDisplayMode.Full;
			// 
			// m_udFrom
			// 
			this.m_udFrom.AccessibleDescription = null;
			this.m_udFrom.AccessibleName = null;
			resources.ApplyResources(this.m_udFrom, "m_udFrom");
			this.m_udFrom.BackColor = System.Drawing.Color.White;
			this.m_udFrom.BackgroundImage = null;
			this.m_udFrom.Border = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_udFrom.DefaultDataType = global::ZBCommonControls.DataType.Date;
			this.m_udFrom.Font = null;
			this.m_udFrom.HideWhenDisabled = false;
			this.m_udFrom.IsNull = false;
			this.m_udFrom.IsNullable = true;
			this.m_udFrom.Name = "m_udFrom";
			this.m_udFrom.StyleFocused.BorderColor = System.Drawing.Color.Orange;
			this.m_udFrom.StyleNormal.BorderColor = System.Drawing.Color.Black;
			this.m_udFrom.ToolTipText = null;
			this.m_udFrom.Value = System.TimeSpan.Parse("17:19:55.7498930");
			// 
			// m_udTo
			// 
			this.m_udTo.AccessibleDescription = null;
			this.m_udTo.AccessibleName = null;
			resources.ApplyResources(this.m_udTo, "m_udTo");
			this.m_udTo.BackColor = System.Drawing.Color.White;
			this.m_udTo.BackgroundImage = null;
			this.m_udTo.Border = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_udTo.DefaultDataType = global::ZBCommonControls.DataType.Date;
			this.m_udTo.Font = null;
			this.m_udTo.HideWhenDisabled = false;
			this.m_udTo.IsNull = false;
			this.m_udTo.IsNullable = true;
			this.m_udTo.Name = "m_udTo";
			this.m_udTo.StyleFocused.BorderColor = System.Drawing.Color.Orange;
			this.m_udTo.StyleNormal.BorderColor = System.Drawing.Color.Black;
			this.m_udTo.ToolTipText = null;
			this.m_udTo.Value = System.TimeSpan.Parse("17:19:55.7498930");
			// 
			// m_lblToTime
			// 
			this.m_lblToTime.AccessibleDescription = null;
			this.m_lblToTime.AccessibleName = null;
			resources.ApplyResources(this.m_lblToTime, "m_lblToTime");
			this.m_lblToTime.BackColor = System.Drawing.Color.Transparent;
			this.m_lblToTime.Font = null;
			this.m_lblToTime.Name = "m_lblToTime";
			// 
			// m_searchEmpTo
			// 
			this.m_searchEmpTo.AccessibleDescription = null;
			this.m_searchEmpTo.AccessibleName = null;
			resources.ApplyResources(this.m_searchEmpTo, "m_searchEmpTo");
			this.m_searchEmpTo.Corners.BottomLeft = 3;
			this.m_searchEmpTo.Corners.BottomRight = 3;
			this.m_searchEmpTo.Corners.TopLeft = 3;
			this.m_searchEmpTo.Corners.TopRight = 3;
			this.m_searchEmpTo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_searchEmpTo.DialogResult = System.Windows.Forms.DialogResult.None;
			this.m_searchEmpTo.DropDownLocation = new System.Drawing.Point(0, 0);
			this.m_searchEmpTo.DropDownVisible = false;
			this.m_searchEmpTo.Font = null;
			this.m_searchEmpTo.Icon = null;
			this.m_searchEmpTo.Name = "m_searchEmpTo";
			this.m_searchEmpTo.StyleClick.BorderColor = System.Drawing.Color.Black;
			this.m_searchEmpTo.StyleClick.GradientInfo.Angle = 90;
			this.m_searchEmpTo.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.m_searchEmpTo.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.m_searchEmpTo.StyleClick.GradientInfo.Style = global::ZBCommonControls.GradientStyle.Rectangle;
			this.m_searchEmpTo.StyleClick.BorderWidth = 1;
			this.m_searchEmpTo.StyleClick.TextColor = System.Drawing.Color.Black;
			this.m_searchEmpTo.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
			this.m_searchEmpTo.StyleDisabled.GradientInfo.Angle = 90;
			this.m_searchEmpTo.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
			this.m_searchEmpTo.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.m_searchEmpTo.StyleDisabled.GradientInfo.Style = global::ZBCommonControls.GradientStyle.Diagonal;
			this.m_searchEmpTo.StyleDisabled.BorderWidth = 1;
			this.m_searchEmpTo.StyleDisabled.TextColor = System.Drawing.Color.Black;
			this.m_searchEmpTo.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.m_searchEmpTo.StyleFocus.GradientInfo.Angle = 90;
			this.m_searchEmpTo.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.m_searchEmpTo.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.m_searchEmpTo.StyleFocus.GradientInfo.Style = global::ZBCommonControls.GradientStyle.Diagonal;
			this.m_searchEmpTo.StyleFocus.BorderWidth = 1;
			this.m_searchEmpTo.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.m_searchEmpTo.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
			this.m_searchEmpTo.StyleNormal.GradientInfo.Angle = 90;
			this.m_searchEmpTo.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
			this.m_searchEmpTo.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.m_searchEmpTo.StyleNormal.GradientInfo.Style = global::ZBCommonControls.GradientStyle.Vertical;
			this.m_searchEmpTo.StyleNormal.BorderWidth = 1;
			this.m_searchEmpTo.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.m_searchEmpTo.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
			this.m_searchEmpTo.StyleOver.GradientInfo.Angle = 90;
			this.m_searchEmpTo.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.m_searchEmpTo.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.m_searchEmpTo.StyleOver.GradientInfo.Style = global::ZBCommonControls.GradientStyle.Diagonal;
			this.m_searchEmpTo.StyleOver.BorderWidth = 1;
			this.m_searchEmpTo.StyleOver.TextColor = System.Drawing.Color.Black;
			this.m_searchEmpTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.m_searchEmpTo.ToolTipText = null;
			this.m_searchEmpTo.Click += new System.EventHandler(this.m_searchEmpTo_Click);
			// 
			// m_searchEmpFrom
			// 
			this.m_searchEmpFrom.AccessibleDescription = null;
			this.m_searchEmpFrom.AccessibleName = null;
			resources.ApplyResources(this.m_searchEmpFrom, "m_searchEmpFrom");
			this.m_searchEmpFrom.Corners.BottomLeft = 3;
			this.m_searchEmpFrom.Corners.BottomRight = 3;
			this.m_searchEmpFrom.Corners.TopLeft = 3;
			this.m_searchEmpFrom.Corners.TopRight = 3;
			this.m_searchEmpFrom.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_searchEmpFrom.DialogResult = System.Windows.Forms.DialogResult.None;
			this.m_searchEmpFrom.DropDownLocation = new System.Drawing.Point(0, 0);
			this.m_searchEmpFrom.DropDownVisible = false;
			this.m_searchEmpFrom.Font = null;
			this.m_searchEmpFrom.Icon = null;
			this.m_searchEmpFrom.Name = "m_searchEmpFrom";
			this.m_searchEmpFrom.StyleClick.BorderColor = System.Drawing.Color.Black;
			this.m_searchEmpFrom.StyleClick.GradientInfo.Angle = 90;
			this.m_searchEmpFrom.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.m_searchEmpFrom.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.m_searchEmpFrom.StyleClick.GradientInfo.Style = global::ZBCommonControls.GradientStyle.Rectangle;
			this.m_searchEmpFrom.StyleClick.BorderWidth = 1;
			this.m_searchEmpFrom.StyleClick.TextColor = System.Drawing.Color.Black;
			this.m_searchEmpFrom.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
			this.m_searchEmpFrom.StyleDisabled.GradientInfo.Angle = 90;
			this.m_searchEmpFrom.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
			this.m_searchEmpFrom.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.m_searchEmpFrom.StyleDisabled.GradientInfo.Style = global::ZBCommonControls.GradientStyle.Diagonal;
			this.m_searchEmpFrom.StyleDisabled.BorderWidth = 1;
			this.m_searchEmpFrom.StyleDisabled.TextColor = System.Drawing.Color.Black;
			this.m_searchEmpFrom.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.m_searchEmpFrom.StyleFocus.GradientInfo.Angle = 90;
			this.m_searchEmpFrom.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.m_searchEmpFrom.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.m_searchEmpFrom.StyleFocus.GradientInfo.Style = global::ZBCommonControls.GradientStyle.Diagonal;
			this.m_searchEmpFrom.StyleFocus.BorderWidth = 1;
			this.m_searchEmpFrom.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.m_searchEmpFrom.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
			this.m_searchEmpFrom.StyleNormal.GradientInfo.Angle = 90;
			this.m_searchEmpFrom.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
			this.m_searchEmpFrom.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.m_searchEmpFrom.StyleNormal.GradientInfo.Style = global::ZBCommonControls.GradientStyle.Vertical;
			this.m_searchEmpFrom.StyleNormal.BorderWidth = 1;
			this.m_searchEmpFrom.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.m_searchEmpFrom.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
			this.m_searchEmpFrom.StyleOver.GradientInfo.Angle = 90;
			this.m_searchEmpFrom.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.m_searchEmpFrom.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.m_searchEmpFrom.StyleOver.GradientInfo.Style = global::ZBCommonControls.GradientStyle.Diagonal;
			this.m_searchEmpFrom.StyleOver.BorderWidth = 1;
			this.m_searchEmpFrom.StyleOver.TextColor = System.Drawing.Color.Black;
			this.m_searchEmpFrom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.m_searchEmpFrom.ToolTipText = null;
			this.m_searchEmpFrom.Click += new System.EventHandler(this.m_searchEmpFrom_Click);
			// 
			// m_cmbCenter
			// 
			this.m_cmbCenter.AccessibleDescription = null;
			this.m_cmbCenter.AccessibleName = null;
			resources.ApplyResources(this.m_cmbCenter, "m_cmbCenter");
			this.m_cmbCenter.BackgroundImage = null;
			this.m_cmbCenter.DroppedDown = false;
			this.m_cmbCenter.Font = null;
			this.m_cmbCenter.MaxDropDownItems = 8;
			this.m_cmbCenter.Name = "m_cmbCenter";
			this.m_cmbCenter.SelectedIndex = -1;
			this.m_cmbCenter.SelectedItem = null;
			this.m_cmbCenter.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(243)))), ((int)(((byte)(228)))));
			this.m_cmbCenter.StyleFocused.BorderColor = System.Drawing.Color.Orange;
			this.m_cmbCenter.StyleNormal.BorderColor = System.Drawing.Color.Black;
			this.m_cmbCenter.ToolTipText = null;
			// 
			// m_lblCenter
			// 
			this.m_lblCenter.AccessibleDescription = null;
			this.m_lblCenter.AccessibleName = null;
			resources.ApplyResources(this.m_lblCenter, "m_lblCenter");
			this.m_lblCenter.Font = null;
			this.m_lblCenter.Name = "m_lblCenter";
			// 
			// m_cmbDepartment
			// 
			this.m_cmbDepartment.AccessibleDescription = null;
			this.m_cmbDepartment.AccessibleName = null;
			resources.ApplyResources(this.m_cmbDepartment, "m_cmbDepartment");
			this.m_cmbDepartment.BackgroundImage = null;
			this.m_cmbDepartment.DroppedDown = false;
			this.m_cmbDepartment.Font = null;
			this.m_cmbDepartment.MaxDropDownItems = 8;
			this.m_cmbDepartment.Name = "m_cmbDepartment";
			this.m_cmbDepartment.SelectedIndex = -1;
			this.m_cmbDepartment.SelectedItem = null;
			this.m_cmbDepartment.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(243)))), ((int)(((byte)(228)))));
			this.m_cmbDepartment.StyleFocused.BorderColor = System.Drawing.Color.Orange;
			this.m_cmbDepartment.StyleNormal.BorderColor = System.Drawing.Color.Black;
			this.m_cmbDepartment.ToolTipText = null;
			// 
			// m_lblDepartment
			// 
			this.m_lblDepartment.AccessibleDescription = null;
			this.m_lblDepartment.AccessibleName = null;
			resources.ApplyResources(this.m_lblDepartment, "m_lblDepartment");
			this.m_lblDepartment.Font = null;
			this.m_lblDepartment.Name = "m_lblDepartment";
			// 
			// m_cmbEmpTo
			// 
			this.m_cmbEmpTo.AccessibleDescription = null;
			this.m_cmbEmpTo.AccessibleName = null;
			resources.ApplyResources(this.m_cmbEmpTo, "m_cmbEmpTo");
			this.m_cmbEmpTo.BackgroundImage = null;
			this.m_cmbEmpTo.DroppedDown = false;
			this.m_cmbEmpTo.Font = null;
			this.m_cmbEmpTo.MaxDropDownItems = 8;
			this.m_cmbEmpTo.Name = "m_cmbEmpTo";
			this.m_cmbEmpTo.SelectedIndex = -1;
			this.m_cmbEmpTo.SelectedItem = null;
			this.m_cmbEmpTo.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(243)))), ((int)(((byte)(228)))));
			this.m_cmbEmpTo.StyleFocused.BorderColor = System.Drawing.Color.Orange;
			this.m_cmbEmpTo.StyleNormal.BorderColor = System.Drawing.Color.Black;
			this.m_cmbEmpTo.ToolTipText = null;
			// 
			// m_lblEmpTo
			// 
			this.m_lblEmpTo.AccessibleDescription = null;
			this.m_lblEmpTo.AccessibleName = null;
			resources.ApplyResources(this.m_lblEmpTo, "m_lblEmpTo");
			this.m_lblEmpTo.Font = null;
			this.m_lblEmpTo.Name = "m_lblEmpTo";
			// 
			// m_cmbEmpFrom
			// 
			this.m_cmbEmpFrom.AccessibleDescription = null;
			this.m_cmbEmpFrom.AccessibleName = null;
			resources.ApplyResources(this.m_cmbEmpFrom, "m_cmbEmpFrom");
			this.m_cmbEmpFrom.BackgroundImage = null;
			this.m_cmbEmpFrom.DroppedDown = false;
			this.m_cmbEmpFrom.Font = null;
			this.m_cmbEmpFrom.MaxDropDownItems = 8;
			this.m_cmbEmpFrom.Name = "m_cmbEmpFrom";
			this.m_cmbEmpFrom.SelectedIndex = -1;
			this.m_cmbEmpFrom.SelectedItem = null;
			this.m_cmbEmpFrom.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(243)))), ((int)(((byte)(228)))));
			this.m_cmbEmpFrom.StyleFocused.BorderColor = System.Drawing.Color.Orange;
			this.m_cmbEmpFrom.StyleNormal.BorderColor = System.Drawing.Color.Black;
			this.m_cmbEmpFrom.ToolTipText = null;
			this.m_cmbEmpFrom.SelectedIndexChanged += new System.EventHandler(this.m_cmbEmpFrom_SelectedIndexChanged);
			// 
			// m_lblEmpFrom
			// 
			this.m_lblEmpFrom.AccessibleDescription = null;
			this.m_lblEmpFrom.AccessibleName = null;
			resources.ApplyResources(this.m_lblEmpFrom, "m_lblEmpFrom");
			this.m_lblEmpFrom.Font = null;
			this.m_lblEmpFrom.Name = "m_lblEmpFrom";
			// 
			// m_txtTitle
			// 
			this.m_txtTitle.AcceptsReturn = false;
			this.m_txtTitle.AcceptsTab = false;
			this.m_txtTitle.AccessibleDescription = null;
			this.m_txtTitle.AccessibleName = null;
			resources.ApplyResources(this.m_txtTitle, "m_txtTitle");
			this.m_txtTitle.BackgroundImage = null;
			this.m_txtTitle.DataType = global::ZBCommonControls.TypeAllowed.String;
			this.m_txtTitle.Font = null;
			this.m_txtTitle.HideWhenDisabled = false;
			this.m_txtTitle.MaxLength = 32767;
			this.m_txtTitle.MultiLine = false;
			this.m_txtTitle.Name = "m_txtTitle";
			this.m_txtTitle.PasswordChar = '\0';
			this.m_txtTitle.ReadOnly = false;
			this.m_txtTitle.ScapeChar = '\'';
			this.m_txtTitle.ScrollBar = System.Windows.Forms.ScrollBars.None;
			this.m_txtTitle.Separator = global::ZBCommonControls.DecimalCharacter.Comma;
			this.m_txtTitle.StyleDisabled.TextColor = System.Drawing.Color.Black;
			this.m_txtTitle.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(243)))), ((int)(((byte)(228)))));
			this.m_txtTitle.StyleFocused.BorderColor = System.Drawing.Color.Orange;
			this.m_txtTitle.StyleNormal.BorderColor = System.Drawing.Color.Black;
			this.m_txtTitle.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.m_txtTitle.ToolTipText = null;
			// 
			// m_lblTitle
			// 
			this.m_lblTitle.AccessibleDescription = null;
			this.m_lblTitle.AccessibleName = null;
			resources.ApplyResources(this.m_lblTitle, "m_lblTitle");
			this.m_lblTitle.Font = null;
			this.m_lblTitle.Name = "m_lblTitle";
			// 
			// m_chkViewOnlyAbsent
			// 
			this.m_chkViewOnlyAbsent.AccessibleDescription = null;
			this.m_chkViewOnlyAbsent.AccessibleName = null;
			resources.ApplyResources(this.m_chkViewOnlyAbsent, "m_chkViewOnlyAbsent");
			this.m_chkViewOnlyAbsent.BackgroundImage = null;
			this.m_chkViewOnlyAbsent.Font = null;
			this.m_chkViewOnlyAbsent.Name = "m_chkViewOnlyAbsent";
			this.m_chkViewOnlyAbsent.UseVisualStyleBackColor = true;
			// 
			// ucSyviNo
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = null;
			this.Controls.Add(this.m_group);
			this.Font = null;
			this.MaximumSize = new System.Drawing.Size(539, 256);
			this.MinimumSize = new System.Drawing.Size(539, 256);
			this.Name = "ucSyviNo";
			this.SizeChanged += new System.EventHandler(this.ucSyviNo_SizeChanged);
			this.m_group.ResumeLayout(false);
			this.m_group.PerformLayout();
			this.gbLaborables.ResumeLayout(false);
			this.gbLaborables.PerformLayout();
			this.ResumeLayout(false);
		}
		private global::ZBCommonControls.Group m_group;
		private global::ZBCommonControls.Button m_searchEmpTo;
		private global::ZBCommonControls.Button m_searchEmpFrom;
		internal global::ZBCommonControls.ComboBox m_cmbCenter;
		internal global::System.Windows.Forms.Label m_lblCenter;
		internal global::ZBCommonControls.ComboBox m_cmbDepartment;
		internal global::System.Windows.Forms.Label m_lblDepartment;
		internal global::ZBCommonControls.ComboBox m_cmbEmpTo;
		private global::System.Windows.Forms.Label m_lblEmpTo;
		internal global::ZBCommonControls.ComboBox m_cmbEmpFrom;
		private global::System.Windows.Forms.Label m_lblEmpFrom;
		private global::ZBCommonControls.ZBTextBox m_txtTitle;
		private global::System.Windows.Forms.Label m_lblTitle;
		private global::ZBCommonControls.DateUpDown m_udFrom;
		private global::ZBCommonControls.DateUpDown m_udTo;
		private global::System.Windows.Forms.Label m_lblToTime;
		private global::Stimulsoft.Report.StiReport m_sfrAbsencesNoBreakDown;
		/// <summary>
		/// The report returned by the Report property, so it is the one ShowReport fills and lays
		/// out.
		/// </summary>
		private global::Stimulsoft.Report.StiReport m_sfrAbsences;
		private global::System.Windows.Forms.Label m_lblDateTo;
		private global::System.Windows.Forms.Label m_lblDateFrom;
		private global::System.Windows.Forms.Label m_lblFromTime;
		private global::ZBCommonControls.ZBDateTimePicker m_dtTo;
		private global::ZBCommonControls.ZBDateTimePicker m_dtFrom;
		private global::ZBCommonControls.Group gbLaborables;
		public System.Windows.Forms.CheckBox chkMiercoles;
		public System.Windows.Forms.CheckBox chkDomingo;
		public System.Windows.Forms.CheckBox chkSabado;
		public System.Windows.Forms.CheckBox chkViernes;
		public System.Windows.Forms.CheckBox chkJueves;
		public System.Windows.Forms.CheckBox chkMartes;
		/// <summary>
		/// The seven working-day boxes are public. SaveWorkingDays, LoadReport and IsWorkingDay all
		/// read them in Monday-first order.
		/// </summary>
		public System.Windows.Forms.CheckBox chkLunes;
		private global::ZBCommonControls.Button m_cmdGroupBy;
		private System.ComponentModel.IContainer components;
		private global::ZBCommonControls.Button m_cmdOrderBy;
		/// <summary>
		/// When checked, PrepareReportData writes an employee's rows only if at least one working
		/// day was marked absent.
		/// </summary>
		public System.Windows.Forms.CheckBox m_chkViewOnlyAbsent;
		#endregion
	}
}
