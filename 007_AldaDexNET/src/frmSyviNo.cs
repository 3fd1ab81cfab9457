/*
 * Runs a single-instance MDI child form for saving, browsing, deleting and running report setups
 * of one report type. The embedded selection control is the current report: it edits the setup,
 * saves and deletes it, and builds the report. The form keeps a list of saved setups, read from a
 * per-company table, in sync with that control. Picking a row, or stepping with Next and Previous,
 * loads that setup into the control. View builds the report on a BackgroundWorker and, on
 * completion, hands the result to the shared viewer form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using XPTable.Models;
using BD;
using ZBCommonControls;

namespace AldaDex.NET
{
	public class frmSyviNo : ZBCommonControls.Template
	{
		#region ENTORNO VISUAL
		private System.ComponentModel.IContainer components;

		private ucSyviNo ucSyviNo;
		private ZBCommonControls.Toolbar tbPrincipal;
		private ZBCommonControls.Separator separator5;
		private ZBCommonControls.Button cmdClose;
		private ZBCommonControls.Separator separator3;
		private ZBCommonControls.Button cmdView;
		private ZBCommonControls.Separator separator2;
		private ZBCommonControls.Button cmdDelete;
		private ZBCommonControls.Button cmdNew;
		private ZBCommonControls.Button cmdSave;
		private ZBCommonControls.Separator separator1;
		private ZBCommonControls.Button cmdNext;
		private ZBCommonControls.Button cmdPrevious;
		private ZBCommonControls.Separator separator4;
		private XPTable.Models.Table m_reportList;
		private ZBCommonControls.Button m_btnCancel;
		private ZBCommonControls.Button m_btnAccept;
		private ZBCommonControls.ProgressBar m_progressBar;
		/// <summary>
		/// Holds only one column, so each row shows only its title cell, while the id cell at index
		/// 1 stays out of sight and is used for lookups.
		/// </summary>
		private XPTable.Models.ColumnModel cmReportList;
		private XPTable.Models.TextColumn textColumn1;
		private XPTable.Models.TableModel tmReportList;
		#endregion

		/// <summary>
		/// Runs ShowReport off the UI thread so the form stays responsive while the report is
		/// built.
		/// </summary>
		BackgroundWorker bw;
		/// <summary>
		/// Written by the worker and read in the completion handler once the work has finished.
		/// </summary>
		bool reportOk = false;
		
		/// <summary>
		/// Must be set before LoadSavedReports or any navigation runs, since they read its
		/// ReportTypeId.
		/// </summary>
		IReportSelectionControl1 currentReport = null;
		/// <summary>
		/// Reset to null when the form closes, so the next Open builds a fresh form instead of
		/// showing a disposed one.
		/// </summary>
		static frmSyviNo m_instance;

		#region Constructor

		public frmSyviNo()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
			FormClosed += new FormClosedEventHandler(frmSyviNo_FormClosed);

			bw = new BackgroundWorker();
			// The embedded control becomes the current report before the list loads, because the
			// list query filters by its report type.
			currentReport = ucSyviNo;
			currentReport.ClearScreen();
			LoadSavedReports();

			bw.DoWork += new DoWorkEventHandler(bw_DoWork);

			tbPrincipal.StyleButtonDisabled.BorderWidth = 0;
			tbPrincipal.StyleButtonDisabled.GradientInfo.Color1 = Color.Transparent;
			tbPrincipal.StyleButtonDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.None;
		}
		#endregion

		#region Métodos Estáticos
		public static void Open(Form parent)
		{
			// GetInstance creates the form if needed, so m_instance is non-null by the time Show
			// runs.
			GetInstance().MdiParent = parent;
			m_instance.Show();
			m_instance.Activate();
		}
		public static frmSyviNo GetInstance()
		{
			CreateInstance();
			return m_instance;
		}
		private static void CreateInstance()
		{
			if (m_instance == null)
			{
				m_instance = new frmSyviNo();
			}
		}
		#endregion

		#region Métodos de Eventos

		private void frmSyviNo_FormClosed(object sender, FormClosedEventArgs e)
		{
			m_instance = null;
		}

		private void bw_DoWork(object sender, DoWorkEventArgs e)
		{
			// Runs on the worker thread; an exception here reaches the completion handler as
			// e.Error.
			reportOk = currentReport.ShowReport();
		}

		private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// A thrown error overrides whatever ShowReport last stored, so a failed run is never
			// treated as success.
			if (e.Error != null)
				reportOk = false;
			// A run that succeeds but returns no rows opens no viewer and, because reportOk is
			// true, shows no error either.
			if (reportOk && currentReport.HasRows)
			{
				Net.frmSyviNoView.GetInstance().Report = currentReport.Report;
				Net.frmSyviNoView.GetInstance().Text = currentReport.Title;
                Net.frmSyviNoView.GetInstance().SetOrientationMethod = new Net.SetPageOrientation(currentReport.SetOrientation);
				Net.frmSyviNoView.GetInstance().RedrawMethod = new Net.RedrawReport(currentReport.RedrawReport);
				Net.frmSyviNoView.GetInstance().RenderReport(currentReport.DataSet);

				Net.frmSyviNoView.Open(MdiParent);
			}
			m_progressBar.Visible = false;

			if (!reportOk)
				MessageBox.Show(e.Error != null ? e.Error.Message : IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		#endregion

		#region Métodos de Utilidades

		private void ClearScreen()
		{
			currentReport.ClearScreen();
			tmReportList.Selections.Clear();
		}
		private void SaveReport()
		{
			bool result;
			// A new setup whose title already appears in the list is not saved and gives no
			// message; existing setups are saved whatever their title.
			if (!currentReport.NewRecord || !ReportExists(currentReport.Title))
			{
				result = currentReport.Save();

				if (result)
				{
					ClearScreen();
					result = LoadSavedReports();
				}

				if (!result)
					MessageBox.Show(IDB.Err.Description, this.Text);
			}
		}
		private bool ReportExists(string szTitle)
		{
			bool exists = false;
			// Compares each row's title cell with an exact, case-sensitive Equals, so "Ventas" and
			// "ventas" count as different titles.
			for (int r=0; r < m_reportList.RowCount; r++)
			{
				if (m_reportList.TableModel[r,0].Text.Equals(szTitle))
				{
					exists = true;
					break;
				}
			}
			return exists;
		}
		private void LoadReport(IDB dr)
		{
			currentReport.LoadReport(dr);
			// Looks for the loaded id in column 1; selecting that row raises SelectionChanged,
			// which returns early because the ids now match.
			int row = tmReportList.Rows.IndexOf(currentReport.SelectedReportId, 1);
			if (row != -1)
				tmReportList.Selections.SelectRow(row);

			// The reader is closed before the error check, so HasErrors also covers errors raised
			// while loading.
			dr.CloseReader();

			if (dr.HasErrors)
				MessageBox.Show(IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		private void DeleteReport()
		{
			// A new, unsaved setup has no stored record, so Delete is skipped without asking the
			// user.
			if(!currentReport.NewRecord && MessageBox.Show(Idioma.MessageBoxText.DeleteCurrentRecord, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				bool result = currentReport.Delete();

				if (result)
				{
					ClearScreen();
					result = LoadSavedReports();
				}

				if (!result)
					MessageBox.Show(IDB.Err.Description);
			}
		}
		private bool LoadSavedReports()
		{
			IDB dr = IDB.Create();

			// The rows are cleared before the query, so a failed query leaves an empty list and
			// returns false.
			tmReportList.Rows.Clear();
			dr.Query(String.Format("SELECT IdConfiguracion, Titulo FROM LISTADOS_CONFIGURACION{0} WHERE Tipo = '{1}'", companyId, SqlText(currentReport.ReportTypeId)));

			while (dr.Read())
			{
				Row r = new Row();
				// Cell 0 holds the title that is shown and cell 1 holds the id as text, which
				// LoadReport and SelectionChanged read.
				r.Cells.AddRange(new Cell[]{new Cell(dr.GetString("Titulo")), new Cell(dr.GetInt("IdConfiguracion").ToString())});

				tmReportList.Rows.Add(r);
			}
			dr.CloseReader();

			return !dr.HasErrors;
		}

		private static string SqlText(object value)
		{
			// Doubles each quote so the value stays inside a SQL string literal; for example
			// O'Brien becomes O''Brien.
			return Convert.ToString(value).Replace("'", "''");
		}

		private void SetControlToView(IReportSelectionControl1 control)
		{
			if (currentReport!=null)
			{
				((UserControl)currentReport).Visible = false;
			}

			currentReport = control;
			((UserControl)currentReport).Visible = true;
		}
		#endregion

		#region Métodos de Implementación

		private void m_nextBtn_Click(object sender, EventArgs e)
		{
		}

		private void m_prevBtn_Click(object sender, EventArgs e)
		{
			LoadReport(IDB.PreviousReport("LISTADOS_CONFIGURACION" + companyId, "IdConfiguracion", code, currentReport.ReportTypeId));
		}

		private void m_saveBtn_Click(object sender, EventArgs e)
		{
			SaveReport();
		}

		private void cmdView_Click(object sender, EventArgs e)
		{
			// Ignores a click while a run is in progress, because RunWorkerAsync would throw on a
			// busy worker.
			if (bw.IsBusy)
				return;

			m_progressBar.Visible = true;
			// Removing the handler before adding it keeps exactly one subscription, however many
			// times View is clicked.
			bw.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
			bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
			bw.RunWorkerAsync();
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void cmdSave_Click(object sender, EventArgs e)
		{
			SaveReport();
		}

		private void cmdNext_Click(object sender, EventArgs e)
		{
			LoadReport(IDB.NextReport("LISTADOS_CONFIGURACION" + companyId, "IdConfiguracion", code, currentReport.ReportTypeId));
		}

		private void cmdPrevious_Click(object sender, EventArgs e)
		{
			LoadReport(IDB.PreviousReport("LISTADOS_CONFIGURACION" + companyId, "IdConfiguracion", code, currentReport.ReportTypeId));
		}

		private void cmdNew_Click(object sender, EventArgs e)
		{
			ClearScreen();
		}

		private void cmdDelete_Click(object sender, EventArgs e)
		{
			DeleteReport();
		}

		private void m_reportList_SelectionChanged(object sender, XPTable.Events.SelectionEventArgs e)
		{
			if (tmReportList.Selections.SelectedItems.Length != 0)
			{
				// Keeps the selected id in code for the next and previous navigation calls, also
				// when the row is selected because Next or Previous loaded its setup.
				code = tmReportList.Selections.SelectedItems[0].Cells[1].Text;

				// Skips the reload when the control already shows this setup, which happens when
				// LoadReport selected the row itself.
				if (currentReport.SelectedReportId == code)
					return;

				LoadReport(IDB.Create(String.Format("SELECT * FROM LISTADOS_CONFIGURACION{0} WHERE Tipo = '{1}' AND IdConfiguracion = '{2}'", companyId, SqlText(currentReport.ReportTypeId), SqlText(code))));
			}
		}

		#endregion
		
		#region DISEÑO GENERADO
		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer component container only on an explicit dispose, then lets the
			// base form release its controls.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSyviNo));
			this.ucSyviNo = new ucSyviNo();
			this.tbPrincipal = new ZBCommonControls.Toolbar();
			this.separator5 = new ZBCommonControls.Separator();
			this.cmdClose = new ZBCommonControls.Button();
			this.separator3 = new ZBCommonControls.Separator();
			this.cmdView = new ZBCommonControls.Button();
			this.separator2 = new ZBCommonControls.Separator();
			this.cmdDelete = new ZBCommonControls.Button();
			this.cmdNew = new ZBCommonControls.Button();
			this.cmdSave = new ZBCommonControls.Button();
			this.separator1 = new ZBCommonControls.Separator();
			this.cmdNext = new ZBCommonControls.Button();
			this.cmdPrevious = new ZBCommonControls.Button();
			this.separator4 = new ZBCommonControls.Separator();
			this.m_reportList = new XPTable.Models.Table();
			this.cmReportList = new XPTable.Models.ColumnModel();
			this.textColumn1 = new XPTable.Models.TextColumn();
			this.tmReportList = new XPTable.Models.TableModel();
			this.m_btnCancel = new ZBCommonControls.Button();
			this.m_btnAccept = new ZBCommonControls.Button();
			this.m_progressBar = new ZBCommonControls.ProgressBar();
			this.tbPrincipal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_reportList)).BeginInit();
			this.SuspendLayout();
			// 
			// ucSyviNo
			// 
			this.ucSyviNo.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.ucSyviNo, "ucSyviNo");
			this.ucSyviNo.MaximumSize = new System.Drawing.Size(539, 256);
			this.ucSyviNo.MinimumSize = new System.Drawing.Size(539, 256);
			this.ucSyviNo.Name = "ucSyviNo";
			this.ucSyviNo.ViewCols = null;
			// 
			// tbPrincipal
			// 
			this.tbPrincipal.StyleToolBar.BorderColor = System.Drawing.Color.Black;
			this.tbPrincipal.StyleToolBar.GradientInfo.Angle = 90;
			this.tbPrincipal.StyleToolBar.GradientInfo.Color1 = System.Drawing.Color.Transparent;
			this.tbPrincipal.StyleToolBar.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(200)), ((System.Byte)(230)));
			this.tbPrincipal.StyleToolBar.GradientInfo.Style = ZBCommonControls.GradientStyle.Cilindric3;
			this.tbPrincipal.StyleToolBar.BorderWidth = 0;
			this.tbPrincipal.Controls.Add(this.separator5);
			this.tbPrincipal.Controls.Add(this.cmdClose);
			this.tbPrincipal.Controls.Add(this.separator3);
			this.tbPrincipal.Controls.Add(this.cmdView);
			this.tbPrincipal.Controls.Add(this.separator2);
			this.tbPrincipal.Controls.Add(this.cmdDelete);
			this.tbPrincipal.Controls.Add(this.cmdNew);
			this.tbPrincipal.Controls.Add(this.cmdSave);
			this.tbPrincipal.Controls.Add(this.separator1);
			this.tbPrincipal.Controls.Add(this.cmdNext);
			this.tbPrincipal.Controls.Add(this.cmdPrevious);
			this.tbPrincipal.Controls.Add(this.separator4);
			this.tbPrincipal.Corners.BottomLeft = 1;
			this.tbPrincipal.Corners.BottomRight = 1;
			this.tbPrincipal.Corners.TopLeft = 1;
			this.tbPrincipal.Corners.TopRight = 1;
			resources.ApplyResources(this.tbPrincipal, "tbPrincipal");
			this.tbPrincipal.Name = "tbPrincipal";
			// 
			// separator5
			// 
			resources.ApplyResources(this.separator5, "separator5");
			this.separator5.Name = "separator5";
			this.separator5.TileCount = ((System.Byte)(8));
			// 
			// cmdClose
			// 
			this.cmdClose.Corners.BottomLeft = 3;
			this.cmdClose.Corners.BottomRight = 3;
			this.cmdClose.Corners.TopLeft = 3;
			this.cmdClose.Corners.TopRight = 3;
			this.cmdClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.cmdClose, "cmdClose");
			this.cmdClose.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdClose.DropDownVisible = false;
			this.cmdClose.Icon = ((System.Drawing.Image)(resources.GetObject("cmdClose.Icon")));
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.StyleClick.BorderColor = System.Drawing.Color.Black;
			this.cmdClose.StyleClick.GradientInfo.Angle = 90;
			this.cmdClose.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cmdClose.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(190)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.cmdClose.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Cilindric3;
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
			this.cmdClose.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
			this.cmdClose.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(170)), ((System.Byte)(185)));
			this.cmdClose.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cilindric3;
			this.cmdClose.StyleFocus.BorderWidth = 1;
			this.cmdClose.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.cmdClose.StyleNormal.BorderColor = System.Drawing.Color.Black;
			this.cmdClose.StyleNormal.GradientInfo.Angle = 90;
			this.cmdClose.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.Transparent;
			this.cmdClose.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.Black;
			this.cmdClose.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.None;
			this.cmdClose.StyleNormal.BorderWidth = 0;
			this.cmdClose.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.cmdClose.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(126)), ((System.Byte)(190)));
			this.cmdClose.StyleOver.GradientInfo.Angle = 90;
			this.cmdClose.StyleOver.GradientInfo.Color1 = System.Drawing.Color.Transparent;
			this.cmdClose.StyleOver.GradientInfo.Color2 = System.Drawing.Color.Black;
			this.cmdClose.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.None;
			this.cmdClose.StyleOver.BorderWidth = 1;
			this.cmdClose.StyleOver.TextColor = System.Drawing.Color.Black;
			this.cmdClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.cmdClose.ToolTipText = null;
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// separator3
			// 
			resources.ApplyResources(this.separator3, "separator3");
			this.separator3.Name = "separator3";
			this.separator3.TileCount = ((System.Byte)(8));
			// 
			// cmdView
			// 
			this.cmdView.Corners.BottomLeft = 3;
			this.cmdView.Corners.BottomRight = 3;
			this.cmdView.Corners.TopLeft = 3;
			this.cmdView.Corners.TopRight = 3;
			this.cmdView.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdView.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.cmdView, "cmdView");
			this.cmdView.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdView.DropDownVisible = false;
			this.cmdView.Icon = ((System.Drawing.Image)(resources.GetObject("cmdView.Icon")));
			this.cmdView.Name = "cmdView";
			this.cmdView.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.cmdView.StyleFocus.GradientInfo.Angle = 90;
			this.cmdView.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
			this.cmdView.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(170)), ((System.Byte)(185)));
			this.cmdView.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cilindric3;
			this.cmdView.StyleFocus.BorderWidth = 1;
			this.cmdView.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.cmdView.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.cmdView.ToolTipText = null;
			this.cmdView.Click += new System.EventHandler(this.cmdView_Click);
			// 
			// separator2
			// 
			resources.ApplyResources(this.separator2, "separator2");
			this.separator2.Name = "separator2";
			this.separator2.TileCount = ((System.Byte)(8));
			// 
			// cmdDelete
			// 
			this.cmdDelete.Corners.BottomLeft = 3;
			this.cmdDelete.Corners.BottomRight = 3;
			this.cmdDelete.Corners.TopLeft = 3;
			this.cmdDelete.Corners.TopRight = 3;
			this.cmdDelete.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdDelete.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.cmdDelete, "cmdDelete");
			this.cmdDelete.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdDelete.DropDownVisible = false;
			this.cmdDelete.Icon = ((System.Drawing.Image)(resources.GetObject("cmdDelete.Icon")));
			this.cmdDelete.Name = "cmdDelete";
			this.cmdDelete.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.cmdDelete.StyleFocus.GradientInfo.Angle = 90;
			this.cmdDelete.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
			this.cmdDelete.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(170)), ((System.Byte)(185)));
			this.cmdDelete.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cilindric3;
			this.cmdDelete.StyleFocus.BorderWidth = 1;
			this.cmdDelete.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.cmdDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.cmdDelete.ToolTipText = null;
			this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
			// 
			// cmdNew
			// 
			this.cmdNew.Corners.BottomLeft = 3;
			this.cmdNew.Corners.BottomRight = 3;
			this.cmdNew.Corners.TopLeft = 3;
			this.cmdNew.Corners.TopRight = 3;
			this.cmdNew.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdNew.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.cmdNew, "cmdNew");
			this.cmdNew.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdNew.DropDownVisible = false;
			this.cmdNew.Icon = ((System.Drawing.Image)(resources.GetObject("cmdNew.Icon")));
			this.cmdNew.Name = "cmdNew";
			this.cmdNew.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.cmdNew.StyleFocus.GradientInfo.Angle = 90;
			this.cmdNew.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
			this.cmdNew.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(170)), ((System.Byte)(185)));
			this.cmdNew.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cilindric3;
			this.cmdNew.StyleFocus.BorderWidth = 1;
			this.cmdNew.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.cmdNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.cmdNew.ToolTipText = null;
			this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
			// 
			// cmdSave
			// 
			this.cmdSave.Corners.BottomLeft = 3;
			this.cmdSave.Corners.BottomRight = 3;
			this.cmdSave.Corners.TopLeft = 3;
			this.cmdSave.Corners.TopRight = 3;
			this.cmdSave.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdSave.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.cmdSave, "cmdSave");
			this.cmdSave.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdSave.DropDownVisible = false;
			this.cmdSave.Icon = ((System.Drawing.Image)(resources.GetObject("cmdSave.Icon")));
			this.cmdSave.Name = "cmdSave";
			this.cmdSave.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.cmdSave.StyleFocus.GradientInfo.Angle = 90;
			this.cmdSave.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
			this.cmdSave.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(170)), ((System.Byte)(185)));
			this.cmdSave.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cilindric3;
			this.cmdSave.StyleFocus.BorderWidth = 1;
			this.cmdSave.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.cmdSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.cmdSave.ToolTipText = null;
			this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
			// 
			// separator1
			// 
			resources.ApplyResources(this.separator1, "separator1");
			this.separator1.Name = "separator1";
			this.separator1.TileCount = ((System.Byte)(8));
			// 
			// cmdNext
			// 
			this.cmdNext.Corners.BottomLeft = 3;
			this.cmdNext.Corners.BottomRight = 3;
			this.cmdNext.Corners.TopLeft = 3;
			this.cmdNext.Corners.TopRight = 3;
			this.cmdNext.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdNext.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.cmdNext, "cmdNext");
			this.cmdNext.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdNext.DropDownVisible = false;
			this.cmdNext.Icon = ((System.Drawing.Image)(resources.GetObject("cmdNext.Icon")));
			this.cmdNext.Name = "cmdNext";
			this.cmdNext.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.cmdNext.StyleFocus.GradientInfo.Angle = 90;
			this.cmdNext.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
			this.cmdNext.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(170)), ((System.Byte)(185)));
			this.cmdNext.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cilindric3;
			this.cmdNext.StyleFocus.BorderWidth = 1;
			this.cmdNext.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.cmdNext.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.cmdNext.ToolTipText = null;
			this.cmdNext.Click += new System.EventHandler(this.cmdNext_Click);
			// 
			// cmdPrevious
			// 
			this.cmdPrevious.Corners.BottomLeft = 3;
			this.cmdPrevious.Corners.BottomRight = 3;
			this.cmdPrevious.Corners.TopLeft = 3;
			this.cmdPrevious.Corners.TopRight = 3;
			this.cmdPrevious.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdPrevious.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.cmdPrevious, "cmdPrevious");
			this.cmdPrevious.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdPrevious.DropDownVisible = false;
			this.cmdPrevious.Icon = ((System.Drawing.Image)(resources.GetObject("cmdPrevious.Icon")));
			this.cmdPrevious.Name = "cmdPrevious";
			this.cmdPrevious.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.cmdPrevious.StyleFocus.GradientInfo.Angle = 90;
			this.cmdPrevious.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
			this.cmdPrevious.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(170)), ((System.Byte)(185)));
			this.cmdPrevious.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cilindric3;
			this.cmdPrevious.StyleFocus.BorderWidth = 1;
			this.cmdPrevious.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.cmdPrevious.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.cmdPrevious.ToolTipText = null;
			this.cmdPrevious.Click += new System.EventHandler(this.cmdPrevious_Click);
			// 
			// separator4
			// 
			resources.ApplyResources(this.separator4, "separator4");
			this.separator4.Name = "separator4";
			this.separator4.TileCount = ((System.Byte)(8));
			// 
			// m_reportList
			// 
			this.m_reportList.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(140)), ((System.Byte)(136)), ((System.Byte)(130)));
			this.m_reportList.ColumnModel = this.cmReportList;
			this.m_reportList.FullRowSelect = true;
			this.m_reportList.GridColor = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(220)), ((System.Byte)(220)));
			this.m_reportList.GridLines = XPTable.Models.GridLines.Both;
			resources.ApplyResources(this.m_reportList, "m_reportList");
			this.m_reportList.Name = "m_reportList";
			this.m_reportList.NoItemsText = global::AldaDex.NET.Properties.Resources.EmptyString;
			this.m_reportList.TableModel = this.tmReportList;
			this.m_reportList.UnfocusedSelectionBackColor = System.Drawing.SystemColors.Highlight;
			this.m_reportList.UnfocusedSelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.m_reportList.SelectionChanged += new XPTable.Events.SelectionEventHandler(this.m_reportList_SelectionChanged);
			// 
			// cmReportList
			// 
			this.cmReportList.Columns.AddRange(new XPTable.Models.Column[] {
			this.textColumn1});
			// 
			// textColumn1
			// 
			this.textColumn1.CanChangeVisibility = false;
			this.textColumn1.DataType = XPTable.Editors.Input.Text;
			this.textColumn1.IsNullable = false;
			this.textColumn1.MaximumWidth = 500;
			this.textColumn1.MaxLength = 400;
			this.textColumn1.MinimumWidth = 325;
			this.textColumn1.Separator = XPTable.Editors.Character.Comma;
			this.textColumn1.Text = null;
			this.textColumn1.Width = 400;
			// 
			// m_btnCancel
			// 
			this.m_btnCancel.Corners.BottomLeft = 3;
			this.m_btnCancel.Corners.BottomRight = 3;
			this.m_btnCancel.Corners.TopLeft = 3;
			this.m_btnCancel.Corners.TopRight = 3;
			this.m_btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
			this.m_btnCancel.DropDownLocation = new System.Drawing.Point(0, 0);
			this.m_btnCancel.DropDownVisible = false;
			this.m_btnCancel.Icon = global::AldaDex.NET.Properties.Resources.deshacer;
			resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
			this.m_btnCancel.Name = "m_btnCancel";
			this.m_btnCancel.StyleClick.BorderColor = System.Drawing.Color.Black;
			this.m_btnCancel.StyleClick.GradientInfo.Angle = 90;
			this.m_btnCancel.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(170)), ((System.Byte)(185)));
			this.m_btnCancel.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(230)), ((System.Byte)(230)), ((System.Byte)(230)));
			this.m_btnCancel.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.DownUpCilindric;
			this.m_btnCancel.StyleClick.BorderWidth = 1;
			this.m_btnCancel.StyleClick.TextColor = System.Drawing.Color.Black;
			this.m_btnCancel.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(126)), ((System.Byte)(190)));
			this.m_btnCancel.StyleDisabled.GradientInfo.Angle = 90;
			this.m_btnCancel.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
			this.m_btnCancel.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(170)), ((System.Byte)(185)));
			this.m_btnCancel.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Cilindric3;
			this.m_btnCancel.StyleDisabled.BorderWidth = 1;
			this.m_btnCancel.StyleDisabled.TextColor = System.Drawing.Color.Black;
			this.m_btnCancel.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.m_btnCancel.StyleFocus.GradientInfo.Angle = 90;
			this.m_btnCancel.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((System.Byte)(230)), ((System.Byte)(230)), ((System.Byte)(230)));
			this.m_btnCancel.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(180)), ((System.Byte)(180)), ((System.Byte)(185)));
			this.m_btnCancel.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cilindric3;
			this.m_btnCancel.StyleFocus.BorderWidth = 1;
			this.m_btnCancel.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.m_btnCancel.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(126)), ((System.Byte)(190)));
			this.m_btnCancel.StyleNormal.GradientInfo.Angle = 90;
			this.m_btnCancel.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
			this.m_btnCancel.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(170)), ((System.Byte)(185)));
			this.m_btnCancel.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
			this.m_btnCancel.StyleNormal.BorderWidth = 1;
			this.m_btnCancel.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.m_btnCancel.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(70)), ((System.Byte)(125)));
			this.m_btnCancel.StyleOver.GradientInfo.Angle = 90;
			this.m_btnCancel.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
			this.m_btnCancel.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(170)), ((System.Byte)(185)));
			this.m_btnCancel.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Cilindric3;
			this.m_btnCancel.StyleOver.BorderWidth = 1;
			this.m_btnCancel.StyleOver.TextColor = System.Drawing.Color.Black;
			this.m_btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.m_btnCancel.ToolTipText = null;
			// 
			// m_btnAccept
			// 
			this.m_btnAccept.Corners.BottomLeft = 3;
			this.m_btnAccept.Corners.BottomRight = 3;
			this.m_btnAccept.Corners.TopLeft = 3;
			this.m_btnAccept.Corners.TopRight = 3;
			this.m_btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnAccept.DialogResult = System.Windows.Forms.DialogResult.None;
			this.m_btnAccept.DropDownLocation = new System.Drawing.Point(0, 0);
			this.m_btnAccept.DropDownVisible = false;
			this.m_btnAccept.Icon = global::AldaDex.NET.Properties.Resources.aceptar;
			resources.ApplyResources(this.m_btnAccept, "m_btnAccept");
			this.m_btnAccept.Name = "m_btnAccept";
			this.m_btnAccept.StyleClick.BorderColor = System.Drawing.Color.Black;
			this.m_btnAccept.StyleClick.GradientInfo.Angle = 90;
			this.m_btnAccept.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(170)), ((System.Byte)(185)));
			this.m_btnAccept.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(230)), ((System.Byte)(230)), ((System.Byte)(230)));
			this.m_btnAccept.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.DownUpCilindric;
			this.m_btnAccept.StyleClick.BorderWidth = 1;
			this.m_btnAccept.StyleClick.TextColor = System.Drawing.Color.Black;
			this.m_btnAccept.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(126)), ((System.Byte)(190)));
			this.m_btnAccept.StyleDisabled.GradientInfo.Angle = 90;
			this.m_btnAccept.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
			this.m_btnAccept.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(170)), ((System.Byte)(185)));
			this.m_btnAccept.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Cilindric3;
			this.m_btnAccept.StyleDisabled.BorderWidth = 1;
			this.m_btnAccept.StyleDisabled.TextColor = System.Drawing.Color.Black;
			this.m_btnAccept.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.m_btnAccept.StyleFocus.GradientInfo.Angle = 90;
			this.m_btnAccept.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((System.Byte)(230)), ((System.Byte)(230)), ((System.Byte)(230)));
			this.m_btnAccept.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(180)), ((System.Byte)(180)), ((System.Byte)(185)));
			this.m_btnAccept.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cilindric3;
			this.m_btnAccept.StyleFocus.BorderWidth = 1;
			this.m_btnAccept.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.m_btnAccept.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(126)), ((System.Byte)(190)));
			this.m_btnAccept.StyleNormal.GradientInfo.Angle = 90;
			this.m_btnAccept.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
			this.m_btnAccept.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(170)), ((System.Byte)(185)));
			this.m_btnAccept.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
			this.m_btnAccept.StyleNormal.BorderWidth = 1;
			this.m_btnAccept.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.m_btnAccept.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(70)), ((System.Byte)(125)));
			this.m_btnAccept.StyleOver.GradientInfo.Angle = 90;
			this.m_btnAccept.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
			this.m_btnAccept.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(170)), ((System.Byte)(185)));
			this.m_btnAccept.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Cilindric3;
			this.m_btnAccept.StyleOver.BorderWidth = 1;
			this.m_btnAccept.StyleOver.TextColor = System.Drawing.Color.Black;
			this.m_btnAccept.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.m_btnAccept.ToolTipText = null;
			this.m_btnAccept.Click += new System.EventHandler(this.m_saveBtn_Click);
			// 
			// m_progressBar
			// 
			this.m_progressBar.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.m_progressBar, "m_progressBar");
			this.m_progressBar.Name = "m_progressBar";
			// 
			// frmSyviNo
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.m_reportList);
			this.Controls.Add(this.m_btnCancel);
			this.Controls.Add(this.m_btnAccept);
			this.Controls.Add(this.m_progressBar);
			this.Controls.Add(this.tbPrincipal);
			this.Controls.Add(this.ucSyviNo);
			this.Name = "frmSyviNo";
			this.tbPrincipal.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_reportList)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
