/*
 * Shows a Stimulsoft report in an MDI child window. The embedded viewer's own toolbar is hidden,
 * and a custom toolbar handles print, find, orientation and export instead. One shared instance is
 * created on demand by GetInstance and forgotten when the form closes, so Open after a close
 * builds a fresh form. Callers assign Report, and SetOrientationMethod before orientation is
 * toggled, then call RenderReport. RenderReport hands the stored report to the viewer and loads
 * viewer localization from an ini setting.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

using Utils;


namespace AldaDex.Net
{
	public class frmSyviNoView : ZBCommonControls.Template
	{
		/// <summary>
		/// Held by the Report property and passed to the viewer only when RenderReport runs, so
		/// setting Report alone changes nothing on screen.
		/// </summary>
		private Stimulsoft.Report.StiReport m_curReport = null;
		private RedrawReport _redrawMethod = null;
		private SetPageOrientation m_SetPageOrientation = null;
		private AldaDex.NET.Orientation m_orientation;
		private string[] columns = null;
		private System.Drawing.Font m_font = null;

		/// <summary>
		/// Shared instance for the whole application; FormClosed resets it to null so a disposed
		/// form is never handed out again.
		/// </summary>
		public static frmSyviNoView m_instance = null;

		public static frmSyviNoView GetInstance()
		{
			if (m_instance == null)
			{
				m_instance = new frmSyviNoView();
			}
			return m_instance;
		}

		/// <summary>
		/// GetInstance runs first, which guarantees m_instance is non-null before Show and Activate
		/// read the field directly.
		/// </summary>
		public static void Open(Form parent)
		{
			
			frmSyviNoView.GetInstance().MdiParent = parent;
			m_instance.Show();
			m_instance.Activate();
		}

		#region Control de Eventos de la Ventana
		private void frmPreviewReport_FormClosing(object sender, FormClosingEventArgs e)
		{
			WindowState = FormWindowState.Normal;
		}

		private void frmPreviewReport_FormClosed(object sender, FormClosedEventArgs e)
		{
			WindowState = FormWindowState.Normal;
			m_instance = null;
		}

		/// <summary>
		/// The form is maximized while it has focus and returns to normal size when focus leaves or
		/// it closes.
		/// </summary>
		private void frmPreviewReport_Enter(object sender, EventArgs e)
		{
			WindowState = FormWindowState.Maximized;
		}

		private void frmPreviewReport_Leave(object sender, EventArgs e)
		{
			WindowState = FormWindowState.Normal;
		}
		#endregion

		#region Seccion de Controles del Formulario
		/// <summary>
		/// Flips between the two orientations, for example Horizontal becomes Vertical with the
		/// crp_vertical icon. The new value goes to the caller's delegate, then the viewer's report
		/// is re-rendered so the change shows. The delegate is called without a null check, so it
		/// must be assigned first.
		/// </summary>
		private void m_btnOrientation_Click(object sender, EventArgs e)
		{
			AldaDex.NET.Orientation edoActual = AldaDex.NET.Orientation.Horizontal;
			
			if(m_orientation == AldaDex.NET.Orientation.Horizontal)
			{
				edoActual = AldaDex.NET.Orientation.Vertical;
				this.cmdOrientation.Icon = global::AldaDex.NET.Properties.Resources.crp_vertical;
			}
			else
			{
				edoActual = AldaDex.NET.Orientation.Horizontal;
				this.cmdOrientation.Icon = global::AldaDex.NET.Properties.Resources.crp_horizontal;
			}
			m_orientation = edoActual;
			m_SetPageOrientation(edoActual);
			m_stiViewerCtrl.Report.Render();
		}

		/// <summary>
		/// Only Excel gets export settings, set to data only; every other format passes null
		/// settings. Cancelling the dialog skips the export, and the using block closes the chosen
		/// file after writing.
		/// </summary>
		private void ExportReport(Stimulsoft.Report.StiExportFormat expFormat, string szFilter, string szName)
		{
			Stimulsoft.Report.Export.StiExcelExportSettings excelSettings = null;
			if (expFormat == Stimulsoft.Report.StiExportFormat.Excel)
			{
				excelSettings = new Stimulsoft.Report.Export.StiExcelExportSettings();
				excelSettings.ExportDataOnly = true;
			}

			m_saveFileDial.Filter = szFilter;
			// The suggested file name is the window title passed by each export button.
			m_saveFileDial.FileName = szName;

			if (m_saveFileDial.ShowDialog() != DialogResult.Cancel)
				using (Stream stream = m_saveFileDial.OpenFile())
					m_stiViewerCtrl.Report.ExportDocument(expFormat, stream, excelSettings);
		}

		private void m_btnExcelExp_Click(object sender, EventArgs e)
		{
			ExportReport(Stimulsoft.Report.StiExportFormat.Excel, AldaDex.NET.Idioma.Reporte.ExcelExport, this.Text);
		}

		private void m_btnWordExp_Click(object sender, EventArgs e)
		{
			ExportReport(Stimulsoft.Report.StiExportFormat.RtfWinWord, AldaDex.NET.Idioma.Reporte.WordExport, this.Text);
		}

		private void m_btnPdfExp_Click(object sender, EventArgs e)
		{
			ExportReport(Stimulsoft.Report.StiExportFormat.Pdf, AldaDex.NET.Idioma.Reporte.PDFExport, this.Text);
		}

		private void m_btnTxtExp_Click(object sender, EventArgs e)
		{
			ExportReport(Stimulsoft.Report.StiExportFormat.RtfTabbedText, AldaDex.NET.Idioma.Reporte.TxtExport, this.Text);
		}

		private void m_btnHtmlExp_Click(object sender, EventArgs e)
		{
			ExportReport(Stimulsoft.Report.StiExportFormat.Html, AldaDex.NET.Idioma.Reporte.HtmlExport, this.Text);
		}



		private void m_btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void m_btnSearch_Click(object sender, EventArgs e)
		{
			m_stiViewerCtrl.InvokeToolFind();
		}

		private void m_btnPrint_Click(object sender, EventArgs e)
		{
			m_stiViewerCtrl.Report.Print(true);
		}

		#endregion

		#region Metodos de la Clase

		#region Cargar el reporte
		public void RenderReport(DataSet dataSet)
		{
			//Charging Language for Viewer
			//------------------------------------------
			string sz = null, szTmpFile = null;
			// Reads the Language value from Language.ini beside the application, defaulting to
			// "en" when absent.
			sz = IniFiles.ReadKey(IniFiles.AppPath + "Language.ini", "Language", "Value", "en");

			szTmpFile = Path.GetTempFileName();

			// The viewer receives the report before localization is loaded.
			m_stiViewerCtrl.Report = m_curReport;
			this.cmdColumns.Enabled = false;

			// "es" and "es-ES" select the Spanish resource; any other value, such as "fr", falls
			// to the English one. The text goes to a temporary file because the localization
			// loader is given a file path.
			switch (sz)
			{
				default:
					File.WriteAllText(szTmpFile, global::AldaDex.NET.Properties.Resources.en);
					break;
				case "es":
				case "es-ES":
					File.WriteAllText(szTmpFile, global::AldaDex.NET.Properties.Resources.es);
					break;
			}

			Stimulsoft.Base.Localization.StiLocalization.Load(szTmpFile);
		}
		#endregion
		#endregion

		#region Propiedades de la Clase
		public RedrawReport RedrawMethod
		{
			set
			{
				_redrawMethod = value;
			}

			get
			{
				return _redrawMethod;
			}
		}

		public SetPageOrientation SetOrientationMethod
		{
			set
			{
				m_SetPageOrientation = value;
			}

			get
			{
				return m_SetPageOrientation;
			}
		}

		public Stimulsoft.Report.StiReport Report
		{
			get
			{
				return m_curReport;
			}

			set
			{
				m_curReport = value;
			}
		}

		public string[] Columns
		{
			set
			{
				columns = value;
			}

			get
			{
				return columns;
			}
		}

		#endregion
       
		public bool[] ViewColumnFlags
		{
			get
			{
				// A new array of ten true flags is built on every get, so a caller's edits to it
				// are not kept.
				bool[] vColumnsFlags = { true, true, true, true, true, 
											 true,true,true,true,true };
				return vColumnsFlags;
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Stimulsoft Designer de Windows Form Generated Code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		internal Stimulsoft.Report.Viewer.StiViewerControl m_stiViewerCtrl;
		private ZBCommonControls.Toolbar tbPrincipal;
		private ZBCommonControls.Separator separator2;
		private ZBCommonControls.Button cmdPrint;
		private ZBCommonControls.Button cmdSearch;
		private ZBCommonControls.Button cmdColumns;
		private ZBCommonControls.Separator separator6;
		private ZBCommonControls.Button cmdClose;
		private ZBCommonControls.Separator separator5;
		private ZBCommonControls.Button cmdHTML;
		private ZBCommonControls.Button cmdTXT;
		private ZBCommonControls.Button cmdPDF;
		private ZBCommonControls.Button cmdWord;
		private ZBCommonControls.Button cmdExcel;
		private ZBCommonControls.Separator separator4;
		private ZBCommonControls.Button cmdOrientation;
		private System.Windows.Forms.SaveFileDialog m_saveFileDial;
		private System.Windows.Forms.FontDialog m_fontDialog;

		public frmSyviNoView()
		{
			InitializeComponent();
			// Gives the orientation button a flat, transparent, borderless look while disabled,
			// since the constructor disables it right after.
			this.cmdOrientation.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.None;
			this.cmdOrientation.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.Transparent;
			this.cmdOrientation.StyleDisabled.BorderWidth = 0;

			this.cmdOrientation.Enabled = false;
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSyviNoView));
			this.m_stiViewerCtrl = new Stimulsoft.Report.Viewer.StiViewerControl();
			this.tbPrincipal = new ZBCommonControls.Toolbar();
			this.separator6 = new ZBCommonControls.Separator();
			this.cmdClose = new ZBCommonControls.Button();
			this.separator5 = new ZBCommonControls.Separator();
			this.cmdHTML = new ZBCommonControls.Button();
			this.cmdTXT = new ZBCommonControls.Button();
			this.cmdPDF = new ZBCommonControls.Button();
			this.cmdWord = new ZBCommonControls.Button();
			this.cmdExcel = new ZBCommonControls.Button();
			this.separator4 = new ZBCommonControls.Separator();
			this.cmdColumns = new ZBCommonControls.Button();
			this.cmdOrientation = new ZBCommonControls.Button();
			this.cmdSearch = new ZBCommonControls.Button();
			this.cmdPrint = new ZBCommonControls.Button();
			this.separator2 = new ZBCommonControls.Separator();
			this.m_saveFileDial = new System.Windows.Forms.SaveFileDialog();
			this.m_fontDialog = new System.Windows.Forms.FontDialog();
			this.tbPrincipal.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_stiViewerCtrl
			// 
			this.m_stiViewerCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_stiViewerCtrl.Location = new System.Drawing.Point(0, 24);
			this.m_stiViewerCtrl.Name = "m_stiViewerCtrl";
			this.m_stiViewerCtrl.PageViewMode = Stimulsoft.Report.Viewer.StiPageViewMode.SinglePage;
			this.m_stiViewerCtrl.Report = null;
			this.m_stiViewerCtrl.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.m_stiViewerCtrl.ShowBookmarksPanel = false;
			this.m_stiViewerCtrl.ShowCloseButton = false;
			this.m_stiViewerCtrl.ShowOpen = false;
			this.m_stiViewerCtrl.ShowPageDelete = false;
			this.m_stiViewerCtrl.ShowPageDesign = false;
			this.m_stiViewerCtrl.ShowPageNew = false;
			this.m_stiViewerCtrl.ShowSendEMail = false;
			this.m_stiViewerCtrl.ShowThumbsPanel = false;
			this.m_stiViewerCtrl.ShowToolbar = false;
			this.m_stiViewerCtrl.ShowZoom = true;
			this.m_stiViewerCtrl.Size = new System.Drawing.Size(912, 671);
			this.m_stiViewerCtrl.Style = Stimulsoft.Report.StiGuiStandardStyle.Office2007Silver;
			this.m_stiViewerCtrl.TabIndex = 4;
			this.m_stiViewerCtrl.ThumbsPanelEnabled = false;
			// 
			// tbPrincipal
			// 
			this.tbPrincipal.StyleToolBar.BorderColor = System.Drawing.Color.Black;
			this.tbPrincipal.StyleToolBar.GradientInfo.Angle = 90;
			this.tbPrincipal.StyleToolBar.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
			this.tbPrincipal.StyleToolBar.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(230)))));
			this.tbPrincipal.StyleToolBar.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylinder;
			this.tbPrincipal.StyleToolBar.BorderWidth = 0;
			this.tbPrincipal.Controls.Add(this.separator6);
			this.tbPrincipal.Controls.Add(this.cmdClose);
			this.tbPrincipal.Controls.Add(this.separator5);
			this.tbPrincipal.Controls.Add(this.cmdHTML);
			this.tbPrincipal.Controls.Add(this.cmdTXT);
			this.tbPrincipal.Controls.Add(this.cmdPDF);
			this.tbPrincipal.Controls.Add(this.cmdWord);
			this.tbPrincipal.Controls.Add(this.cmdExcel);
			this.tbPrincipal.Controls.Add(this.separator4);
			this.tbPrincipal.Controls.Add(this.cmdColumns);
			this.tbPrincipal.Controls.Add(this.cmdOrientation);
			this.tbPrincipal.Controls.Add(this.cmdSearch);
			this.tbPrincipal.Controls.Add(this.cmdPrint);
			this.tbPrincipal.Controls.Add(this.separator2);
			this.tbPrincipal.Corners.BottomLeft = 1;
			this.tbPrincipal.Corners.BottomRight = 1;
			this.tbPrincipal.Corners.TopLeft = 1;
			this.tbPrincipal.Corners.TopRight = 1;
			this.tbPrincipal.Dock = System.Windows.Forms.DockStyle.Top;
			this.tbPrincipal.Location = new System.Drawing.Point(0, 0);
			this.tbPrincipal.Name = "tbPrincipal";
			this.tbPrincipal.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tbPrincipal.Size = new System.Drawing.Size(912, 24);
			this.tbPrincipal.TabIndex = 3;
			// 
			// separator6
			// 
			this.separator6.Dock = System.Windows.Forms.DockStyle.Left;
			this.separator6.Location = new System.Drawing.Point(274, 2);
			this.separator6.Name = "separator6";
			this.separator6.Size = new System.Drawing.Size(10, 20);
			this.separator6.TabIndex = 49;
			this.separator6.Text = "separator6";
			this.separator6.TileCount = 3;
			// 
			// cmdClose
			// 
			this.cmdClose.Corners.BottomLeft = 3;
			this.cmdClose.Corners.BottomRight = 3;
			this.cmdClose.Corners.TopLeft = 3;
			this.cmdClose.Corners.TopRight = 3;
			this.cmdClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdClose.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmdClose.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdClose.DropDownVisible = false;
			this.cmdClose.Icon = global::AldaDex.NET.Properties.Resources.cancelar;
			this.cmdClose.IconLocation = new System.Drawing.Point(4, 3);
			this.cmdClose.Location = new System.Drawing.Point(250, 2);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(24, 20);
			this.cmdClose.StyleClick.BorderColor = System.Drawing.Color.Black;
			this.cmdClose.StyleClick.GradientInfo.Angle = 90;
			this.cmdClose.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cmdClose.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
			this.cmdClose.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylinder;
			this.cmdClose.StyleClick.BorderWidth = 0;
			this.cmdClose.StyleClick.TextColor = System.Drawing.Color.Black;
			this.cmdClose.StyleDisabled.BorderColor = System.Drawing.Color.Black;
			this.cmdClose.StyleDisabled.GradientInfo.Angle = 90;
			this.cmdClose.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
			this.cmdClose.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.Black;
			this.cmdClose.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
			this.cmdClose.StyleDisabled.BorderWidth = 1;
			this.cmdClose.StyleDisabled.TextColor = System.Drawing.Color.Black;
			this.cmdClose.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.cmdClose.StyleFocus.GradientInfo.Angle = 90;
			this.cmdClose.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cmdClose.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.cmdClose.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylinder;
			this.cmdClose.StyleFocus.BorderWidth = 1;
			this.cmdClose.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.cmdClose.StyleNormal.BorderColor = System.Drawing.Color.Black;
			this.cmdClose.StyleNormal.GradientInfo.Angle = 90;
			this.cmdClose.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.Transparent;
			this.cmdClose.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.Black;
			this.cmdClose.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.None;
			this.cmdClose.StyleNormal.BorderWidth = 0;
			this.cmdClose.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.cmdClose.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
			this.cmdClose.StyleOver.GradientInfo.Angle = 90;
			this.cmdClose.StyleOver.GradientInfo.Color1 = System.Drawing.Color.Transparent;
			this.cmdClose.StyleOver.GradientInfo.Color2 = System.Drawing.Color.Black;
			this.cmdClose.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.None;
			this.cmdClose.StyleOver.BorderWidth = 1;
			this.cmdClose.StyleOver.TextColor = System.Drawing.Color.Black;
			this.cmdClose.TabIndex = 48;
			this.cmdClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdClose.TextPadding = new System.Windows.Forms.Padding(1);
			this.cmdClose.Click += new System.EventHandler(this.m_btnClose_Click);
			// 
			// separator5
			// 
			this.separator5.Dock = System.Windows.Forms.DockStyle.Left;
			this.separator5.Location = new System.Drawing.Point(240, 2);
			this.separator5.Name = "separator5";
			this.separator5.Size = new System.Drawing.Size(10, 20);
			this.separator5.TabIndex = 47;
			this.separator5.Text = "separator5";
			this.separator5.TileCount = 3;
			// 
			// cmdHTML
			// 
			this.cmdHTML.Corners.BottomLeft = 3;
			this.cmdHTML.Corners.BottomRight = 3;
			this.cmdHTML.Corners.TopLeft = 3;
			this.cmdHTML.Corners.TopRight = 3;
			this.cmdHTML.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdHTML.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmdHTML.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdHTML.DropDownVisible = false;
			this.cmdHTML.Icon = ((System.Drawing.Image)(resources.GetObject("cmdHTML.Icon")));
			this.cmdHTML.IconLocation = new System.Drawing.Point(4, 2);
			this.cmdHTML.Location = new System.Drawing.Point(216, 2);
			this.cmdHTML.Name = "cmdHTML";
			this.cmdHTML.Size = new System.Drawing.Size(24, 20);
			this.cmdHTML.StyleClick.BorderColor = System.Drawing.Color.Black;
			this.cmdHTML.StyleClick.GradientInfo.Angle = 90;
			this.cmdHTML.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cmdHTML.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
			this.cmdHTML.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylinder;
			this.cmdHTML.StyleClick.BorderWidth = 0;
			this.cmdHTML.StyleClick.TextColor = System.Drawing.Color.Black;
			this.cmdHTML.StyleDisabled.BorderColor = System.Drawing.Color.Black;
			this.cmdHTML.StyleDisabled.GradientInfo.Angle = 90;
			this.cmdHTML.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
			this.cmdHTML.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.Black;
			this.cmdHTML.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
			this.cmdHTML.StyleDisabled.BorderWidth = 1;
			this.cmdHTML.StyleDisabled.TextColor = System.Drawing.Color.Black;
			this.cmdHTML.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.cmdHTML.StyleFocus.GradientInfo.Angle = 90;
			this.cmdHTML.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cmdHTML.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.cmdHTML.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylinder;
			this.cmdHTML.StyleFocus.BorderWidth = 1;
			this.cmdHTML.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.cmdHTML.StyleNormal.BorderColor = System.Drawing.Color.Black;
			this.cmdHTML.StyleNormal.GradientInfo.Angle = 90;
			this.cmdHTML.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.Transparent;
			this.cmdHTML.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.Black;
			this.cmdHTML.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.None;
			this.cmdHTML.StyleNormal.BorderWidth = 0;
			this.cmdHTML.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.cmdHTML.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
			this.cmdHTML.StyleOver.GradientInfo.Angle = 90;
			this.cmdHTML.StyleOver.GradientInfo.Color1 = System.Drawing.Color.Transparent;
			this.cmdHTML.StyleOver.GradientInfo.Color2 = System.Drawing.Color.Black;
			this.cmdHTML.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.None;
			this.cmdHTML.StyleOver.BorderWidth = 1;
			this.cmdHTML.StyleOver.TextColor = System.Drawing.Color.Black;
			this.cmdHTML.TabIndex = 46;
			this.cmdHTML.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdHTML.TextPadding = new System.Windows.Forms.Padding(1);
			this.cmdHTML.Click += new System.EventHandler(this.m_btnHtmlExp_Click);
			// 
			// cmdTXT
			// 
			this.cmdTXT.Corners.BottomLeft = 3;
			this.cmdTXT.Corners.BottomRight = 3;
			this.cmdTXT.Corners.TopLeft = 3;
			this.cmdTXT.Corners.TopRight = 3;
			this.cmdTXT.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdTXT.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmdTXT.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdTXT.DropDownVisible = false;
			this.cmdTXT.Icon = ((System.Drawing.Image)(resources.GetObject("cmdTXT.Icon")));
			this.cmdTXT.IconLocation = new System.Drawing.Point(4, 2);
			this.cmdTXT.Location = new System.Drawing.Point(192, 2);
			this.cmdTXT.Name = "cmdTXT";
			this.cmdTXT.Size = new System.Drawing.Size(24, 20);
			this.cmdTXT.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.cmdTXT.StyleFocus.GradientInfo.Angle = 90;
			this.cmdTXT.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cmdTXT.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.cmdTXT.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylinder;
			this.cmdTXT.StyleFocus.BorderWidth = 1;
			this.cmdTXT.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.cmdTXT.TabIndex = 45;
			this.cmdTXT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdTXT.TextPadding = new System.Windows.Forms.Padding(1);
			this.cmdTXT.Click += new System.EventHandler(this.m_btnTxtExp_Click);
			// 
			// cmdPDF
			// 
			this.cmdPDF.Corners.BottomLeft = 3;
			this.cmdPDF.Corners.BottomRight = 3;
			this.cmdPDF.Corners.TopLeft = 3;
			this.cmdPDF.Corners.TopRight = 3;
			this.cmdPDF.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdPDF.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmdPDF.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdPDF.DropDownVisible = false;
			this.cmdPDF.Icon = ((System.Drawing.Image)(resources.GetObject("cmdPDF.Icon")));
			this.cmdPDF.IconLocation = new System.Drawing.Point(4, 2);
			this.cmdPDF.Location = new System.Drawing.Point(168, 2);
			this.cmdPDF.Name = "cmdPDF";
			this.cmdPDF.Size = new System.Drawing.Size(24, 20);
			this.cmdPDF.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.cmdPDF.StyleFocus.GradientInfo.Angle = 90;
			this.cmdPDF.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cmdPDF.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.cmdPDF.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylinder;
			this.cmdPDF.StyleFocus.BorderWidth = 1;
			this.cmdPDF.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.cmdPDF.TabIndex = 44;
			this.cmdPDF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdPDF.TextPadding = new System.Windows.Forms.Padding(1);
			this.cmdPDF.Click += new System.EventHandler(this.m_btnPdfExp_Click);
			// 
			// cmdWord
			// 
			this.cmdWord.Corners.BottomLeft = 3;
			this.cmdWord.Corners.BottomRight = 3;
			this.cmdWord.Corners.TopLeft = 3;
			this.cmdWord.Corners.TopRight = 3;
			this.cmdWord.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdWord.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmdWord.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdWord.DropDownVisible = false;
			this.cmdWord.Icon = ((System.Drawing.Image)(resources.GetObject("cmdWord.Icon")));
			this.cmdWord.IconLocation = new System.Drawing.Point(4, 2);
			this.cmdWord.Location = new System.Drawing.Point(144, 2);
			this.cmdWord.Name = "cmdWord";
			this.cmdWord.Size = new System.Drawing.Size(24, 20);
			this.cmdWord.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.cmdWord.StyleFocus.GradientInfo.Angle = 90;
			this.cmdWord.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cmdWord.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.cmdWord.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylinder;
			this.cmdWord.StyleFocus.BorderWidth = 1;
			this.cmdWord.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.cmdWord.TabIndex = 43;
			this.cmdWord.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdWord.TextPadding = new System.Windows.Forms.Padding(1);
			this.cmdWord.Click += new System.EventHandler(this.m_btnWordExp_Click);
			// 
			// cmdExcel
			// 
			this.cmdExcel.Corners.BottomLeft = 3;
			this.cmdExcel.Corners.BottomRight = 3;
			this.cmdExcel.Corners.TopLeft = 3;
			this.cmdExcel.Corners.TopRight = 3;
			this.cmdExcel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdExcel.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmdExcel.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdExcel.DropDownVisible = false;
			this.cmdExcel.Icon = ((System.Drawing.Image)(resources.GetObject("cmdExcel.Icon")));
			this.cmdExcel.IconLocation = new System.Drawing.Point(4, 2);
			this.cmdExcel.Location = new System.Drawing.Point(120, 2);
			this.cmdExcel.Name = "cmdExcel";
			this.cmdExcel.Size = new System.Drawing.Size(24, 20);
			this.cmdExcel.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.cmdExcel.StyleFocus.GradientInfo.Angle = 90;
			this.cmdExcel.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cmdExcel.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.cmdExcel.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylinder;
			this.cmdExcel.StyleFocus.BorderWidth = 1;
			this.cmdExcel.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.cmdExcel.TabIndex = 42;
			this.cmdExcel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdExcel.TextPadding = new System.Windows.Forms.Padding(1);
			this.cmdExcel.Click += new System.EventHandler(this.m_btnExcelExp_Click);
			// 
			// separator4
			// 
			this.separator4.Dock = System.Windows.Forms.DockStyle.Left;
			this.separator4.Location = new System.Drawing.Point(110, 2);
			this.separator4.Name = "separator4";
			this.separator4.Size = new System.Drawing.Size(10, 20);
			this.separator4.TabIndex = 41;
			this.separator4.Text = "separator4";
			this.separator4.TileCount = 3;
			// 
			// cmdColumns
			// 
			this.cmdColumns.Corners.BottomLeft = 3;
			this.cmdColumns.Corners.BottomRight = 3;
			this.cmdColumns.Corners.TopLeft = 3;
			this.cmdColumns.Corners.TopRight = 3;
			this.cmdColumns.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdColumns.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmdColumns.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdColumns.DropDownVisible = false;
			this.cmdColumns.Icon = ((System.Drawing.Image)(resources.GetObject("cmdColumns.Icon")));
			this.cmdColumns.IconLocation = new System.Drawing.Point(4, 2);
			this.cmdColumns.Location = new System.Drawing.Point(86, 2);
			this.cmdColumns.Name = "cmdColumns";
			this.cmdColumns.Size = new System.Drawing.Size(24, 20);
			this.cmdColumns.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.cmdColumns.StyleFocus.GradientInfo.Angle = 90;
			this.cmdColumns.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cmdColumns.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.cmdColumns.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylinder;
			this.cmdColumns.StyleFocus.BorderWidth = 1;
			this.cmdColumns.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.cmdColumns.TabIndex = 40;
			this.cmdColumns.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdColumns.TextPadding = new System.Windows.Forms.Padding(1);
			// 
			// cmdOrientation
			// 
			this.cmdOrientation.Corners.BottomLeft = 3;
			this.cmdOrientation.Corners.BottomRight = 3;
			this.cmdOrientation.Corners.TopLeft = 3;
			this.cmdOrientation.Corners.TopRight = 3;
			this.cmdOrientation.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdOrientation.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmdOrientation.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdOrientation.DropDownVisible = false;
			this.cmdOrientation.Icon = ((System.Drawing.Image)(resources.GetObject("cmdOrientation.Icon")));
			this.cmdOrientation.IconLocation = new System.Drawing.Point(4, 2);
			this.cmdOrientation.Location = new System.Drawing.Point(62, 2);
			this.cmdOrientation.Name = "cmdOrientation";
			this.cmdOrientation.Size = new System.Drawing.Size(24, 20);
			this.cmdOrientation.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.cmdOrientation.StyleFocus.GradientInfo.Angle = 90;
			this.cmdOrientation.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cmdOrientation.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.cmdOrientation.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylinder;
			this.cmdOrientation.StyleFocus.BorderWidth = 1;
			this.cmdOrientation.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.cmdOrientation.TabIndex = 38;
			this.cmdOrientation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdOrientation.TextPadding = new System.Windows.Forms.Padding(1);
			this.cmdOrientation.Click += new System.EventHandler(this.m_btnOrientation_Click);
			// 
			// cmdSearch
			// 
			this.cmdSearch.Corners.BottomLeft = 3;
			this.cmdSearch.Corners.BottomRight = 3;
			this.cmdSearch.Corners.TopLeft = 3;
			this.cmdSearch.Corners.TopRight = 3;
			this.cmdSearch.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdSearch.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmdSearch.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdSearch.DropDownVisible = false;
			this.cmdSearch.Icon = ((System.Drawing.Image)(resources.GetObject("cmdSearch.Icon")));
			this.cmdSearch.IconLocation = new System.Drawing.Point(4, 2);
			this.cmdSearch.Location = new System.Drawing.Point(38, 2);
			this.cmdSearch.Name = "cmdSearch";
			this.cmdSearch.Size = new System.Drawing.Size(24, 20);
			this.cmdSearch.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.cmdSearch.StyleFocus.GradientInfo.Angle = 90;
			this.cmdSearch.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cmdSearch.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.cmdSearch.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylinder;
			this.cmdSearch.StyleFocus.BorderWidth = 1;
			this.cmdSearch.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.cmdSearch.TabIndex = 35;
			this.cmdSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdSearch.TextPadding = new System.Windows.Forms.Padding(1);
			this.cmdSearch.Click += new System.EventHandler(this.m_btnSearch_Click);
			// 
			// cmdPrint
			// 
			this.cmdPrint.Corners.BottomLeft = 3;
			this.cmdPrint.Corners.BottomRight = 3;
			this.cmdPrint.Corners.TopLeft = 3;
			this.cmdPrint.Corners.TopRight = 3;
			this.cmdPrint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdPrint.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmdPrint.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdPrint.DropDownVisible = false;
			this.cmdPrint.Icon = ((System.Drawing.Image)(resources.GetObject("cmdPrint.Icon")));
			this.cmdPrint.IconLocation = new System.Drawing.Point(4, 2);
			this.cmdPrint.Location = new System.Drawing.Point(14, 2);
			this.cmdPrint.Name = "cmdPrint";
			this.cmdPrint.Size = new System.Drawing.Size(24, 20);
			this.cmdPrint.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.cmdPrint.StyleFocus.GradientInfo.Angle = 90;
			this.cmdPrint.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cmdPrint.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.cmdPrint.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylinder;
			this.cmdPrint.StyleFocus.BorderWidth = 1;
			this.cmdPrint.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.cmdPrint.TabIndex = 33;
			this.cmdPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdPrint.TextPadding = new System.Windows.Forms.Padding(1);
			this.cmdPrint.Click += new System.EventHandler(this.m_btnPrint_Click);
			// 
			// separator2
			// 
			this.separator2.Dock = System.Windows.Forms.DockStyle.Left;
			this.separator2.Location = new System.Drawing.Point(4, 2);
			this.separator2.Name = "separator2";
			this.separator2.Size = new System.Drawing.Size(10, 20);
			this.separator2.TabIndex = 0;
			this.separator2.Text = "separator2";
			this.separator2.TileCount = 3;
			// 
			// m_fontDialog
			// 
			this.m_fontDialog.MaxSize = 10;
			this.m_fontDialog.MinSize = 8;
			// 
			// frmSyviNoView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(912, 695);
			this.Controls.Add(this.m_stiViewerCtrl);
			this.Controls.Add(this.tbPrincipal);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmSyviNoView";
			this.Text = "frmSyviNoView";
			this.Enter += new System.EventHandler(this.frmPreviewReport_Enter);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPreviewReport_FormClosed);
			this.Leave += new System.EventHandler(this.frmPreviewReport_Leave);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPreviewReport_FormClosing);
			this.tbPrincipal.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
