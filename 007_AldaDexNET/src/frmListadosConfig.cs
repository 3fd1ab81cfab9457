/*
 * Drives a saved-report configuration screen. The user picks a report type, sets filters, saves
 * them as rows of LISTADOS_CONFIGURACION under a two-digit Tipo code, and browses those rows
 * through a list and next/previous buttons. On view, it turns the filters into a SQL condition
 * string and renders the report on a BackgroundWorker. A single shared instance is created lazily
 * and dropped when the form closes. The inherited newRecord and code fields tie it together:
 * NewRecord sets them, each Load method sets them from the row it reads, and Save, Delete, Cancel
 * and navigation read them to decide between insert and update and which row to touch.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Resources;

using ZBCommonControls;
using ZBCommonControls.Enums;
using Utility.UserSettings;
using Utils;
using BD;
using XPTable.Models;

namespace AldaDex.NET
{
    public partial class frmListadosConfig : Template
    {
        #region private variables

        /// <summary>
        /// Worker that runs the report. cmdView_Click creates a fresh one on each click, and
        /// bw_RunWorkerCompleted unhooks and disposes it.
        /// </summary>
        private BackgroundWorker bw;
        /// <summary>
        /// Report viewer form taken from frmStimulsoft.GetInstance when View is clicked. bw_DoWork
        /// later uses it from the worker thread.
        /// </summary>
        private frmStimulsoft form;
        /// <summary>
        /// Result of the last ViewReport call. bw_DoWork writes it and bw_RunWorkerCompleted reads
        /// it. The local variables named res in Save, Delete and the load handler hide this field.
        /// </summary>
        private bool res;
        /// <summary>
        /// Single shared form. CreateInstance fills it and the FormClosed handler clears it, so the
        /// next Open builds a new form.
        /// </summary>
        private static frmListadosConfig Instance;
        #endregion
        #region Open form methods
        /// <summary>
        /// Shows the shared form as a modal dialog, creating it first if no instance is alive.
        /// </summary>
        public static void Open()
        {
            CreateInstance();
            Instance.ShowDialog();
        }

        /// <summary>
        /// Shows the shared form as a non-modal MDI child of parent. Activate brings it to the
        /// front if it was already open behind other children.
        /// </summary>
        public static void Open(Form parent)
        {
            CreateInstance();
            Instance.WindowState = FormWindowState.Normal;
            Instance.MdiParent = parent;
            Instance.Show();
            Instance.Activate();
        }

        /// <summary>
        /// Lazily builds the form only when Instance is null. Every Open and GetInstance call goes
        /// through here, so at most one form exists between a create and the FormClosed handler.
        /// </summary>
        private static void CreateInstance()
        {
            if (Instance == null)
            {
                Instance = new frmListadosConfig();
            }
        }

        /// <summary>
        /// Returns the shared form, creating it if needed. The employee search handlers call this
        /// to reactivate the form after the search dialog closes.
        /// </summary>
        public static frmListadosConfig GetInstance()
        {
            CreateInstance();
            return Instance;
        }
        #endregion

        #region Constructor and messages
        public frmListadosConfig()
        {
            InitializeComponent();
            // Label texts come from the inherited departmentLabel and centerLabel values, with a
            // colon appended, rather than from the resource file.
            lblUbicacion.Text = departmentLabel + ":";
            lblCentro.Text = centerLabel + ":";

            // The default range is the current calendar month. Start is day 1, and end is the
            // value from DateTime.DaysInMonth. For example, in February 2024 the end day is 29,
            // and in April it is 30. This replaces the fixed date set in InitializeComponent.
            cmbFechaIni.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            cmbFechaFin.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month));
            // Appends the panic report entry after the six designer items (keys 0 to 5), so it
            // lands at index 6. CurrentReport maps index 6 to Reports.Panic. Its key is
            // panicReport1.ReportTypeId.
            cmbReport.AddItem(Idioma.Reporte.PanicReport, panicReport1.ReportTypeId);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Maps the position in cmbReport to a Reports value, so the order of items in cmbReport
        /// must match this switch. Index -1 (nothing selected) and any index above 6 fall to the
        /// default branch, Employees.
        /// </summary>
        public Reports CurrentReport
        {
            get
            {
                switch (cmbReport.SelectedIndex)
                {
                    default:
                        return Reports.Employees;
                    case 1:
                        return Reports.Incidents;
                    case 2:
                        return Reports.Checks;
                    case 3:
                        return Reports.ChecksBreakdown;
                    case 4:
                        return Reports.Absenteeism;
                    case 5:
                        return Reports.Access;
                    case 6:
                        return Reports.Panic;
                }
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// Fills both employee range combos from the company's EMPLEADOS table, ordered by code.
        /// Index 0 is a sentinel in each combo: "all" in the From combo and "none" in the To combo.
        /// SetConditions and the SelectedIndexChanged handlers rely on that. Returns false when the
        /// reader reports errors.
        /// </summary>
        bool LoadEmployees()
        {
            IDB dr =
                IDB.Create("SELECT Codigo, Nombre, Apellidos FROM EMPLEADOS" + companyId + " ORDER BY Codigo");

            // Both combos are cleared first, so repeated calls do not duplicate entries.
            cmbEmployeeFrom.Clear(); cmbEmployeeTo.Clear();
            cmbEmployeeFrom.AddItem(Idioma.Miscelanea.All, "Todos");
            cmbEmployeeTo.AddItem(Idioma.Miscelanea.None, "None");
            while (dr.Read())
            {
                // Display text is "code - name surname", and the key is the bare code. Saved
                // configurations store the key, which SelectItem later matches.
                string item = string.Format("{0} - {1} {2}", dr.GetString("Codigo"), dr.GetString("Nombre"), dr.GetString("Apellidos"));
                cmbEmployeeFrom.AddItem(item, dr.GetString("Codigo"));
                cmbEmployeeTo.AddItem(item, dr.GetString("Codigo"));
            }

            // The panic report control receives the same item collections after they are filled,
            // so its employee lists match these combos.
            panicReport1.LoadFromEmployees(cmbEmployeeFrom.Items);
            panicReport1.LoadToEmployees(cmbEmployeeTo.Items);

            // Selection is reset to the sentinels. This fires
            // cmbEmployeeFrom_SelectedIndexChanged, which disables the To combo while "all" is
            // chosen.
            cmbEmployeeFrom.SelectedIndex = 0;
            cmbEmployeeTo.SelectedIndex = 0;
            dr.CloseReader();
            return (!dr.HasErrors);
        }

        /// <summary>
        /// Fills the three incident combos from INCIDENCIAS. Index 0 is "all" for cmbIncidencia and
        /// cmbIncidentFrom and "none" for cmbIncidentTo. cmbReport_SelectedIndexChanged calls it on
        /// every report change because one label depends on the current report.
        /// </summary>
        bool LoadIncidents()
        {
            IDB dr =
                IDB.Create(string.Format("SELECT Codigo, Descripcion FROM INCIDENCIAS{0}", companyId));
            string codigo, descripcion;

            cmbIncidencia.Clear();
            cmbIncidentTo.Clear(); cmbIncidentFrom.Clear();
            cmbIncidencia.AddItem(Idioma.Miscelanea.All, "Todos");
            cmbIncidentFrom.AddItem(Idioma.Miscelanea.All, "Todos");
            cmbIncidentTo.AddItem(Idioma.Miscelanea.None, "None");

            while (dr.Read())
            {
                codigo = dr.GetString("Codigo");
                // Incident code 000 is shown with the access-check text instead of its stored
                // description only when the Incidents report is selected and cmbChecks is on index
                // 1. The key stays "000" either way.
                if (codigo == "000" && CurrentReport == Reports.Incidents && cmbChecks.SelectedIndex == 1)
                {
                    descripcion = Idioma.Miscelanea.AccessCheck;
                }
                else
                {
                    descripcion = dr.GetString("Descripcion");
                }
                cmbIncidencia.AddItem(codigo + "-" + descripcion, codigo);
                cmbIncidentFrom.AddItem(codigo + "-" + descripcion, codigo);
                cmbIncidentTo.AddItem(codigo + "-" + descripcion, codigo);
            }

            // The reader is closed before selecting index 0. The selection fires
            // cmbIncidentFrom_SelectedIndexChanged, which disables the To combo.
            dr.CloseReader();
            cmbIncidencia.SelectedIndex = 0;
            cmbIncidentFrom.SelectedIndex = 0;
            cmbIncidentTo.SelectedIndex = 0;
            return (!dr.HasErrors);
        }

        /// <summary>
        /// Appends the "all" entry and every row of CENTROS to cmbCentro without clearing it, so it
        /// is meant to run once, from the load handler. It then passes the list to the panic report
        /// control.
        /// </summary>
        bool LoadCenters()
        {
            IDB dr =
                IDB.Create(string.Format("SELECT Codigo, Descripcion FROM CENTROS{0}", companyId));

            cmbCentro.AddItem(Idioma.Miscelanea.All, "Todos");
            while (dr.Read())
            {
                cmbCentro.AddItem(dr.GetString("Codigo") + " - " + dr.GetString("Descripcion"), dr.GetString("Codigo"));
            }
            dr.CloseReader();
            cmbCentro.SelectedIndex = 0;
            panicReport1.LoadCentres(cmbCentro.Items);
            return (!dr.HasErrors);
        }

        /// <summary>
        /// Same pattern as LoadCenters, using UBICACIONES and cmbUbicacion. It appends without
        /// clearing and shares the resulting items with panicReport1.
        /// </summary>
        bool LoadDepartments()
        {
            IDB dr =
                IDB.Create(string.Format("SELECT Codigo, Descripcion FROM UBICACIONES{0}", companyId));

            cmbUbicacion.AddItem(Idioma.Miscelanea.All, "Todos");
            while (dr.Read())
            {
                cmbUbicacion.AddItem(dr.GetString("Codigo") + " - " + dr.GetString("Descripcion"), dr.GetString("Codigo"));
            }
            dr.CloseReader();
            cmbUbicacion.SelectedIndex = 0;
            panicReport1.LoadDepartments(cmbUbicacion.Items);
            return (!dr.HasErrors);
        }

        /// <summary>
        /// Clears and refills cmbTerminal from TERMINALES. Index 0 is "all", and index 1 is a
        /// pseudo-terminal whose key is Constants.ManualCheck, so manual checks can be filtered
        /// like a device. Real terminals follow from index 2.
        /// </summary>
        bool LoadDevices()
        {
            IDB dr =
                IDB.Create(string.Format("SELECT Codigo, Descripcion FROM TERMINALES{0} ORDER BY Codigo", companyId));

            cmbTerminal.Clear();
            cmbTerminal.AddItem(Idioma.Miscelanea.All, "Todos");
            cmbTerminal.AddItem(Constants.ManualCheck + " - " + Idioma.Miscelanea.Manual, Constants.ManualCheck);
            while (dr.Read())
            {
                cmbTerminal.AddItem(dr.GetString("Codigo") + " - " + dr.GetString("Descripcion"), dr.GetString("Codigo"));
            }
            dr.CloseReader();
            cmbTerminal.SelectedIndex = 0;
            return (!dr.HasErrors);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal. For example,
        /// O'Neil becomes O''Neil. Null is returned unchanged.
        /// </summary>
        static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the SQL WHERE fragment, without the WHERE keyword, that cmdView_Click passes to
        /// the report viewer. Each block adds " AND " only when cond already holds a clause. The
        /// employee and incident ranges use a "from only" form when the To combo is on its
        /// sentinel. An empty string means no filter.
        /// </summary>
        string SetConditions()
        {
            string cond = string.Empty;
            if (CurrentReport == Reports.Incidents)
            {
                // Incident type index 1 keeps rows whose TipoIncidencia is not 0, index 2 keeps
                // only TipoIncidencia 0, and index 0 adds nothing.
                switch (cmbTipoIncidencia.SelectedIndex)
                {
                    case 1:
                        cond = "TipoIncidencia <> 0";
                        break;
                    case 2:
                        cond = "TipoIncidencia = 0";
                        break;
                }
                if (cmbIncidentFrom.SelectedIndex > 0)
                {
                    if (cond != string.Empty)
                    {
                        cond += " AND ";
                    }
                    // When To is the "none" sentinel, only the From code is matched. Example: type
                    // index 1, From key "005", To index 0 gives "TipoIncidencia <> 0 AND  Codigo =
                    // '005' ".
                    if (cmbIncidentTo.SelectedIndex == 0)
                    {
                        cond =
                            string.Format("{0} " + CodeOrId() + " = '{1}' ", cond, EscapeSql(cmbIncidentFrom.SelectedKey));
                    }
                    else
                    {
                        // When both ends are chosen, the condition is an inclusive string range on
                        // the same column. For example, keys "003" and "007" give "Codigo >= '003'
                        // AND Codigo <= '007'".
                        cond =
                            string.Format("{0} " + CodeOrId() + " >= '{1}' AND " + CodeOrId() + " <= '{2}' ", cond,
                                EscapeSql(cmbIncidentFrom.SelectedKey), EscapeSql(cmbIncidentTo.SelectedKey));
                    }
                }
            }
            else
            {
                // The Access report filters department and centre through the table alias f, and
                // every other report uses alias e. The alias must match the query the viewer wraps
                // this fragment in.
                if (CurrentReport == Reports.Access)
                {
                    if (cmbUbicacion.SelectedIndex > 0)
                    {
                        cond = string.Format("f.IdUbicacion = '{0}' ", EscapeSql(cmbUbicacion.SelectedKey));
                    }
                    if (cmbCentro.SelectedIndex > 0)
                    {
                        if (cond != string.Empty)
                        {
                            cond += " AND ";
                        }
                        cond = cond + string.Format("f.IdCentro = '{0}' ", EscapeSql(cmbCentro.SelectedKey));
                    }
                }
                else
                {
                    if (cmbUbicacion.SelectedIndex > 0)
                    {
                        cond = string.Format("e.IdUbicacion = '{0}' ", EscapeSql(cmbUbicacion.SelectedKey));
                    }
                    if (cmbCentro.SelectedIndex > 0)
                    {
                        if (cond != string.Empty)
                        {
                            cond += " AND ";
                        }
                        cond = cond + string.Format("e.IdCentro = '{0}' ", EscapeSql(cmbCentro.SelectedKey));
                    }
                }

                if (cmbEmployeeFrom.SelectedIndex > 0)
                {
                    if (cond != string.Empty)
                    {
                        cond += " AND ";
                    }
                    // Same from/to rule as for incidents, using CodeOrId for the column. With From
                    // "0012" and To on "none", an Employees report gives "e.Codigo = '0012' ".
                    if (cmbEmployeeTo.SelectedIndex == 0)
                    {
                        cond =
                            string.Format("{0} " + CodeOrId() + " = '{1}' ",
                                cond,
                                EscapeSql(cmbEmployeeFrom.SelectedKey));
                    }
                    else
                    {
                        cond =
                            string.Format("{0} " + CodeOrId() + " >= '{1}' AND " +
                                CodeOrId() + " <= '{2}' ",
                                cond,
                                EscapeSql(cmbEmployeeFrom.SelectedKey),
                                EscapeSql(cmbEmployeeTo.SelectedKey));
                    }
                }

                // Date, incident, terminal and access-result filters apply only to the check-based
                // reports and Access. CurrentReport never yields ChecksTimeSlots through its
                // switch.
                if (CurrentReport == Reports.Checks || CurrentReport == Reports.ChecksBreakdown || CurrentReport == Reports.Access || CurrentReport == Reports.ChecksTimeSlots)
                {
                    if (cond != string.Empty)
                    {
                        cond += " AND ";
                    }
                    // For ChecksBreakdown, the upper bound is the end date plus one day. An end
                    // date of 31 January is compared as 1 February. The other reports compare
                    // against the end date itself.
                    if (CurrentReport == Reports.ChecksBreakdown)
                    {
                        cond = string.Format("{0} Fecha >= '{1}' AND Fecha <= '{2}' ", cond, Conversor.DateToString(cmbFechaIni.Value), Conversor.DateToString(cmbFechaFin.Value.AddDays(1)));
                    }
                    else
                    {
                        cond =
                          string.Format("{0} Fecha >= '{1}' AND Fecha <= '{2}' ",
                            cond,
                            Conversor.DateToString(cmbFechaIni.Value),
                            Conversor.DateToString(cmbFechaFin.Value));
                    }

                    // This and the next clauses start with AND without testing cond. That works
                    // because the date clause above has always just been added.
                    if (cmbIncidencia.SelectedIndex > 0)
                    {
                        cond = string.Format("{0} AND IdIncidencia = '{1}'", cond, EscapeSql(cmbIncidencia.SelectedKey));
                    }

                    // The terminal filter is skipped while cmbTerminal is hidden. Only the Checks
                    // layout shows it, so a terminal chosen earlier does not leak into other
                    // reports.
                    if (cmbTerminal.SelectedIndex > 0 && cmbTerminal.Visible)
                    {
                        cond = string.Format("{0} AND IdTerminal = '{1}'", cond, EscapeSql(cmbTerminal.SelectedKey));
                    }

                    // cmbMostrar index 1 keeps rows with Denegado = 0, index 2 keeps rows with
                    // Denegado other than 0, and index 0 adds nothing.
                    switch (cmbMostrar.SelectedIndex)
                    {
                        case 1:
                            cond = string.Format("{0} AND Denegado = 0", cond);
                            break;
                        case 2:
                            cond = string.Format("{0} AND Denegado <> 0", cond);
                            break;
                    }


                }
            }
            return cond;
        }

        /// <summary>
        /// Returns the employee or incident code column used in range conditions. Employees use
        /// e.Codigo, Incidents and Absenteeism use an unqualified Codigo, and every other report,
        /// including Access and Panic, falls to f.IdEmpleado.
        /// </summary>
        string 
        CodeOrId()
        {
            switch (CurrentReport)
            {
                case Reports.Employees:
                    return "e.Codigo";
                case Reports.Incidents:
                case Reports.Absenteeism:
                    return "Codigo";
                case Reports.Checks:
                case Reports.ChecksBreakdown:
                default:
                    return "f.IdEmpleado";
            }
        }

        /// <summary>
        /// Resets the filters to their defaults for a new configuration and reloads the saved list
        /// for the current report. It sets newRecord to true and code to "0", so the next Save
        /// inserts a row rather than updating one.
        /// </summary>
        void NewRecord()
        {
            if (CurrentReport == Reports.Panic)
            {
                panicReport1.ClearScreen();
            }
            chkChecksWithIncident.Checked = false;
            chkManualChecks.Checked = false;
            chkPagePerEmployee.Checked = false;
            rbFormatoSegesimal.Checked = true;
            cmbAgrupar.SelectedIndex = 0;
            cmbCentro.SelectedIndex = 0;
            cmbEmployeeFrom.SelectedIndex = 0;
            cmbEmployeeTo.SelectedIndex = 0;
            cmbIncidencia.SelectedIndex = 0;
            cmbTotalize.SelectedIndex = 0;
            cmbUbicacion.SelectedIndex = 0;
            cmbIncidentTo.SelectedIndex = 0;
            cmbIncidentFrom.SelectedIndex = 0;
            // Same current-month defaults as the constructor, based on DateTime.Now. For example,
            // any day in March gives the 1st to the 31st.
            cmbFechaIni.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            cmbFechaFin.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
            // The title defaults to the report name shown in cmbReport. Save rejects it if a saved
            // row of this type already uses that title.
            txtTitulo.Text = cmbReport.Text;

            chkLunes.Checked = true; chkMartes.Checked = true; chkMiercoles.Checked = true; chkJueves.Checked = true; chkViernes.Checked = true; chkSabado.Checked = true; chkDomingo.Checked = true;
            // This must come after the resets above. Combo changes can fire handlers, but none of
            // them touch these fields.
            newRecord = true;
            code = "0";
            cmbEmployeeFrom.Focus();
            LoadReports();
        }

        void Save()
        {
            // Looks up the current title in column 1 (the title column) of the saved list. A match
            // blocks saving in two cases: when creating a new configuration, or when the match
            // belongs to another row. In both cases Save returns without saving or showing a
            // message. A match on the row being edited passes.
            int item = tmListados.Rows.IndexOf(txtTitulo.Text, 1);

            if (item != -1)
            {
                if (tmListados[item, 0].Text != code || newRecord)
                {
                    return;
                }
            }

            bool res = false;

            // Dispatches to the per-type save method. Each one chooses between an insert and an
            // update using newRecord, and only the Panic type delegates to its control.
            switch (CurrentReport)
            {
                case Reports.Employees:
                    res = SaveEmployeeReport();
                    break;
                case Reports.Checks:
                    res = SaveChecksReport();
                    break;
                case Reports.ChecksBreakdown:
                    res = SaveChecksBreakdown();
                    break;
                case Reports.Incidents:
                    res = SaveIncidentReport();
                    break;
                case Reports.Absenteeism:
                    res = SaveAbsenteeismReport();
                    break;
                case Reports.Access:
                    res = SaveAccessReport();
                    break;
                case Reports.Panic:
                    res = panicReport1.Save();
                    break;
            }

            // On failure the data layer's last error text is shown. On success the form resets to
            // a new record, which also refreshes the list so the saved title appears.
            if (!res)
            {
                MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                NewRecord();
            }
        }

        /// <summary>
        /// Refills the saved-configuration table for the current report type. The Tipo is the
        /// enum's integer value padded to two digits, so a value of 3 becomes "03". Column 0 holds
        /// the id in a hidden column, and column 1 holds the title. Save's title lookup and
        /// lvListado_Click's id lookup depend on that column order.
        /// </summary>
        void LoadReports()
        {
            // Selections are cleared with the rows so that a click on the rebuilt table never
            // refers to an old row.
            tmListados.Rows.Clear();
            tmListados.Selections.Clear();
            IDB dr = IDB.Create(string.Format("SELECT IdConfiguracion, Titulo FROM LISTADOS_CONFIGURACION" + companyId +
                " WHERE Tipo = '{0}'", ((int)CurrentReport).ToString().PadLeft(2, '0')));
           
            Row rw;
            while (dr.Read())
            {
                string[] obj = new string[2];
                obj[0] = dr.GetData("IdConfiguracion").ToString();
                obj[1] = dr.GetString("Titulo");
                rw = new Row(obj);
                tmListados.Rows.Add(rw);
            }
            dr.CloseReader(); 
            lvListado.Refresh();


            if (dr.HasErrors)
            {
                MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the Employees configuration with Tipo "00". Parametro1 holds the centre key and
        /// Parametro2 the department key, which LoadEmployeeReport reads back in the same slots. An
        /// update targets the row matching Tipo and the current code.
        /// </summary>
        bool SaveEmployeeReport()
        {
            bool result;

            if (newRecord)
            {
                string[] cols = new string[] { "Tipo", "Titulo", "EmpleIni", "EmpleFin", "Parametro1", "Parametro2" };
                string[] vals = new string[] { "00", txtTitulo.Text, cmbEmployeeFrom.SelectedKey, cmbEmployeeTo.SelectedKey, cmbCentro.SelectedKey, cmbUbicacion.SelectedKey };
                result = IDB.Save("LISTADOS_CONFIGURACION" + companyId, cols, vals);

            }
            else
            {
                string[] cols = new string[] { "Titulo", "EmpleIni", "EmpleFin", "Parametro1", "Parametro2" };
                string[] vals = new string[] { txtTitulo.Text, cmbEmployeeFrom.SelectedKey, cmbEmployeeTo.SelectedKey, cmbCentro.SelectedKey, cmbUbicacion.SelectedKey };
                result = IDB.Save("LISTADOS_CONFIGURACION" + companyId, cols, vals, "Tipo = '00' AND IdConfiguracion = " + code);
            }

            return result;
        }

        /// <summary>
        /// Saves a Checks configuration with Tipo "01". The layout is: Parametro1 centre,
        /// Parametro2 department, Parametro3 incident, Parametro4 check kind, Parametro5 access
        /// result. Unlike the other types, the update branch also rewrites Tipo, with the same
        /// value.
        /// </summary>
        bool SaveChecksReport()
        {
            bool result;
            if (newRecord)
            {
                string[] cols = new string[] { "Tipo", "Titulo", "EmpleIni", "EmpleFin", "FechaIni",
                    "FechaFin", "Parametro1", "Parametro2", "Parametro3", "Parametro4", "Parametro5" };
                string[] vals = new string[] { "01", txtTitulo.Text, cmbEmployeeFrom.SelectedKey, cmbEmployeeTo.SelectedKey,
                    Conversor.DateToString(cmbFechaIni.Value),Conversor.DateToString(cmbFechaFin.Value),
                    cmbCentro.SelectedKey, cmbUbicacion.SelectedKey, cmbIncidencia.SelectedKey,cmbChecks.SelectedKey,
                    cmbMostrar.SelectedKey};
                result = IDB.Save("LISTADOS_CONFIGURACION" + companyId, cols, vals);
            }
            else
            {
                string[] cols = new string[] { "Tipo", "Titulo", "EmpleIni", "EmpleFin", "FechaIni",
                    "FechaFin", "Parametro1", "Parametro2", "Parametro3",
                    "Parametro4", "Parametro5"};
                string[] vals = new string[] { "01", txtTitulo.Text, cmbEmployeeFrom.SelectedKey, cmbEmployeeTo.SelectedKey,
                    Conversor.DateToString(cmbFechaIni.Value),Conversor.DateToString(cmbFechaFin.Value),
                    cmbCentro.SelectedKey, cmbUbicacion.SelectedKey, cmbIncidencia.SelectedKey,cmbChecks.SelectedKey,
                   cmbMostrar.SelectedKey };
                result = IDB.Save("LISTADOS_CONFIGURACION" + companyId, cols, vals, "Tipo = '01' AND IdConfiguracion = " + code);
            }

            return result;
        }

        /// <summary>
        /// Saves a ChecksBreakdown configuration with Tipo "02" and ten parameters. Parametro4
        /// stores the totalize index rather than a key. Parametro5 to Parametro8 store the four
        /// check boxes as Conversor flags, Parametro9 the access result key, and Parametro10
        /// whether decimal format is chosen. LoadChecksBreakdown decodes the same slots.
        /// </summary>
        bool SaveChecksBreakdown()
        {
            bool result;
            if (newRecord)
            {
                string[] cols = new string[] { "Tipo", "Titulo", "EmpleIni", "EmpleFin", "FechaIni",
                    "FechaFin", "Parametro1", "Parametro2", "Parametro3",
                    "Parametro4", "Parametro5", "Parametro6", "Parametro7", "Parametro8", "Parametro9", "Parametro10" };
                string[] vals = new string[] { "02", txtTitulo.Text, cmbEmployeeFrom.SelectedKey, cmbEmployeeTo.SelectedKey,
                    Conversor.DateToString(cmbFechaIni.Value),Conversor.DateToString(cmbFechaFin.Value),
                    cmbCentro.SelectedKey, cmbUbicacion.SelectedKey, cmbIncidencia.SelectedKey,
                    cmbTotalize.SelectedIndex.ToString(),
                    Conversor.BoolToString(chkChecksWithIncident.Checked),
                    Conversor.BoolToString(chkPagePerEmployee.Checked),
                    Conversor.BoolToString(chkManualChecks.Checked),
                    Conversor.BoolToString(chkManualMovements.Checked),
                    cmbMostrar.SelectedKey,Conversor.BoolToString(rbFormatoDecimal.Checked)};
                result = IDB.Save("LISTADOS_CONFIGURACION" + companyId, cols, vals);
            }
            else
            {
                string[] cols = new string[] { "Titulo", "EmpleIni", "EmpleFin", "FechaIni",
                    "FechaFin", "Parametro1", "Parametro2", "Parametro3",
                    "Parametro4", "Parametro5", "Parametro6", "Parametro7", "Parametro8", "Parametro9", "Parametro10"};
                string[] vals = new string[] { txtTitulo.Text, cmbEmployeeFrom.SelectedKey, cmbEmployeeTo.SelectedKey,
                    Conversor.DateToString(cmbFechaIni.Value),Conversor.DateToString(cmbFechaFin.Value),
                    cmbCentro.SelectedKey, cmbUbicacion.SelectedKey, cmbIncidencia.SelectedKey,
                    cmbTotalize.SelectedIndex.ToString(),
                    Conversor.BoolToString(chkChecksWithIncident.Checked),
                    Conversor.BoolToString(chkPagePerEmployee.Checked),
                    Conversor.BoolToString(chkManualChecks.Checked),
                    Conversor.BoolToString(chkManualMovements.Checked),
                   cmbMostrar.SelectedKey,Conversor.BoolToString(rbFormatoDecimal.Checked) };
                result = IDB.Save("LISTADOS_CONFIGURACION" + companyId, cols, vals, "Tipo = '02' AND IdConfiguracion = " + code);
            }

            return result;
        }

        /// <summary>
        /// Saves an Incidents configuration with Tipo "03". The EmpleIni and EmpleFin columns hold
        /// the incident range keys, not employee codes, and Parametro1 holds the incident type key.
        /// </summary>
        bool SaveIncidentReport()
        {
            bool result;
            if (newRecord)
            {
                string[] cols = new string[] { "Tipo", "Titulo", "EmpleIni", "EmpleFin", "Parametro1" };
                string[] vals = new string[] { "03", txtTitulo.Text, cmbIncidentFrom.SelectedKey, cmbIncidentTo.SelectedKey, cmbTipoIncidencia.SelectedKey };
                result = IDB.Save("LISTADOS_CONFIGURACION" + companyId, cols, vals);
            }
            else
            {
                string[] cols = new string[] { "Titulo", "EmpleIni", "EmpleFin", "Parametro1" };
                string[] vals = new string[] { txtTitulo.Text, cmbIncidentFrom.SelectedKey, cmbIncidentTo.SelectedKey, cmbTipoIncidencia.SelectedKey };
                result = IDB.Save("LISTADOS_CONFIGURACION" + companyId, cols, vals, "Tipo = '03' AND IdConfiguracion = " + code);
            }
            return result;
        }

        /// <summary>
        /// Saves an Absenteeism configuration with Tipo "04". Here Parametro1 is the totalize key,
        /// Parametro2 the working-days string, and Parametro3 and Parametro4 the centre and
        /// department. The order differs from the other report types.
        /// </summary>
        bool SaveAbsenteeismReport()
        {
            bool result;

            if (newRecord)
            {
                string[] cols = new string[] { "Tipo", "Titulo", "EmpleIni", "EmpleFin", "FechaIni", "FechaFin", "Parametro1", "Parametro2", "Parametro3", "Parametro4" };
                string[] vals = new string[] { "04", txtTitulo.Text, cmbEmployeeFrom.SelectedKey, cmbEmployeeTo.SelectedKey, Conversor.DateToString(cmbFechaIni.Value),
                                               Conversor.DateToString(cmbFechaFin.Value), cmbTotalize.SelectedKey, SaveWorkingDays(), cmbCentro.SelectedKey, cmbUbicacion.SelectedKey };

                result = IDB.Save("LISTADOS_CONFIGURACION" + companyId, cols, vals);
            }
            else
            {
                string[] cols = new string[] { "Titulo", "EmpleIni", "EmpleFin", "FechaIni", "FechaFin", "Parametro1", "Parametro2", "Parametro3", "Parametro4" };
                string[] vals = new string[] { txtTitulo.Text, cmbEmployeeFrom.SelectedKey, cmbEmployeeTo.SelectedKey, Conversor.DateToString(cmbFechaIni.Value),
                                               Conversor.DateToString(cmbFechaFin.Value), cmbTotalize.SelectedKey, SaveWorkingDays(), cmbCentro.SelectedKey, cmbUbicacion.SelectedKey  };

                result = IDB.Save("LISTADOS_CONFIGURACION" + companyId, cols, vals, "Tipo = '04' AND IdConfiguracion = " + code);
            }

            return result;
        }

        /// <summary>
        /// Saves an Access configuration with Tipo "05". Parametro4 stores the grouping as an
        /// index, Parametro5 to Parametro7 store the three check boxes as flags, and Parametro8
        /// stores the access result key. LoadAccessReport reads the same slots.
        /// </summary>
        bool SaveAccessReport()
        {
            bool result;
            if (newRecord)
            {
                string[] cols = new string[] { "Tipo", "Titulo", "EmpleIni", "EmpleFin", "FechaIni",
                    "FechaFin", "Parametro1", "Parametro2", "Parametro3",
                    "Parametro4", "Parametro5", "Parametro6", "Parametro7", "Parametro8" };
                string[] vals = new string[] { "05", txtTitulo.Text, cmbEmployeeFrom.SelectedKey, cmbEmployeeTo.SelectedKey,
                    Conversor.DateToString(cmbFechaIni.Value),Conversor.DateToString(cmbFechaFin.Value),
                    cmbCentro.SelectedKey, cmbUbicacion.SelectedKey, cmbIncidencia.SelectedKey,
                    cmbAgrupar.SelectedIndex.ToString(),Conversor.BoolToString(chkChecksWithIncident.Checked),
                    Conversor.BoolToString(chkPagePerEmployee.Checked),
                    Conversor.BoolToString(chkManualChecks.Checked),
                    cmbMostrar.SelectedKey };
                result = IDB.Save("LISTADOS_CONFIGURACION" + companyId, cols, vals);
            }
            else
            {
                string[] cols = new string[] { "Titulo", "EmpleIni", "EmpleFin", "FechaIni", "FechaFin",
                    "Parametro1", "Parametro2", "Parametro3",
                    "Parametro4", "Parametro5", "Parametro6", "Parametro7", "Parametro8" };
                string[] vals = new string[] { txtTitulo.Text, cmbEmployeeFrom.SelectedKey, cmbEmployeeTo.SelectedKey,
                    Conversor.DateToString(cmbFechaIni.Value),Conversor.DateToString(cmbFechaFin.Value),
                    cmbCentro.SelectedKey, cmbUbicacion.SelectedKey, cmbIncidencia.SelectedKey,
                    cmbAgrupar.SelectedIndex.ToString(),Conversor.BoolToString(chkChecksWithIncident.Checked),
                    Conversor.BoolToString(chkPagePerEmployee.Checked),
                    Conversor.BoolToString(chkManualChecks.Checked),cmbMostrar.SelectedKey
                };
                result = IDB.Save("LISTADOS_CONFIGURACION" + companyId, cols, vals, "Tipo = '05' AND IdConfiguracion = " + code);
            }

            return result;
        }
        
        /// <summary>
        /// Concatenates one Conversor flag per weekday, Monday first and Sunday last.
        /// LoadAbsenteeismReport reads it back one character per position, so each flag must be a
        /// single character and the string seven long.
        /// </summary>
        string SaveWorkingDays()
        {
            string wd = Conversor.BoolToString(chkLunes.Checked) +
                Conversor.BoolToString(chkMartes.Checked) +
                Conversor.BoolToString(chkMiercoles.Checked) +
                Conversor.BoolToString(chkJueves.Checked) +
                Conversor.BoolToString(chkViernes.Checked) +
                Conversor.BoolToString(chkSabado.Checked) +
                Conversor.BoolToString(chkDomingo.Checked);
            return wd;
        }

        /// <summary>
        /// Fills the form from the first row of dr and marks the form as editing an existing row.
        /// If there is no row, the controls, code and newRecord keep their values, so asking for a
        /// next or previous record at the end leaves the form unchanged. The reader is always
        /// closed before errors are reported.
        /// </summary>
        void LoadEmployeeReport(ref IDB dr)
        {
             if (dr.HasRows)
            {
                dr.Read();

                code = dr.GetInt("IdConfiguracion").ToString();
                txtTitulo.Text = dr.GetString("Titulo");
                cmbEmployeeFrom.SelectItem(dr.GetString("EmpleIni"));
                cmbEmployeeTo.SelectItem(dr.GetString("EmpleFin"));
                cmbCentro.SelectItem(dr.GetString("Parametro1"));
                cmbUbicacion.SelectItem(dr.GetString("Parametro2"));
                newRecord = false;
            }
            dr.CloseReader();

             if (dr.HasErrors)
            {
                MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void LoadChecksReport(ref IDB dr)
        {
            if (dr.Read())
            {
                code = dr.GetData("IdConfiguracion").ToString();
                txtTitulo.Text = dr.GetString("Titulo");
                cmbEmployeeFrom.SelectItem(dr.GetString("EmpleIni"));
                cmbEmployeeTo.SelectItem(dr.GetString("EmpleFin"));
                cmbFechaIni.Value = Conversor.StringToDate(dr.GetString("FechaIni"));
                cmbFechaFin.Value = Conversor.StringToDate(dr.GetString("FechaFin"));
                cmbCentro.SelectItem(dr.GetString("Parametro1"));
                cmbUbicacion.SelectItem(dr.GetString("Parametro2"));
                cmbIncidencia.SelectItem(dr.GetString("Parametro3"));
                cmbChecks.SelectItem(dr.GetString("Parametro4", "Todos"));
                cmbMostrar.SelectItem(dr.GetString("Parametro5", "Todos"));
                newRecord = false;
            }
            dr.CloseReader();

            if (dr.HasErrors)
            {
                MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads a ChecksBreakdown row. The totalize index is restored directly from Parametro4.
        /// The radio pair is set explicitly both ways, because the flag in Parametro10 only covers
        /// the decimal option.
        /// </summary>
        void LoadChecksBreakdown(ref IDB dr)
        {
            if (dr.Read())
            {
                code = dr.GetData("IdConfiguracion").ToString();
                txtTitulo.Text = dr.GetString("Titulo");
                cmbEmployeeFrom.SelectItem(dr.GetString("EmpleIni"));
                cmbEmployeeTo.SelectItem(dr.GetString("EmpleFin"));
                cmbFechaIni.Value = Conversor.StringToDate(dr.GetString("FechaIni"));
                cmbFechaFin.Value = Conversor.StringToDate(dr.GetString("FechaFin"));
                cmbCentro.SelectItem(dr.GetString("Parametro1"));
                cmbUbicacion.SelectItem(dr.GetString("Parametro2"));
                cmbIncidencia.SelectItem(dr.GetString("Parametro3"));
                cmbTotalize.SelectedIndex = Conversor.StringToInt(dr.GetString("Parametro4"));
                chkChecksWithIncident.Checked = Conversor.StringToBool(dr.GetString("Parametro5"));
                chkPagePerEmployee.Checked = Conversor.StringToBool(dr.GetString("Parametro6"));
                chkManualChecks.Checked = Conversor.StringToBool(dr.GetString("Parametro7"));
                chkManualMovements.Checked = Conversor.StringToBool(dr.GetString("Parametro8"));
                cmbMostrar.SelectItem(dr.GetString("Parametro9", "Todos"));
                rbFormatoDecimal.Checked = Conversor.StringToBool(dr.GetString("Parametro10"));
                rbFormatoSegesimal.Checked = !(rbFormatoDecimal.Checked);
                newRecord = false;
            }
            dr.CloseReader();

            if (dr.HasErrors)
            {
                MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads an Incidents row. The EmpleIni and EmpleFin columns feed the incident range
        /// combos, mirroring SaveIncidentReport.
        /// </summary>
        void LoadIncidentReport(ref IDB dr)
        {
            if (dr.Read())
            {
                code = dr.GetData("IdConfiguracion").ToString();
                txtTitulo.Text = dr.GetString("Titulo");
                cmbIncidentFrom.SelectItem(dr.GetString("EmpleIni"));
                cmbIncidentTo.SelectItem(dr.GetString("EmpleFin"));
                cmbTipoIncidencia.SelectItem(dr.GetString("Parametro1"));
                newRecord = false;
            }
            dr.CloseReader();

            if (dr.HasErrors)
            {
                MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads an Absenteeism row. Parametro2 is split into seven one-character flags for Monday
        /// to Sunday. A stored string shorter than seven characters makes Substring throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        void LoadAbsenteeismReport(ref IDB dr)
        {
            if (dr.Read())
            {
                code = dr.GetData("IdConfiguracion").ToString();
                txtTitulo.Text = dr.GetString("Titulo");
                cmbEmployeeFrom.SelectItem(dr.GetString("EmpleIni"));
                cmbEmployeeTo.SelectItem(dr.GetString("EmpleFin"));
                cmbTotalize.SelectItem(dr.GetString("Parametro1"));
                cmbCentro.SelectItem(dr.GetString("Parametro3"));
                cmbUbicacion.SelectItem(dr.GetString("Parametro4"));
                string wd = dr.GetString("Parametro2");
                chkLunes.Checked = Conversor.StringToBool(wd.Substring(0, 1));
                chkMartes.Checked = Conversor.StringToBool(wd.Substring(1, 1));
                chkMiercoles.Checked = Conversor.StringToBool(wd.Substring(2, 1));
                chkJueves.Checked = Conversor.StringToBool(wd.Substring(3, 1));
                chkViernes.Checked = Conversor.StringToBool(wd.Substring(4, 1));
                chkSabado.Checked = Conversor.StringToBool(wd.Substring(5, 1));
                chkDomingo.Checked = Conversor.StringToBool(wd.Substring(6, 1));
                newRecord = false;
            }
            dr.CloseReader();

            if (dr.HasErrors)
            {
                MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void LoadAccessReport(ref IDB dr)
        {
            if (dr.Read())
            {
                code = dr.GetInt("IdConfiguracion").ToString();
                txtTitulo.Text = dr.GetString("Titulo");
                cmbEmployeeFrom.SelectItem(dr.GetString("EmpleIni"));
                cmbEmployeeTo.SelectItem(dr.GetString("EmpleFin"));
                cmbFechaIni.Value = Conversor.StringToDate(dr.GetString("FechaIni"));
                cmbFechaFin.Value = Conversor.StringToDate(dr.GetString("FechaFin"));
                cmbCentro.SelectItem(dr.GetString("Parametro1"));
                cmbUbicacion.SelectItem(dr.GetString("Parametro2"));
                cmbIncidencia.SelectItem(dr.GetString("Parametro3"));
                cmbAgrupar.SelectedIndex = Conversor.StringToInt(dr.GetString("Parametro4"));
                chkChecksWithIncident.Checked = Conversor.StringToBool(dr.GetString("Parametro5"));
                chkPagePerEmployee.Checked = Conversor.StringToBool(dr.GetString("Parametro6"));
                chkManualChecks.Checked = Conversor.StringToBool(dr.GetString("Parametro7"));
                cmbMostrar.SelectItem(dr.GetString("Parametro8", "Todos"));
                newRecord = false;
            }
            dr.CloseReader();

            if (dr.HasErrors)
            {
                MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the configuration being edited, after a yes/no confirmation. An unsaved new
        /// record (newRecord true) is ignored. The row is chosen by padded Tipo and the current
        /// code. The form is reset to a new record whether or not the delete succeeded, and the
        /// warning shows the data layer's error text.
        /// </summary>
        void Delete()
        {
            UseWaitCursor = true;

            if (!newRecord)
            {
                if (MessageBox.Show(Idioma.MessageBoxText.DeleteCurrentRecord, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    bool res = IDB.Delete("LISTADOS_CONFIGURACION" + companyId, "Tipo = '" + (((int)CurrentReport).ToString().PadLeft(2, '0')) + "' AND IdConfiguracion = " + code);
                    NewRecord();
                    if (res)
                    {
                        LoadReports();
                    }
                    else
                    {
                        MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }

            UseWaitCursor = false;
        }

        
        #endregion

        #region event methods

        /// <summary>
        /// Keeps the employee range consistent with SetConditions. While From is "all", the To
        /// combo and its search button are disabled, and To is forced back to the "none" sentinel.
        /// </summary>
        private void cmbEmployeeFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbEmployeeFrom.SelectedIndex == 0)
            {
                cmbEmployeeTo.Enabled = false;
                cmdSearchEmployee2.Enabled = false;
                cmbEmployeeTo.SelectedIndex = 0;
            }
            else
            {
                cmdSearchEmployee2.Enabled = true;
                cmbEmployeeTo.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule for incident ranges: To is enabled only when a specific starting incident is
        /// chosen. Otherwise it is reset to "none".
        /// </summary>
        private void cmbIncidentFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbIncidentFrom.SelectedIndex != 0)
            {
                cmbIncidentTo.Enabled = true;
            }
            else
            {
                cmbIncidentTo.Enabled = false;
                cmbIncidentTo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Handles a change of report type. It resets the title, reloads incidents (their labels
        /// depend on the current report), applies the visibility layout for that report, and then
        /// lists its saved configurations. Any report without a case, which is Panic, hides the
        /// whole selection group and shows the panic control instead.
        /// </summary>
        private void cmbReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtTitulo.Text = cmbReport.Text;
            LoadIncidents();
            // Each case sets the full set of filter controls, so the layout does not depend on the
            // previous report. A new filter control must be added to every case.
            switch (CurrentReport)
            {
                case Reports.Employees:
                    cmdSearchEmployee1.Visible = true;
                    cmdSearchEmployee2.Visible = true;
                    lblUbicacion.Visible = true;
                    lblCentro.Visible = true;
                    lblIncidencia.Visible = false;
                    lblTipoIncidencia.Visible = false;
                    lblFechaFin.Visible = false;
                    lblFechaIni.Visible = false;
                    lblTotalizar.Visible = false;
                    lblFichajes.Visible = false;
                    lblMostrar.Visible = false;
                    lblIncidenciaDesde.Visible = false;
                    lblIncidenciaHasta.Visible = false;
                    lblEmpleIni.Visible = true;
                    lblEmpleFin.Visible = true;
                    lblTerminal.Visible = false;
                    lblAgrupar.Visible = false;
                    cmbCentro.Visible = true;
                    cmbFechaIni.Visible = false;
                    cmbFechaFin.Visible = false;
                    cmbIncidencia.Visible = false;
                    cmbTipoIncidencia.Visible = false;
                    cmbTotalize.Visible = false;
                    cmbUbicacion.Visible = true;
                    cmbChecks.Visible = false;
                    cmbMostrar.Visible = false;
                    cmbEmployeeFrom.Visible = true;
                    cmbEmployeeTo.Visible = true;
                    cmbIncidentFrom.Visible = false;
                    cmbIncidentTo.Visible = false;
                    cmbTerminal.Visible = false;
                    cmbAgrupar.Visible = false;
                    chkChecksWithIncident.Visible = false;
                    chkManualChecks.Visible = false;
                    chkManualMovements.Visible = false;
                    chkPagePerEmployee.Visible = false;
                    gbLaborables.Visible = false;
                    rbFormatoDecimal.Visible = false;
                    rbFormatoSegesimal.Visible = false;
                    gbSeleccion.Visible = true;
                    panicReport1.Visible = false;
                    break; 
                case Reports.Checks:
                    cmdSearchEmployee1.Visible = true;
                    cmdSearchEmployee2.Visible = true;
                    lblUbicacion.Visible = true;
                    lblCentro.Visible = true;
                    lblIncidencia.Visible = true;
                    lblTipoIncidencia.Visible = false;
                    lblFechaFin.Visible = true;
                    lblFechaIni.Visible = true;
                    lblTotalizar.Visible = false;
                    lblFichajes.Visible = true;
                    lblMostrar.Visible = false;
                    lblIncidenciaDesde.Visible = false;
                    lblIncidenciaHasta.Visible = false;
                    lblEmpleIni.Visible = true;
                    lblEmpleFin.Visible = true;
                    lblTerminal.Visible = true;
                    lblAgrupar.Visible = false;
                    cmbCentro.Visible = true;
                    cmbFechaIni.Visible = true;
                    cmbFechaFin.Visible = true;
                    cmbIncidencia.Visible = true;
                    cmbTipoIncidencia.Visible = false;
                    cmbTotalize.Visible = false;
                    cmbUbicacion.Visible = true;
                    cmbChecks.Visible = true;
                    cmbEmployeeFrom.Visible = true;
                    cmbEmployeeTo.Visible = true;
                    cmbIncidentFrom.Visible = false;
                    cmbIncidentTo.Visible = false;
                    cmbTerminal.Visible = true;
                    cmbAgrupar.Visible = false;
                    chkChecksWithIncident.Visible = false;
                    chkManualChecks.Visible = false;
                    chkManualMovements.Visible = false;
                    chkPagePerEmployee.Visible = true;
                    gbLaborables.Visible = false;
                    rbFormatoDecimal.Visible = false;
                    rbFormatoSegesimal.Visible = false;
                    gbSeleccion.Visible = true;
                    panicReport1.Visible = false;
                    break;
                case Reports.ChecksBreakdown:
                    cmdSearchEmployee1.Visible = true;
                    cmdSearchEmployee2.Visible = true;
                    lblUbicacion.Visible = true;
                    lblCentro.Visible = true;
                    lblIncidencia.Visible = false;
                    lblTipoIncidencia.Visible = false;
                    lblFechaFin.Visible = true;
                    lblFechaIni.Visible = true;
                    lblTotalizar.Visible = true;
                    lblFichajes.Visible = false;
                    lblMostrar.Visible = false;
                    lblIncidenciaDesde.Visible = false;
                    lblIncidenciaHasta.Visible = false;
                    lblEmpleIni.Visible = true;
                    lblEmpleFin.Visible = true;
                    lblTerminal.Visible = false;
                    lblAgrupar.Visible = false;
                    cmbCentro.Visible = true;
                    cmbFechaIni.Visible = true;
                    cmbFechaFin.Visible = true;
                    cmbIncidencia.Visible = false;
                    cmbTipoIncidencia.Visible = false;
                    cmbTotalize.Visible = true;
                    cmbUbicacion.Visible = true;
                    cmbChecks.Visible = false;
                    cmbMostrar.Visible = false;
                    cmbEmployeeFrom.Visible = true;
                    cmbEmployeeTo.Visible = true;
                    cmbIncidentFrom.Visible = false;
                    cmbIncidentTo.Visible = false;
                    cmbTerminal.Visible = false;
                    cmbAgrupar.Visible = false;
                    chkChecksWithIncident.Visible = true;
                    chkManualChecks.Visible = true;
                    chkManualMovements.Visible = true;
                    chkPagePerEmployee.Visible = true;
                    gbLaborables.Visible = false;
                    rbFormatoDecimal.Visible = true;
                    rbFormatoSegesimal.Visible = true;
                    gbSeleccion.Visible = true;
                    panicReport1.Visible = false;
                    break;
                case Reports.Incidents:
                    cmdSearchEmployee1.Visible = false;
                    cmdSearchEmployee2.Visible = false;
                    lblUbicacion.Visible = false;
                    lblCentro.Visible = false;
                    lblIncidencia.Visible = false;
                    lblTipoIncidencia.Visible = true;
                    lblFechaFin.Visible = false;
                    lblFechaIni.Visible = false;
                    lblTotalizar.Visible = false;
                    lblFichajes.Visible = false;
                    lblMostrar.Visible = false;
                    lblIncidenciaDesde.Visible = true;
                    lblIncidenciaHasta.Visible = true;
                    lblEmpleIni.Visible = false;
                    lblEmpleFin.Visible = false;
                    lblTerminal.Visible = false;
                    lblAgrupar.Visible = false;
                    cmbCentro.Visible = false;
                    cmbFechaIni.Visible = false;
                    cmbFechaFin.Visible = false;
                    cmbIncidencia.Visible = false;
                    cmbTipoIncidencia.Visible = true;
                    cmbTotalize.Visible = false;
                    cmbUbicacion.Visible = false;
                    cmbChecks.Visible = false;
                    cmbMostrar.Visible = false;
                    cmbEmployeeFrom.Visible = false;
                    cmbEmployeeTo.Visible = false;
                    cmbIncidentFrom.Visible = true;
                    cmbIncidentTo.Visible = true;
                    cmbTerminal.Visible = false;
                    cmbAgrupar.Visible = false;
                    chkChecksWithIncident.Visible = false;
                    chkManualChecks.Visible = false;
                    chkManualMovements.Visible = false;
                    chkPagePerEmployee.Visible = false;
                    gbLaborables.Visible = false;
                    rbFormatoDecimal.Visible = false;
                    rbFormatoSegesimal.Visible = false;
                    gbSeleccion.Visible = true;
                    panicReport1.Visible = false;
                    break;
                case Reports.Absenteeism:
                    cmdSearchEmployee1.Visible = true;
                    cmdSearchEmployee2.Visible = true;
                    lblUbicacion.Visible = true;
                    lblCentro.Visible = true;
                    lblIncidencia.Visible = false;
                    lblTipoIncidencia.Visible = false;
                    lblFechaFin.Visible = true;
                    lblFechaIni.Visible = true;
                    lblTotalizar.Visible = true;
                    lblFichajes.Visible = false;
                    lblMostrar.Visible = false;
                    lblIncidenciaDesde.Visible = false;
                    lblIncidenciaHasta.Visible = false;
                    lblEmpleIni.Visible = true;
                    lblEmpleFin.Visible = true;
                    lblTerminal.Visible = false;
                    lblAgrupar.Visible = false;
                    cmbUbicacion.Visible = true;
                    cmbCentro.Visible = true;
                    cmbFechaIni.Visible = true;
                    cmbFechaFin.Visible = true;
                    cmbIncidencia.Visible = false;
                    cmbTipoIncidencia.Visible = false;
                    cmbTotalize.Visible = true;
                    cmbChecks.Visible = false;
                    cmbMostrar.Visible = false;
                    cmbEmployeeFrom.Visible = true;
                    cmbEmployeeTo.Visible = true;
                    cmbTerminal.Visible = false;
                    cmbIncidentFrom.Visible = false;
                    cmbIncidentTo.Visible = false;
                    cmbAgrupar.Visible = false;
                    chkChecksWithIncident.Visible = false;
                    chkManualChecks.Visible = false;
                    chkManualMovements.Visible = false;
                    chkPagePerEmployee.Visible = false;
                    gbLaborables.Visible = true;
                    rbFormatoDecimal.Visible = false;
                    rbFormatoSegesimal.Visible = false;
                    gbSeleccion.Visible = true;
                    panicReport1.Visible = false;
                    break;
                case Reports.Access:
                    cmdSearchEmployee1.Visible = true;
                    cmdSearchEmployee2.Visible = true;
                    lblUbicacion.Visible = true;
                    lblCentro.Visible = true;
                    lblIncidencia.Visible = false;
                    lblTipoIncidencia.Visible = false;
                    lblFechaFin.Visible = true;
                    lblFechaIni.Visible = true;
                    lblTotalizar.Visible = true;
                    lblFichajes.Visible = false;
                    lblMostrar.Visible = false;
                    lblIncidenciaDesde.Visible = false;
                    lblIncidenciaHasta.Visible = false;
                    lblEmpleIni.Visible = true;
                    lblEmpleFin.Visible = true;
                    lblTerminal.Visible = false;
                    lblAgrupar.Visible = true;
                    cmbCentro.Visible = true;
                    cmbFechaIni.Visible = true;
                    cmbFechaFin.Visible = true;
                    cmbIncidencia.Visible = false;
                    cmbTipoIncidencia.Visible = false;
                    cmbTotalize.Visible = true;
                    cmbUbicacion.Visible = true;
                    cmbChecks.Visible = false;
                    cmbMostrar.Visible = false;
                    cmbEmployeeFrom.Visible = true;
                    cmbEmployeeTo.Visible = true;
                    cmbIncidentFrom.Visible = false;
                    cmbIncidentTo.Visible = false;
                    cmbTerminal.Visible = false;
                    cmbAgrupar.Visible = true;
                    chkChecksWithIncident.Visible = false;
                    chkManualChecks.Visible = false;
                    chkManualMovements.Visible = false;
                    chkPagePerEmployee.Visible = true;
                    gbLaborables.Visible = false;
                    rbFormatoDecimal.Visible = false;
                    rbFormatoSegesimal.Visible = false;
                    gbSeleccion.Visible = true;
                    panicReport1.Visible = false;
                    break;
                default:
                    gbSeleccion.Visible = false;
                    panicReport1.Visible = true;
                    break;
            }
            LoadReports();
        }

        /// <summary>
        /// The incident label shows only while the check-kind combo is visible and the
        /// access-result label was hidden. It reads lblMostrar before this handler updates it. The
        /// access-result filter appears only for the Checks report (index 2) when the access check
        /// kind (index 1) is chosen.
        /// </summary>
        private void cmbChecks_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblIncidencia.Visible = !(lblMostrar.Visible) && cmbChecks.Visible;
            if (cmbReport.SelectedIndex == 2 && cmbChecks.SelectedIndex == 1)
            {
                cmbMostrar.Visible = true;
                lblMostrar.Visible = true;
            }
            else
            {
                cmbMostrar.Visible = false;
                lblMostrar.Visible = false;
            }
        }

        /// <summary>
        /// Disposes the shared form and clears it, so the next Open or GetInstance builds a fresh
        /// instance.
        /// </summary>
        private void frmListadosConfig_FormClosed(object sender, FormClosedEventArgs e)
        {
            Instance.Dispose();
            Instance = null;
        }
        #endregion

        private void cmdAccept_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Runs on the UI thread after the report has been built. It hides both progress bars, then
        /// opens the viewer when res is true, or clears it and warns that no data was selected. It
        /// then unhooks and disposes the worker, since cmdView_Click creates a new one each time.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgbProgreso.Enabled = false;
            pgbProgreso.Visible = false;
            panicReport1.HideProgressBar();
            if (res)
            {
                frmStimulsoft.Open(this.MdiParent);
            }
            else
            {
                form.ClearForm();
                MessageBox.Show(Idioma.Reporte.NoSelectedData, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            bw.DoWork -= new DoWorkEventHandler(bw_DoWork);
            bw.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.Dispose();
        }

        /// <summary>
        /// Runs on the worker thread. The thread's UI culture is copied from the user settings
        /// first, so resource text used while building the report matches the interface language.
        /// The condition string built by SetConditions arrives as the argument. On an exception,
        /// the stack trace is written to ReportCreationLog in the application folder.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            Thread.CurrentThread.CurrentUICulture = UserSettings.CurrentCulture;
            try
            {
                res = form.ViewReport((string)e.Argument);
            }
            catch (Exception ex)
            {
                res = true;
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                File.WriteAllText(IniFiles.AppPath + "ReportCreationLog", ex.StackTrace);
            }
        }

        /// <summary>
        /// Outside the Absenteeism (index 4) and Access (index 5) reports, choosing totalize index
        /// 2 hides the three check-related boxes, and any other index shows them.
        /// </summary>
        private void cmbTotalize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbReport.SelectedIndex != 4 && cmbReport.SelectedIndex != 5)
            {
                chkManualChecks.Visible = cmbTotalize.SelectedIndex != 2;
                chkChecksWithIncident.Visible = cmbTotalize.SelectedIndex != 2;
                chkPagePerEmployee.Visible = cmbTotalize.SelectedIndex != 2;
            }
        }

        /// <summary>
        /// Runs once after the form finishes loading. Selecting report index 0 first fires the
        /// report-change handler. The lookup loaders are chained so that the first one to fail
        /// skips the rest. The form then starts on a blank configuration, and the three check boxes
        /// are hidden because the Employees layout has no use for them.
        /// </summary>
        private void frmListadosConfig_LoadComplete(object sender, EventArgs e)
        {
            cmbReport.SelectedIndex = 0;
            cmbTotalize.SelectedIndex = 0;
            cmbChecks.SelectedIndex = 0;
            cmbMostrar.SelectedIndex = 0;
            cmbTipoIncidencia.SelectedIndex = 0;
            bool res = LoadEmployees();
            if (res)
            {
                res = LoadIncidents();
            }
            if (res)
            {
                res = LoadDepartments();
            }
            if (res)
            {
                res = LoadCenters();
            }
            if (res)
            {
                res = LoadDevices();
            }
            panicReport1.ClearScreen();
            NewRecord();
            chkChecksWithIncident.Visible = false;
            chkManualChecks.Visible = false;
            chkPagePerEmployee.Visible = false;
        }

        /// <summary>
        /// Pressing Delete in the saved list deletes the configuration currently loaded, identified
        /// by code. That may not be the highlighted row until it has been clicked.
        /// </summary>
        private void lvListado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Delete();
            }
        }

        /// <summary>
        /// Loads the clicked saved configuration. The id is read from the hidden cell 0 of the
        /// first selected row, and the query is restricted to the current report's Tipo so an id
        /// cannot load a row of another type. Each query lists exactly the columns its Load method
        /// reads.
        /// </summary>
        private void lvListado_Click(object sender, EventArgs e)
        {
            if (lvListado.SelectedItems.Length > 0)
            {
                IDB dr = IDB.Create();
                switch (CurrentReport)
                {
                    case Reports.Employees:
                        dr.Query(string.Format("SELECT IdConfiguracion, Titulo, EmpleIni, EmpleFin, Parametro1, Parametro2 FROM LISTADOS_CONFIGURACION" + companyId + " WHERE IdConfiguracion = {0} AND Tipo = '00'", lvListado.SelectedItems[0].Cells[0].Text));
                        LoadEmployeeReport(ref dr);
                        break;
                    case Reports.Incidents:
                        dr.Query(string.Format("SELECT IdConfiguracion, Titulo, EmpleIni, EmpleFin, Parametro1 FROM LISTADOS_CONFIGURACION" + companyId +
                            " WHERE IdConfiguracion = {0} AND Tipo = '03'", lvListado.SelectedItems[0].Cells[0].Text));
                        LoadIncidentReport(ref dr);
                        break;
                    case Reports.Checks:
                        dr.Query(string.Format("SELECT IdConfiguracion, Titulo, EmpleIni, EmpleFin, FechaIni, FechaFin, Parametro1, Parametro2, Parametro3, Parametro4, Parametro5 FROM LISTADOS_CONFIGURACION" + companyId + " WHERE IdConfiguracion = {0} AND Tipo = '01'", lvListado.SelectedItems[0].Cells[0].Text));
                        LoadChecksReport(ref dr);
                        break;
                    case Reports.ChecksBreakdown:
                        dr.Query(string.Format("SELECT IdConfiguracion, Titulo, EmpleIni, EmpleFin, FechaIni, FechaFin, Parametro1, Parametro2, Parametro3, Parametro4, Parametro5, Parametro6, Parametro7, Parametro8, Parametro9, Parametro10 FROM LISTADOS_CONFIGURACION" + companyId + " WHERE IdConfiguracion = {0} AND Tipo = '02'", lvListado.SelectedItems[0].Cells[0].Text));
                        LoadChecksBreakdown(ref dr);
                        break;
                    case Reports.Absenteeism:
                        dr.Query(string.Format("SELECT IdConfiguracion, Titulo, EmpleIni, EmpleFin, FechaIni, FechaFin, Parametro1, Parametro2, Parametro3, Parametro4 FROM LISTADOS_CONFIGURACION" + companyId + " WHERE IdConfiguracion = {0} AND Tipo = '04'", lvListado.SelectedItems[0].Cells[0].Text));
                        LoadAbsenteeismReport(ref dr);
                        break;
                    case Reports.Access:
                        dr.Query(string.Format("SELECT IdConfiguracion, Titulo, EmpleIni, EmpleFin, FechaIni, FechaFin, Parametro1, Parametro2, Parametro3, Parametro4, Parametro5, Parametro6, Parametro7, Parametro8 FROM LISTADOS_CONFIGURACION" + companyId + " WHERE IdConfiguracion = {0} AND Tipo = '05'", lvListado.SelectedItems[0].Cells[0].Text));
                        LoadAccessReport(ref dr);
                        break;
                    case Reports.Panic:
                        dr.Query(string.Format("SELECT IdConfiguracion, Titulo, EmpleIni, EmpleFin, Parametro1, Parametro2, Parametro3 FROM LISTADOS_CONFIGURACION" + companyId + " WHERE IdConfiguracion = {0} AND Tipo = '{1}'", lvListado.SelectedItems[0].Cells[0].Text, panicReport1.ReportTypeId));
                        panicReport1.LoadReport(dr);
                        break;
                }
            }
        }

        /// <summary>
        /// Discards edits by reloading the row matching the current code and report type. For a new
        /// record, code is "0", and the Load method leaves the controls as they are if no row
        /// matches.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            IDB dr = IDB.Create();
            switch (CurrentReport)
            {
                case Reports.Employees:
                    dr.Query(string.Format("SELECT IdConfiguracion, Titulo, EmpleIni, EmpleFin, Parametro1, Parametro2 FROM LISTADOS_CONFIGURACION" + companyId + " WHERE IdConfiguracion = {0} AND Tipo = '00'", code));
                    LoadEmployeeReport(ref dr);
                    break;
                case Reports.Checks:
                    dr.Query(string.Format("SELECT IdConfiguracion, Titulo, EmpleIni, EmpleFin, FechaIni, FechaFin, Parametro1, Parametro2, Parametro3, Parametro4, Parametro5 FROM LISTADOS_CONFIGURACION" + companyId + " WHERE IdConfiguracion = {0} AND Tipo = '01'", code));
                    LoadChecksReport(ref dr);
                    break;
                case Reports.ChecksBreakdown:
                    dr.Query(string.Format("SELECT IdConfiguracion, Titulo, EmpleIni, EmpleFin, FechaIni, FechaFin, Parametro1, Parametro2, Parametro3, Parametro4, Parametro5, Parametro6, Parametro7, Parametro8, Parametro9, Parametro10 FROM LISTADOS_CONFIGURACION" + companyId + " WHERE IdConfiguracion = {0} AND Tipo = '02'", code));
                    LoadChecksBreakdown(ref dr);
                    break;
                case Reports.Incidents:
                    dr.Query(string.Format("SELECT IdConfiguracion, Titulo, EmpleIni, EmpleFin, Parametro1 FROM LISTADOS_CONFIGURACION" + companyId + " WHERE IdConfiguracion = {0} AND Tipo = '03'", code));
                    LoadIncidentReport(ref dr);
                    break;
                case Reports.Absenteeism:
                    dr.Query(string.Format("SELECT IdConfiguracion, Titulo, EmpleIni, EmpleFin, FechaIni, FechaFin, Parametro1, Parametro2, Parametro3, Parametro4 FROM LISTADOS_CONFIGURACION" + companyId + " WHERE IdConfiguracion = {0} AND Tipo = '04'", code));
                    LoadAbsenteeismReport(ref dr);
                    break;
                case Reports.Access:
                    dr.Query(string.Format("SELECT IdConfiguracion, Titulo, EmpleIni, EmpleFin, FechaIni, FechaFin, Parametro1, Parametro2, Parametro3, Parametro4, Parametro5, Parametro6, Parametro7, Parametro8 FROM LISTADOS_CONFIGURACION" + companyId + " WHERE IdConfiguracion = {0} AND Tipo = '05'", code));
                    LoadAccessReport(ref dr);
                    break;
                case Reports.Panic:
                    dr.Query(string.Format("SELECT IdConfiguracion, Titulo, EmpleIni, EmpleFin, Parametro1, Parametro2, Parametro3 FROM LISTADOS_CONFIGURACION" + companyId + " WHERE IdConfiguracion = {0} AND Tipo = '{1}'", code, panicReport1.ReportTypeId));
                    panicReport1.LoadReport(dr);
                    break;
            }
        }

        /// <summary>
        /// Opens the employee search dialog and selects the returned code in the From combo. An
        /// empty result leaves the selection unchanged. Focus then returns to this form.
        /// </summary>
        private void cmdSearchEmployee1_Click(object sender, EventArgs e)
        {
            string emp = frmEmpleadosBuscar.Open();
            if (emp != string.Empty)
            {
                cmbEmployeeFrom.SelectItem(emp);
            }
            GetInstance().Activate();
        }

        /// <summary>
        /// Same as the first search button, but it fills the To combo.
        /// </summary>
        private void cmdSearchEmployee2_Click(object sender, EventArgs e)
        {
            string emp = frmEmpleadosBuscar.Open();
            if (emp != string.Empty)
            {
                cmbEmployeeTo.SelectItem(emp);
            }
            GetInstance().Activate();
        }

        /// <summary>
        /// Starts report generation. It shows progress, prepares the viewer with title, employee
        /// range labels and report type, then hands the condition string to a new background
        /// worker.
        /// </summary>
        private void cmdView_Click(object sender, EventArgs e)
        {
            pgbProgreso.Enabled = true;
            pgbProgreso.Visible = true;
            panicReport1.ShowProgressBar();
            // Aqui abrimos el report
            form = frmStimulsoft.GetInstance();
            // Processes pending window messages so the progress bars just made visible are painted
            // before the worker starts.
            Application.DoEvents();
            form.Text = txtTitulo.Text;
            form.title = txtTitulo.Text;

            // When From is "all", the viewer gets the text of the first real employee instead.
            // Both combos hold the same entries from index 1 onward, so index 1 of the To list is
            // that employee. If only the sentinel exists, the combo text is used.
            if (cmbEmployeeFrom.SelectedIndex == 0 && cmbEmployeeFrom.ItemCount > 1)
            {
                form.From = ((ImageComboItem)cmbEmployeeTo.Items[1]).Item;
            }
            else
            {
                form.From = cmbEmployeeFrom.Text;
            }

            // When To is "none", the viewer gets the text of the last employee in the list. For
            // example, with three employees and ItemCount 4, that is item 3.
            if (cmbEmployeeTo.SelectedIndex == 0 && cmbEmployeeTo.ItemCount > 1)
            {
                form.To = ((ImageComboItem)cmbEmployeeTo.Items[cmbEmployeeTo.ItemCount - 1]).Item;
            }
            else
            {
                form.To = cmbEmployeeTo.Text;
            }

            form.currentReport = CurrentReport;
            bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            // SetConditions runs here on the UI thread, so every control is read before the worker
            // starts. Only the resulting string crosses to bw_DoWork.
            bw.RunWorkerAsync(SetConditions());
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Moves to the next saved configuration of the current type after the current code. The
        /// data layer is given the table, key column, current code and two-digit Tipo. The matching
        /// Load method then fills the form, or leaves it unchanged when there is no next row.
        /// </summary>
        private void cmdNext_Click(object sender, EventArgs e)
        {
            IDB dr;
            switch (CurrentReport)
            {
                case Reports.Employees:
                    dr = IDB.NextReport("LISTADOS_CONFIGURACION" + companyId, "IdConfiguracion", code, "00");
                    LoadEmployeeReport(ref dr);
                    break;
                case Reports.Checks:
                    dr = IDB.NextReport("LISTADOS_CONFIGURACION" + companyId, "IdConfiguracion", code, "01");
                    LoadChecksReport(ref dr);
                    break;
                case Reports.ChecksBreakdown:
                    dr = IDB.NextReport("LISTADOS_CONFIGURACION" + companyId, "IdConfiguracion", code, "02");
                    LoadChecksBreakdown(ref dr);
                    break;
                case Reports.Incidents:
                    dr = IDB.NextReport("LISTADOS_CONFIGURACION" + companyId, "IdConfiguracion", code, "03");
                    LoadIncidentReport(ref dr);
                    break;
                case Reports.Absenteeism:
                    dr = IDB.NextReport("LISTADOS_CONFIGURACION" + companyId, "IdConfiguracion", code, "04");
                    LoadAbsenteeismReport(ref dr);
                    break;
                case Reports.Access:
                    dr = IDB.NextReport("LISTADOS_CONFIGURACION" + companyId, "IdConfiguracion", code, "05");
                    LoadAccessReport(ref dr);
                    break;
                case Reports.Panic:
                    dr = IDB.NextReport("LISTADOS_CONFIGURACION" + companyId, "IdConfiguracion", code, panicReport1.ReportTypeId);
                    panicReport1.LoadReport(dr);
                    break;
            }
        }

        /// <summary>
        /// Mirror of cmdNext_Click using PreviousReport. It steps back from the current code within
        /// the same report type.
        /// </summary>
        private void cmdPrevious_Click(object sender, EventArgs e)
        {
            IDB dr;
            switch (CurrentReport)
            {
                case Reports.Employees:
                    dr = IDB.PreviousReport("LISTADOS_CONFIGURACION" + companyId, "IdConfiguracion", code, "00");
                    LoadEmployeeReport(ref dr);
                    break;
                case Reports.Checks:
                    dr = IDB.PreviousReport("LISTADOS_CONFIGURACION" + companyId, "IdConfiguracion", code, "01");
                    LoadChecksReport(ref dr);
                    break;
                case Reports.ChecksBreakdown:
                    dr = IDB.PreviousReport("LISTADOS_CONFIGURACION" + companyId, "IdConfiguracion", code, "02");
                    LoadChecksBreakdown(ref dr);
                    break;
                case Reports.Incidents:
                    dr = IDB.PreviousReport("LISTADOS_CONFIGURACION" + companyId, "IdConfiguracion", code, "03");
                    LoadIncidentReport(ref dr);
                    break;
                case Reports.Absenteeism:
                    dr = IDB.PreviousReport("LISTADOS_CONFIGURACION" + companyId, "IdConfiguracion", code, "04");
                    LoadAbsenteeismReport(ref dr);
                    break;
                case Reports.Access:
                    dr = IDB.PreviousReport("LISTADOS_CONFIGURACION" + companyId, "IdConfiguracion", code, "05");
                    LoadAccessReport(ref dr);
                    break;
                case Reports.Panic:
                    dr = IDB.PreviousReport("LISTADOS_CONFIGURACION" + companyId, "IdConfiguracion", code, panicReport1.ReportTypeId);
                    panicReport1.LoadReport(dr);
                    break;
            }
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            NewRecord();
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            Delete();
        }
    }
}
