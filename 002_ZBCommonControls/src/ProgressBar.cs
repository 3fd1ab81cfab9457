/*
 * Animates an endless busy bar. A timer ticking every 50 ms advances position and repaints, and
 * OnPaint draws a gradient block whose right edge sits at position, clipped inside a gray border.
 * The timer runs only while the control is visible, enabled and has a window handle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZBCommonControls
{
    /// <summary>
    /// An indeterminate "busy" bar: while visible and enabled a block runs from left to right over
    /// BackColor, repainted by a timer.
    /// </summary>
    public class ProgressBar : Control
    {
        private readonly Timer timer;
        private int position;

        public ProgressBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.timer = new Timer();
            this.timer.Interval = 50;
            this.timer.Tick += new EventHandler(this.Step);
            this.Size = new Size(100, 16);
        }

        private void Step(object sender, EventArgs e)
        {
            // The step grows with the width, and the position wraps at Width + Width/3, past the
            // right edge, so the block leaves the bar before it starts again. Max(1, ...) keeps a
            // zero width from causing a modulo by zero. With Width 120 the step is 3 and the wrap
            // comes at 160.
            this.position = (this.position + Math.Max(2, this.Width / 40)) % Math.Max(1, this.Width + this.Width / 3);
            Invalidate();
        }

        private void UpdateTimer()
        {
            // Rechecked on handle creation and on every visibility or enabled change.
            this.timer.Enabled = this.Visible && this.Enabled && this.IsHandleCreated;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            UpdateTimer();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            UpdateTimer();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            UpdateTimer();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle bounds = this.ClientRectangle;
            ControlPaint.DrawBorder(e.Graphics, bounds, Color.Gray, ButtonBorderStyle.Solid);
            if (this.Enabled && bounds.Width > 4 && bounds.Height > 4)
            {
                // The block is a third of the width and at least 8 pixels; at position 0 it lies
                // wholly left of the bar.
                int block = Math.Max(8, bounds.Width / 3);
                Rectangle bar = new Rectangle(bounds.X + this.position - block, bounds.Y + 2, block, bounds.Height - 4);
                using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(bar.X - 1, bar.Y - 1, bar.Width + 2, bar.Height + 2), Color.FromArgb(157, 183, 209), Color.FromArgb(62, 106, 170), 90f))
                {
                    Region clip = e.Graphics.Clip;
                    // Clipping to the area inside the border keeps the block off the 2-pixel edge;
                    // the previous clip is put back after the fill.
                    e.Graphics.SetClip(Rectangle.Inflate(bounds, -2, -2), CombineMode.Intersect);
                    e.Graphics.FillRectangle(brush, bar);
                    e.Graphics.Clip = clip;
                }
            }
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is disposed along with the control.
                this.timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
