using System.Data;
using Stimulsoft.Report;
namespace AldaDex.NET
{
    
    
    public class PanicReport : System.Windows.Forms.UserControl, AldaDex.NET.Clases.Reports.IReportSelectionControl
    {
        
        private string m_companyId;
        
        private Stimulsoft.Report.Components.StiPageOrientation m_orientation;
        
        private Utils.ReportDataSet m_reportDataSet;
        
        private bool[] m_bViewCols;
        
        private bool m_newRecord;
        
        private string m_code;
        
        private System.ComponentModel.IContainer components;
        
        private ZBCommonControls.Group m_gbSelection;
        
        private ZBCommonControls.ZBTextBox m_txtTitle;
        
        private System.Windows.Forms.Label m_lblTitle;
        
        private System.Windows.Forms.Label m_lblDepartment;
        
        private ZBCommonControls.Button m_cmdSearchEmployee2;
        
        private ZBCommonControls.Button m_cmdSearchEmployee1;
        
        private ZBCommonControls.ProgressBar m_pbProgress;
        
        private System.Windows.Forms.Label m_lblEmployeeTo;
        
        public ZBCommonControls.ComboBox m_cmbDepartment;
        
        private System.Windows.Forms.Label m_lblCentre;
        
        private ZBCommonControls.ComboBox m_cmbEmployeeTo;
        
        public ZBCommonControls.ComboBox m_cmbCentre;
        
        private System.Windows.Forms.Label m_lblEmployeeFrom;
        
        private ZBCommonControls.ComboBox m_cmbEmployeeFrom;
        
        private Stimulsoft.Report.StiReport m_stiPanicReport;
        
        private System.Windows.Forms.Label label1;
        
        public ZBCommonControls.ComboBox m_cmbMovement;
        
        public PanicReport()
        {
            InitializeComponent();
            m_companyId = ZBCommonControls.Template.companyId;
            m_lblCentre.Text = string.Format(m_lblCentre.Text, ZBCommonControls.Template.centerLabel);
            m_lblDepartment.Text = string.Format(m_lblDepartment.Text, ZBCommonControls.Template.departmentLabel);
            m_reportDataSet = new Utils.ReportDataSet();
            LoadMovementCombo();
        }
        
        public void LoadFromEmployees(System.Windows.Forms.ListBox.ObjectCollection items)
        {
            for (int i = 0; (i < items.Count); i = (i + 1))
            {
                m_cmbEmployeeFrom.AddItem(((ZBCommonControls.ImageComboItem)(items[i])));
            }
        }
        
        public void LoadToEmployees(System.Windows.Forms.ListBox.ObjectCollection items)
        {
            for (int i = 0; (i < items.Count); i = (i + 1))
            {
                m_cmbEmployeeTo.AddItem(((ZBCommonControls.ImageComboItem)(items[i])));
            }
        }
        
        public void LoadDepartments(System.Windows.Forms.ListBox.ObjectCollection items)
        {
            for (int i = 0; (i < items.Count); i = (i + 1))
            {
                m_cmbDepartment.AddItem(((ZBCommonControls.ImageComboItem)(items[i])));
            }
        }
        
        public void LoadCentres(System.Windows.Forms.ListBox.ObjectCollection items)
        {
            for (int i = 0; (i < items.Count); i = (i + 1))
            {
                m_cmbCentre.AddItem(((ZBCommonControls.ImageComboItem)(items[i])));
            }
        }
        
        private void LoadMovementCombo()
        {
            m_cmbMovement.AddItem(AldaDex.NET.Idioma.Miscelanea.All, "All");
            m_cmbMovement.AddItem(AldaDex.NET.Idioma.Reporte.Entry, 0.ToString());
            m_cmbMovement.AddItem(AldaDex.NET.Idioma.Reporte.Exit, 1.ToString());
        }
        
