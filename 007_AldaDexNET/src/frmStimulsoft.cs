/*
 * Runs one of several attendance and access listings and shows it in a Stimulsoft viewer on a
 * single shared form. ViewReport is the entry point. It resets the column flags and dispatches on
 * currentReport to a Get* builder, which queries the database and writes one string array per
 * report row, in the field order given by SetFields. When there is data, SetReport runs
 * AssignReport, ConnectDB, HeaderText and RedrawReport in that order: it picks a template,
 * registers and compiles the data, fills caption variables, then hides columns and renders.
 * Options such as the totalize mode, grouping, date range, working weekdays and decimal format are
 * read from the frmListadosConfig singleton. State kept on the one instance (currentReport,
 * ViewColumns, totalReport, orientation) carries from one call to the next.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Export;
using Stimulsoft.Base.Localization;
using BD;
using Utils;
using AldaDex.NET.Idioma;
using Utility.UserSettings;
using ZBCommonControls;
using Button = ZBCommonControls.Button;

namespace AldaDex.NET
{
    /// <summary>
    /// Form kept as a single shared instance; companyId, departmentLabel and centerLabel are used
    /// here but not declared in this class, so they come from Template.
    /// </summary>
    public class frmStimulsoft : Template
	{

        // Atributos
		private IDB dr;
		/// <summary>
		/// Set by the caller before ViewReport. ViewReport can rewrite it (ChecksBreakdown becomes
		/// AttendanceTotal, Access becomes AccessEmployeeGroup), and SetFields, AssignReport,
		/// HeaderText, RedrawReport and SetOrientation all switch on the rewritten value.
		/// </summary>
		public Reports currentReport;
        /// <summary>
        /// Read by PageWidth and flipped by cmdOrientation_Click through SetOrientation; Vertical
        /// maps to a page width of 19 and anything else to 27.7.
        /// </summary>
        public Orientation orientation = Orientation.Vertical;
		private ReportDataSet ds;
        public Font font = new Font("Arial", 8);
        /// <summary>
        /// Becomes the report's Title variable in HeaderText and the suggested file name in every
        /// export.
        /// </summary>
        public string title = string.Empty;
		public string From = string.Empty, To = string.Empty;
		/// <summary>
		/// Eighteen visibility flags. Flag i belongs to the column that
		/// frmListadosColumnas.GetColumnNames lists at i. ViewReport sets all of them to true, and
		/// GetChecksBreakdown and the Access branch then narrow them.
		/// </summary>
		public bool[] ViewColumns = new bool[18] { true, true, true, true, true, true, true, 
			true, true, true, true, true, true, true, true, true, true, true };


        /// <summary>
        /// Minutes summed by GetChecksBreakdown over the rows whose value date lies in the selected
        /// range; HeaderText formats it into ReportTotal, so it must be computed before HeaderText
        /// runs.
        /// </summary>
        private double totalReport = 0;

        // Formulario Singleton
        private static frmStimulsoft Instance;

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Each StiReport field is a template whose ReportSource is read from the form's resources
		/// in InitializeComponent. AssignReport hands one of them to the viewer, and FormClosed
		/// disposes them all.
		/// </summary>
		private StiReport sfrEmployees;
		private Toolbar tbPrincipal;
		private Separator separator6;
		private Button cmdClose;
		private Separator separator5;
		private Button cmdHTML;
		private Button cmdTXT;
		private Button cmdPDF;
		private Button cmdWord;
		private Button cmdExcel;
		private Separator separator4;
		private Button cmdColumns;
		private Button cmdOrientation;
		private Button cmdSearch;
		private Button cmdPrint;
		private Separator separator2;
        private StiReport sfrChecks;
        private StiReport sfrIncidents;
        private StiReport sfrBreakdown;
        /// <summary>
        /// Shared by every export; Export sets its Filter and FileName anew on each call.
        /// </summary>
        private SaveFileDialog dlgSave;
        private StiReport sfrNoBreakdown;
        /// <summary>
        /// The viewer's Report property is swapped by AssignReport. Its built-in toolbar is hidden,
        /// so the form's own toolbar buttons drive printing, search and export.
        /// </summary>
        internal Stimulsoft.Report.Viewer.StiViewerControl sfViewer;
        private StiReport sfrAbsences;
        private StiReport sfrAbsencesNoBreakDown;
        private StiReport sfrAccessCheck;


        /// <summary>
        /// Modal variant; it blocks until the form closes.
        /// </summary>
        public static void Open()
        {
            CreateInstance();
            Instance.ShowDialog();
        }

        /// <summary>
        /// Non-modal variant: shows the form maximized as an MDI child of parent and brings it to
        /// the front.
        /// </summary>
        public static void Open(Form parent)
        {
            CreateInstance();
            Instance.WindowState = FormWindowState.Maximized;
            Instance.MdiParent = parent;
            Instance.Show();
            Instance.Activate();
        }

        /// <summary>
        /// Builds the form only when no instance exists. FormClosed and ClearForm set Instance back
        /// to null, so the next call builds a fresh form with new templates.
        /// </summary>
        private static void CreateInstance()
        {
            if (Instance == null) Instance = new frmStimulsoft();
        }

        /// <summary>
        /// Returns the shared form, creating it first if needed, so callers can set currentReport,
        /// title and the column flags before ViewReport.
        /// </summary>
        public static frmStimulsoft GetInstance() 
        {
            CreateInstance();
            return Instance;        
        }


		public frmStimulsoft()
		{
			// Requerido para admitir el Diseñador de Windows Forms
			InitializeComponent();

			// Inicialitza la DataReader
			dr = IDB.Create();
			ds = new ReportDataSet();

			// Elimina el estilo por defecto de cmdOrientacion
			cmdOrientation.StyleDisabled = cmdOrientation.StyleNormal;
		}

        
        #region Public Methods

		/// <summary>
		/// Returns true only when the builder succeeded, no database error is flagged and at least
		/// one row was written. conditions is a SQL condition pasted into the WHERE clause of the
		/// builder's query.
		/// </summary>
		public bool ViewReport(string conditions)
		{
			bool res = false;

			ds.Start();

            // The column flags of the last report (the breakdown and the access report set them)
            // do not carry over to this one.
            for (int i = 0; i < ViewColumns.Length; i++)
                ViewColumns[i] = true;

            // The frmListadosConfig selections decide which variant of a report is built.
            frmListadosConfig f = frmListadosConfig.GetInstance();

            switch (currentReport)
			{
				case Reports.Employees:
					res = GetEmployeeData(conditions);
					break;
				case Reports.Checks:
					res = GetCheckData(conditions);
					break;
				case Reports.ChecksBreakdown:
					// Totalize index 2 means totals only. Switching to AttendanceTotal before
					// building still gets the 37-field layout from SetFields, but AssignReport and
					// HeaderText then use the totals template and captions. In that mode
					// GetChecksBreakdown writes one row per employee.
					if (f.cmbTotalize.SelectedIndex == 2) currentReport = Reports.AttendanceTotal;
					res = GetChecksBreakdown(conditions);
					break;
				case Reports.Incidents:
					res = GetIncidents(conditions);
					break;
				case Reports.Absenteeism:
					res = GetAbsenteeism(conditions);
					break;
				case Reports.Access:
					// The change to currentReport persists on the singleton for later calls.
					if (f.cmbTotalize.SelectedIndex == 2) ViewColumns[0] = false;
                    // cmbAgrupar index 0 groups access checks by employee; any other index groups
                    // them by terminal.
                    if (f.cmbAgrupar.SelectedIndex == 0)
                    {
                        currentReport = Reports.AccessEmployeeGroup;
                        res = GetAccessBreakdown(conditions);
                    }
                    else
                    {
                        currentReport = Reports.AccessEmployeeGroup;
                        res = GetAccessDeviceBreakdown(conditions);
                    }
					break;
                case Reports.Panic:
                    // The panic report builds its own data. Its data set replaces the form's, so
                    // the row check below and ConnectDB see the panic rows.
                    res = frmListadosConfig.GetInstance().panicReport1.ShowReport();
                    ds = frmListadosConfig.GetInstance().panicReport1.ReportDataSet;
                    break;
            }

			// With an ODBC server the connection is closed as soon as the queries are done, before
			// the results are shown.
			if (IDB.CurrentServer == ServerType.ODBC) IDB.CloseConnection();

            // A database error shows the stored error description and skips rendering entirely.
            if (dr.HasErrors)
                MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                // An empty result renders nothing and turns a successful build into false, so the
                // caller can tell that there was nothing to show.
                if (ds.HasRows)
                    SetReport(res);
                else
                    res = false;

                dr.CloseReader();
            }

			return res;
		}
        #endregion


        #region Internal Methods

		/// <summary>
		/// Each employee becomes five strings that line up with the five field names from
		/// SetFields: "0", the code, the full name, and "id-description" for both location and
		/// center.
		/// </summary>
		private bool GetEmployeeData(string Conditions)
		{
			string sql;
			
			// An empty condition omits the trailing AND, so the WHERE clause still parses.
			if (Conditions != string.Empty)
			    sql = string.Format("SELECT e.Codigo, e.Nombre, e.Apellidos, e.IdUbicacion, e.IdCentro, c.Descripcion AS Centro, u.Descripcion AS Ubicacion FROM EMPLEADOS{0} e, CENTROS{0} c, UBICACIONES{0} u WHERE e.IdCentro = c.Codigo AND e.IdUbicacion = u.Codigo AND e.IdCentro = c.Codigo AND {1} ORDER BY e.Codigo", companyId, Conditions);
			else
                sql = string.Format("SELECT e.Codigo, e.Nombre, e.Apellidos, e.IdUbicacion, e.IdCentro, c.Descripcion AS Centro, u.Descripcion AS Ubicacion FROM EMPLEADOS{0} e, CENTROS{0} c, UBICACIONES{0} u WHERE e.IdCentro = c.Codigo AND e.IdUbicacion = u.Codigo AND e.IdCentro = c.Codigo ORDER BY e.Codigo", companyId);

			dr.Query(sql);
            string[] fields = SetFields();	

			while (dr.Read())
			{
				string[] data = new string[5] { 
					"0",
					dr.GetString("Codigo"),
					dr.GetString("Nombre") + " " + dr.GetString("Apellidos"),
					dr.GetString("IdUbicacion") + "-" + dr.GetString("Ubicacion"),
					dr.GetString("IdCentro") + "-" + dr.GetString("Centro")};

				ds.Write(fields, data);
			}

			// Zero matching employees still returns true here; ViewReport turns that case into
			// false through its row check.
			return !dr.HasErrors;
		}

		/// <summary>
		/// Lists single checks with date, time, terminal and incident. The incident text marks
		/// denied access, and a per-employee page key is filled when that option is on.
		/// </summary>
		private bool GetCheckData(string Conditions)
		{
			string WorkCenterId;

            frmListadosConfig f = frmListadosConfig.GetInstance();

			// cmbChecks index 1 reads the access table instead of the attendance one. Index 0 also
			// keeps the real description for incident "000", while any other index relabels it as
			// an access check.
			bool AccessCheck = f.cmbChecks.SelectedIndex == 1;

			string table = (AccessCheck) ? "FICHAJES_ACCESO[c]" : "FICHAJES[c]";

			string sql = string.Format("SELECT f.IdEmpleado, e.Nombre, e.Apellidos, f.Fecha, f.Hora, f.IdIncidencia, f.Denegado, i.Descripcion, f.IdTerminal " +
                                       "FROM ({0} f INNER JOIN EMPLEADOS{1} e ON f.IdEmpleado = e.Codigo) INNER JOIN INCIDENCIAS{1} i ON f.IdIncidencia = i.Codigo " +
                                       "WHERE {2} ORDER BY f.IdEmpleado ASC, f.Fecha ASC, f.Hora ASC", 
                                        table, companyId, Conditions);
			dr.Query(sql);

			string[] fields = SetFields();	

			while (dr.Read())
			{
				string type = "";

				// A denied check shows "XXX-" plus the denied text whatever its incident;
				// otherwise the text is "code-description".
				if (dr.GetBool("Denegado"))
					type = "XXX-" + Miscelanea.AccessDenied;
				else
					type = dr.GetString("IdIncidencia") + "-" + 
						((dr.GetString("IdIncidencia") == "000" && f.cmbChecks.SelectedIndex != 0) ? Miscelanea.AccessCheck : dr.GetString("Descripcion"));

				// With one page per employee the last field carries the employee id; otherwise it
				// stays empty, so every row shares the same value.
				if (f.chkPagePerEmployee.Checked)
					WorkCenterId = dr.GetString("IdEmpleado");
				else
					WorkCenterId = string.Empty;

                // Field 7 joins the raw Fecha and Hora strings unformatted, while fields 3 and 4
                // hold the display forms.
                string[] data = new string[] { "0", dr.GetString("IdEmpleado"), dr.GetString("Nombre") + " " + dr.GetString("Apellidos"), 
					Conversor.ToDateFormat(dr.GetString("Fecha")), Conversor.ToTimeFormat(dr.GetString("Hora")), dr.GetString("IdTerminal"),
					type, dr.GetString("Fecha") + dr.GetString("Hora"), WorkCenterId};

                ds.Write(fields, data);
			}

			return !dr.HasErrors;
		}

		/// <summary>
		/// Turns checks, ordered by employee, date and time, into one row per employee workday.
		/// Consecutive checks stay on the same row while the employee is unchanged and SameDay
		/// holds. Each row keeps the check times in slots from index 4, the day's worked minutes in
		/// data[32], the employee's running total in data[33], and an M/T letter per check in
		/// data[34]. Only days whose value date lies inside the selected range add to the totals
		/// and are written.
		/// </summary>
		private bool GetChecksBreakdown(string Conditions)
		{
			int i, j, MaxFieldsCount = 0;
			int workedTime = 0;
			double lastTotal = 0; 

			string[] fields = SetFields();
			string[] data = null;

			string lastCheckTime = string.Empty, lastCheckDate = string.Empty;
			string lastEmployeeId = string.Empty;
			string WorkdayEnding = string.Empty;

            string clock = "{0} <{1}>";
            string time = "{0}[{1}]";
            DateTime valueDate = DateTime.Now;
            TipoCorteDia TipoCorte = TipoCorteDia.DiaNatural;
            // eof starts true so the first pass of the outer loop calls Read. Afterwards, the
            // inner loop's lookahead read leaves the next unprocessed row current, and eof false
            // makes the outer loop use that row instead of reading past it.
            bool countAsWork = false, eof = true;

            bool ShowManualChecks = frmListadosConfig.GetInstance().chkManualMovements.Checked;
            int totalizarIndex = frmListadosConfig.GetInstance().cmbTotalize.SelectedIndex;

            List<string> todos = new List<string>();

            totalReport = 0;
            string sql = string.Format(
                                       "SELECT f.IdEmpleado, e.Nombre, e.Apellidos, e.TipoCorte, e.HoraCorte, f.Fecha, f.Hora, f.IdIncidencia, f.IdTerminal, i.Valorada, f.Movimiento " +
                                       "FROM (FICHAJES{0} f INNER JOIN EMPLEADOS{0} e ON f.IdEmpleado = e.Codigo) INNER JOIN INCIDENCIAS{0} i ON f.IdIncidencia = i.Codigo " +
                                       "WHERE {1} ORDER BY e.Codigo ASC, f.Fecha ASC, f.Hora ASC",
                                       companyId, Conditions);

            dr.Query(sql);

			// The condition reads a new row only when the previous pass ended at end of data or
			// this is the first pass.
			while (!eof || dr.Read())
			{
				// On a new employee, totals-only mode writes the previous employee's last row,
				// which carries that employee's running total in data[33]. The running total then
				// restarts at zero.
				if (lastEmployeeId != dr.GetString("IdEmpleado"))
				{
					if (totalizarIndex == 2)
						if (!string.IsNullOrEmpty(lastEmployeeId)) ds.Write(fields, data);

					lastTotal = 0;
				}

				// Each pass starts a fresh row. i is the slot of the last time written, so the
				// first check goes to data[4].
				workedTime = 0;
				i = 4;

				data = new string[fields.Length];
				data[0] = "0";
				data[1] = dr.GetString("IdEmpleado");
				data[2] = dr.GetString("Nombre") + " " + dr.GetString("Apellidos");
                TipoCorte = (TipoCorteDia)dr.GetInt("TipoCorte");

                WorkdayEnding = dr.GetString("HoraCorte");

                // The value date is the check's own date under TiempoEntreFichajes or when Hora
                // sorts after HoraCorte; otherwise it is the day before. For example, with a cut
                // of 06:00 and times in the same sortable form, a check at 05:30 on the 2nd counts
                // for the 1st.
                if (TipoCorte == TipoCorteDia.TiempoEntreFichajes || String.Compare(dr.GetString("Hora"), WorkdayEnding) > 0)
                {
                    valueDate = Conversor.StringToDate(dr.GetString("Fecha"));
                    data[3] = string.Format(clock, Conversor.ToDateFormat(dr.GetString("Fecha")), CalendarFunctions.GetShortDayName(Conversor.StringToDate(dr.GetString("Fecha"))));
                }
                else
                {
                    valueDate = Conversor.StringToDate(dr.GetString("Fecha")).AddDays(-1);
                    data[3] = string.Format(clock, Conversor.DateToString(valueDate, "dd/MM/yyyy"), CalendarFunctions.GetShortDayName(valueDate));
                }

				lastCheckDate = dr.GetString("Fecha");

                // In manual mode a first check that is not from terminal "###" and has a nonzero
                // Movimiento gets a None placeholder before it, so it lands in an odd slot.
                if (ShowManualChecks)
                {
                	todos.Clear();
				
                    if (dr.GetString("IdTerminal") != "###" && dr.GetInt("Movimiento") != 0)
                        todos.Add(Miscelanea.None);

                    if (dr.GetString("IdIncidencia") == "000")
                        todos.Add(Conversor.ToTimeFormat(dr.GetString("Hora"),false));
                    else
                        todos.Add(string.Format(time, Conversor.ToTimeFormat(dr.GetString("Hora"),false), dr.GetString("IdIncidencia")));

                }
                else
					if (dr.GetString("IdIncidencia") == "000")
						data[4] = Conversor.ToTimeFormat(dr.GetString("Hora"),false);
					else
						data[4] = string.Format(time, Conversor.ToTimeFormat(dr.GetString("Hora"),false), dr.GetString("IdIncidencia"));

                if (data[33] == null)
                    data[33] = "0";

                // One letter per check, starting with this one: M when the terminal is
                // Constants.ManualCheck, T otherwise.
                data[34] = (dr.GetString("IdTerminal") == Constants.ManualCheck) ? "M" : "T";

                // data[35] holds the value date as a plain string. It goes to field "70" and is
                // handed to SameDay for the following checks.
                data[35] = Conversor.DateToString(valueDate);

				lastCheckTime = dr.GetString("Hora");
				lastCheckDate = dr.GetString("Fecha");
				lastEmployeeId = dr.GetString("IdEmpleado");
                WorkdayEnding = dr.GetString("HoraCorte");

				// Reads ahead so the inner loop can test whether the next check still belongs to
				// this row.
				eof = !dr.Read();

				// The row grows while the employee is the same, SameDay accepts the next check,
				// and slot 34 has not been reached.
				while (!eof && lastEmployeeId == dr.GetString("IdEmpleado") && SameDay(WorkdayEnding, lastCheckTime, lastCheckDate, dr.GetString("Hora"), dr.GetString("Fecha"), data[35], TipoCorte) && i<34)
				{
                    i++;

					if (ShowManualChecks)
                    {
                        // Pads with None whenever the list length's parity differs from
                        // Movimiento, so a check with Movimiento 0 sits at an even position and
                        // one with Movimiento 1 at an odd one.
                        if (dr.GetString("IdTerminal") != "###" && todos.Count % 2 != dr.GetInt("Movimiento"))
							todos.Add(Miscelanea.None);

						if (dr.GetString("IdIncidencia") == "000")
							todos.Add(Conversor.ToTimeFormat(dr.GetString("Hora"),false));
						else
							todos.Add(string.Format(time, Conversor.ToTimeFormat(dr.GetString("Hora"),false), dr.GetString("IdIncidencia")));

                        // Once a pair is complete, its interval counts only if the earlier slot is
                        // a real time and not a None placeholder.
                        if (todos.Count % 2 == 0 && todos[todos.Count - 2] != Miscelanea.None)
						workedTime += CalculateTotal(dr.GetString("Hora"), lastCheckTime);
					}
					else
						if (dr.GetString("IdIncidencia") == "000")
							data[i] = Conversor.ToTimeFormat(dr.GetString("Hora"),false);
						else
							data[i] = string.Format(time, Conversor.ToTimeFormat(dr.GetString("Hora"),false), dr.GetString("IdIncidencia"));

					
					// Without manual mode, odd slots close a pair: data[5] with data[4], data[7]
					// with data[6]. countAsWork, set from the previous check's Valorada flag, also
					// counts the interval after that check.
					if ((!ShowManualChecks && i % 2 == 1) || countAsWork) 
                        workedTime += CalculateTotal(dr.GetString("Hora"), lastCheckTime);

					// Taken from the check just processed, so the test above applies it to the
					// interval that follows it.
					countAsWork = dr.GetBool("Valorada");

					lastCheckTime = dr.GetString("Hora");
					lastCheckDate = dr.GetString("Fecha");
					lastEmployeeId = dr.GetString("IdEmpleado");

					data[34] += (dr.GetString("IdTerminal") == Constants.ManualCheck) ? "M" : "T";

					eof = !dr.Read();
				}

				// The M/T string is padded with T up to 28 letters; one check at a manual terminal
				// gives "M" followed by 27 T.
				data[34] = data[34].PadRight(28, 'T');
										
				// Manual mode copies the collected list, placeholders included, into the slots
				// starting at data[4].
				if (ShowManualChecks)
					for (j=0; j<todos.Count; j++)
						data[j + 4] = todos[j];

				// The row is finished when the slots are full, the data has ended, the employee
				// changes, or the next check's date differs from the value date.
				if (i == 34 || eof || dr.GetString("IdEmpleado") != data[1] || valueDate != Conversor.StringToDate(dr.GetString("Fecha")))
                {
                    // Days outside cmbFechaIni..cmbFechaFin are neither added nor written. They
                    // can appear because a check just after the range's start may count for the
                    // previous day.
                    if (valueDate >= frmListadosConfig.GetInstance().cmbFechaIni.Value && valueDate <= frmListadosConfig.GetInstance().cmbFechaFin.Value)
                    {
					    totalReport += workedTime;
    					lastTotal += workedTime;
                    }

                    // Decimal format writes minutes as a decimal number; otherwise hours:minutes.
                    // Both are left-padded with zeros to 7 characters.
                    if (frmListadosConfig.GetInstance().rbFormatoDecimal.Checked)
                    {
                        data[32] = Conversor.MinutesToDecimal(workedTime).PadLeft(7,'0');
                        data[33] = Conversor.MinutesToDecimal(lastTotal).PadLeft(7, '0');
                    }
                    else
                    {
                        data[32] = Conversor.TimeToString(Conversor.MinutesToTime(workedTime),":").PadLeft(7, '0');
                        data[33] = Conversor.TimeToString(Conversor.MinutesToTime((int)lastTotal),":").PadLeft(7, '0');
                    }

                    // In totals-only mode the row is not written here; the employee-change branch
                    // and the code after the loop write one row per employee instead.
                    if (valueDate >= frmListadosConfig.GetInstance().cmbFechaIni.Value && valueDate <= frmListadosConfig.GetInstance().cmbFechaFin.Value)
						if (totalizarIndex != 2) ds.Write(fields, data);
				}

                // MaxFieldsCount tracks the widest row. In manual mode that is the list length;
                // otherwise it is i - 3, for example 4 when the last time went to data[7].
                if (ShowManualChecks && todos.Count > MaxFieldsCount)
					MaxFieldsCount = todos.Count;
				else
					if (i - 3 > MaxFieldsCount)
						MaxFieldsCount = i - 3;
			}

            // Writes the last employee's row in totals-only mode, since no employee change follows
            // it. Then column flag i stays on only while i <= MaxFieldsCount, or when i is 15.
            // With a widest row of 4 checks, flags 0 to 4 and 15 are on.
            if (totalizarIndex == 2)
                if (!string.IsNullOrEmpty(lastEmployeeId)) ds.Write(fields, data);

			//Calculamos los campos 
			for (i=0; i<ViewColumns.Length; i++)
				ViewColumns[i] = i <= MaxFieldsCount || i == 15;

			return !dr.HasErrors;
		}

        /// <summary>
        /// Calcula el total trabajado entre una hora y la siguiente teniendo en cuenta que
        /// la jornada puede cruzar la media noche.
        /// </summary>
        /// <param name="time">La hora actual</param>
        /// <param name="lastCheckTime">La hora de la última transacción</param>
        private int CalculateTotal(string time, string lastCheckTime)
        {
            // Callers pass the current row's Hora as time, so the comparison below and the parsed
            // value describe the same check.
            TimeSpan ts = Conversor.StringToTime(time, false);
            if (String.Compare(dr.GetString("Hora"), lastCheckTime) < 0)
            {
                // A time sorting before the previous one is taken as the next day. For example,
                // 22:00 followed by 02:00 becomes 26:00 - 22:00 = 240 minutes.
                ts = ts.Add(new TimeSpan(24, 0, 0));
            }

            return Conversor.TimeToMinutes(ts - Conversor.StringToTime(lastCheckTime, false));
        }

 
         /// <summary>
         /// Finds the item by id with a linear search and appends one on first sight, keeping the
         /// description from that first check. Then it adds one to the denied or the granted count.
         /// </summary>
         private void AddTotal(ref List<GroupItem> items, string id, string description, bool accessDenied)
        {
            int i;

			for (i = 0; i < items.Count; i++)
                if (items[i].Id == id) break;

            if (i == items.Count) 
                items.Add(new GroupItem(id, description));

            if (accessDenied) 
                items[i].AccessDenied ++;
            else 
                items[i].AccessGranted ++;
        }

        /// <summary>
        /// Agrupa por empleado
        /// </summary>
        /// <param name="Conditions"></param>
        /// <returns></returns>
		private bool GetAccessBreakdown(string Conditions)
		{
            // Rows are ordered by employee, date and time. One group is an employee's checks
            // within one workday, and the group writes one row per terminal with granted, denied
            // and total counts.
            List<GroupItem> totals = new List<GroupItem>();

			// eof starts true so the first pass reads; later passes reuse the row left current by
			// the inner loop's lookahead.
			bool eof = true;
			string[] fields = SetFields();
			string[] data = null;

			string lCheckTime = string.Empty;
			string lEmployeeId = string.Empty;
			string EdWorkdayEnding = string.Empty;
            string clock = "{0} <{1}>";
            DateTime valueDate;
            TipoCorteDia TipoCorte;
            
			string sql = string.Format("SELECT f.IdEmpleado, e.Nombre, e.Apellidos, e.TipoCorte, e.HoraCorte, f.Fecha, f.Hora, f.IdTerminal, t.Descripcion, f.Denegado FROM (FICHAJES_ACCESO{0} f " +
				"INNER JOIN EMPLEADOS{0} e ON f.IdEmpleado = e.Codigo) LEFT OUTER JOIN TERMINALES{0} t ON f.IdTerminal = t.Codigo WHERE {1} ORDER BY e.Codigo ASC, f.Fecha ASC, f.Hora ASC", companyId, Conditions);

			dr.Query(sql);

			while (!eof || dr.Read())
			{
				totals.Clear();

				data = new string[9];
				data[0] = "0";
				data[1] = dr.GetString("IdEmpleado");
				data[2] = dr.GetString("Nombre") + " " + dr.GetString("Apellidos");
 				EdWorkdayEnding = dr.GetString("HoraCorte");
                TipoCorte = (TipoCorteDia)dr.GetInt("TipoCorte");
                
                // Checks whose Hora sorts after HoraCorte count for their own date; earlier ones
                // count for the day before.
                if (String.Compare(dr.GetString("Hora"), EdWorkdayEnding) > 0)
                {
                    valueDate = Conversor.StringToDate(dr.GetString("Fecha"));
                    data[3] = string.Format(clock, Conversor.ToDateFormat(dr.GetString("Fecha")), CalendarFunctions.GetShortDayName(valueDate));
                }
                else
                {
                    valueDate = Conversor.StringToDate(dr.GetString("Fecha")).AddDays(-1);
                    data[3] = string.Format(clock, Conversor.DateToString(valueDate, "dd/MM/yyyy"), CalendarFunctions.GetShortDayName(valueDate.DayOfWeek));
                }

                // The value date string is kept in data[8] and passed to SameDay for every later
                // check of the group.
                data[8] = Conversor.DateToString(valueDate);

                lCheckTime = dr.GetString("Hora");
                lEmployeeId = dr.GetString("IdEmpleado");

                AddTotal(ref totals, dr.GetString("IdTerminal"), dr.GetString("Descripcion"), dr.GetBool("Denegado"));
					
                eof = !dr.Read();

                while (!eof && lEmployeeId == dr.GetString("IdEmpleado") && SameDay(EdWorkdayEnding, lCheckTime, data[8], dr.GetString("Hora"), dr.GetString("Fecha"), data[8], TipoCorte))
				{
					lCheckTime = dr.GetString("Hora");
					lEmployeeId = dr.GetString("IdEmpleado");
					
					AddTotal(ref totals, dr.GetString("IdTerminal"), dr.GetString("Descripcion"), dr.GetBool("Denegado"));

					eof = !dr.Read();
				}

				// totals lists terminals in the order they first appear in the group. The data
				// array is refilled in fields 4 to 7 for each terminal, while fields 0 to 3 and 8
				// stay the group's.
				for (int i=0; i<totals.Count; i++)
				{
					// The manual terminal id is shown with the localized Manual label instead of
					// the joined description.
					if (totals[i].Id != Constants.ManualCheck)
						data[4] = totals[i].Id + "-" + totals[i].Description;
					else
						data[4] = Constants.ManualCheck + "-" + Miscelanea.Manual;

					data[5] = totals[i].AccessGranted.ToString();
					data[6] = totals[i].AccessDenied.ToString();
					data[7] = totals[i].TotalChecks.ToString();

					ds.Write(fields, data);
				}
			}

			return !dr.HasErrors;
		}

        /// <summary>
        /// Agrupa por terminal
        /// </summary>
        /// <param name="Conditions"></param>
        /// <returns></returns>
		private bool GetAccessDeviceBreakdown(string Conditions)
		{
            // Groups by terminal instead: rows are ordered by terminal, date and time, and each
            // terminal-day writes one row per employee seen. The cut hour and cut type come from
            // the group's first row.
            List<GroupItem> totals = new List<GroupItem>();

			bool eof = true;
			string[] fields = SetFields();
			string[] data = null;

			string lCheckTime = string.Empty;
			string lEmployeeId = string.Empty;
			string EwWorkdayEnding = string.Empty;
            string clock = "{0} <{1}>";
            DateTime valueDate;
            TipoCorteDia TipoCorte;

			string sql = string.Format("SELECT f.IdEmpleado, e.Nombre, e.Apellidos, e.TipoCorte, e.HoraCorte, f.Fecha, f.Hora, f.IdTerminal, t.Descripcion, f.Denegado FROM (FICHAJES_ACCESO{0} f " +
				"INNER JOIN EMPLEADOS{0} e ON f.IdEmpleado = e.Codigo) LEFT OUTER JOIN TERMINALES{0} t ON f.IdTerminal = t.Codigo WHERE {1} ORDER BY f.IdTerminal ASC, f.Fecha ASC, f.Hora ASC", companyId, Conditions);

			dr.Query(sql);

			while (!eof || dr.Read())
			{
				totals.Clear();

 				// Like the employee grouping, the value date is the check's own date when Hora
 				// sorts after HoraCorte, otherwise the day before.
 				EwWorkdayEnding = dr.GetString("HoraCorte");
                TipoCorte = (TipoCorteDia)dr.GetInt("TipoCorte");

				data = new string[9];
				data[0] = "0";
				data[1] = dr.GetString("IdTerminal");

                // The manual terminal has no description of its own, so the localized Manual label
                // stands in for it.
                if (dr.GetString("IdTerminal") != Constants.ManualCheck)
                    data[2] = dr.GetString("Descripcion");
                else
                    data[2] = Miscelanea.Manual;

                if (String.Compare(dr.GetString("Hora"), EwWorkdayEnding) > 0)
                {
                    valueDate = Conversor.StringToDate(dr.GetString("Fecha"));
                    data[3] = string.Format(clock, Conversor.ToDateFormat(dr.GetString("Fecha")), CalendarFunctions.GetShortDayName(valueDate));
                }
                else
                {
                    valueDate = Conversor.StringToDate(dr.GetString("Fecha")).AddDays(-1);
                    data[3] = string.Format(clock, Conversor.DateToString(valueDate, "dd/MM/yyyy"), CalendarFunctions.GetShortDayName(valueDate.DayOfWeek));
                }

                data[8] = Conversor.DateToString(valueDate);

				lCheckTime = dr.GetString("Hora");
				lEmployeeId = dr.GetString("IdTerminal");

                // Here the tally key is the employee, so each row of the group counts one
                // employee's checks at this terminal.
                AddTotal(ref totals, dr.GetString("IdEmpleado"), dr.GetString("Nombre") + " " + dr.GetString("Apellidos"), dr.GetBool("Denegado"));

				eof = !dr.Read();

                while (!eof && lEmployeeId == dr.GetString("IdTerminal") && SameDay(EwWorkdayEnding, lCheckTime, data[8], dr.GetString("Hora"), dr.GetString("Fecha"), data[8], TipoCorte))
				{
					lCheckTime = dr.GetString("Hora");
					lEmployeeId = dr.GetString("IdTerminal");

					AddTotal(ref totals, dr.GetString("IdEmpleado"), dr.GetString("Nombre") + " " + dr.GetString("Apellidos"), dr.GetBool("Denegado"));

					eof = !dr.Read();
				}

				for (int i=0; i<totals.Count; i++)
				{
					data[4] = totals[i].Id + "-" + totals[i].Description;
					data[5] = totals[i].AccessGranted.ToString();
					data[6] = totals[i].AccessDenied.ToString();
					data[7] = totals[i].TotalChecks.ToString();


					ds.Write(fields, data);
				}
			}
			return !dr.HasErrors;
		}

		/// <summary>
		/// Writes one row per incident: code, description, type text and counted-as-work text.
		/// </summary>
		private bool GetIncidents(string Conditions)
		{

			string IncidentType, CountAsWork;

			string[] fields = SetFields();	
			string[] data = null;

			if (Conditions == string.Empty)
				dr.Query(string.Format("SELECT Codigo, Descripcion, TipoIncidencia, Valorada FROM INCIDENCIAS{0} ORDER BY Codigo", companyId));
			else
				dr.Query(string.Format("SELECT Codigo, Descripcion, TipoIncidencia, Valorada FROM INCIDENCIAS{0} WHERE {1} ORDER BY Codigo", companyId, Conditions));

			while (dr.Read())
			{
				// Code "000" gets an empty counted-as-work column; other codes show counted or not
				// counted from Valorada.
				CountAsWork = (dr.GetString("Codigo") != "000") ? (dr.GetBool("Valorada")) ? Reporte.CountedAsWork : Reporte.NotCountedAsWork : string.Empty;
				IncidentType = (dr.GetBool("TipoIncidencia")) ? Reporte.AttendanceIncident : Reporte.AccessIncident;

				data = new string[5] {"0", dr.GetString("Codigo"), dr.GetString("Descripcion"), IncidentType, CountAsWork};
				ds.Write(fields, data);
			}

			return !dr.HasErrors;
		}

		/// <summary>
		/// For each employee, walks every date of the selected range and writes one row per week.
		/// Each row has seven day slots from data[4] (Monday) to data[10] (Sunday), marked as
		/// holiday, absent or blank, plus a total on the employee's last row.
		/// </summary>
		private bool GetAbsenteeism(string Conditions)
		{
			bool res;
			string[] fields = SetFields();
			string[] data = new string[12];

            int week = 0, prev = 0;
			int totalAbsences = 0;
            frmListadosConfig f = frmListadosConfig.GetInstance();

			if (Conditions == string.Empty)
				dr.Query(string.Format("SELECT e.Codigo, e.Nombre, e.Apellidos FROM EMPLEADOS{0} e ORDER BY Codigo", companyId));
			else
                dr.Query(string.Format("SELECT e.Codigo, e.Nombre, e.Apellidos FROM EMPLEADOS{0} e WHERE {1} ORDER BY Codigo", companyId, Conditions));

			res = !dr.HasErrors;

			// Stops at the first failed count, since res then becomes false.
			while (dr.Read() && res !=false)
			{
                totalAbsences = 0;

				// prev = 0 means no week is open yet, so the first week change of an employee
				// writes nothing.
				prev = 0;
				
                data[0] = "0";
				data[1] = dr.GetString("Codigo");
				data[2] = dr.GetString("Nombre") + " " + dr.GetString("Apellidos");

                for (DateTime date = f.cmbFechaIni.Value; (res && date <= f.cmbFechaFin.Value); date = date.AddDays(1))
                {
                    week = CalendarFunctions.GetYearWeek(date);

                    // On a week change the finished week's row is written, the next label is
                    // built, and all seven slots reset to " ----". Days outside the range keep
                    // that text.
                    if (week != prev)
                    {
                        if (prev != 0) ds.Write(fields, data);

                        data[3] = SetWeekLimits(week, date.Year);

                        prev = week;
                        for (int i = 4; i < 11; i++) data[i] = " ----";
                    }

                    // A day inside the range first gets an empty slot, then is overwritten when it
                    // is a holiday or an absence.
                    data[GetDayOfWeek(date) + 4] = string.Empty;

                    if (!IsWorkingDay(date))
                        data[GetDayOfWeek(date) + 4] = Reporte.Holiday;
                    else
                    {
                        // A day counts as absent only when both the access and the attendance
                        // counts are 0. A count of -1 sets res to false, which ends both loops and
                        // makes the method return false.
                        switch (BD.IDB.Scalar(string.Format("SELECT COUNT(*) FROM FICHAJES_ACCESO{0} WHERE IdEmpleado='{1}' AND Fecha='{2}'", companyId, dr.GetString("Codigo").Replace("'", "''"), Conversor.DateToString(date))))
                        {
                            case 0:
                                switch (BD.IDB.Scalar(string.Format("SELECT COUNT(*) FROM FICHAJES{0} WHERE IdEmpleado='{1}' AND Fecha='{2}'", companyId, dr.GetString("Codigo").Replace("'", "''"), Conversor.DateToString(date))))
                                {
                                    case 0:
                                        data[GetDayOfWeek(date) + 4] = Reporte.Absentee;
                                        totalAbsences++;
                                        break;
                                    case -1:
                                        res = false;
                                        break;
                                }
                                break;
                            case -1:
                                res = false;
                                break;
                        }
                    }
                }

                // The last week row of each employee carries the absence count. Clearing it after
                // the write keeps it off the next employee's earlier weeks.
                data[11] = totalAbsences.ToString() + " " + Reporte.TotalTimes;

				ds.Write(fields, data);

                data[11] = "";
			}

			return res;
		}


		/// <summary>
		/// Builds a label like "&lt;Week&gt; 3: 13 &lt;Of&gt; &lt;month&gt; - 19 &lt;Of&gt;
		/// &lt;month&gt;" from weeks counted from the Monday on or before January 1. If January 1
		/// is a Wednesday, its index is 2, week 1 starts on 30 December, and week 3 runs from 13 to
		/// 19 January.
		/// </summary>
		private string SetWeekLimits(int week, int year)
		{
			string WeekLimits = string.Empty;

			int firstDayOfYear = (int)GetDayOfWeek(new DateTime(year, 1, 1));
			int testYear = CalendarFunctions.GetYearWeek(new DateTime(year, 1, 1));

			DateTime firstDayWeek1 = new DateTime(year, 1, 1).AddDays((double)(firstDayOfYear * (-1)));
			week--;
            WeekLimits = string.Format("{0} {1}: {2} - {3}",Reporte.Week, week+1, SetMonthName(firstDayWeek1.AddDays(7 * week)).ToLower(), SetMonthName(firstDayWeek1.AddDays(7 * week + 6)).ToLower());
			
            firstDayOfYear = 0;

			return WeekLimits;
		}

        /// <summary>
        /// Formats a date as a two-digit day, the localized "of" word and the month name;
        /// SetWeekLimits lowercases the result.
        /// </summary>
        private string SetMonthName(DateTime date)
        {
            return date.ToString("dd") + " " + Reporte.Of + " " + CalendarFunctions.GetMonthName(date.Month);
        }

		/// <summary>
		/// Working days are the weekdays ticked in frmListadosConfig; GetAbsenteeism marks unticked
		/// days as holidays.
		/// </summary>
		private bool IsWorkingDay(DateTime date)
		{
            frmListadosConfig f = frmListadosConfig.GetInstance();

            switch (date.DayOfWeek)
			{
				case DayOfWeek.Monday:
					return f.chkLunes.Checked;
				case DayOfWeek.Tuesday:
					return f.chkMartes.Checked;
				case DayOfWeek.Wednesday:
					return f.chkMiercoles.Checked;
				case DayOfWeek.Thursday:
					return f.chkJueves.Checked;
				case DayOfWeek.Friday:
					return f.chkViernes.Checked;
				case DayOfWeek.Saturday:
					return f.chkSabado.Checked;
				case DayOfWeek.Sunday:
					return f.chkDomingo.Checked;
			}

			return false;
		}

        /// <summary>
        /// Maps Sunday (0) to 6 and every other day to one less, so Monday is 0 and Sunday 6,
        /// matching the data[4] to data[10] slots.
        /// </summary>
        private int GetDayOfWeek(DateTime date)
        {
            if ((int)date.DayOfWeek == 0) 
                return 6;
            else
                return ((int)date.DayOfWeek - 1); 
        }

        /// <summary>
        /// DiaNatural uses the calendar-based rule; any other cut type uses the value-date rule
        /// with a maximum gap.
        /// </summary>
        private bool SameDay(string WorkdayEnding, string lastCheckTime, string lastCheckDate, string nextCheckTime, string nextCheckDate, string valueDate, TipoCorteDia corteDia)
        {
            if (corteDia == TipoCorteDia.DiaNatural)
                return BelongsToDay(WorkdayEnding, lastCheckTime, lastCheckDate, nextCheckTime, nextCheckDate);
            else
                return BelongsToDay(WorkdayEnding, lastCheckTime, lastCheckDate, nextCheckTime, nextCheckDate, valueDate);
        }

        /// <summary>
        /// Comprueba si un fichaje pertenece al mismo día de la fecha de valor que el anterior
        /// </summary>
        /// <param name="WorkdayEnding">Hora en la que finaliza una jornada. Es necesario calcular los totales por día</param>
        /// <param name="lastCheckTime">Hora del fichaje anterior</param>
        /// <param name="lastCheckDate">Fecha del fichaje Anterior</param>
        /// <param name="nextCheckTime">Hora del fichaje siguiente</param>
        /// <param name="nextCheckDate">Fecha del fichaje Siguiente</param>
        /// <param name="valueDate">Fecha de valor. Puede diferir de la fecha del fichaje</param>
        /// <returns></returns>
        private bool BelongsToDay(string WorkdayEnding, string lastCheckTime, string lastCheckDate, string nextCheckTime, string nextCheckDate, string valueDate)
        {
            // WorkdayEnding is read as a duration here. The next check joins the day when its date
            // is at most one day after the value date and the gap since the last check is shorter
            // than that duration. With a duration of 8 hours, a check 7 hours after the previous
            // one stays, and one 9 hours after starts a new row.
            DateTime lastCheck = Conversor.StringToDateTime(lastCheckDate, lastCheckTime);
            DateTime nextCheck = Conversor.StringToDateTime(nextCheckDate, nextCheckTime);
            TimeSpan workdayEnding = Conversor.StringToTime(WorkdayEnding, false);
            DateTime date = Conversor.StringToDate(valueDate);

            if ((nextCheck.Date - date).Days <= 1 && nextCheck - lastCheck < workdayEnding)
                return true;

            return false;
        }

        private bool BelongsToDay(string WorkdayEnding, string lastCheckTime, string lastCheckDate, string nextCheckTime, string nextCheckDate)
        {
            // Dates two or more days apart never belong together; otherwise times are compared as
            // strings against the cut hour.
            if (Conversor.StringToDate(nextCheckDate) - Conversor.StringToDate(lastCheckDate) < new TimeSpan(2, 0, 0, 0))
            {
                //Caso especial - Empieza a trabajar después de la medianoche
                if (String.Compare(lastCheckTime, WorkdayEnding) < 0 && String.Compare(WorkdayEnding, nextCheckTime) < 0)
                    return false;

                if (lastCheckDate == nextCheckDate)
                    return true;

                // Across midnight, with a cut of 06:00, a last check at 22:00 and a next check at
                // 02:00 pass both halves: 22:00 is at or after the cut, and 02:00 is at or before
                // it. The two checks share a workday.
                return ((String.Compare(nextCheckTime, lastCheckTime) >= 0 || 
                    String.Compare(lastCheckTime, WorkdayEnding) >= 0) && 
                    (String.Compare(lastCheckTime, WorkdayEnding) <= 0
                        || !(String.Compare(nextCheckTime, WorkdayEnding) > 0)));
            }

            return false;
        }

        /// <summary>
        /// Registers the built data under the name "LISTADOS" and compiles. This must run before
        /// RedrawReport and SetOrientation, which work on CompiledReport. The panic report has its
        /// own data and is skipped.
        /// </summary>
        private void ConnectDB()
        {
            if (currentReport != Reports.Panic)
            {
                sfViewer.Report.RegData("LISTADOS", ds.DataSet);
                sfViewer.Report.Compile();
            }
        }

        private void AssignReport()
        {
            // The localization file for the current language is written to the temp folder and
            // then loaded. FormClosed deletes it.
            string filename = Path.GetTempPath() + @"\language.xml";

            switch (currentReport)
            {
                case Reports.Employees:
                    sfViewer.Report = sfrEmployees;
                    break;
                case Reports.Checks:
                    sfViewer.Report = sfrChecks;
                    break;
                case Reports.ChecksBreakdown:
                    // Totals-only mode swaps in the template without the breakdown; the same index
                    // picks the totals variant for absences.
                    if (frmListadosConfig.GetInstance().cmbTotalize.SelectedIndex == 2)
                        sfViewer.Report = sfrNoBreakdown;
                    else
                        sfViewer.Report = sfrBreakdown; 
                    break;
                case Reports.AttendanceTotal:
                    sfViewer.Report = sfrNoBreakdown;
                    break;
                case Reports.Incidents:
                    sfViewer.Report = sfrIncidents;
                    break;
                case Reports.Absenteeism:
                    if (frmListadosConfig.GetInstance().cmbTotalize.SelectedIndex == 2)
                        sfViewer.Report = sfrAbsencesNoBreakDown;
                    else
                        sfViewer.Report = sfrAbsences;
                    break;
                case Reports.AccessEmployeeGroup:
                case Reports.AccessDeviceGroup:
                    sfViewer.Report = sfrAccessCheck;
                    break;
                case Reports.Panic:
                    sfViewer.Report = frmListadosConfig.GetInstance().panicReport1.Report;
                    break;
            }

            switch (UserSettings.Language)
            {
                case "ca": File.WriteAllText(filename, Properties.Resources.ca); break;
                case "es": File.WriteAllText(filename, Properties.Resources.es); break;
                case "es-MX": File.WriteAllText(filename, Properties.Resources.es_MX); break;
                case "fr": File.WriteAllText(filename, Properties.Resources.fr); break;
                case "it": File.WriteAllText(filename, Properties.Resources.it); break;
                case "nl": File.WriteAllText(filename, Properties.Resources.nl); break;
                case "pt": File.WriteAllText(filename, Properties.Resources.en); break;
                default: File.WriteAllText(filename, Properties.Resources.en); break;
            }

            StiLocalization.Load(filename);
        }

        /// <summary>
        /// Disposes the form and drops the shared reference, so the next Open or GetInstance builds
        /// a new one.
        /// </summary>
        public void ClearForm()
        {
            Dispose(true);
            Instance = null;
        }

        private void HeaderText()
        {
            // The panic report sets its own captions; only the view mode and the zoom are applied.
            if (currentReport == Reports.Panic)
            {
                sfViewer.PageViewMode = Stimulsoft.Report.Viewer.StiPageViewMode.MultiplePages;
                sfViewer.SetZoom(80);
                return;
            }

            // These names are variables of the templates. A name missing from a template has no
            // effect on the rendered output.
            sfViewer.Report["PrintDate"] = Reporte.PrintDate;
            sfViewer.Report["PrintTime"] = Reporte.PrintTime;
            sfViewer.Report["Title"] = title;
            sfViewer.Report["Page"] = Reporte.Pag;
            sfViewer.Report["Of"] = Reporte.Of;

            switch (currentReport)
            {
                case Reports.Employees:
                    sfViewer.Report["Code"] = Reporte.Code;
                    sfViewer.Report["Name"] = Reporte.Name;
                    sfViewer.Report["Department"] = departmentLabel;
                    sfViewer.Report["Center"] = centerLabel;
                    break;

                case Reports.Checks:
                    sfViewer.Report["Code"] = Reporte.Code;
                    sfViewer.Report["Name"] = Reporte.Name;
                    sfViewer.Report["Date"] = Reporte.Date;
                    sfViewer.Report["CheckTime"] = Reporte.Time; 
                    sfViewer.Report["Terminal"] = Reporte.TerminalShort; 
                    sfViewer.Report["Incident"] = Reporte.Incident;
                    break;

                case Reports.Incidents:
                    sfViewer.Report["Code"] = Reporte.Code;
                    sfViewer.Report["Description"] = Reporte.Description;
                    sfViewer.Report["IncidentType"] = Reporte.IncidentType;
                    sfViewer.Report["CountAsWork"] = Reporte.CountedAsWork;
                    break;

                case Reports.ChecksBreakdown:
                    sfViewer.Report["ValueDate"] = Reporte.Date;
                    sfViewer.Report["Entry"] = Reporte.Entry;
                    sfViewer.Report["Exit"] = Reporte.Exit;
                    sfViewer.Report["TotalTime"] = Reporte.Total;
                    sfViewer.Report["Company"] = Reporte.TheCompany;
                    sfViewer.Report["Employee"] = Reporte.TheEmployee;
                    sfViewer.Report["EmployeeTotal"] = Reporte.EmployeeTotal;
                    sfViewer.Report["ReportTotalCaption"] = Reporte.Total;

                    // The report total uses the same decimal or hours:minutes choice and
                    // 7-character zero padding as the row totals.
                    if (frmListadosConfig.GetInstance().rbFormatoDecimal.Checked)
                        sfViewer.Report["ReportTotal"] = Conversor.MinutesToDecimal(totalReport).PadLeft(7, '0');
                    else
                        sfViewer.Report["ReportTotal"] = Conversor.TimeToString(Conversor.MinutesToTime((int)totalReport), ":").PadLeft(7, '0');

                    break;

                case Reports.AttendanceTotal:
                    sfViewer.Report["Code"] = Reporte.Code;
                    sfViewer.Report["Name"] = Reporte.Name;
                    sfViewer.Report["TotalTime"] = Reporte.Total;
                    sfViewer.Report["ReportTotalCaption"] = Reporte.Total;
                    sfViewer.Report["ReportTotal"] = Conversor.MinutesToDecimal(totalReport).PadLeft(7, '0');

                    if (frmListadosConfig.GetInstance().rbFormatoDecimal.Checked)
                        sfViewer.Report["ReportTotal"] = Conversor.MinutesToDecimal(totalReport).PadLeft(7, '0');
                    else
                        sfViewer.Report["ReportTotal"] = Conversor.TimeToString(Conversor.MinutesToTime((int)totalReport), ":").PadLeft(7, '0');

                    break;

                case Reports.Absenteeism:
                    if (frmListadosConfig.GetInstance().cmbTotalize.SelectedIndex == 2)
                    {
                        sfViewer.Report["Code"] = Reporte.Code;
                        sfViewer.Report["Name"] = Reporte.Name;
                        // The caption is TotalTimes trimmed, with its first letter uppercased.
                        sfViewer.Report["Absences"] = Reporte.TotalTimes.Trim().Substring(0, 1).ToUpper() + Reporte.TotalTimes.Trim().Substring(1);
                    }
                    else
                    {
                        sfViewer.Report["Week"] = Reporte.Week;
                        sfViewer.Report["Day1"] = CalendarFunctions.GetDayName(DayOfWeek.Monday);
                        sfViewer.Report["Day2"] = CalendarFunctions.GetDayName(DayOfWeek.Tuesday);
                        // Wednesday's name is cut to 7 characters followed by a period, while the
                        // other day names are shown in full.
                        sfViewer.Report["Day3"] = Functions.Substring(CalendarFunctions.GetDayName(DayOfWeek.Wednesday), 0, 7) + ".";
                        sfViewer.Report["Day4"] = CalendarFunctions.GetDayName(DayOfWeek.Thursday);
                        sfViewer.Report["Day5"] = CalendarFunctions.GetDayName(DayOfWeek.Friday);
                        sfViewer.Report["Day6"] = CalendarFunctions.GetDayName(DayOfWeek.Saturday);
                        sfViewer.Report["Day7"] = CalendarFunctions.GetDayName(DayOfWeek.Sunday);
                    }
                    break;
                case Reports.AccessEmployeeGroup:
                case Reports.AccessDeviceGroup:
                    sfViewer.Report["All"] = Reporte.DayChecks;
                    sfViewer.Report["From"] = Reporte.From;
                    sfViewer.Report["To"] = Reporte.To;
                    sfViewer.Report["ValueDate"] = Reporte.Date;
                    sfViewer.Report["Terminal"] = Reporte.Terminal;
                    sfViewer.Report["Granted"] = Reporte.AccessGranted; ;
                    sfViewer.Report["Denied"] = Reporte.AccessDenied;
                    sfViewer.Report["Total"] = Reporte.Total;
                    sfViewer.Report["GroupTotals"] = Reporte.TotalChecks;
                    break;

            }

            sfViewer.PageViewMode = Stimulsoft.Report.Viewer.StiPageViewMode.MultiplePages;
            sfViewer.SetZoom(80);
        }

		/// <summary>
		/// The order matters: the template must be chosen before data is registered on it, and the
		/// compiled report must exist before captions, column flags and rendering are applied.
		/// </summary>
		private void SetReport(bool res)
		{
            if (res)
            {
                AssignReport();
                ConnectDB();
                HeaderText();

                RedrawReport();
            }
            else
            {
                // A failed build shows the stored database error description instead of a report.
                MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}

        /// <summary>
        /// Shows or hides the report's columns as ViewColumns says (flag i is the column
        /// frmListadosColumnas lists at i; the panic report applies its own flags) and renders the
        /// report again. Runs on the worker thread, so it touches no control.
        /// </summary>
        internal void RedrawReport()
        {
            if (currentReport == Reports.Panic)
            {
                frmListadosConfig.GetInstance().panicReport1.RedrawReport();
            }
            else
            {
                string[] columns = frmListadosColumnas.GetColumnNames(currentReport);

                for (int i = 0; i < columns.Length && i < ViewColumns.Length; i++)
                {
                    // Each column has a title component "titCol" and a text component "txtCol"
                    // followed by its name; both follow the same flag. The loop stops at the
                    // shorter of the two arrays.
                    sfViewer.Report.CompiledReport.GetComponentByName("titCol" + columns[i]).Enabled = ViewColumns[i];
                    sfViewer.Report.CompiledReport.GetComponentByName("txtCol" + columns[i]).Enabled = ViewColumns[i];
                }
            }

            sfViewer.Report.Render();
        }

		/// <summary>
		/// Field names for the data set; a builder's data[k] goes to fields[k]. In the breakdown
		/// layout, data[35] (the value date) goes to "70" and data[36] to "34". The panic report
		/// gets null, since it does not use this path.
		/// </summary>
		private string[] SetFields()
		{
			frmListadosConfig f = frmListadosConfig.GetInstance();

			switch (currentReport)
			{
				case Reports.Employees:
				case Reports.Incidents:
					return new string[5]{"Id", "Codigo", "1", "2", "3"};
				case Reports.Checks:
					return new string[9]{"Id", "Codigo", "1", "2", "3", "4", "5", "6", "7"};
				case Reports.ChecksBreakdown:
				case Reports.AttendanceTotal:
					return new string[37]{"Id", "Codigo", 
							"1", "2", "3", "4", "5", "6", "7", "8", "9", "10", 
							"11", "12", "13", "14", "15", "16", "17", "18", "19", "20", 
							"21", "22", "23", "24", "25", "26", "27", "28", "29", "30",
							"31", "32", "33", "70", "34"};
				case Reports.Absenteeism:
                    return new string[12] { "Id", "Codigo", "1", "2", "3", "4", "5", "6", "7", "8", "9", "70" };
				case Reports.AccessEmployeeGroup:
				case Reports.AccessDeviceGroup:
					return new string[9] {"Id", "Codigo", "1", "2", "3", "4", "5", "6", "70"};
			}
			return null;		
		}
		
		private void SetOrientation(Orientation newOrientation)
		{
			// Stored before the early returns because PageWidth and cmdOrientation_Click read it.
			orientation = newOrientation;

			if (currentReport == Reports.Panic)
			{
				switch (newOrientation)
				{
					case Orientation.Horizontal:
                        frmListadosConfig.GetInstance().panicReport1.SetOrientation(Stimulsoft.Report.Components.StiPageOrientation.Landscape);
						break;
					case Orientation.Vertical:
                        frmListadosConfig.GetInstance().panicReport1.SetOrientation(Stimulsoft.Report.Components.StiPageOrientation.Portrait);
						break;
				}

				return;
			}

            // Compares the compiled page's orientation number plus one with the requested value's
            // number and returns when they match, so widths are not changed again.
            if ((int)sfViewer.Report.CompiledReport.Pages[0].Orientation + 1 == ((int)newOrientation)) return;
			
			// Anchura HeaderBand == Anchura PageBand
            ((StiContainer)sfViewer.Report.CompiledReport.Pages[0]).Components["HeaderBand"].Width = PageWidth;

			switch (newOrientation)
			{
				case Orientation.Vertical:
					sfViewer.Report.CompiledReport.Pages[0].Orientation = Stimulsoft.Report.Components.StiPageOrientation.Portrait;

					sfViewer.Report.CompiledReport.GetComponentByName("HeaderLine").Width = 19;
					sfViewer.Report.CompiledReport.GetComponentByName("txtPage").Left = 16;
					
					if (currentReport == Reports.ChecksBreakdown)
					{
                        // Both total panels are stretched from the employee panel's left edge to
                        // the page width.
                        sfViewer.Report.CompiledReport.GetComponentByName("pnlEmployeeTotal").Width = PageWidth - sfViewer.Report.CompiledReport.GetComponentByName("pnlEmployeeTotal").Left;
                        sfViewer.Report.CompiledReport.GetComponentByName("pnlReportTotal").Width = PageWidth - sfViewer.Report.CompiledReport.GetComponentByName("pnlEmployeeTotal").Left;
						// The employee header band is laid out only when rows are broken down per
						// day, not in totals-only mode.
						if (frmListadosConfig.GetInstance().cmbTotalize.SelectedIndex != 2)
						{
                            ((StiContainer)sfViewer.Report.CompiledReport.Pages[0]).Components["EmployeeHeader"].Width = PageWidth;
							sfViewer.Report.CompiledReport.GetComponentByName("txtTheEmployee").Left = 4.4;
							sfViewer.Report.CompiledReport.GetComponentByName("txtTheCompany").Left = 10.2;
						}
					}
					
					cmdOrientation.Icon = AldaDex.NET.Properties.Resources.crp_vertical;

                    // Every top-level component of the page is resized to the new page width.
                    foreach (StiComponent c in ((StiContainer)sfViewer.Report.CompiledReport.Pages[0]).Components)
                        c.Width = PageWidth;

					break;
				case Orientation.Horizontal:
					sfViewer.Report.CompiledReport.Pages[0].Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;
					cmdOrientation.Icon = AldaDex.NET.Properties.Resources.crp_horizontal;

                    foreach (StiComponent c in ((StiContainer)sfViewer.Report.CompiledReport.Pages[0]).Components)
                        c.Width = PageWidth;

					if (currentReport == Reports.ChecksBreakdown)
					{
                        sfViewer.Report.CompiledReport.GetComponentByName("pnlEmployeeTotal").Width = PageWidth - sfViewer.Report.CompiledReport.GetComponentByName("pnlEmployeeTotal").Left;
                        sfViewer.Report.CompiledReport.GetComponentByName("pnlReportTotal").Width = PageWidth - sfViewer.Report.CompiledReport.GetComponentByName("pnlEmployeeTotal").Left;
						if (frmListadosConfig.GetInstance().cmbTotalize.SelectedIndex != 2)
						{
                            ((StiContainer)sfViewer.Report.CompiledReport.Pages[0]).Components["EmployeeHeader"].Width = PageWidth;
							sfViewer.Report.CompiledReport.GetComponentByName("txtTheEmployee").Left = 8.4;
							sfViewer.Report.CompiledReport.GetComponentByName("txtTheCompany").Left = 15.2;
						}
					}
					sfViewer.Report.CompiledReport.GetComponentByName("HeaderLine").Width = PageWidth;
					sfViewer.Report.CompiledReport.GetComponentByName("txtPage").Left = 24.7;
					break;
			}
		}
		
		/// <summary>
		/// Excel exports only data; every other format passes null settings. Cancelling the dialog
		/// exports nothing. The stream is closed even when the export throws, and the error text is
		/// shown.
		/// </summary>
		private void Export(StiExportFormat format, string filter, string title)
		{
			StiExcelExportSettings settings = null;

			if(format == StiExportFormat.Excel)
			{
				 settings = new StiExcelExportSettings();
				 settings.ExportDataOnly = true;
			}

			dlgSave.Filter = filter;
			dlgSave.FileName = title;
				
			if (dlgSave.ShowDialog() != DialogResult.Cancel)
			{
				Stream stream = dlgSave.OpenFile();
				try
				{
					sfViewer.Report.ExportDocument(format, stream,settings);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				finally
				{
					stream.Close();
					stream.Dispose();
				}
			}
        }
        #endregion


        #region Private Methods

        /// <summary>
        /// Per-key tally used by the access groupings; TotalChecks is computed from the two counts,
        /// so it stays in step with them.
        /// </summary>
        private class GroupItem
        {
            public string Id;
            public string Description;

            public int AccessGranted;
            public int AccessDenied;

            public int TotalChecks { get { return AccessGranted + AccessDenied; } }

            public GroupItem(string id, string description)
            {
                Id = id;
                Description = description;
                AccessGranted = 0;
                AccessDenied = 0;
            }
        }
        #endregion


        #region Properties

        /// <summary>
        /// Page widths in the templates' units (centimeters): 19 for portrait and 27.7 for
        /// landscape.
        /// </summary>
        private double PageWidth
        {
            get
            {
                if (orientation == Orientation.Vertical)
                    return 19;
                
                return 27.7;
            }
        }

        #endregion


        #region Events

        #region Buttons
        /// <summary>
        /// Each export button passes a localized file-type filter and the title as the suggested
        /// file name.
        /// </summary>
        private void cmdHTML_Click(object sender, EventArgs e)
		{
            Export(StiExportFormat.Html, Reporte.HtmlExport, title);
        }

		private void cmdTXT_Click(object sender, EventArgs e)
		{
            Export(StiExportFormat.Text, Reporte.TxtExport, title);
        }

		private void cmdWord_Click(object sender, EventArgs e)
		{
            Export(StiExportFormat.Rtf, Reporte.WordExport, title);

		}
		private void cmdExcel_Click(object sender, EventArgs e)
		{
            Export(StiExportFormat.Excel, Reporte.ExcelExport,title);
		}

		private void cmdPDF_Click(object sender, EventArgs e)
		{
            Export(StiExportFormat.Pdf, Reporte.PDFExport, title);
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The column chooser needs the current report to list its columns.
		/// </summary>
		private void cmdColumns_Click(object sender, EventArgs e)
		{
			frmListadosColumnas f = frmListadosColumnas.GetInstance();
			f.currentReport = currentReport;

			f.ShowDialog();
		}

		private void cmdPrint_Click(object sender, EventArgs e)
		{
			// true asks for the print dialog before printing.
			sfViewer.Report.Print(true);
		}

		private void cmdSearch_Click(object sender, EventArgs e)
		{
			sfViewer.InvokeToolFind();
		}

		/// <summary>
		/// Toggles between the two orientations and renders again so the new layout shows.
		/// </summary>
		private void cmdOrientation_Click(object sender, EventArgs e)
		{
			if (orientation == Orientation.Horizontal)
                SetOrientation(Orientation.Vertical);
			else
  				SetOrientation(Orientation.Horizontal);

			sfViewer.Report.Render();
		}

        #endregion

        #region Form Events

        /// <summary>
        /// Frees every template, removes the temporary localization file and clears the shared
        /// instance, so a later Open starts from scratch.
        /// </summary>
        private void frmStimulsoft_FormClosed(object sender, FormClosedEventArgs e)
        {
            sfrAbsences.Dispose();
            sfrAbsencesNoBreakDown.Dispose();
            sfrAccessCheck.Dispose();
            sfrBreakdown.Dispose();
            sfrEmployees.Dispose();
            sfrChecks.Dispose();
            sfrIncidents.Dispose();
            sfrNoBreakdown.Dispose();

            File.Delete(Path.GetTempPath() + @"\language.xml");

            // Anulamos el Singleton
            Instance.Dispose();
            Instance = null;
            GC.Collect();
        }

        /// <summary>
        /// Leaving the form restores normal size, and entering it again maximizes it.
        /// </summary>
        private void frmStimulsoft_Leave(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
        }

        private void frmStimulsoft_Enter(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
        }
        #endregion

        #endregion


#region " Windows Form Designer generated code "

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
		/// <summary>
		/// Toolbar buttons are all docked left, and their Locations place print at the far left and
		/// close at the far right. Each template's source is read from the form's resources.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStimulsoft));
            this.tbPrincipal = new ZBCommonControls.Toolbar();
            cmdClose = new Button();
            cmdHTML = new Button();
            cmdTXT = new Button();
            cmdPDF = new Button();
            cmdWord = new Button();
            cmdExcel = new Button();
            cmdColumns = new Button();
            cmdOrientation = new Button();
            cmdSearch = new Button();
            cmdPrint = new Button();
            this.tbPrincipal.SuspendLayout();
            separator6 = new Separator();
            separator5 = new Separator();
            separator4 = new Separator();
            separator2 = new Separator();
            sfViewer = new Stimulsoft.Report.Viewer.StiViewerControl();
            sfrEmployees = new Stimulsoft.Report.StiReport();
            sfrChecks = new StiReport();
            sfrIncidents = new StiReport();
            sfrBreakdown = new StiReport();
            dlgSave = new SaveFileDialog();
            sfrNoBreakdown = new StiReport();
            sfrAbsences = new StiReport();
            sfrAbsencesNoBreakDown = new StiReport();
            sfrAccessCheck = new StiReport();
            SuspendLayout();
            // 
            // sfrEmployees
            // 
            this.sfrEmployees.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.sfrEmployees.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.sfrEmployees.ReportAlias = "sfrEmpleados";
            this.sfrEmployees.ReportGuid = "d7651b9b87b040099b06cf1e3388df93";
            this.sfrEmployees.ReportName = "sfrEmpleados";
            this.sfrEmployees.ReportSource = resources.GetString("sfrEmployees.ReportSource");
            this.sfrEmployees.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.sfrEmployees.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            // 
            // tbPrincipal
            // 
            this.tbPrincipal.BackgroundTexture = null;
            this.tbPrincipal.Controls.Add(this.separator6);
            this.tbPrincipal.Controls.Add(cmdClose);
            this.tbPrincipal.Controls.Add(this.separator5);
            this.tbPrincipal.Controls.Add(cmdHTML);
            this.tbPrincipal.Controls.Add(cmdTXT);
            this.tbPrincipal.Controls.Add(cmdPDF);
            this.tbPrincipal.Controls.Add(cmdWord);
            this.tbPrincipal.Controls.Add(cmdExcel);
            this.tbPrincipal.Controls.Add(this.separator4);
            this.tbPrincipal.Controls.Add(cmdColumns);
            this.tbPrincipal.Controls.Add(cmdOrientation);
            this.tbPrincipal.Controls.Add(cmdSearch);
            this.tbPrincipal.Controls.Add(cmdPrint);
            this.tbPrincipal.Controls.Add(this.separator2);
            this.tbPrincipal.Corners.BottomLeft = 1;
            this.tbPrincipal.Corners.BottomRight = 1;
            this.tbPrincipal.Corners.TopLeft = 1;
            this.tbPrincipal.Corners.TopRight = 1;
            this.tbPrincipal.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tbPrincipal.Name = "tbPrincipal";
            this.tbPrincipal.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.tbPrincipal.Size = new System.Drawing.Size(790, 24);
            this.tbPrincipal.StyleToolBar.BorderColor = System.Drawing.Color.Black;
            this.tbPrincipal.StyleToolBar.BorderWidth = 0;
            this.tbPrincipal.StyleToolBar.GradientInfo.Angle = 90;
            this.tbPrincipal.StyleToolBar.GradientInfo.Color1 = System.Drawing.Color.FromArgb(191, 191, 233);
            this.tbPrincipal.StyleToolBar.GradientInfo.Color2 = System.Drawing.Color.FromArgb(210, 210, 230);
            this.tbPrincipal.StyleToolBar.GradientInfo.Style = ZBCommonControls.GradientStyle.Wave;
            this.tbPrincipal.TabIndex = 1;
            // 
            // separator6
            // 
            this.separator6.Dock = System.Windows.Forms.DockStyle.Left;
            this.separator6.Location = new System.Drawing.Point(274, 2);
            this.separator6.Name = "separator6";
            this.separator6.PointColor = System.Drawing.Color.Black;
            this.separator6.ShadowColor = System.Drawing.Color.White;
            this.separator6.Size = new System.Drawing.Size(10, 20);
            this.separator6.TabIndex = 49;
            this.separator6.Text = "separator6";
            this.separator6.TileCount = 3;
            // 
            // cmdClose
            // 
            cmdClose.BackgroundTexture = null;
            cmdClose.Corners.BottomLeft = 3;
            cmdClose.Corners.BottomRight = 3;
            cmdClose.Corners.TopLeft = 3;
            cmdClose.Corners.TopRight = 3;
            cmdClose.Cursor = System.Windows.Forms.Cursors.Hand;
            cmdClose.DialogResult = System.Windows.Forms.DialogResult.None;
            cmdClose.Dock = System.Windows.Forms.DockStyle.Left;
            cmdClose.DropDownLocation = new System.Drawing.Point(0, 0);
            cmdClose.DropDownVisible = false;
            cmdClose.Icon = AldaDex.NET.Properties.Resources.cancelar;
            cmdClose.IconLocation = new System.Drawing.Point(4, 3);
            cmdClose.InvalidateStyles = false;
            cmdClose.Location = new System.Drawing.Point(250, 2);
            cmdClose.Name = "cmdClose";
            cmdClose.Size = new System.Drawing.Size(24, 20);
            cmdClose.StyleClick.BorderColor = System.Drawing.Color.Black;
            cmdClose.StyleClick.BorderWidth = 1;
            cmdClose.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            cmdClose.StyleClick.GradientInfo.Angle = 90;
            cmdClose.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(245, 255, 255, 255);
            cmdClose.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(190, 190, 210);
            cmdClose.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Wave;
            cmdClose.StyleClick.TextColor = System.Drawing.Color.Black;
            cmdClose.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            cmdClose.StyleDisabled.BorderWidth = 1;
            cmdClose.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            cmdClose.StyleDisabled.GradientInfo.Angle = 90;
            cmdClose.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            cmdClose.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.White;
            cmdClose.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
            cmdClose.StyleDisabled.TextColor = System.Drawing.Color.Black;
            cmdClose.StyleFocus.BorderColor = System.Drawing.Color.Black;
            cmdClose.StyleFocus.BorderWidth = 1;
            cmdClose.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            cmdClose.StyleFocus.GradientInfo.Angle = 90;
            cmdClose.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.White;
            cmdClose.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.White;
            cmdClose.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
            cmdClose.StyleFocus.TextColor = System.Drawing.Color.Black;
            cmdClose.StyleNormal.BorderColor = System.Drawing.Color.Black;
            cmdClose.StyleNormal.BorderWidth = 1;
            cmdClose.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            cmdClose.StyleNormal.GradientInfo.Angle = 90;
            cmdClose.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.Transparent;
            cmdClose.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.White;
            cmdClose.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Diagonal;
            cmdClose.StyleNormal.TextColor = System.Drawing.Color.Black;
            cmdClose.StyleOver.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
            cmdClose.StyleOver.BorderWidth = 1;
            cmdClose.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            cmdClose.StyleOver.GradientInfo.Angle = 90;
            cmdClose.StyleOver.GradientInfo.Color1 = System.Drawing.Color.Transparent;
            cmdClose.StyleOver.GradientInfo.Color2 = System.Drawing.Color.White;
            cmdClose.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Diagonal;
            cmdClose.StyleOver.TextColor = System.Drawing.Color.Black;
            cmdClose.TabIndex = 48;
            cmdClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cmdClose.TextPadding = new System.Windows.Forms.Padding(1);
            cmdClose.ToolTipText = null;
            cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // separator5
            // 
            this.separator5.Dock = System.Windows.Forms.DockStyle.Left;
            this.separator5.Location = new System.Drawing.Point(240, 2);
            this.separator5.Name = "separator5";
            this.separator5.PointColor = System.Drawing.Color.Black;
            this.separator5.ShadowColor = System.Drawing.Color.White;
            this.separator5.Size = new System.Drawing.Size(10, 20);
            this.separator5.TabIndex = 47;
            this.separator5.Text = "separator5";
            this.separator5.TileCount = 3;
            // 
            // cmdHTML
            // 
            cmdHTML.BackgroundTexture = null;
            cmdHTML.Cursor = System.Windows.Forms.Cursors.Hand;
            cmdHTML.DialogResult = System.Windows.Forms.DialogResult.None;
            cmdHTML.Dock = System.Windows.Forms.DockStyle.Left;
            cmdHTML.DropDownLocation = new System.Drawing.Point(0, 0);
            cmdHTML.DropDownVisible = false;
            cmdHTML.Icon = ((System.Drawing.Image)(resources.GetObject("cmdHTML.Icon")));
            cmdHTML.IconLocation = new System.Drawing.Point(4, 2);
            cmdHTML.InvalidateStyles = false;
            cmdHTML.Location = new System.Drawing.Point(216, 2);
            cmdHTML.Name = "cmdHTML";
            cmdHTML.Size = new System.Drawing.Size(24, 20);
            cmdHTML.TabIndex = 46;
            cmdHTML.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cmdHTML.TextPadding = new System.Windows.Forms.Padding(1);
            cmdHTML.ToolTipText = null;
            cmdHTML.Click += new System.EventHandler(this.cmdHTML_Click);
            // 
            // cmdTXT
            // 
            cmdTXT.BackgroundTexture = null;
            cmdTXT.Cursor = System.Windows.Forms.Cursors.Hand;
            cmdTXT.DialogResult = System.Windows.Forms.DialogResult.None;
            cmdTXT.Dock = System.Windows.Forms.DockStyle.Left;
            cmdTXT.DropDownLocation = new System.Drawing.Point(0, 0);
            cmdTXT.DropDownVisible = false;
            cmdTXT.Icon = ((System.Drawing.Image)(resources.GetObject("cmdTXT.Icon")));
            cmdTXT.IconLocation = new System.Drawing.Point(4, 2);
            cmdTXT.InvalidateStyles = false;
            cmdTXT.Location = new System.Drawing.Point(192, 2);
            cmdTXT.Name = "cmdTXT";
            cmdTXT.Size = new System.Drawing.Size(24, 20);
            cmdTXT.TabIndex = 45;
            cmdTXT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cmdTXT.TextPadding = new System.Windows.Forms.Padding(1);
            cmdTXT.ToolTipText = null;
            cmdTXT.Click += new System.EventHandler(this.cmdTXT_Click);
            // 
            // cmdPDF
            // 
            cmdPDF.BackgroundTexture = null;
            cmdPDF.Cursor = System.Windows.Forms.Cursors.Hand;
            cmdPDF.DialogResult = System.Windows.Forms.DialogResult.None;
            cmdPDF.Dock = System.Windows.Forms.DockStyle.Left;
            cmdPDF.DropDownLocation = new System.Drawing.Point(0, 0);
            cmdPDF.DropDownVisible = false;
            cmdPDF.Icon = ((System.Drawing.Image)(resources.GetObject("cmdPDF.Icon")));
            cmdPDF.IconLocation = new System.Drawing.Point(4, 2);
            cmdPDF.InvalidateStyles = false;
            cmdPDF.Location = new System.Drawing.Point(168, 2);
            cmdPDF.Name = "cmdPDF";
            cmdPDF.Size = new System.Drawing.Size(24, 20);
            cmdPDF.TabIndex = 44;
            cmdPDF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cmdPDF.TextPadding = new System.Windows.Forms.Padding(1);
            cmdPDF.ToolTipText = null;
            cmdPDF.Click += new System.EventHandler(this.cmdPDF_Click);
            // 
            // cmdWord
            // 
            cmdWord.BackgroundTexture = null;
            cmdWord.Cursor = System.Windows.Forms.Cursors.Hand;
            cmdWord.DialogResult = System.Windows.Forms.DialogResult.None;
            cmdWord.Dock = System.Windows.Forms.DockStyle.Left;
            cmdWord.DropDownLocation = new System.Drawing.Point(0, 0);
            cmdWord.DropDownVisible = false;
            cmdWord.Icon = ((System.Drawing.Image)(resources.GetObject("cmdWord.Icon")));
            cmdWord.IconLocation = new System.Drawing.Point(4, 2);
            cmdWord.InvalidateStyles = false;
            cmdWord.Location = new System.Drawing.Point(144, 2);
            cmdWord.Name = "cmdWord";
            cmdWord.Size = new System.Drawing.Size(24, 20);
            cmdWord.TabIndex = 43;
            cmdWord.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cmdWord.TextPadding = new System.Windows.Forms.Padding(1);
            cmdWord.ToolTipText = null;
            cmdWord.Click += new System.EventHandler(this.cmdWord_Click);
            // 
            // cmdExcel
            // 
            cmdExcel.BackgroundTexture = null;
            cmdExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            cmdExcel.DialogResult = System.Windows.Forms.DialogResult.None;
            cmdExcel.Dock = System.Windows.Forms.DockStyle.Left;
            cmdExcel.DropDownLocation = new System.Drawing.Point(0, 0);
            cmdExcel.DropDownVisible = false;
            cmdExcel.Icon = ((System.Drawing.Image)(resources.GetObject("cmdExcel.Icon")));
            cmdExcel.IconLocation = new System.Drawing.Point(4, 2);
            cmdExcel.InvalidateStyles = false;
            cmdExcel.Location = new System.Drawing.Point(120, 2);
            cmdExcel.Name = "cmdExcel";
            cmdExcel.Size = new System.Drawing.Size(24, 20);
            cmdExcel.TabIndex = 42;
            cmdExcel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cmdExcel.TextPadding = new System.Windows.Forms.Padding(1);
            cmdExcel.ToolTipText = null;
            cmdExcel.Click += new System.EventHandler(this.cmdExcel_Click);
            // 
            // separator4
            // 
            this.separator4.Dock = System.Windows.Forms.DockStyle.Left;
            this.separator4.Location = new System.Drawing.Point(110, 2);
            this.separator4.Name = "separator4";
            this.separator4.PointColor = System.Drawing.Color.Black;
            this.separator4.ShadowColor = System.Drawing.Color.White;
            this.separator4.Size = new System.Drawing.Size(10, 20);
            this.separator4.TabIndex = 41;
            this.separator4.Text = "separator4";
            this.separator4.TileCount = 3;
            // 
            // cmdColumns
            // 
            cmdColumns.BackgroundTexture = null;
            cmdColumns.Cursor = System.Windows.Forms.Cursors.Hand;
            cmdColumns.DialogResult = System.Windows.Forms.DialogResult.None;
            cmdColumns.Dock = System.Windows.Forms.DockStyle.Left;
            cmdColumns.DropDownLocation = new System.Drawing.Point(0, 0);
            cmdColumns.DropDownVisible = false;
            cmdColumns.Icon = ((System.Drawing.Image)(resources.GetObject("cmdColumns.Icon")));
            cmdColumns.IconLocation = new System.Drawing.Point(4, 2);
            cmdColumns.InvalidateStyles = false;
            cmdColumns.Location = new System.Drawing.Point(86, 2);
            cmdColumns.Name = "cmdColumns";
            cmdColumns.Size = new System.Drawing.Size(24, 20);
            cmdColumns.TabIndex = 40;
            cmdColumns.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cmdColumns.TextPadding = new System.Windows.Forms.Padding(1);
            cmdColumns.ToolTipText = null;
            cmdColumns.Click += new System.EventHandler(this.cmdColumns_Click);
            // 
            // cmdOrientation
            // 
            cmdOrientation.BackgroundTexture = null;
            cmdOrientation.Cursor = System.Windows.Forms.Cursors.Hand;
            cmdOrientation.DialogResult = System.Windows.Forms.DialogResult.None;
            cmdOrientation.Dock = System.Windows.Forms.DockStyle.Left;
            cmdOrientation.DropDownLocation = new System.Drawing.Point(0, 0);
            cmdOrientation.DropDownVisible = false;
            cmdOrientation.Icon = ((System.Drawing.Image)(resources.GetObject("cmdOrientation.Icon")));
            cmdOrientation.IconLocation = new System.Drawing.Point(4, 2);
            cmdOrientation.InvalidateStyles = false;
            cmdOrientation.Location = new System.Drawing.Point(62, 2);
            cmdOrientation.Name = "cmdOrientation";
            cmdOrientation.Size = new System.Drawing.Size(24, 20);
            cmdOrientation.TabIndex = 38;
            cmdOrientation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cmdOrientation.TextPadding = new System.Windows.Forms.Padding(1);
            cmdOrientation.ToolTipText = null;
            cmdOrientation.Click += new System.EventHandler(this.cmdOrientation_Click);
            // 
            // cmdSearch
            // 
            cmdSearch.BackgroundTexture = null;
            cmdSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            cmdSearch.DialogResult = System.Windows.Forms.DialogResult.None;
            cmdSearch.Dock = System.Windows.Forms.DockStyle.Left;
            cmdSearch.DropDownLocation = new System.Drawing.Point(0, 0);
            cmdSearch.DropDownVisible = false;
            cmdSearch.Icon = ((System.Drawing.Image)(resources.GetObject("cmdSearch.Icon")));
            cmdSearch.IconLocation = new System.Drawing.Point(4, 2);
            cmdSearch.InvalidateStyles = false;
            cmdSearch.Location = new System.Drawing.Point(38, 2);
            cmdSearch.Name = "cmdSearch";
            cmdSearch.Size = new System.Drawing.Size(24, 20);
            cmdSearch.TabIndex = 35;
            cmdSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cmdSearch.TextPadding = new System.Windows.Forms.Padding(1);
            cmdSearch.ToolTipText = null;
            cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // cmdPrint
            // 
            cmdPrint.BackgroundTexture = null;
            cmdPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            cmdPrint.DialogResult = System.Windows.Forms.DialogResult.None;
            cmdPrint.Dock = System.Windows.Forms.DockStyle.Left;
            cmdPrint.DropDownLocation = new System.Drawing.Point(0, 0);
            cmdPrint.DropDownVisible = false;
            cmdPrint.Icon = ((System.Drawing.Image)(resources.GetObject("cmdPrint.Icon")));
            cmdPrint.IconLocation = new System.Drawing.Point(4, 2);
            cmdPrint.InvalidateStyles = false;
            cmdPrint.Location = new System.Drawing.Point(14, 2);
            cmdPrint.Name = "cmdPrint";
            cmdPrint.Size = new System.Drawing.Size(24, 20);
            cmdPrint.TabIndex = 33;
            cmdPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cmdPrint.TextPadding = new System.Windows.Forms.Padding(1);
            cmdPrint.ToolTipText = null;
            cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // separator2
            // 
            this.separator2.Dock = System.Windows.Forms.DockStyle.Left;
            this.separator2.Location = new System.Drawing.Point(4, 2);
            this.separator2.Name = "separator2";
            this.separator2.PointColor = System.Drawing.Color.Black;
            this.separator2.ShadowColor = System.Drawing.Color.White;
            this.separator2.Size = new System.Drawing.Size(10, 20);
            this.separator2.TabIndex = 0;
            this.separator2.Text = "separator2";
            this.separator2.TileCount = 3;
            // 
            // sfViewer
            // 
            this.sfViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sfViewer.Location = new System.Drawing.Point(0, 24);
            this.sfViewer.Name = "sfViewer";
            this.sfViewer.PageViewMode = Stimulsoft.Report.Viewer.StiPageViewMode.SinglePage;
            this.sfViewer.Report = null;
            this.sfViewer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sfViewer.ShowBookmarksPanel = false;
            this.sfViewer.ShowCloseButton = false;
            this.sfViewer.ShowOpen = false;
            this.sfViewer.ShowPageDelete = false;
            this.sfViewer.ShowPageDesign = false;
            this.sfViewer.ShowPageNew = false;
            this.sfViewer.ShowSendEMail = false;
            this.sfViewer.ShowThumbsPanel = false;
            this.sfViewer.ShowToolbar = false;
            this.sfViewer.ShowZoom = true;
            this.sfViewer.Size = new System.Drawing.Size(790, 500);
            this.sfViewer.Style = Stimulsoft.Report.StiGuiStandardStyle.Office2007;
            this.sfViewer.TabIndex = 2;
            this.sfViewer.ThumbsPanelEnabled = false;
            // 
            // sfrChecks
            // 
            this.sfrChecks.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.sfrChecks.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.sfrChecks.ReportAlias = "sfrFichajes";
            this.sfrChecks.ReportGuid = "45a15b3e6eac44b5b6b1ce4498aedff5";
            this.sfrChecks.ReportName = "sfrFichajes";
            this.sfrChecks.ReportSource = resources.GetString("sfrChecks.ReportSource");
            this.sfrChecks.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.sfrChecks.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            // 
            // sfrIncidents
            // 
            this.sfrIncidents.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.sfrIncidents.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.sfrIncidents.ReportAlias = "sfrEmpleados";
            this.sfrIncidents.ReportGuid = "5cf7fe87a0894451ac887f491720ceff";
            this.sfrIncidents.ReportName = "sfrEmpleados";
            this.sfrIncidents.ReportSource = resources.GetString("sfrIncidents.ReportSource");
            this.sfrIncidents.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.sfrIncidents.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            // 
            // sfrBreakdown
            // 
            this.sfrBreakdown.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.sfrBreakdown.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.sfrBreakdown.ReportAlias = "sfrBreakdown";
            this.sfrBreakdown.ReportGuid = "a83e41f6a0cf41a39ee73edf2e993c61";
            this.sfrBreakdown.ReportName = "sfrBreakdown";
            this.sfrBreakdown.ReportSource = resources.GetString("sfrBreakdown.ReportSource");
            this.sfrBreakdown.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.sfrBreakdown.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            // 
            // sfrNoBreakdown
            // 
            this.sfrNoBreakdown.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.sfrNoBreakdown.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.sfrNoBreakdown.ReportAlias = "sfrEmpleados";
            this.sfrNoBreakdown.ReportGuid = "f8c2a067420243e0b06dc2ba56b4f55a";
            this.sfrNoBreakdown.ReportName = "sfrEmpleados";
            this.sfrNoBreakdown.ReportSource = resources.GetString("sfrNoBreakdown.ReportSource");
            this.sfrNoBreakdown.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.sfrNoBreakdown.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            // 
            // sfrAbsences
            // 
            this.sfrAbsences.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.sfrAbsences.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.sfrAbsences.ReportAlias = "sfrBreakdown";
            this.sfrAbsences.ReportGuid = "d9fe4af63aee4867be7175f9ae3e5daf";
            this.sfrAbsences.ReportName = "sfrBreakdown";
            this.sfrAbsences.ReportSource = resources.GetString("sfrAbsences.ReportSource");
            this.sfrAbsences.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.sfrAbsences.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            // 
            // sfrAbsencesNoBreakDown
            // 
            this.sfrAbsencesNoBreakDown.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.sfrAbsencesNoBreakDown.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.sfrAbsencesNoBreakDown.ReportAlias = "sfrBreakdown";
            this.sfrAbsencesNoBreakDown.ReportGuid = "fc4c7b22401e408eb3974166d3a33e9e";
            this.sfrAbsencesNoBreakDown.ReportName = "sfrBreakdown";
            this.sfrAbsencesNoBreakDown.ReportSource = resources.GetString("sfrAbsencesNoBreakDown.ReportSource");
            this.sfrAbsencesNoBreakDown.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.sfrAbsencesNoBreakDown.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            // 
            // sfrAccessCheck
            // 
            this.sfrAccessCheck.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.sfrAccessCheck.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.sfrAccessCheck.ReportAlias = "sfrBreakdown";
            this.sfrAccessCheck.ReportGuid = "7572caa1999249f497f0f2e38a7e47f5";
            this.sfrAccessCheck.ReportName = "sfrBreakdown";
            this.sfrAccessCheck.ReportSource = resources.GetString("sfrAccessCheck.ReportSource");
            this.sfrAccessCheck.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.sfrAccessCheck.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            // 
            // frmStimulsoft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 524);
            this.Controls.Add(this.sfViewer);
            this.Controls.Add(this.tbPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmStimulsoft";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmStimulsoft_FormClosed);
            this.Enter += new System.EventHandler(this.frmStimulsoft_Enter);
            this.Leave += new System.EventHandler(this.frmStimulsoft_Leave);
            this.tbPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

    }
}
