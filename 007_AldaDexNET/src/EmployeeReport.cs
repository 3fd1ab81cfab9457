/*
 * Lets the user choose the filters for an employee listing: an employee code or range, a centre
 * and a department. It saves and loads those choices as rows in LISTADOS_CONFIGURACION and fills
 * and lays out a Stimulsoft report from them. ShowReport drives the output in a fixed order: it
 * builds the WHERE clause from the combo boxes, queries employees joined with their centre and
 * location, and writes the rows into m_reportDataSet. It then registers and compiles the report,
 * and only after that moves and hides columns on the compiled copy. The column layout picks
 * portrait or landscape, and the page widths used for that are in centimetres, matching the report
 * unit set in InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;

using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dialogs;

using ZBCommonControls;
using BD;
using Utils;
using CommonData;
using AldaDex.NET.Clases;
using AldaDex.NET.Clases.Reports;
using AldaDex.NET.Idioma;

namespace AldaDex.NET
{
	/// <summary>
	/// Control de selección del informe de empleados.
	/// </summary>
	public partial class EmployeeReport : System.Windows.Forms.UserControl, IReportSelectionControl
	{
		#region Member Variables
		/// <summary>
		/// Appended to each table name, so EMPLEADOS, CENTROS, UBICACIONES and
		/// LISTADOS_CONFIGURACION are all read per company.
		/// </summary>
		string	companyId;
		/// <summary>
		/// Changes only inside SetOrientation, so PageWidth follows the last orientation applied
		/// there, not the page itself.
		/// </summary>
		private Stimulsoft.Report.Components.StiPageOrientation m_orientation;
		private ReportDataSet	m_reportDataSet;
		/// <summary>
		/// One flag per report column, indexed 0 to ColumnCount-1; RedrawReport reads ColumnCount
		/// entries, so the array must be at least that long.
		/// </summary>
		private bool[] m_bViewCols;

		/// <summary>
		/// Chooses between insert and update in Save; ClearScreen sets it and LoadReport clears it.
		/// </summary>
		private Boolean m_newRecord = false;
		/// <summary>
		/// IdConfiguracion of the loaded row as text, spliced unquoted into the Save and Delete
		/// filters; it is empty after ClearScreen.
		/// </summary>
		private String m_code;
		/// <summary> 
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private ZBCommonControls.Group m_gbSelection;
		private ZBCommonControls.ZBTextBox m_txtTitle;
		private ZBCommonControls.Button m_cmdSearchEmployee2;
		private ZBCommonControls.Button m_cmdSearchEmployee1;
		private System.Windows.Forms.Label m_lblTitle;
		private System.Windows.Forms.Label m_lblDepartment;
		private System.Windows.Forms.Label m_lblEmployeeFrom;
		private ZBCommonControls.ComboBox m_cmbEmployeeTo;
		public ZBCommonControls.ComboBox m_cmbCentre;
		private System.Windows.Forms.Label m_lblEmployeeTo;
		private System.Windows.Forms.Label m_lblCentre;
		public ZBCommonControls.ComboBox m_cmbDepartment;
		private ZBCommonControls.ComboBox m_cmbEmployeeFrom;
		private ZBCommonControls.ProgressBar m_pbProgress;
		private StiReport m_employeeReport;
		#endregion

		#region Constructor - Destructor
		/// <summary>
		/// Constructor
		/// </summary>
		public EmployeeReport()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}
		#endregion

		#region public void LoadReport(IDB dr)
		public void LoadReport(IDB dr)
		{
			// Only the first row is used. If there is none, the screen keeps whatever it showed
			// before.
			if (dr.Read())
			{
						
				m_code = dr.GetInt("IdConfiguracion").ToString();
				m_txtTitle.Text = dr.GetString("Titulo");
				m_cmbEmployeeFrom.SelectItem(dr.GetString("EmpleIni"));
				m_cmbEmployeeTo.SelectItem(dr.GetString("EmpleFin"));
				m_cmbCentre.SelectItem(dr.GetString("Parametro1"));
				m_cmbDepartment.SelectItem(dr.GetString("Parametro2"));

				m_newRecord = false;

				// The label texts are used as format strings with a {0} slot that takes the
				// template's centre and department wording.
				m_lblCentre.Text       = string.Format(m_lblCentre.Text, Template.centerLabel);
				m_lblDepartment.Text = string.Format(m_lblDepartment.Text, Template.departmentLabel);

			}

			// The reader is closed before the error check, so the message box appears with the
			// connection released.
			dr.CloseReader();
			
			if (dr.HasErrors)
			{
				MessageBox.Show(IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		
		#region Save Delete ClearScreen
		/// <summary>
		/// Guarda el registro actual, bien insertándolo o modificándolo
		/// </summary>
		public bool Save()
		{
			bool ret;
			// An insert also writes Tipo, which ties the row to this report type; an update leaves
			// Tipo alone and finds the row by Tipo plus IdConfiguracion.
			if (m_newRecord)
			{

				ret = IDB.Save("LISTADOS_CONFIGURACION" + companyId, 
					new string[]  { "Tipo", "Titulo", "EmpleIni", "EmpleFin", "Parametro1", "Parametro2" }, 
					new string[]  { ReportTypeId, m_txtTitle.Text, m_cmbEmployeeFrom.SelectedKey, m_cmbEmployeeTo.SelectedKey, m_cmbCentre.SelectedKey, m_cmbDepartment.SelectedKey });

			}
			else
			{
				ret = IDB.Save("LISTADOS_CONFIGURACION" + companyId, 
					new string[]  { "Titulo", "EmpleIni", "EmpleFin", "Parametro1", "Parametro2" }, 
					new string[]  {  m_txtTitle.Text, m_cmbEmployeeFrom.SelectedKey, m_cmbEmployeeTo.SelectedKey, m_cmbCentre.SelectedKey, m_cmbDepartment.SelectedKey },
					"Tipo = '" + ReportTypeId + "' AND IdConfiguracion = " + m_code);
			
			}
			return ret;
		}

		/// <summary>
		/// Borra el registro actual
		/// </summary>
		public bool Delete()
		{
			// Removes only the row matching both this report type and the loaded configuration id.
			bool ret = IDB.Delete("LISTADOS_CONFIGURACION" + companyId, "Tipo = '" + ReportTypeId + "' AND IdConfiguracion=" + m_code);
			return ret;
		}

		public void ClearScreen()
		{
			// Index 0 in every combo means "no filter" to GetConditions, so a cleared screen
			// selects all employees.
			m_txtTitle.Text = Reporte.EmployeeReport;
			m_cmbEmployeeFrom.SelectedIndex = 0;
			m_cmbEmployeeTo.SelectedIndex = 0;
			m_cmbCentre.SelectedIndex = 0;
			m_cmbDepartment.SelectedIndex = 0;
			m_code = string.Empty;
			m_newRecord = true;

			// A new configuration starts with every column visible.
			m_bViewCols = new bool[ColumnCount];
			for(int i = 0; i < m_bViewCols.Length; i++)
			{
				m_bViewCols[i] = true;
			}
		}
		#endregion
		
		#region Private Methods

		/// <summary>
		/// Conecta cada uno de los objetos del informe con sus origenes de datos
		/// </summary>
		private void ConnectDB()
		{
			// The report's data source name must stay "LISTADOS". Compile produces the
			// CompiledReport that RedrawReport and SetOrientation change, so this must run before
			// them.
			m_employeeReport.RegData("LISTADOS", m_reportDataSet.DataSet);
			m_employeeReport.Compile();
		} 

		private static string EscapeSql(string value)
		{
			// Doubles single quotes so a value can sit inside a SQL string literal, e.g. O'Neil
			// becomes O''Neil.
			return value == null ? null : value.Replace("'", "''");
		}
		
		/// <summary>
		/// Builds the WHERE fragment from the selections. The "to" employee only counts when a
		/// "from" employee is chosen: from A and to B gives e.Codigo BETWEEN 'A' AND 'B', while
		/// from A alone gives e.Codigo = 'A'. Conditions are joined with AND, and with no selection
		/// the result is an empty string.
		/// </summary>
		public string GetConditions()
		{			

			List<string> selCond = new List<string>();
			
			if (m_cmbEmployeeFrom.SelectedIndex != 0)
			{
				if (m_cmbEmployeeTo.SelectedIndex != 0)
				{
					selCond.Add("e.Codigo BETWEEN '" + EscapeSql(m_cmbEmployeeFrom.SelectedKey) + @"' AND '" + EscapeSql(m_cmbEmployeeTo.SelectedKey) + @"'");
				}
				else
				{
					selCond.Add("e.Codigo = '" + EscapeSql(m_cmbEmployeeFrom.SelectedKey) + @"'");
				}
			}

			if (m_cmbDepartment.SelectedIndex != 0)
			{
				selCond.Add(@"u.Codigo = '" + EscapeSql(m_cmbDepartment.SelectedKey) + @"'");
			}
					
			if (m_cmbCentre.SelectedIndex != 0)
			{
				selCond.Add("c.Codigo = '" + EscapeSql(m_cmbCentre.SelectedKey) + @"'");
			}

			return string.Join(" AND ", selCond.ToArray());
		}

		/// <summary>
		/// Prepara los datos del informe
		/// </summary>
		private bool PrepareReportData()
		{
			IDB dr = IDB.Create();

			string conditions = GetConditions();
			// The empty string from GetConditions picks the query without the extra AND clause.
			if (conditions != String.Empty)
			{
				dr.Query(String.Format(@"SELECT e.Codigo, e.Nombre, e.Apellidos, e.IdUbicacion, e.IdCentro, c.Descripcion AS Centro, u.Descripcion AS Ubicacion FROM EMPLEADOS{0} e, CENTROS{0} c, UBICACIONES{0} u WHERE e.IdCentro = c.Codigo AND e.IdUbicacion = u.Codigo AND {1} ORDER BY e.Codigo", companyId, conditions));
			}
			else
			{
				dr.Query(String.Format(@"SELECT e.Codigo, e.Nombre, e.Apellidos, e.IdUbicacion, e.IdCentro, c.Descripcion AS Centro, u.Descripcion AS Ubicacion FROM EMPLEADOS{0} e, CENTROS{0} c, UBICACIONES{0} u WHERE e.IdCentro = c.Codigo AND e.IdUbicacion = u.Codigo ORDER BY e.Codigo", companyId));
			}
			
			// Every row gets the same five columns. Id is always "0", and columns 1 to 3 hold the
			// full name, "location code-description" and "centre code-description".
			String[] columnNames  = { "Id", "Codigo", "1", "2", "3" } ;
			String[] columnContents;

			while (dr.Read())
			{		
				columnContents =  new String[] 
    						{	
								"0",
								dr.GetString("Codigo"),
								dr.GetString("Nombre") + " " + dr.GetString("Apellidos"), 
								dr.GetString("IdUbicacion") + "-" + dr.GetString("Ubicacion"),
								dr.GetString("IdCentro") +"-" + dr.GetString("Centro")
    						};


				m_reportDataSet.Write(columnNames, columnContents);
			}
	
			dr.CloseReader();
			// Reports success only on the query's error state; a query that returns no rows still
			// returns true.
			return (!dr.HasErrors );
		}
		#endregion
		
		#region public bool ShowReport()
		/// <summary>
		/// Toma los datos de la pantalla y actualiza el informe
		/// </summary>
		public bool ShowReport()
		{
						

			// The tag lets callers tell which report this StiReport belongs to.
			m_employeeReport.Tag = ReportTag;

			bool ret = this.PrepareReportData();

			if (ret)
			{
				if (m_reportDataSet.HasRows)
				{
					
					// The order matters. ConnectDB compiles the report, and RedrawReport works on
					// that compiled copy.
					this.ConnectDB();
					SetLocalizedText();
					this.RedrawReport();
				}
				else
				{
					MessageBox.Show(Reporte.NoSelectedData, "VelsaFen Lite", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}

			// True also when there were no rows; in that case the user has only been told that
			// nothing matched.
			return ret;
		}
		#endregion

		private void SetLocalizedText()
		{
			
		}

		#region public double RedrawReport()
		/// <summary>
		/// Lays the columns side by side, leaving out those that m_bViewCols hides, and turns the
		/// page to landscape when they do not fit the 19 cm of a portrait page. Returns the width
		/// they take.
		/// </summary>
		public double RedrawReport()
		{
			// Columns are packed from where the first title starts. For example, with Left 1 and
			// widths 5, 6, 4, 4 all visible, x ends at 20, which is more than 19, so the page
			// turns landscape. Hiding the second column gives 14 and keeps it portrait. A hidden
			// column is placed at the same x as the next one and takes no width.
			double x = m_employeeReport.CompiledReport.GetComponentByName("titCol1").Left;

			for (int i = 0; i < ColumnCount; i++)
			{
				m_employeeReport.CompiledReport.GetComponentByName("titCol" + (i + 1)).Left = x;
				m_employeeReport.CompiledReport.GetComponentByName("txtCol" + (i + 1)).Left = x;
				m_employeeReport.CompiledReport.GetComponentByName("txtCol" + (i + 1)).Enabled = m_bViewCols[i];
				m_employeeReport.CompiledReport.GetComponentByName("titCol" + (i + 1)).Enabled = m_bViewCols[i];

				if (m_bViewCols[i])
				{
					x += m_employeeReport.CompiledReport.GetComponentByName("titCol" + (i + 1)).Width;
				}
			}

			// 19 is the portrait PageWidth in centimetres.
			if (x <= 19)
			{
				SetOrientation(StiPageOrientation.Portrait);
			}
			else
			{
				SetOrientation(StiPageOrientation.Landscape);
			}

			return x;
		}
		#endregion

		#region public void SetOrientation(Stimulsoft.Report.Components.StiPageOrientation newOrientation)
		/// <param name="newOrientation"></param>
		public void SetOrientation(Stimulsoft.Report.Components.StiPageOrientation newOrientation)
		{
			// Returns early when the compiled page already has this orientation, so m_orientation
			// and the widths are left untouched.
			if ( m_employeeReport.CompiledReport.Pages[0].Orientation == newOrientation )
			{
				return;
			}

			// This runs while m_orientation still holds the old value, so it uses the previous
			// page width; the assignment after the orientation change applies the new one.
			m_employeeReport.CompiledReport.Pages[0].Components["HeaderBand"].Width = this.PageWidth;
			m_orientation = newOrientation;
			m_employeeReport.CompiledReport.Pages[0].Orientation = newOrientation; 
			
			m_employeeReport.CompiledReport.Pages[0].Components["HeaderBand"].Width = this.PageWidth;
			// Keeps the page number 5 cm from the right edge of the new width.
			m_employeeReport.CompiledReport.GetComponentByName("txtPage").Left = this.PageWidth - 5;
			m_employeeReport.CompiledReport.GetComponentByName("HeaderLine").Width = this.PageWidth;
			
			// Every component directly on the first page is stretched to the full page width.
			foreach(StiComponent component in m_employeeReport.CompiledReport.Pages[0].Components)
			{
				component.Width = this.PageWidth;
			}		
		}
		#endregion
		
		#region public double PageWidth {get{...}}
		public double PageWidth
		{
			get
			{
				// Printable widths in centimetres: 27.7 for landscape, 19 otherwise.
				if (m_orientation == StiPageOrientation.Landscape)
				{
					return 27.7;
				}
				else
				{
					return 19.0;
				}
			}
		}
		#endregion
		#region public string SelectedReportId {get{...}}
		public string SelectedReportId
		{
			get
			{
				return m_code;
			}
		}
		#endregion
		#region public bool NewRecord {get{...}}
		public bool NewRecord
		{
			get
			{
				return m_newRecord;
			}
		}
		#endregion
		#region public bool HasRows {get{...}}
		public bool HasRows
		{
			get
			{
				return m_reportDataSet.HasRows;
			}
		}
		#endregion
		#region public StiReport Report { get {...} }
		public StiReport Report
		{
			get
			{
				return m_employeeReport;
			}
		}
		#endregion
		
		#region public EnumReports ReportTag { get {...} }
		public EnumReports ReportTag
		{
			get
			{
				return EnumReports.Employees;
			}
		}
		#endregion
		#region public String ReportTypeId {get{...}}
		public String ReportTypeId
		{
			get
			{
				// The enum's numeric value as text is what Save and Delete store and match in the
				// Tipo column.
				return ((int)ReportTag).ToString() ;
			}
		}
		#endregion

		#region public System.Data.DataSet DataSet {get{...}}
		public System.Data.DataSet DataSet
		{
			get
			{
				return m_reportDataSet.DataSet;
			}
		}
		#endregion

		#region public string Title { get { return m_txtTitle.Text; } }
		public string Title
		{
			get
			{
				return m_txtTitle.Text; 
			}
		}
		#endregion
		#region public int ColumnCount {get{...}}
		public int ColumnCount
		{
			get
			{
				// Fixed at four: titCol1 to titCol4 and txtCol1 to txtCol4 in the report.
				return 4;
			}
		}
		#endregion
		#region public bool[] ViewCols { get {  return m_bViewCols; } set { m_bViewCols = value; } }
		public bool[] ViewCols
		{
			get
			{
				return m_bViewCols; 
			}
			set
			{
				// Stored as given. RedrawReport indexes it up to ColumnCount-1, so a shorter array
				// will fail there.
				m_bViewCols = value; 
			}
		}
		#endregion
		
		#region Métodos de Eventos
		private void cmdSearchEmployee1_Click(object sender, System.EventArgs e)
		{
			// An empty string from the search dialog means no employee was picked, and the
			// selection is kept.
			String ret = frmEmpleadosBuscar.Open();
			
			if (ret != string.Empty)
			{
				m_cmbEmployeeFrom.SelectItem(ret);
			}		
			// Brings the configuration form back to the front after the search dialog.
			frmListadosConfig.GetInstance().Activate();
		}

		private void cmdSearchEmployee2_Click(object sender, System.EventArgs e)
		{
			String ret = frmEmpleadosBuscar.Open();
			
			if (ret != string.Empty)
			{
				m_cmbEmployeeTo.SelectItem(ret);
			}		
			frmListadosConfig.GetInstance().Activate();
		}

		#endregion
		#region Métodos de Eventos
		private void m_cmbEmployeeFrom_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The "to" employee and its search button are available only while a "from" employee
			// is chosen, matching how GetConditions ignores "to" otherwise.
			m_cmbEmployeeTo.Enabled = (m_cmbEmployeeFrom.SelectedIndex != 0);
			m_cmdSearchEmployee2.Enabled = (m_cmbEmployeeFrom.SelectedIndex != 0);
			
		}
		#endregion
		
		#region Métodos del Windows Forms Designer
		/// <summary> 
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Releases the designer's component container only on explicit disposal, not from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		
		/// <summary>
		/// Builds the controls and the report object. The report layout comes from the resource
		/// ReportSource, and its unit is centimetres, which the widths in RedrawReport and
		/// PageWidth rely on.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeReport));
			this.m_employeeReport = new Stimulsoft.Report.StiReport();
			this.m_gbSelection = new ZBCommonControls.Group();
			this.m_txtTitle = new ZBCommonControls.ZBTextBox();
			this.m_lblTitle = new System.Windows.Forms.Label();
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
			// m_employeeReport
			// 
			this.m_employeeReport.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
			this.m_employeeReport.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
			this.m_employeeReport.ReportAlias = "sfrEmpleados";
			this.m_employeeReport.ReportGuid = "e5736c3cbcd0420e8d1ac520088725a2";
			this.m_employeeReport.ReportName = "sfrEmpleados";
			this.m_employeeReport.ReportSource = resources.GetString("m_employeeReport.ReportSource");
			this.m_employeeReport.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
			this.m_employeeReport.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			// 
			// m_gbSelection
			// 
			this.m_gbSelection.Controls.Add(this.m_txtTitle);
			this.m_gbSelection.Controls.Add(this.m_lblTitle);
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
			resources.ApplyResources(this.m_gbSelection, "m_gbSelection");
			this.m_gbSelection.Corners.BottomLeft = 3;
			this.m_gbSelection.Corners.BottomRight = 3;
			this.m_gbSelection.Corners.TopLeft = 3;
			this.m_gbSelection.Corners.TopRight = 3;
			this.m_gbSelection.ForeColor = System.Drawing.SystemColors.ControlText;
			this.m_gbSelection.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Top;
			this.m_gbSelection.HeaderSize = 16;
			this.m_gbSelection.Icon = null;
			this.m_gbSelection.MinimumSize = new System.Drawing.Size(18, 18);
			this.m_gbSelection.Name = "m_gbSelection";
			this.m_gbSelection.StyleDisabled.Body.Angle = 90;
			this.m_gbSelection.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
			this.m_gbSelection.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
			this.m_gbSelection.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Vertical;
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
			this.m_gbSelection.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(126)), ((System.Byte)(190)));
			this.m_gbSelection.StyleNormal.Header.Angle = 90;
			this.m_gbSelection.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(((System.Byte)(137)), ((System.Byte)(168)), ((System.Byte)(205)));
			this.m_gbSelection.StyleNormal.Header.Color2 = System.Drawing.Color.White;
			this.m_gbSelection.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Horizontal;
			this.m_gbSelection.StyleNormal.BorderWidth = 1;
			this.m_gbSelection.StyleNormal.ShowSeparator = true;
			this.m_gbSelection.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.m_gbSelection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_txtTitle
			// 
			this.m_txtTitle.AcceptsReturn = false;
			this.m_txtTitle.AcceptsTab = false;
			this.m_txtTitle.DataType = TypeAllowed.Text;
			this.m_txtTitle.StyleDisabled.TextColor = System.Drawing.Color.Black;
			this.m_txtTitle.StyleError.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(244)), ((System.Byte)(233)), ((System.Byte)(218)));
			this.m_txtTitle.StyleFocused.BorderColor = System.Drawing.Color.Orange;
			this.m_txtTitle.HideWhenDisabled = false;
			resources.ApplyResources(this.m_txtTitle, "m_txtTitle");
			this.m_txtTitle.MaxLength = 80;
			this.m_txtTitle.MultiLine = false;
			this.m_txtTitle.Name = "m_txtTitle";
			this.m_txtTitle.PasswordChar = '\0';
			this.m_txtTitle.ReadOnly = false;
			this.m_txtTitle.ScapeChar = '\'';
			this.m_txtTitle.ScrollBar = System.Windows.Forms.ScrollBars.None;
			this.m_txtTitle.Separator = ZBCommonControls.DecimalCharacter.Comma;
			this.m_txtTitle.StyleNormal.BorderColor = System.Drawing.Color.Black;
			this.m_txtTitle.StyleNormal.TextColor = System.Drawing.Color.Black;
			// 
			// m_lblTitle
			// 
			resources.ApplyResources(this.m_lblTitle, "m_lblTitle");
			this.m_lblTitle.Name = "m_lblTitle";
			// 
			// m_lblDepartment
			// 
			resources.ApplyResources(this.m_lblDepartment, "m_lblDepartment");
			this.m_lblDepartment.Name = "m_lblDepartment";
			// 
			// m_cmdSearchEmployee2
			// 
			this.m_cmdSearchEmployee2.Corners.BottomLeft = 3;
			this.m_cmdSearchEmployee2.Corners.BottomRight = 3;
			this.m_cmdSearchEmployee2.Corners.TopLeft = 3;
			this.m_cmdSearchEmployee2.Corners.TopRight = 3;
			this.m_cmdSearchEmployee2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_cmdSearchEmployee2.DropDownLocation = new System.Drawing.Point(0, 0);
			this.m_cmdSearchEmployee2.DropDownVisible = false;
			this.m_cmdSearchEmployee2.Icon = null;
			resources.ApplyResources(this.m_cmdSearchEmployee2, "m_cmdSearchEmployee2");
			this.m_cmdSearchEmployee2.Name = "m_cmdSearchEmployee2";
			this.m_cmdSearchEmployee2.StyleClick.BorderColor = System.Drawing.Color.Black;
			this.m_cmdSearchEmployee2.StyleClick.GradientInfo.Angle = 90;
			this.m_cmdSearchEmployee2.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(170)), ((System.Byte)(185)));
			this.m_cmdSearchEmployee2.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(230)), ((System.Byte)(230)), ((System.Byte)(230)));
			this.m_cmdSearchEmployee2.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.VerticalCenter;
			this.m_cmdSearchEmployee2.StyleClick.BorderWidth = 1;
			this.m_cmdSearchEmployee2.StyleClick.TextColor = System.Drawing.Color.Black;
			this.m_cmdSearchEmployee2.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(190)), ((System.Byte)(196)), ((System.Byte)(250)));
			this.m_cmdSearchEmployee2.StyleDisabled.GradientInfo.Angle = 90;
			this.m_cmdSearchEmployee2.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.Gainsboro;
			this.m_cmdSearchEmployee2.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.White;
			this.m_cmdSearchEmployee2.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
			this.m_cmdSearchEmployee2.StyleDisabled.BorderWidth = 1;
			this.m_cmdSearchEmployee2.StyleDisabled.TextColor = System.Drawing.SystemColors.GrayText;
			this.m_cmdSearchEmployee2.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.m_cmdSearchEmployee2.StyleFocus.GradientInfo.Angle = 90;
			this.m_cmdSearchEmployee2.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
			this.m_cmdSearchEmployee2.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(170)), ((System.Byte)(185)));
			this.m_cmdSearchEmployee2.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.VerticalReflected;
			this.m_cmdSearchEmployee2.StyleFocus.BorderWidth = 1;
			this.m_cmdSearchEmployee2.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.m_cmdSearchEmployee2.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(126)), ((System.Byte)(190)));
			this.m_cmdSearchEmployee2.StyleNormal.GradientInfo.Angle = 90;
			this.m_cmdSearchEmployee2.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
			this.m_cmdSearchEmployee2.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(170)), ((System.Byte)(185)));
			this.m_cmdSearchEmployee2.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
			this.m_cmdSearchEmployee2.StyleNormal.BorderWidth = 1;
			this.m_cmdSearchEmployee2.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.m_cmdSearchEmployee2.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(126)), ((System.Byte)(190)));
			this.m_cmdSearchEmployee2.StyleOver.GradientInfo.Angle = 90;
			this.m_cmdSearchEmployee2.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
			this.m_cmdSearchEmployee2.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(170)), ((System.Byte)(185)));
			this.m_cmdSearchEmployee2.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.VerticalReflected;
			this.m_cmdSearchEmployee2.StyleOver.BorderWidth = 1;
			this.m_cmdSearchEmployee2.StyleOver.TextColor = System.Drawing.Color.Black;
			this.m_cmdSearchEmployee2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.m_cmdSearchEmployee2.Click += new System.EventHandler(this.cmdSearchEmployee2_Click);
			// 
			// m_cmdSearchEmployee1
			// 
			this.m_cmdSearchEmployee1.Corners.BottomLeft = 3;
			this.m_cmdSearchEmployee1.Corners.BottomRight = 3;
			this.m_cmdSearchEmployee1.Corners.TopLeft = 3;
			this.m_cmdSearchEmployee1.Corners.TopRight = 3;
			this.m_cmdSearchEmployee1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_cmdSearchEmployee1.DropDownLocation = new System.Drawing.Point(0, 0);
			this.m_cmdSearchEmployee1.DropDownVisible = false;
			this.m_cmdSearchEmployee1.Icon = null;
			resources.ApplyResources(this.m_cmdSearchEmployee1, "m_cmdSearchEmployee1");
			this.m_cmdSearchEmployee1.Name = "m_cmdSearchEmployee1";
			this.m_cmdSearchEmployee1.StyleClick.BorderColor = System.Drawing.Color.Black;
			this.m_cmdSearchEmployee1.StyleClick.GradientInfo.Angle = 90;
			this.m_cmdSearchEmployee1.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(170)), ((System.Byte)(185)));
			this.m_cmdSearchEmployee1.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(230)), ((System.Byte)(230)), ((System.Byte)(230)));
			this.m_cmdSearchEmployee1.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.VerticalCenter;
			this.m_cmdSearchEmployee1.StyleClick.BorderWidth = 1;
			this.m_cmdSearchEmployee1.StyleClick.TextColor = System.Drawing.Color.Black;
			this.m_cmdSearchEmployee1.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(126)), ((System.Byte)(190)));
			this.m_cmdSearchEmployee1.StyleDisabled.GradientInfo.Angle = 90;
			this.m_cmdSearchEmployee1.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
			this.m_cmdSearchEmployee1.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(170)), ((System.Byte)(185)));
			this.m_cmdSearchEmployee1.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.VerticalReflected;
			this.m_cmdSearchEmployee1.StyleDisabled.BorderWidth = 1;
			this.m_cmdSearchEmployee1.StyleDisabled.TextColor = System.Drawing.Color.Black;
			this.m_cmdSearchEmployee1.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.m_cmdSearchEmployee1.StyleFocus.GradientInfo.Angle = 90;
			this.m_cmdSearchEmployee1.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
			this.m_cmdSearchEmployee1.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(170)), ((System.Byte)(185)));
			this.m_cmdSearchEmployee1.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.VerticalReflected;
			this.m_cmdSearchEmployee1.StyleFocus.BorderWidth = 1;
			this.m_cmdSearchEmployee1.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.m_cmdSearchEmployee1.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(126)), ((System.Byte)(190)));
			this.m_cmdSearchEmployee1.StyleNormal.GradientInfo.Angle = 90;
			this.m_cmdSearchEmployee1.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
			this.m_cmdSearchEmployee1.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(170)), ((System.Byte)(185)));
			this.m_cmdSearchEmployee1.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
			this.m_cmdSearchEmployee1.StyleNormal.BorderWidth = 1;
			this.m_cmdSearchEmployee1.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.m_cmdSearchEmployee1.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(126)), ((System.Byte)(190)));
			this.m_cmdSearchEmployee1.StyleOver.GradientInfo.Angle = 90;
			this.m_cmdSearchEmployee1.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
			this.m_cmdSearchEmployee1.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(170)), ((System.Byte)(185)));
			this.m_cmdSearchEmployee1.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.VerticalReflected;
			this.m_cmdSearchEmployee1.StyleOver.BorderWidth = 1;
			this.m_cmdSearchEmployee1.StyleOver.TextColor = System.Drawing.Color.Black;
			this.m_cmdSearchEmployee1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.m_cmdSearchEmployee1.Click += new System.EventHandler(this.cmdSearchEmployee1_Click);
			// 
			// m_pbProgress
			// 
			this.m_pbProgress.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.m_pbProgress, "m_pbProgress");
			this.m_pbProgress.Name = "m_pbProgress";
			// 
			// m_lblEmployeeTo
			// 
			resources.ApplyResources(this.m_lblEmployeeTo, "m_lblEmployeeTo");
			this.m_lblEmployeeTo.Name = "m_lblEmployeeTo";
			// 
			// m_cmbDepartment
			// 
			this.m_cmbDepartment.DroppedDown = false;
			this.m_cmbDepartment.StyleError.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(244)), ((System.Byte)(233)), ((System.Byte)(218)));
			this.m_cmbDepartment.StyleFocused.BorderColor = System.Drawing.Color.Orange;
			this.m_cmbDepartment.StyleNormal.BorderColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.m_cmbDepartment, "m_cmbDepartment");
			this.m_cmbDepartment.MaxDropDownItems = 8;
			this.m_cmbDepartment.Name = "m_cmbDepartment";
			this.m_cmbDepartment.SelectedIndex = -1;
			this.m_cmbDepartment.SelectedItem = null;
			// 
			// m_lblCentre
			// 
			resources.ApplyResources(this.m_lblCentre, "m_lblCentre");
			this.m_lblCentre.Name = "m_lblCentre";
			// 
			// m_cmbEmployeeTo
			// 
			this.m_cmbEmployeeTo.DroppedDown = false;
			this.m_cmbEmployeeTo.StyleError.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(244)), ((System.Byte)(233)), ((System.Byte)(218)));
			this.m_cmbEmployeeTo.StyleFocused.BorderColor = System.Drawing.Color.Orange;
			this.m_cmbEmployeeTo.StyleNormal.BorderColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.m_cmbEmployeeTo, "m_cmbEmployeeTo");
			this.m_cmbEmployeeTo.MaxDropDownItems = 8;
			this.m_cmbEmployeeTo.Name = "m_cmbEmployeeTo";
			this.m_cmbEmployeeTo.SelectedIndex = -1;
			this.m_cmbEmployeeTo.SelectedItem = null;
			// 
			// m_cmbCentre
			// 
			this.m_cmbCentre.DroppedDown = false;
			this.m_cmbCentre.StyleError.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(244)), ((System.Byte)(233)), ((System.Byte)(218)));
			this.m_cmbCentre.StyleFocused.BorderColor = System.Drawing.Color.Orange;
			this.m_cmbCentre.StyleNormal.BorderColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.m_cmbCentre, "m_cmbCentre");
			this.m_cmbCentre.MaxDropDownItems = 8;
			this.m_cmbCentre.Name = "m_cmbCentre";
			this.m_cmbCentre.SelectedIndex = -1;
			this.m_cmbCentre.SelectedItem = null;
			// 
			// m_lblEmployeeFrom
			// 
			resources.ApplyResources(this.m_lblEmployeeFrom, "m_lblEmployeeFrom");
			this.m_lblEmployeeFrom.Name = "m_lblEmployeeFrom";
			// 
			// m_cmbEmployeeFrom
			// 
			this.m_cmbEmployeeFrom.DroppedDown = false;
			this.m_cmbEmployeeFrom.StyleError.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(244)), ((System.Byte)(233)), ((System.Byte)(218)));
			this.m_cmbEmployeeFrom.StyleFocused.BorderColor = System.Drawing.Color.Orange;
			this.m_cmbEmployeeFrom.StyleNormal.BorderColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.m_cmbEmployeeFrom, "m_cmbEmployeeFrom");
			this.m_cmbEmployeeFrom.MaxDropDownItems = 8;
			this.m_cmbEmployeeFrom.Name = "m_cmbEmployeeFrom";
			this.m_cmbEmployeeFrom.SelectedIndex = -1;
			this.m_cmbEmployeeFrom.SelectedItem = null;
			this.m_cmbEmployeeFrom.SelectedIndexChanged += new System.EventHandler(this.m_cmbEmployeeFrom_SelectedIndexChanged);
			// 
			// EmployeeReport
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.m_gbSelection});
			this.Name = "EmployeeReport";
			this.m_gbSelection.ResumeLayout(false);
			this.m_gbSelection.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
