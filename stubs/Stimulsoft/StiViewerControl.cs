// Stand-in for the commercial report engine that lets this project's code run.
// The viewer: a plain Windows Forms control that shows the rendered report, the title and the
// lines under it on top, the rows in a read-only grid and the total line below. It renders the
// report when it is shown or the report changes. The code sets Report, PageViewMode and SetZoom
// from a worker thread, so these only store and ask for a refresh on the control's own thread.

using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Stimulsoft.Report.Viewer
{
    public enum StiPageViewMode
    {
        SinglePage,
        MultiplePages
    }

    public class StiViewerControl : UserControl
    {
        private readonly Label lblTitle;
        private readonly Label lblHeading;
        private readonly DataGridView grid;
        private readonly Label lblFooter;
        private readonly float baseFontSize;
        private StiReport report;
        private int zoom = 100;
        private int refreshPending;
        private bool refreshing;

        public StiViewerControl()
        {
            lblTitle = new Label();
            lblTitle.Dock = DockStyle.Top;
            lblTitle.AutoSize = false;
            lblTitle.Height = 28;
            lblTitle.Font = new Font(Font.FontFamily, 12f, FontStyle.Bold);
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            lblTitle.Name = "lblTitle";

            lblHeading = new Label();
            lblHeading.Dock = DockStyle.Top;
            lblHeading.AutoSize = false;
            lblHeading.Height = 20;
            lblHeading.Name = "lblHeading";

            grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.RowHeadersVisible = false;
            grid.BackgroundColor = SystemColors.Window;
            grid.Name = "grid";
            baseFontSize = grid.Font.Size;

            lblFooter = new Label();
            lblFooter.Dock = DockStyle.Bottom;
            lblFooter.AutoSize = false;
            lblFooter.Height = 20;
            lblFooter.Font = new Font(Font, FontStyle.Bold);
            lblFooter.Name = "lblFooter";

            Controls.Add(grid);
            Controls.Add(lblFooter);
            Controls.Add(lblHeading);
            Controls.Add(lblTitle);
        }

        /// <summary>
        /// The report shown. Setting it only stores it; it is rendered and shown on this control's
        /// thread.
        /// </summary>
        public StiReport Report
        {
            get { return report; }
            set
            {
                if (report != null)
                {
                    report.Changed -= Report_Changed;
                }

                report = value;

                if (report != null)
                {
                    report.Changed += Report_Changed;
                }

                RequestRefresh();
            }
        }

        /// <summary>
        /// The rows are shown as one list, so the mode is only kept.
        /// </summary>
        public StiPageViewMode PageViewMode { get; set; }

        public StiGuiStandardStyle Style { get; set; }

        #region Engine viewer options (kept as set; the stand-in has no toolbar or panels)

        public bool ShowBookmarksPanel { get; set; }

        public bool ShowCloseButton { get; set; }

        public bool ShowOpen { get; set; }

        public bool ShowPageDelete { get; set; }

        public bool ShowPageDesign { get; set; }

        public bool ShowPageNew { get; set; }

        public bool ShowSendEMail { get; set; }

        public bool ShowThumbsPanel { get; set; }

        public bool ShowToolbar { get; set; }

        public bool ShowZoom { get; set; }

        public bool ThumbsPanelEnabled { get; set; }

        #endregion

        /// <summary>
        /// Scales the text of the rows to this percentage.
        /// </summary>
        public void SetZoom(int percent)
        {
            zoom = percent;
            RequestRefresh();
        }

        /// <summary>
        /// Asks for a text and selects the next cell that contains it, from the current cell on.
        /// </summary>
        public void InvokeToolFind()
        {
            string text = AskText();
            if (string.IsNullOrEmpty(text) || grid.Rows.Count == 0 || grid.Columns.Count == 0)
            {
                return;
            }

            int columns = grid.Columns.Count;
            int cells = grid.Rows.Count * columns;
            int start = grid.CurrentCell == null ? 0 : grid.CurrentCell.RowIndex * columns + grid.CurrentCell.ColumnIndex + 1;

            for (int i = 0; i < cells; i++)
            {
                int index = (start + i) % cells;
                DataGridViewCell cell = grid.Rows[index / columns].Cells[index % columns];
                string value = Convert.ToString(cell.Value);

                if (value.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    grid.CurrentCell = cell;
                    return;
                }
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            RefreshView();
        }

        private void Report_Changed(object sender, EventArgs e)
        {
            // A render that RefreshView itself asked for needs no second refresh.
            if (refreshing && !InvokeRequired)
            {
                return;
            }
            RequestRefresh();
        }

        /// <summary>
        /// Queues one refresh on the control's thread; with no handle yet, OnHandleCreated does it.
        /// </summary>
        private void RequestRefresh()
        {
            if (!IsHandleCreated || Interlocked.Exchange(ref refreshPending, 1) == 1)
            {
                return;
            }

            try
            {
                BeginInvoke(new MethodInvoker(RefreshView));
            }
            catch (InvalidOperationException)
            {
                // The handle went away meanwhile; the next OnHandleCreated shows the report.
                refreshPending = 0;
            }
        }

        private void RefreshView()
        {
            Interlocked.Exchange(ref refreshPending, 0);

            if (IsDisposed)
            {
                return;
            }

            grid.DefaultCellStyle.Font = new Font(grid.Font.FontFamily, Math.Max(1f, baseFontSize * zoom / 100f));

            if (report == null)
            {
                lblTitle.Text = string.Empty;
                lblHeading.Text = string.Empty;
                lblFooter.Text = string.Empty;
                grid.DataSource = null;
                return;
            }

            RenderedReport rendered;
            refreshing = true;
            try
            {
                rendered = report.GetRendered();
            }
            finally
            {
                refreshing = false;
            }

            lblTitle.Text = rendered.Title;
            lblHeading.Text = string.Join("   ", rendered.HeadingLines);
            lblFooter.Text = string.Join("   ", rendered.FooterLines);

            DataTable table = new DataTable("Report");
            foreach (string column in rendered.Columns)
            {
                table.Columns.Add(column, typeof(string));
            }
            foreach (string[] row in rendered.Rows)
            {
                table.Rows.Add(row);
            }
            grid.DataSource = table;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private string AskText()
        {
            using (Form prompt = new Form())
            {
                TextBox txtFind = new TextBox();
                Button cmdOk = new Button();
                Button cmdCancel = new Button();

                Form owner = FindForm();
                prompt.Text = owner != null ? owner.Text : string.Empty;
                prompt.FormBorderStyle = FormBorderStyle.FixedDialog;
                prompt.StartPosition = FormStartPosition.CenterParent;
                prompt.MinimizeBox = false;
                prompt.MaximizeBox = false;
                prompt.ShowInTaskbar = false;
                prompt.ClientSize = new Size(300, 70);

                txtFind.SetBounds(10, 10, 280, 20);
                cmdOk.SetBounds(134, 40, 75, 23);
                cmdOk.Text = "OK";
                cmdOk.DialogResult = DialogResult.OK;
                cmdCancel.SetBounds(215, 40, 75, 23);
                cmdCancel.Text = "Cancel";
                cmdCancel.DialogResult = DialogResult.Cancel;

                prompt.Controls.AddRange(new Control[] { txtFind, cmdOk, cmdCancel });
                prompt.AcceptButton = cmdOk;
                prompt.CancelButton = cmdCancel;

                return prompt.ShowDialog(this) == DialogResult.OK ? txtFind.Text : null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && report != null)
            {
                report.Changed -= Report_Changed;
            }
            base.Dispose(disposing);
        }
    }
}
