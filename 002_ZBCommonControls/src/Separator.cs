/*
 * Paints a row of small square dots with offset shadow dots, centred across the control and spread
 * evenly along its longer side. The layout follows the control's size, so it redraws on resize and
 * whenever a colour or TileCount changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZBCommonControls
{
    /// <summary>
    /// A line of TileCount dots in PointColor, each with a ShadowColor dot one pixel down and right,
    /// drawn along the longer side of the control (a toolbar divider).
    /// </summary>
    public class Separator : Control
    {
        private Color pointColor = Color.Black;
        private Color shadowColor = Color.White;
        private byte tileCount = 8;

        public Separator()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Selectable, false);
            this.BackColor = Color.Transparent;
            this.Size = new Size(6, 40);
        }

        public Color PointColor
        {
            get { return this.pointColor; }
            set { this.pointColor = value; Invalidate(); }
        }

        public Color ShadowColor
        {
            get { return this.shadowColor; }
            set { this.shadowColor = value; Invalidate(); }
        }

        [DefaultValue((byte)8)]
        public byte TileCount
        {
            get { return this.tileCount; }
            set { this.tileCount = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // A TileCount of zero draws nothing and avoids dividing by it.
            if (this.tileCount > 0)
            {
                bool vertical = this.Height >= this.Width;
                int length = vertical ? this.Height : this.Width;
                // With the default 6x40 size and 8 dots: step = max(3, 5) = 5, start = (40 - 35 -
                // 2)/2 = 1 and across = (6 - 3)/2 = 1. The dots sit at y = 1, 6 ... 36, all at x =
                // 1.
                int step = Math.Max(3, length / this.tileCount);
                int start = (length - step * (this.tileCount - 1) - 2) / 2;
                int across = ((vertical ? this.Width : this.Height) - 3) / 2;
                using (Brush dot = new SolidBrush(this.pointColor))
                using (Brush shadow = new SolidBrush(this.shadowColor))
                {
                    for (int i = 0; i < this.tileCount; i++)
                    {
                        int along = start + i * step;
                        int x = vertical ? across : along;
                        int y = vertical ? along : across;
                        // The shadow is drawn first so the dot covers the pixel they share. A
                        // 3-pixel step is the least that keeps each dot and its shadow clear of
                        // the next.
                        e.Graphics.FillRectangle(shadow, x + 1, y + 1, 2, 2);
                        e.Graphics.FillRectangle(dot, x, y, 2, 2);
                    }
                }
            }
            base.OnPaint(e);
        }
    }
}
