/*
 * Draws one month as a 7-column grid and turns clicks and keys into a chosen day. month always
 * holds the first day of the shown month, and selected holds a date without time. FirstShown finds
 * the first grid cell from the culture's first day of the week, and both painting and hit testing
 * count 42 days forward from it. Clicks in the title step the month. Clicks on a cell and Enter go
 * through Pick, which ignores dates outside MinDate..MaxDate and raises DateSelected, while arrow
 * keys only move the selection.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ZBCommonControls
{
    /// <summary>
    /// The month shown in a ZBDateTimePicker's drop-down: a title with the month and arrows to the
    /// months before and after, the week-day names, and six weeks of day numbers. A click on a day
    /// (within MinDate..MaxDate) raises DateSelected; arrow keys move the day, Enter picks it.
    /// </summary>
    internal class MonthGrid : Control
    {
        /// <summary>
        /// Fixed cell sizes that GridSize, CellRectangle, painting and the mouse hit test all rely
        /// on.
        /// </summary>
        private const int CellWidth = 26;
        private const int CellHeight = 18;
        private const int TitleHeight = 22;

        /// <summary>
        /// Always the first day of a month at midnight; the title shows it and FirstShown starts
        /// from it.
        /// </summary>
        private DateTime month;
        private DateTime selected;

        public event EventHandler DateSelected;

        public MonthGrid()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.Selectable, true);
            this.BackColor = SystemColors.Window;
            // Until bounds are set, every date can be picked.
            this.MinDate = DateTime.MinValue;
            this.MaxDate = DateTime.MaxValue;
            SetDate(DateTime.Today);
        }

        public DateTime MinDate { get; set; }

        public DateTime MaxDate { get; set; }

        /// <summary>The day picked (or moved to with the keys).</summary>
        public DateTime SelectedDate
        {
            get { return this.selected; }
        }

        public Size GridSize
        {
            // Seven rows of cells, the week-day names and six weeks, plus the title. With these
            // constants it is 186x152 pixels.
            get { return new Size(7 * CellWidth + 4, TitleHeight + 7 * CellHeight + 4); }
        }

        public void SetDate(DateTime date)
        {
            // Stripping the time lets the equality test against the painted dates match.
            this.selected = date.Date;
            this.month = new DateTime(date.Year, date.Month, 1);
            Invalidate();
        }

        private DateTime FirstShown()
        {
            // Counts the days to step back to reach the first day of the week; adding 7 keeps the
            // value non-negative. A month starting on a Wednesday with Monday as the first day
            // gives (3-1+7)%7 = 2.
            int offset = ((int)this.month.DayOfWeek - (int)CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek + 7) % 7;
            return this.month.AddDays(-offset);
        }

        private Rectangle CellRectangle(int row, int column)
        {
            // Row 0 is the first week; the +1 skips the week-day name row. Row 0, column 0 is
            // (2,42,26,18).
            return new Rectangle(2 + column * CellWidth, TitleHeight + 2 + (row + 1) * CellHeight, CellWidth, CellHeight);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            DateTimeFormatInfo format = CultureInfo.CurrentCulture.DateTimeFormat;
            Rectangle title = new Rectangle(0, 0, this.Width, TitleHeight);
            using (Brush brush = new SolidBrush(Color.FromArgb(157, 183, 209)))
            {
                g.FillRectangle(brush, title);
            }
            // The arrows fill the 20-pixel zones that OnMouseDown checks.
            TextRenderer.DrawText(g, this.month.ToString("MMMM yyyy"), this.Font, title, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            TextRenderer.DrawText(g, "<", this.Font, new Rectangle(0, 0, 20, TitleHeight), Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            TextRenderer.DrawText(g, ">", this.Font, new Rectangle(this.Width - 20, 0, 20, TitleHeight), Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);

            for (int column = 0; column < 7; column++)
            {
                DayOfWeek day = (DayOfWeek)(((int)format.FirstDayOfWeek + column) % 7);
                Rectangle cell = new Rectangle(2 + column * CellWidth, TitleHeight + 2, CellWidth, CellHeight);
                TextRenderer.DrawText(g, format.GetShortestDayName(day), this.Font, cell, Color.FromArgb(35, 70, 125), TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            DateTime date = FirstShown();
            for (int row = 0; row < 6; row++)
            {
                for (int column = 0; column < 7; column++, date = date.AddDays(1))
                {
                    Rectangle cell = CellRectangle(row, column);
                    // Later checks override earlier colours. Days of the neighbouring months are
                    // gray, days out of range are silver, and the selected day is drawn in
                    // highlight colours even if out of range. Today only gets a red outline.
                    Color color = date.Month == this.month.Month ? Color.Black : Color.Gray;
                    if (date < this.MinDate.Date || date > this.MaxDate.Date)
                    {
                        color = Color.Silver;
                    }
                    if (date == this.selected)
                    {
                        g.FillRectangle(SystemBrushes.Highlight, cell);
                        color = SystemColors.HighlightText;
                    }
                    if (date == DateTime.Today)
                    {
                        g.DrawRectangle(Pens.Red, cell.X, cell.Y, cell.Width - 1, cell.Height - 1);
                    }
                    TextRenderer.DrawText(g, date.Day.ToString(CultureInfo.CurrentCulture), this.Font, cell, color, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            }
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Clicks in the title change only the shown month; the selected date stays. A click
            // between the arrows just repaints.
            if (e.Y < TitleHeight)
            {
                if (e.X < 20)
                {
                    this.month = this.month.AddMonths(-1);
                }
                else if (e.X > this.Width - 20)
                {
                    this.month = this.month.AddMonths(1);
                }
                Invalidate();
                return;
            }
            int column = (e.X - 2) / CellWidth;
            // A click at (30,50) gives column 28/26 = 1 and row 26/18 - 1 = 0, the second cell of
            // the first week. A click in the week-day row gives row -1 and is ignored.
            int row = (e.Y - TitleHeight - 2) / CellHeight - 1;
            if (row < 0 || row > 5 || column < 0 || column > 6)
            {
                return;
            }
            Pick(FirstShown().AddDays(row * 7 + column));
        }

        private void Pick(DateTime date)
        {
            if (date < this.MinDate.Date || date > this.MaxDate.Date)
            {
                return;
            }
            // SetDate also moves the view, so picking a gray day of the next month shows that
            // month.
            SetDate(date);
            if (this.DateSelected != null)
            {
                this.DateSelected(this, EventArgs.Empty);
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Arrow keys and Enter are claimed so they reach OnKeyDown instead of moving the focus
            // or pressing a dialog button.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                case Keys.Enter:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            int days;
            switch (e.KeyCode)
            {
                case Keys.Left: days = -1; break;
                case Keys.Right: days = 1; break;
                case Keys.Up: days = -7; break;
                case Keys.Down: days = 7; break;
                case Keys.Enter:
                    Pick(this.selected);
                    e.Handled = true;
                    return;
                default:
                    return;
            }
            DateTime next = this.selected.AddDays(days);
            // A move past MinDate or MaxDate is dropped, but the key still counts as handled.
            // Arrow keys never raise DateSelected.
            if (next >= this.MinDate.Date && next <= this.MaxDate.Date)
            {
                SetDate(next);
            }
            e.Handled = true;
        }
    }
}