        public void LoadReport(BD.IDB dr)
        {
            if (dr.Read())
            {
                m_code = dr.GetInt("IdConfiguracion").ToString();
                m_txtTitle.Text = dr.GetString("Titulo");
                m_cmbEmployeeFrom.SelectItem(dr.GetString("EmpleIni"));
                m_cmbEmployeeTo.SelectItem(dr.GetString("EmpleFin"));
                m_cmbCentre.SelectItem(dr.GetString("Parametro1"));
                m_cmbDepartment.SelectItem(dr.GetString("Parametro2"));
                m_cmbMovement.SelectItem(dr.GetString("Parametro3", "All"));
                m_newRecord = false;
                m_lblCentre.Text = string.Format(m_lblCentre.Text, ZBCommonControls.Template.centerLabel);
                m_lblDepartment.Text = string.Format(m_lblDepartment.Text, ZBCommonControls.Template.departmentLabel);
            }
            dr.CloseReader();
            if (dr.HasErrors)
            {
                System.Windows.Forms.MessageBox.Show(BD.IDB.Err.Description, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        
        public bool Save()
        {
            bool result;
            if (m_newRecord)
            {
                string[] IDCampos = new string[] {
                        "Tipo",
                        "Titulo",
                        "EmpleIni",
                        "EmpleFin",
                        "Parametro1",
                        "Parametro2",
                        "Parametro3"};
                string[] IDDatos = new string[] {
                        ReportTypeId,
                        m_txtTitle.Text,
                        m_cmbEmployeeFrom.SelectedKey,
                        m_cmbEmployeeTo.SelectedKey,
                        m_cmbCentre.SelectedKey,
                        m_cmbDepartment.SelectedKey,
                        m_cmbMovement.SelectedKey};
                result = BD.IDB.Save(("LISTADOS_CONFIGURACION" + m_companyId), IDCampos, IDDatos);
            }
            else
            {
                string[] IDCampos = new string[] {
                        "Titulo",
                        "EmpleIni",
                        "EmpleFin",
                        "Parametro1",
                        "Parametro2",
                        "Parametro3"};
                string[] IDDatos = new string[] {
                        m_txtTitle.Text,
                        m_cmbEmployeeFrom.SelectedKey,
                        m_cmbEmployeeTo.SelectedKey,
                        m_cmbCentre.SelectedKey,
                        m_cmbDepartment.SelectedKey,
                        m_cmbMovement.SelectedKey};
                result = BD.IDB.Save(("LISTADOS_CONFIGURACION" + m_companyId), IDCampos, IDDatos, (("Tipo = \'" 
                                + (ReportTypeId + ("\' AND IdConfiguracion = " + m_code)))));
            }
            return result;
        }
        
        public bool Delete()
        {
            return BD.IDB.Delete(("LISTADOS_CONFIGURACION" + m_companyId), (("Tipo = \'" 
                            + (ReportTypeId + ("\' AND IdConfiguracion=" + m_code)))));
        }
        
        public void ClearScreen()
        {
            m_txtTitle.Text = AldaDex.NET.Idioma.Reporte.PanicReport;
            m_cmbEmployeeFrom.SelectedIndex = 0;
            m_cmbEmployeeTo.SelectedIndex = 0;
            m_cmbCentre.SelectedIndex = 0;
            m_cmbDepartment.SelectedIndex = 0;
            m_code = string.Empty;
            m_newRecord = true;
            m_cmbMovement.SelectedIndex = 0;
            m_bViewCols = new bool[ColumnCount];
            for (int i = 0; (i < m_bViewCols.Length); i = (i + 1))
            {
                m_bViewCols[i] = true;
            }
        }
        
        private void ConnectDB()
        {
            m_stiPanicReport.RegData("LISTADOS", m_reportDataSet.DataSet);
            m_stiPanicReport.Compile();
        }
        
        private static string EscapeSql(string value)
        {
            return ((value == null) ? null : value.Replace("\'", "\'\'"));
        }
        
        public string GetConditions()
        {
            System.Collections.Generic.List<string> filters = new System.Collections.Generic.List<string>();
            if ((m_cmbEmployeeFrom.SelectedIndex != 0))
            {
                if ((m_cmbEmployeeTo.SelectedIndex != 0))
                {
                    filters.Add((("e.Codigo BETWEEN \'" 
                                    + (EscapeSql(m_cmbEmployeeFrom.SelectedKey) + (("\' AND \'" 
                                    + (EscapeSql(m_cmbEmployeeTo.SelectedKey) + "\'")))))));
                }
                else
                {
                    filters.Add((("e.Codigo = \'" 
                                    + (EscapeSql(m_cmbEmployeeFrom.SelectedKey) + "\'"))));
                }
            }
            if ((m_cmbDepartment.SelectedIndex != 0))
            {
                filters.Add((("e.IdUbicacion = \'" 
                                + (EscapeSql(m_cmbDepartment.SelectedKey) + "\'"))));
            }
            if ((m_cmbCentre.SelectedIndex != 0))
            {
                filters.Add((("e.IdCentro = \'" 
                                + (EscapeSql(m_cmbCentre.SelectedKey) + "\'"))));
            }
            if ((filters.Count > 0))
            {
                return (" WHERE " + string.Join(" AND ", filters.ToArray()));
            }
            else
            {
                return string.Empty;
            }
        }
        
        private bool GetLastPunch(string employeeId, out PanicReportPunch punch)
        {
            bool result;
            PanicReportPunch terminalPunch;
            terminalPunch = new PanicReportPunch();
            terminalPunch.PunchDateTime = System.DateTime.MinValue;
            result = GetLastPunch(employeeId, Utils.CheckType.AccessIncident, out punch);
            if (result)
            {
                result = GetLastPunch(employeeId, Utils.CheckType.AttendanceIncident, out terminalPunch);
            }
            if ((terminalPunch.PunchDateTime > punch.PunchDateTime))
            {
                punch = terminalPunch;
            }
            return result;
        }
        
        private bool GetLastPunch(string employeeId, Utils.CheckType punchType, out PanicReportPunch punch)
        {
            BD.IDB idb = BD.IDB.Create();
            string sqlStatement;
            string table = ((punchType == Utils.CheckType.AccessIncident) ? "FICHAJES_ACCESO[c]" : "FICHAJES[c]");
            string fields = "Fecha, Hora, IdTerminal, Movimiento";
            string startAt;
            System.DateTime now = System.DateTime.Now;
            startAt = now.AddDays(-1).ToString("yyyyMMddHHmmss");
            string movementCondition = string.Empty;
            switch(BD.IDB.CurrentServer)
            {
                case BD.ServerType.orMySQL:
                    sqlStatement = string.Format("SELECT {0} FROM {1} WHERE IdEmpleado = \'{2}\' AND CONCAT(Fecha, Ho" +
                        "ra) >= \'{3}\'{4} ORDER BY Fecha DESC, Hora DESC LIMIT 0, 1", fields, table, EscapeSql(employeeId), 
                            startAt, movementCondition);
                    break;
                case BD.ServerType.orOracle:
                    sqlStatement = string.Format("SELECT * FROM (SELECT {0} FROM {1} WHERE IdEmpleado = \'{2}\' AND" +
                        " Fecha || Hora >= \'{3}\'{4} ORDER BY Fecha DESC, Hora DESC) WHERE ROWNUM = 1", fields, 
                            table, EscapeSql(employeeId), startAt, movementCondition);
                    break;
                case BD.ServerType.orAccess:
                    sqlStatement = string.Format("SELECT TOP 1 {0} FROM {1} WHERE IdEmpleado = \'{2}\' AND Fecha & Ho" +
                        "ra >= \'{3}\'{4} ORDER BY Fecha DESC, Hora DESC", fields, table, EscapeSql(employeeId), startAt, 
                            movementCondition);
                    break;
                default:
                    sqlStatement = string.Format("SELECT TOP 1 {0} FROM {1} WHERE IdEmpleado = \'{2}\' AND {5} fn CONCA" +
                        "T(Fecha, Hora) {6} >= \'{3}\'{4} ORDER BY Fecha DESC, Hora DESC", fields, table, 
                            EscapeSql(employeeId), startAt, movementCondition, "{", "}");
                    break;
            }
            idb.Query(sqlStatement);
            if ((idb.Read() 
                        && ((m_cmbMovement.SelectedIndex == 0) 
                            || (m_cmbMovement.SelectedKey == idb.GetInt("Movimiento").ToString()))))
            {
                punch.PunchDateTime = Utils.Conversor.StringToDateTime(idb.GetString("Fecha"), idb.GetString("Hora"));
                punch.DeviceId = idb.GetString("IdTerminal");
                punch.Movement = ((Movement)(idb.GetInt("Movimiento")));
            }
            else
            {
                punch.PunchDateTime = System.DateTime.MinValue;
                punch.DeviceId = string.Empty;
                punch.Movement = Movement.Entry;
            }
            idb.CloseReader();
            return (!idb.HasErrors);
        }
        
        private bool PrepareReportData()
        {
            BD.IDB idb = BD.IDB.Create();
            string conditions = GetConditions();
            string[] IDCampos = new string[] {
                    "Id",
                    "Codigo",
                    "1",
                    "2",
                    "3",
                    "4",
                    "5"
                };
            idb.Query(string.Format("SELECT e.Codigo, e.Nombre, e.Apellidos FROM EMPLEADOS{0} e{1}", m_companyId, conditions));
            m_reportDataSet.Start();
            bool proceed = !idb.HasErrors;
            PanicReportPunch punch;
            string date;
            string time;
            string movement;
            string[] IDDatos;
            while (((proceed == true) 
                        && idb.Read()))
            {
                proceed = GetLastPunch(idb.GetString("Codigo"), out punch);
                switch (punch.Movement)
                {
                    case Movement.Entry:
                        movement = AldaDex.NET.Idioma.Reporte.Entry;
                        break;
                    case Movement.Exit:
                        movement = AldaDex.NET.Idioma.Reporte.Exit;
                        break;
                    default:
                        movement = AldaDex.NET.Idioma.Reporte.Entry;
                        break;
                }
                if ((punch.PunchDateTime != System.DateTime.MinValue))
                {
                    date = Utils.Conversor.DateToString(punch.PunchDateTime, "dd/MM/yyyy");
                    time = Utils.Conversor.TimeToString(punch.PunchDateTime.TimeOfDay, true, ":");
                    IDDatos = new string[] {
                            "0",
                            idb.GetString("Codigo"),
                            (idb.GetString("Nombre") + (" " + idb.GetString("Apellidos"))),
                            date,
                            time,
                            punch.DeviceId,
                            movement};
                    m_reportDataSet.Write(IDCampos, IDDatos);
                }
            }
            idb.CloseReader();
            return proceed;
        }
        
        public void ShowProgressBar()
        {
            m_pbProgress.Enabled = true;
            m_pbProgress.Visible = true;
        }
        
        public void HideProgressBar()
        {
            m_pbProgress.Enabled = false;
            m_pbProgress.Visible = false;
        }
        
        public bool ShowReport()
        {
            m_stiPanicReport.Tag = ReportTag;
            bool reportDataLoaded = PrepareReportData();
            if ((reportDataLoaded && m_reportDataSet.HasRows))
            {
                ConnectDB();
                SetLocalizedText();
                RedrawReport();
            }
            return reportDataLoaded;
        }
        
        private void SetLocalizedText()
        {
            m_stiPanicReport["PrintDate"] = AldaDex.NET.Idioma.Reporte.PrintDate;
            m_stiPanicReport["PrintTime"] = AldaDex.NET.Idioma.Reporte.PrintTime;
            m_stiPanicReport["Title"] = m_txtTitle.Text;
            m_stiPanicReport["Page"] = AldaDex.NET.Idioma.Reporte.Pag;
            m_stiPanicReport["Of"] = AldaDex.NET.Idioma.Reporte.Of;
            m_stiPanicReport["Code"] = AldaDex.NET.Idioma.Reporte.Code;
            m_stiPanicReport["Name"] = AldaDex.NET.Idioma.Reporte.Name;
            m_stiPanicReport["Terminal"] = AldaDex.NET.Idioma.Reporte.Terminal;
            m_stiPanicReport["Date"] = AldaDex.NET.Idioma.Reporte.Date;
            m_stiPanicReport["PunchTime"] = AldaDex.NET.Idioma.Reporte.Time;
            m_stiPanicReport["Movement"] = AldaDex.NET.Idioma.Reporte.Movement;
        }
        
        public double RedrawReport()
        {
            double x;
            x = m_stiPanicReport.CompiledReport.GetComponentByName("titCol1").Left;
            for (int i = 0; (i < ColumnCount); i = (i + 1))
            {
                m_stiPanicReport.CompiledReport.GetComponentByName(("titCol" + (i + 1))).Left = x;
                m_stiPanicReport.CompiledReport.GetComponentByName(("txtCol" + (i + 1))).Left = x;
                m_stiPanicReport.CompiledReport.GetComponentByName(("txtCol" + (i + 1))).Enabled = m_bViewCols[i];
                m_stiPanicReport.CompiledReport.GetComponentByName(("titCol" + (i + 1))).Enabled = m_bViewCols[i];
                if (m_bViewCols[i])
                {
                    x = (x + m_stiPanicReport.CompiledReport.GetComponentByName(("titCol" + (i + 1))).Width);
                }
            }
            if ((x <= 19))
            {
                SetOrientation(Stimulsoft.Report.Components.StiPageOrientation.Portrait);
            }
            else
            {
                SetOrientation(Stimulsoft.Report.Components.StiPageOrientation.Landscape);
            }
            return x;
        }
        
        public void SetOrientation(Stimulsoft.Report.Components.StiPageOrientation newOrientation)
        {
            if ((m_stiPanicReport.CompiledReport.Pages[0].Orientation == newOrientation))
            {
                return;
            }
            ((Stimulsoft.Report.Components.StiContainer)(m_stiPanicReport.CompiledReport.Pages[0])).Components["HeaderBand"].Width = PageWidth;
            m_orientation = newOrientation;
            m_stiPanicReport.CompiledReport.Pages[0].Orientation = newOrientation;
            ((Stimulsoft.Report.Components.StiContainer)(m_stiPanicReport.CompiledReport.Pages[0])).Components["HeaderBand"].Width = PageWidth;
            m_stiPanicReport.CompiledReport.GetComponentByName("txtPage").Left = (PageWidth - 5);
            m_stiPanicReport.CompiledReport.GetComponentByName("HeaderLine").Width = PageWidth;
            foreach (Stimulsoft.Report.Components.StiComponent sc in ((Stimulsoft.Report.Components.StiContainer)(m_stiPanicReport.CompiledReport.Pages[0])).Components)
            {
                sc.Width = PageWidth;
            }
        }
        
        public double PageWidth
        {
            get
            {
                if ((m_orientation == Stimulsoft.Report.Components.StiPageOrientation.Landscape))
                {
                    return 27.7;
                }
                else
                {
                    return 19;
                }
            }
        }
        
        public string SelectedReportId
        {
            get
            {
                return m_code;
            }
        }
        
        public bool NewRecord
        {
            get
            {
                return m_newRecord;
            }
        }
        
        public bool HasRows
        {
            get
            {
                return m_reportDataSet.HasRows;
            }
        }
        
        public Stimulsoft.Report.StiReport Report
        {
            get
            {
                return m_stiPanicReport;
            }
        }
        
        public AldaDex.NET.Clases.Reports.EnumReports ReportTag
        {
            get
            {
                return AldaDex.NET.Clases.Reports.EnumReports.Panic;
            }
        }
        
        public AldaDex.NET.Reports LiteReportTag
        {
            get
            {
                return AldaDex.NET.Reports.Panic;
            }
        }
        
        public string ReportTypeId
        {
            get
            {
                return ((int)(LiteReportTag)).ToString().PadLeft(2, '0');
            }
        }
        
        public System.Data.DataSet DataSet
        {
            get
            {
                return m_reportDataSet.DataSet;
            }
        }
        
        public Utils.ReportDataSet ReportDataSet
        {
            get
            {
                return m_reportDataSet;
            }
        }
        
        public string Title
        {
            get
            {
                return m_txtTitle.Text;
            }
        }
        
        public int ColumnCount
        {
            get
            {
                return 4;
            }
        }
        
        public bool[] ViewCols
        {
            get
            {
                return m_bViewCols;
            }
            set
            {
                m_bViewCols = value;
            }
        }
        
        private void cmdSearchEmployee1_Click(object sender, System.EventArgs e)
        {
            string codeSelectedEmployee = frmEmpleadosBuscar.Open();
            if ((codeSelectedEmployee != string.Empty))
            {
                m_cmbEmployeeFrom.SelectItem(codeSelectedEmployee);
            }
            frmListadosConfig.GetInstance().Activate();
        }
        
        private void cmdSearchEmployee2_Click(object sender, System.EventArgs e)
        {
            string codeSelectedEmployee = frmEmpleadosBuscar.Open();
            if ((codeSelectedEmployee != string.Empty))
            {
                m_cmbEmployeeTo.SelectItem(codeSelectedEmployee);
            }
            frmListadosConfig.GetInstance().Activate();
        }
        
        private void m_cmbEmployeeFrom_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            m_cmbEmployeeTo.Enabled = (m_cmbEmployeeFrom.SelectedIndex != 0);
            m_cmdSearchEmployee2.Enabled = (m_cmbEmployeeFrom.SelectedIndex != 0);
        }
        
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (components != null)))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanicReport));
            this.m_stiPanicReport = new Stimulsoft.Report.StiReport();
            this.m_gbSelection = new ZBCommonControls.Group();
            this.m_cmbMovement = new ZBCommonControls.ComboBox();
            this.m_txtTitle = new ZBCommonControls.ZBTextBox();
            this.m_lblTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.m_lblDepartment = new System.Windows.Forms.Label();
            this.m_cmdSearchEmployee2 = new ZBCommonControls.Button();
            this.m_cmdSearchEmployee1 = new ZBCommonControls.Button();
            this.m_pbProgress = new ZBCommonControls.ProgressBar();
            this.m_lblEmployeeTo = new System.Windows.Forms.Label();
            this.m_cmbDepartment = new ZBCommonControls.ComboBox();
            this.m_lblCentre = new System.Windows.Forms.Label();
            this.m_cmbEmployeeTo = new ZBCommonControls.ComboBox();
            this.m_cmbCentre = new ZBCommonControls.ComboBox();
            this.m_lblEmployeeFrom = new System.Windows.Forms.Label();
            this.m_cmbEmployeeFrom = new ZBCommonControls.ComboBox();
            this.m_gbSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_stiPanicReport
            // 
            this.m_stiPanicReport.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.m_stiPanicReport.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.m_stiPanicReport.ReportAlias = "sfrEmpleados";
            this.m_stiPanicReport.ReportGuid = "3f63e60f4acd4f2780b7132ca4bab2f6";
            this.m_stiPanicReport.ReportName = "sfrEmpleados";
            this.m_stiPanicReport.ReportSource = resources.GetString("m_stiPanicReport.ReportSource");
            this.m_stiPanicReport.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.m_stiPanicReport.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            // 
            // m_gbSelection
            // 
            this.m_gbSelection.AccessibleDescription = null;
            this.m_gbSelection.AccessibleName = null;
            resources.ApplyResources(this.m_gbSelection, "m_gbSelection");
            this.m_gbSelection.Controls.Add(this.m_cmbMovement);
            this.m_gbSelection.Controls.Add(this.m_txtTitle);
            this.m_gbSelection.Controls.Add(this.m_lblTitle);
            this.m_gbSelection.Controls.Add(this.label1);
            this.m_gbSelection.Controls.Add(this.m_lblDepartment);
            this.m_gbSelection.Controls.Add(this.m_cmdSearchEmployee2);
            this.m_gbSelection.Controls.Add(this.m_cmdSearchEmployee1);
            this.m_gbSelection.Controls.Add(this.m_pbProgress);
            this.m_gbSelection.Controls.Add(this.m_lblEmployeeTo);
            this.m_gbSelection.Controls.Add(this.m_cmbDepartment);
            this.m_gbSelection.Controls.Add(this.m_lblCentre);
            this.m_gbSelection.Controls.Add(this.m_cmbEmployeeTo);
            this.m_gbSelection.Controls.Add(this.m_cmbCentre);
            this.m_gbSelection.Controls.Add(this.m_lblEmployeeFrom);
            this.m_gbSelection.Controls.Add(this.m_cmbEmployeeFrom);
            this.m_gbSelection.Corners.BottomLeft = 3;
            this.m_gbSelection.Corners.BottomRight = 3;
            this.m_gbSelection.Corners.TopLeft = 3;
            this.m_gbSelection.Corners.TopRight = 3;
            this.m_gbSelection.ForeColor = System.Drawing.SystemColors.ControlText;
            this.m_gbSelection.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Above;
            this.m_gbSelection.HeaderSize = 16;
            this.m_gbSelection.Icon = null;
            this.m_gbSelection.MinimumSize = new System.Drawing.Size(18, 18);
            this.m_gbSelection.Name = "m_gbSelection";
            this.m_gbSelection.StyleDisabled.Body.Angle = 90;
            this.m_gbSelection.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
            this.m_gbSelection.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
            this.m_gbSelection.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.ForwardDiagonal;
            this.m_gbSelection.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
            this.m_gbSelection.StyleDisabled.Header.Angle = 90;
            this.m_gbSelection.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
            this.m_gbSelection.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
            this.m_gbSelection.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.None;
            this.m_gbSelection.StyleDisabled.BorderWidth = 1;
            this.m_gbSelection.StyleDisabled.ShowSeparator = true;
            this.m_gbSelection.StyleDisabled.TextColor = System.Drawing.Color.Gray;
            this.m_gbSelection.StyleNormal.Body.Angle = 90;
            this.m_gbSelection.StyleNormal.Body.Color1 = System.Drawing.Color.Transparent;
            this.m_gbSelection.StyleNormal.Body.Color2 = System.Drawing.Color.Transparent;
            this.m_gbSelection.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.None;
            this.m_gbSelection.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.m_gbSelection.StyleNormal.Header.Angle = 90;
            this.m_gbSelection.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(168)))), ((int)(((byte)(205)))));
            this.m_gbSelection.StyleNormal.Header.Color2 = System.Drawing.Color.White;
            this.m_gbSelection.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Horizontal;
            this.m_gbSelection.StyleNormal.BorderWidth = 1;
            this.m_gbSelection.StyleNormal.ShowSeparator = true;
            this.m_gbSelection.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.m_gbSelection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_cmbMovement
            // 
            this.m_cmbMovement.AccessibleDescription = null;
            this.m_cmbMovement.AccessibleName = null;
            resources.ApplyResources(this.m_cmbMovement, "m_cmbMovement");
            this.m_cmbMovement.BackgroundImage = null;
            this.m_cmbMovement.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.m_cmbMovement.DroppedDown = false;
            this.m_cmbMovement.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.m_cmbMovement.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.m_cmbMovement.Font = null;
            this.m_cmbMovement.MaxDropDownItems = 8;
            this.m_cmbMovement.Name = "m_cmbMovement";
            this.m_cmbMovement.SelectedIndex = -1;
            this.m_cmbMovement.SelectedItem = null;
            this.m_cmbMovement.ToolTipText = null;
            // 
            // m_txtTitle
            // 
            this.m_txtTitle.AcceptsReturn = false;
            this.m_txtTitle.AcceptsTab = false;
            this.m_txtTitle.AccessibleDescription = null;
            this.m_txtTitle.AccessibleName = null;
            resources.ApplyResources(this.m_txtTitle, "m_txtTitle");
            this.m_txtTitle.BackgroundImage = null;
            this.m_txtTitle.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.m_txtTitle.DataType = ZBCommonControls.TypeAllowed.Alpha;
            this.m_txtTitle.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.m_txtTitle.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.m_txtTitle.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.m_txtTitle.Font = null;
            this.m_txtTitle.HideWhenDisabled = false;
            this.m_txtTitle.MaxLength = 80;
            this.m_txtTitle.MultiLine = false;
            this.m_txtTitle.Name = "m_txtTitle";
            this.m_txtTitle.PasswordChar = '\0';
            this.m_txtTitle.ReadOnly = false;
            this.m_txtTitle.ScapeChar = '\'';
            this.m_txtTitle.ScrollBar = System.Windows.Forms.ScrollBars.None;
            this.m_txtTitle.Separator = ZBCommonControls.DecimalCharacter.Comma;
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
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // m_lblDepartment
            // 
            this.m_lblDepartment.AccessibleDescription = null;
            this.m_lblDepartment.AccessibleName = null;
            resources.ApplyResources(this.m_lblDepartment, "m_lblDepartment");
            this.m_lblDepartment.Font = null;
            this.m_lblDepartment.Name = "m_lblDepartment";
            // 
            // m_cmdSearchEmployee2
            // 
            this.m_cmdSearchEmployee2.AccessibleDescription = null;
            this.m_cmdSearchEmployee2.AccessibleName = null;
            resources.ApplyResources(this.m_cmdSearchEmployee2, "m_cmdSearchEmployee2");
            this.m_cmdSearchEmployee2.Corners.BottomLeft = 3;
            this.m_cmdSearchEmployee2.Corners.BottomRight = 3;
            this.m_cmdSearchEmployee2.Corners.TopLeft = 3;
            this.m_cmdSearchEmployee2.Corners.TopRight = 3;
            this.m_cmdSearchEmployee2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_cmdSearchEmployee2.DropDownLocation = new System.Drawing.Point(0, 0);
            this.m_cmdSearchEmployee2.DropDownVisible = false;
            this.m_cmdSearchEmployee2.Font = null;
            this.m_cmdSearchEmployee2.Icon = null;
            this.m_cmdSearchEmployee2.Name = "m_cmdSearchEmployee2";
            this.m_cmdSearchEmployee2.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.m_cmdSearchEmployee2.StyleClick.GradientInfo.Angle = 90;
            this.m_cmdSearchEmployee2.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.m_cmdSearchEmployee2.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.m_cmdSearchEmployee2.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Radial;
            this.m_cmdSearchEmployee2.StyleClick.BorderWidth = 1;
            this.m_cmdSearchEmployee2.StyleClick.TextColor = System.Drawing.Color.Black;
            this.m_cmdSearchEmployee2.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(196)))), ((int)(((byte)(250)))));
            this.m_cmdSearchEmployee2.StyleDisabled.GradientInfo.Angle = 90;
            this.m_cmdSearchEmployee2.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.Gainsboro;
            this.m_cmdSearchEmployee2.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.White;
            this.m_cmdSearchEmployee2.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
            this.m_cmdSearchEmployee2.StyleDisabled.BorderWidth = 1;
            this.m_cmdSearchEmployee2.StyleDisabled.TextColor = System.Drawing.SystemColors.GrayText;
            this.m_cmdSearchEmployee2.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.m_cmdSearchEmployee2.StyleFocus.GradientInfo.Angle = 90;
            this.m_cmdSearchEmployee2.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.m_cmdSearchEmployee2.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.m_cmdSearchEmployee2.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.BackwardDiagonal;
            this.m_cmdSearchEmployee2.StyleFocus.BorderWidth = 1;
            this.m_cmdSearchEmployee2.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.m_cmdSearchEmployee2.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.m_cmdSearchEmployee2.StyleNormal.GradientInfo.Angle = 90;
            this.m_cmdSearchEmployee2.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
            this.m_cmdSearchEmployee2.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.m_cmdSearchEmployee2.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
            this.m_cmdSearchEmployee2.StyleNormal.BorderWidth = 1;
            this.m_cmdSearchEmployee2.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.m_cmdSearchEmployee2.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.m_cmdSearchEmployee2.StyleOver.GradientInfo.Angle = 90;
            this.m_cmdSearchEmployee2.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.m_cmdSearchEmployee2.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.m_cmdSearchEmployee2.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.BackwardDiagonal;
            this.m_cmdSearchEmployee2.StyleOver.BorderWidth = 1;
            this.m_cmdSearchEmployee2.StyleOver.TextColor = System.Drawing.Color.Black;
            this.m_cmdSearchEmployee2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_cmdSearchEmployee2.ToolTipText = null;
            this.m_cmdSearchEmployee2.Click += new System.EventHandler(this.cmdSearchEmployee2_Click);
            // 
            // m_cmdSearchEmployee1
            // 
            this.m_cmdSearchEmployee1.AccessibleDescription = null;
            this.m_cmdSearchEmployee1.AccessibleName = null;
            resources.ApplyResources(this.m_cmdSearchEmployee1, "m_cmdSearchEmployee1");
            this.m_cmdSearchEmployee1.Corners.BottomLeft = 3;
            this.m_cmdSearchEmployee1.Corners.BottomRight = 3;
            this.m_cmdSearchEmployee1.Corners.TopLeft = 3;
            this.m_cmdSearchEmployee1.Corners.TopRight = 3;
            this.m_cmdSearchEmployee1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_cmdSearchEmployee1.DropDownLocation = new System.Drawing.Point(0, 0);
            this.m_cmdSearchEmployee1.DropDownVisible = false;
            this.m_cmdSearchEmployee1.Font = null;
            this.m_cmdSearchEmployee1.Icon = null;
            this.m_cmdSearchEmployee1.Name = "m_cmdSearchEmployee1";
            this.m_cmdSearchEmployee1.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.m_cmdSearchEmployee1.StyleClick.GradientInfo.Angle = 90;
            this.m_cmdSearchEmployee1.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.m_cmdSearchEmployee1.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.m_cmdSearchEmployee1.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Radial;
            this.m_cmdSearchEmployee1.StyleClick.BorderWidth = 1;
            this.m_cmdSearchEmployee1.StyleClick.TextColor = System.Drawing.Color.Black;
            this.m_cmdSearchEmployee1.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.m_cmdSearchEmployee1.StyleDisabled.GradientInfo.Angle = 90;
            this.m_cmdSearchEmployee1.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.m_cmdSearchEmployee1.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.m_cmdSearchEmployee1.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.BackwardDiagonal;
            this.m_cmdSearchEmployee1.StyleDisabled.BorderWidth = 1;
            this.m_cmdSearchEmployee1.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.m_cmdSearchEmployee1.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.m_cmdSearchEmployee1.StyleFocus.GradientInfo.Angle = 90;
            this.m_cmdSearchEmployee1.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.m_cmdSearchEmployee1.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.m_cmdSearchEmployee1.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.BackwardDiagonal;
            this.m_cmdSearchEmployee1.StyleFocus.BorderWidth = 1;
            this.m_cmdSearchEmployee1.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.m_cmdSearchEmployee1.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.m_cmdSearchEmployee1.StyleNormal.GradientInfo.Angle = 90;
            this.m_cmdSearchEmployee1.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
            this.m_cmdSearchEmployee1.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.m_cmdSearchEmployee1.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
            this.m_cmdSearchEmployee1.StyleNormal.BorderWidth = 1;
            this.m_cmdSearchEmployee1.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.m_cmdSearchEmployee1.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.m_cmdSearchEmployee1.StyleOver.GradientInfo.Angle = 90;
            this.m_cmdSearchEmployee1.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.m_cmdSearchEmployee1.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.m_cmdSearchEmployee1.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.BackwardDiagonal;
            this.m_cmdSearchEmployee1.StyleOver.BorderWidth = 1;
            this.m_cmdSearchEmployee1.StyleOver.TextColor = System.Drawing.Color.Black;
            this.m_cmdSearchEmployee1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_cmdSearchEmployee1.ToolTipText = null;
            this.m_cmdSearchEmployee1.Click += new System.EventHandler(this.cmdSearchEmployee1_Click);
            // 
            // m_pbProgress
            // 
            this.m_pbProgress.AccessibleDescription = null;
            this.m_pbProgress.AccessibleName = null;
            resources.ApplyResources(this.m_pbProgress, "m_pbProgress");
            this.m_pbProgress.BackColor = System.Drawing.Color.Transparent;
            this.m_pbProgress.BackgroundImage = null;
            this.m_pbProgress.Font = null;
            this.m_pbProgress.Name = "m_pbProgress";
            // 
            // m_lblEmployeeTo
            // 
            this.m_lblEmployeeTo.AccessibleDescription = null;
            this.m_lblEmployeeTo.AccessibleName = null;
            resources.ApplyResources(this.m_lblEmployeeTo, "m_lblEmployeeTo");
            this.m_lblEmployeeTo.Font = null;
            this.m_lblEmployeeTo.Name = "m_lblEmployeeTo";
            // 
            // m_cmbDepartment
            // 
            this.m_cmbDepartment.AccessibleDescription = null;
            this.m_cmbDepartment.AccessibleName = null;
            resources.ApplyResources(this.m_cmbDepartment, "m_cmbDepartment");
            this.m_cmbDepartment.BackgroundImage = null;
            this.m_cmbDepartment.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.m_cmbDepartment.DroppedDown = false;
            this.m_cmbDepartment.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.m_cmbDepartment.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.m_cmbDepartment.Font = null;
            this.m_cmbDepartment.MaxDropDownItems = 8;
            this.m_cmbDepartment.Name = "m_cmbDepartment";
            this.m_cmbDepartment.SelectedIndex = -1;
            this.m_cmbDepartment.SelectedItem = null;
            this.m_cmbDepartment.ToolTipText = null;
            // 
            // m_lblCentre
            // 
            this.m_lblCentre.AccessibleDescription = null;
            this.m_lblCentre.AccessibleName = null;
            resources.ApplyResources(this.m_lblCentre, "m_lblCentre");
            this.m_lblCentre.Font = null;
            this.m_lblCentre.Name = "m_lblCentre";
            // 
            // m_cmbEmployeeTo
            // 
            this.m_cmbEmployeeTo.AccessibleDescription = null;
            this.m_cmbEmployeeTo.AccessibleName = null;
            resources.ApplyResources(this.m_cmbEmployeeTo, "m_cmbEmployeeTo");
            this.m_cmbEmployeeTo.BackgroundImage = null;
            this.m_cmbEmployeeTo.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.m_cmbEmployeeTo.DroppedDown = false;
            this.m_cmbEmployeeTo.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.m_cmbEmployeeTo.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.m_cmbEmployeeTo.Font = null;
            this.m_cmbEmployeeTo.MaxDropDownItems = 8;
            this.m_cmbEmployeeTo.Name = "m_cmbEmployeeTo";
            this.m_cmbEmployeeTo.SelectedIndex = -1;
            this.m_cmbEmployeeTo.SelectedItem = null;
            this.m_cmbEmployeeTo.ToolTipText = null;
            // 
            // m_cmbCentre
            // 
            this.m_cmbCentre.AccessibleDescription = null;
            this.m_cmbCentre.AccessibleName = null;
            resources.ApplyResources(this.m_cmbCentre, "m_cmbCentre");
            this.m_cmbCentre.BackgroundImage = null;
            this.m_cmbCentre.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.m_cmbCentre.DroppedDown = false;
            this.m_cmbCentre.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.m_cmbCentre.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.m_cmbCentre.Font = null;
            this.m_cmbCentre.MaxDropDownItems = 8;
            this.m_cmbCentre.Name = "m_cmbCentre";
            this.m_cmbCentre.SelectedIndex = -1;
            this.m_cmbCentre.SelectedItem = null;
            this.m_cmbCentre.ToolTipText = null;
            // 
            // m_lblEmployeeFrom
            // 
            this.m_lblEmployeeFrom.AccessibleDescription = null;
            this.m_lblEmployeeFrom.AccessibleName = null;
            resources.ApplyResources(this.m_lblEmployeeFrom, "m_lblEmployeeFrom");
            this.m_lblEmployeeFrom.Font = null;
            this.m_lblEmployeeFrom.Name = "m_lblEmployeeFrom";
            // 
            // m_cmbEmployeeFrom
            // 
            this.m_cmbEmployeeFrom.AccessibleDescription = null;
            this.m_cmbEmployeeFrom.AccessibleName = null;
            resources.ApplyResources(this.m_cmbEmployeeFrom, "m_cmbEmployeeFrom");
            this.m_cmbEmployeeFrom.BackgroundImage = null;
            this.m_cmbEmployeeFrom.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.m_cmbEmployeeFrom.DroppedDown = false;
            this.m_cmbEmployeeFrom.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.m_cmbEmployeeFrom.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.m_cmbEmployeeFrom.Font = null;
            this.m_cmbEmployeeFrom.MaxDropDownItems = 8;
            this.m_cmbEmployeeFrom.Name = "m_cmbEmployeeFrom";
            this.m_cmbEmployeeFrom.SelectedIndex = -1;
            this.m_cmbEmployeeFrom.SelectedItem = null;
            this.m_cmbEmployeeFrom.ToolTipText = null;
            this.m_cmbEmployeeFrom.SelectedIndexChanged += new System.EventHandler(this.m_cmbEmployeeFrom_SelectedIndexChanged);
            // 
            // PanicReport
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = null;
            this.Controls.Add(this.m_gbSelection);
            this.Font = null;
            this.Name = "PanicReport";
            this.m_gbSelection.ResumeLayout(false);
            this.m_gbSelection.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
