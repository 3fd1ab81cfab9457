/*
 * Lets the user tick which columns the report in frmStimulsoft shows. The caller sets
 * currentReport and opens the shared instance. Load pairs the report's captions with the flag
 * array that GetViewFlags picks and fills one checkbox row per pair. Accept writes the ticks back
 * by row index and asks the viewer to redraw. Closing clears the shared instance, so the next
 * opening starts from a new form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Utils;
using XPTable.Models;

namespace AldaDex.NET
{
    /// <summary>
    /// Chooses the columns that the report in the viewer (frmStimulsoft) shows. Entry i of a
    /// report's column list is the viewer's flag ViewColumns[i] (for the panic report, the panic
    /// control's ViewCols[i]) and the report's column of that data name.
    /// </summary>
    public class frmListadosColumnas : ZBCommonControls.Template
    {
        #region Instance

        /// <summary>
        /// The one dialog the static openers share. FormClosed sets it back to null, so while the
        /// form is open every Open and GetInstance call returns this same form.
        /// </summary>
        private static frmListadosColumnas Instance = null;

        /// <summary>
        /// Shows the dialog modally, so the caller waits until Accept or Cancel closes it.
        /// </summary>
        public static void Open()
        {
            CreateInstance();
            Instance.ShowDialog();
        }

        /// <summary>
        /// Shows the dialog non-modally inside the MDI parent. Activate brings it forward when it
        /// was already open.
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
            // Builds a form only when none exists, so a repeated call keeps the currentReport
            // already set on the open one.
            if (Instance == null)
            {
                Instance = new frmListadosColumnas();
            }
        }

        public static frmListadosColumnas GetInstance()
        {
            CreateInstance();
            return Instance;
        }

        #endregion

        /// <summary>
        /// The report whose columns are chosen; the viewer sets it before showing the dialog.
        /// </summary>
        public Reports currentReport;

        private IContainer components = null;
        private Table lvColumns;
        private ColumnModel cmColumns;
        private CheckBoxColumn chView;
        private TextColumn chColumn;
        private TableModel tmColumns;
        private ZBCommonControls.Button cmdAccept;
        private ZBCommonControls.Button cmdCancel;

        public frmListadosColumnas()
        {
            InitializeComponent();
        }

        #region Columns of each report

        /// <summary>
        /// Data names of the columns a report offers, in the order of its column flags. The
        /// breakdown keeps its date in flag 0, the first 14 check times in flags 1 to 14 and the
        /// day total in flag 15, as GetChecksBreakdown sets them; the access reports keep the
        /// date in flag 0, which the access report without breakdown switches off.
        /// </summary>
        internal static string[] GetColumnNames(Reports report)
        {
            // Each array here must keep the length and order of the captions GetColumnCaptions
            // returns for the same report, since entry i of both stands for flag i. The counts
            // match case by case: 4, 4, 6, 16, 9, 5 and 4.
            switch (report)
            {
                case Reports.Employees:
                case Reports.Incidents:
                    return new string[] { "Codigo", "1", "2", "3" };
                case Reports.Checks:
                    return new string[] { "Codigo", "1", "2", "3", "4", "5" };
                case Reports.ChecksBreakdown:
                case Reports.AttendanceTotal:
                    return new string[] { "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "31" };
                case Reports.Absenteeism:
                    return new string[] { "2", "3", "4", "5", "6", "7", "8", "9", "70" };
                case Reports.Access:
                case Reports.AccessEmployeeGroup:
                case Reports.AccessDeviceGroup:
                    return new string[] { "2", "3", "4", "5", "6" };
                case Reports.Panic:
                    return new string[] { "1", "2", "3", "4" };
                default:
                    return new string[0];
            }
        }

        /// <summary>
        /// Captions of the columns GetColumnNames lists, in the same order.
        /// </summary>
        private static string[] GetColumnCaptions(Reports report)
        {
            switch (report)
            {
                case Reports.Employees:
                    return new string[] { Idioma.Reporte.Code, Idioma.Reporte.Name, departmentLabel, centerLabel };
                case Reports.Incidents:
                    return new string[] { Idioma.Reporte.Code, Idioma.Reporte.Description, Idioma.Reporte.IncidentType, Idioma.Reporte.CountedAsWork };
                case Reports.Checks:
                    return new string[] { Idioma.Reporte.Code, Idioma.Reporte.Name, Idioma.Reporte.Date, Idioma.Reporte.Time, Idioma.Reporte.TerminalShort, Idioma.Reporte.Incident };
                case Reports.ChecksBreakdown:
                case Reports.AttendanceTotal:
                    // Sixteen captions, one per flag of the breakdown: the date, seven entry and
                    // exit pairs, then the total.
                    string[] captions = new string[16];
                    captions[0] = Idioma.Reporte.Date;
                    for (int i = 1; i < 15; i++)
                    {
                        // Odd i gives an entry and even i an exit, numbered (i + 1) / 2. So i = 1
                        // gives Entry 1, i = 2 gives Exit 1 and i = 14 gives Exit 7.
                        captions[i] = string.Format("{0} {1}", (i % 2 == 1) ? Idioma.Reporte.Entry : Idioma.Reporte.Exit, (i + 1) / 2);
                    }
                    captions[15] = Idioma.Reporte.Total;
                    return captions;
                case Reports.Absenteeism:
                    return new string[] { Idioma.Reporte.Week,
                        CalendarFunctions.GetDayName(DayOfWeek.Monday), CalendarFunctions.GetDayName(DayOfWeek.Tuesday),
                        CalendarFunctions.GetDayName(DayOfWeek.Wednesday), CalendarFunctions.GetDayName(DayOfWeek.Thursday),
                        CalendarFunctions.GetDayName(DayOfWeek.Friday), CalendarFunctions.GetDayName(DayOfWeek.Saturday),
                        CalendarFunctions.GetDayName(DayOfWeek.Sunday), Idioma.Reporte.TotalTimes };
                case Reports.Access:
                case Reports.AccessEmployeeGroup:
                case Reports.AccessDeviceGroup:
                    return new string[] { Idioma.Reporte.Date, Idioma.Reporte.Terminal, Idioma.Reporte.AccessGranted, Idioma.Reporte.AccessDenied, Idioma.Reporte.Total };
                case Reports.Panic:
                    return new string[] { Idioma.Reporte.Name, Idioma.Reporte.Date, Idioma.Reporte.Time, Idioma.Reporte.Terminal };
                default:
                    // A report not listed gets no captions, so Load adds no rows and Accept
                    // changes no flag.
                    return new string[0];
            }
        }

        /// <summary>
        /// The flags the dialog edits: the panic control's own for the panic report, the viewer's
        /// otherwise.
        /// </summary>
        private bool[] GetViewFlags()
        {
            if (currentReport == Reports.Panic)
            {
                return frmListadosConfig.GetInstance().panicReport1.ViewCols;
            }

            return frmStimulsoft.GetInstance().ViewColumns;
        }

        #endregion

        #region Events

        private void frmListadosColumnas_Load(object sender, EventArgs e)
        {
            string[] captions = GetColumnCaptions(currentReport);
            bool[] flags = GetViewFlags();

            // Clearing first keeps a reload from adding the rows twice.
            tmColumns.Rows.Clear();
            // Stopping at the shorter array keeps flags[i] in range when a flag array has fewer
            // entries than there are captions. Surplus flags get no row and keep their value.
            for (int i = 0; i < captions.Length && i < flags.Length; i++)
            {
                Row row = new Row();
                // Cell 0 sits under the check column and cell 1 under the caption column, the
                // order in which InitializeComponent adds them to the column model.
                row.Cells.Add(new Cell(string.Empty));
                row.Cells.Add(new Cell(captions[i]));
                row.Cells[0].Checked = flags[i];
                tmColumns.Rows.Add(row);
            }
        }

        private void cmdAccept_Click(object sender, EventArgs e)
        {
            // Rows were built one per entry of this array, so row i maps to flag i, and the row
            // count did not exceed the array's length when Load ran.
            bool[] flags = GetViewFlags();

            for (int i = 0; i < tmColumns.Rows.Count; i++)
            {
                // Writes each row's tick into the array GetViewFlags returned, by position. Flags
                // past the last row are left as they were.
                flags[i] = tmColumns[i, 0].Checked;
            }

            // The report in the viewer is shaped and rendered again with the new columns.
            frmStimulsoft.GetInstance().RedrawReport();
            // Closing raises FormClosed, which clears the shared instance.
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Leaves every flag as it was, and nothing is redrawn.
            Close();
        }

        /// <summary>
        /// The next GetInstance builds a new dialog, with the columns of the report then shown.
        /// </summary>
        private void frmListadosColumnas_FormClosed(object sender, FormClosedEventArgs e)
        {
            Instance = null;
        }

        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. chView is added before chColumn, which is why Load and cmdAccept_Click
        /// read the tick from cell 0. The caption column is not editable, so only the ticks can
        /// change.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadosColumnas));
            XPTable.Renderers.GradientHeaderRenderer gradientHeaderRenderer = new XPTable.Renderers.GradientHeaderRenderer();
            lvColumns = new Table();
            cmColumns = new ColumnModel();
            chView = new CheckBoxColumn();
            chColumn = new TextColumn();
            tmColumns = new TableModel();
            cmdAccept = new ZBCommonControls.Button();
            cmdCancel = new ZBCommonControls.Button();
            ((ISupportInitialize)lvColumns).BeginInit();
            SuspendLayout();
            // 
            // lvColumns
            // 
            lvColumns.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
            lvColumns.ColumnModel = cmColumns;
            lvColumns.FullRowSelect = true;
            lvColumns.GridColor = System.Drawing.Color.FromArgb(100, 100, 126, 190);
            lvColumns.GridLines = GridLines.Both;
            gradientHeaderRenderer.Alignment = ColumnAlignment.Left;
            gradientHeaderRenderer.BackColor = System.Drawing.Color.Transparent;
            gradientHeaderRenderer.EndColor = System.Drawing.Color.FromArgb(255, 255, 255);
            gradientHeaderRenderer.ForeColor = System.Drawing.Color.Black;
            gradientHeaderRenderer.StartColor = System.Drawing.Color.FromArgb(137, 168, 205);
            lvColumns.HeaderRenderer = gradientHeaderRenderer;
            resources.ApplyResources(lvColumns, "lvColumns");
            lvColumns.Name = "lvColumns";
            lvColumns.TableModel = tmColumns;
            // 
            // chView
            // 
            chView.Alignment = ColumnAlignment.Center;
            chView.CanChangeVisibility = false;
            resources.ApplyResources(chView, "chView");
            // 
            // chColumn
            // 
            chColumn.CanChangeVisibility = false;
            chColumn.Editable = false;
            resources.ApplyResources(chColumn, "chColumn");
            cmColumns.Columns.AddRange(new Column[] { chView, chColumn });
            // 
            // cmdAccept
            // 
            cmdAccept.Cursor = Cursors.Hand;
            cmdAccept.Icon = AldaDex.NET.Properties.Resources.aceptar;
            cmdAccept.IconLocation = new System.Drawing.Point(7, 3);
            resources.ApplyResources(cmdAccept, "cmdAccept");
            cmdAccept.Name = "cmdAccept";
            cmdAccept.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cmdAccept.Click += new EventHandler(cmdAccept_Click);
            // 
            // cmdCancel
            // 
            cmdCancel.Cursor = Cursors.Hand;
            cmdCancel.Icon = AldaDex.NET.Properties.Resources.cancelar;
            cmdCancel.IconLocation = new System.Drawing.Point(5, 4);
            resources.ApplyResources(cmdCancel, "cmdCancel");
            cmdCancel.Name = "cmdCancel";
            cmdCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cmdCancel.Click += new EventHandler(cmdCancel_Click);
            // 
            // frmListadosColumnas
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            resources.ApplyResources(this, "$this");
            Controls.Add(lvColumns);
            Controls.Add(cmdAccept);
            Controls.Add(cmdCancel);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frmListadosColumnas";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += new EventHandler(frmListadosColumnas_Load);
            FormClosed += new FormClosedEventHandler(frmListadosColumnas_FormClosed);
            ((ISupportInitialize)lvColumns).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
