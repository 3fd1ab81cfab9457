// Replacement for the XPTable grid library, written from this project's callers.
// The header look. The table paints its column headers with the renderer it holds: a vertical
// gradient from StartColor to EndColor, the column text in ForeColor. Printing code reads the
// two colours back, so a table starts with a GradientHeaderRenderer.

using System.Drawing;
using System.Drawing.Drawing2D;
using XPTable.Models;

namespace XPTable.Renderers
{
    public abstract class HeaderRenderer
    {
        protected HeaderRenderer()
        {
            ForeColor = SystemColors.ControlText;
            BackColor = Color.Transparent;
            LineAlignment = RowAlignment.Center;
            Trimming = StringTrimming.EllipsisCharacter;
        }

        public ColumnAlignment Alignment { get; set; }

        public RowAlignment LineAlignment { get; set; }

        public Color BackColor { get; set; }

        public Color ForeColor { get; set; }

        public Rectangle Bounds { get; set; }

        public Font Font { get; set; }

        public StringTrimming Trimming { get; set; }

        /// <summary>
        /// Paints one column header: its background, its edge and its text.
        /// </summary>
        internal void Paint(Graphics g, Rectangle bounds, string text, Font font, ColumnAlignment alignment, Color edge)
        {
            PaintBackground(g, bounds);
            using (Pen pen = new Pen(edge))
            {
                g.DrawLine(pen, bounds.Left, bounds.Bottom - 1, bounds.Right - 1, bounds.Bottom - 1);
                g.DrawLine(pen, bounds.Right - 1, bounds.Top, bounds.Right - 1, bounds.Bottom - 1);
            }
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            Rectangle textBounds = Rectangle.Inflate(bounds, -3, 0);
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            using (Brush brush = new SolidBrush(ForeColor))
            {
                format.Alignment = alignment == ColumnAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = Trimming;
                g.DrawString(text, font, brush, textBounds, format);
            }
        }

        protected abstract void PaintBackground(Graphics g, Rectangle bounds);
    }

    public class GradientHeaderRenderer : HeaderRenderer
    {
        public GradientHeaderRenderer()
        {
            StartColor = Color.FromArgb(137, 168, 205);
            EndColor = Color.White;
            PressedColor = Color.Empty;
        }

        public Color StartColor { get; set; }

        public Color EndColor { get; set; }

        public Color PressedColor { get; set; }

        protected override void PaintBackground(Graphics g, Rectangle bounds)
        {
            if (bounds.Width <= 0 || bounds.Height <= 0)
            {
                return;
            }
            using (LinearGradientBrush brush = new LinearGradientBrush(bounds, StartColor, EndColor, LinearGradientMode.Vertical))
            {
                g.FillRectangle(brush, bounds);
            }
        }
    }
}
