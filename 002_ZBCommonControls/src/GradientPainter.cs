/*
 * Turns a GradientInfo into painted pixels and builds the outline shapes the controls fill and
 * stroke. Fill first maps the style through KindOf to one Kind, a brush direction and whether the
 * two colours swap, then picks a brush for that Kind. RoundedRectangle gives the path that Fill,
 * FillTexture and DrawBorder paint, and FormatFlags turns a ContentAlignment into TextRenderer
 * flags. Brushes and temporary paths are created and disposed inside each call; the only shared
 * state touched is the clip of the Graphics passed in, which the glass and centred fills save and
 * put back.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZBCommonControls
{
    /// <summary>
    /// Fills and outlines for the controls of this library, with plain System.Drawing brushes.
    /// The many GradientStyle names come down to six ways of filling: none, solid, linear at an
    /// angle, glass (two bands), mirrored (Color2 in the middle) and centred (Color1 in the middle).
    /// </summary>
    internal static class GradientPainter
    {
        /// <summary>
        /// The six ways of filling; Fill has one switch branch for each, with Center taken by its
        /// default branch.
        /// </summary>
        private enum Kind
        {
            None,
            Solid,
            Linear,
            Glass,
            Mirror,
            Center
        }

        /// <summary>
        /// Reads info.Angle only for GradientStyle.Linear; every other linear or mirrored style
        /// fixes direction itself (0 is left to right, 90 top to bottom, as LinearGradientBrush
        /// measures clockwise). Swap asks Fill to exchange Color1 and Color2, so FromDownward runs
        /// Color2 at the top to Color1 at the bottom.
        /// </summary>
        private static Kind KindOf(GradientStyle style, int angle, out float direction, out bool swap)
        {
            direction = angle;
            swap = false;
            switch (style)
            {
                case GradientStyle.None:
                case GradientStyle.NoGradient:
                    return Kind.None;
                case GradientStyle.Solid:
                case GradientStyle.Plain:
                    return Kind.Solid;
                case GradientStyle.Linear:
                    return Kind.Linear;
                case GradientStyle.Vertical:
                case GradientStyle.Vertical2:
                case GradientStyle.FullVertical:
                case GradientStyle.TopToBottom:
                case GradientStyle.ToBottom:
                case GradientStyle.FromUpward:
                    direction = 90;
                    return Kind.Linear;
                case GradientStyle.FromDownward:
                case GradientStyle.ToTop:
                case GradientStyle.Inverted:
                case GradientStyle.VerticalInverted:
                case GradientStyle.Decrescent:
                    direction = 90;
                    swap = true;
                    return Kind.Linear;
                case GradientStyle.Horizontal:
                case GradientStyle.FullHorizontal:
                case GradientStyle.LeftToRight:
                case GradientStyle.FromLeft:
                    direction = 0;
                    return Kind.Linear;
                case GradientStyle.Diagonal:
                case GradientStyle.Diagonal1:
                case GradientStyle.ForwardDiagonal:
                case GradientStyle.ToBottomRight:
                    direction = 45;
                    return Kind.Linear;
                case GradientStyle.ToTopRight:
                    // Running clockwise, -45 goes from the bottom-left corner up to the top-right,
                    // and 135 below goes from the top-right down to the bottom-left.
                    direction = -45;
                    return Kind.Linear;
                case GradientStyle.BackwardDiagonal:
                case GradientStyle.LeftDiagonal:
                case GradientStyle.ToBottomLeft:
                    direction = 135;
                    return Kind.Linear;
                case GradientStyle.Glass:
                case GradientStyle.GlossyVertical:
                case GradientStyle.VerticalGlass:
                    return Kind.Glass;
                case GradientStyle.GlassInverted:
                case GradientStyle.GlassReversed:
                    swap = true;
                    return Kind.Glass;
                case GradientStyle.HorizontalMirror:
                    direction = 0;
                    return Kind.Mirror;
                case GradientStyle.Reflected:
                case GradientStyle.Reflex:
                case GradientStyle.VerticalReflected:
                case GradientStyle.VerticalMirror:
                case GradientStyle.VerticalMirror2:
                case GradientStyle.VerticalDistant:
                case GradientStyle.Cylinder:
                case GradientStyle.Cylindrical:
                case GradientStyle.Cilinder:
                case GradientStyle.Cilindric3:
                case GradientStyle.Bar:
                case GradientStyle.Fusion:
                case GradientStyle.Wave:
                case GradientStyle.Sine:
                    direction = 90;
                    return Kind.Mirror;
                case GradientStyle.DownUpCilindric:
                    direction = 90;
                    swap = true;
                    return Kind.Mirror;
                // Radial, Sphere, Box, Center and the other names not listed above, as well as any
                // value outside the enum, all fall here.
                default:
                    return Kind.Center;
            }
        }

        /// <summary>
        /// Fills path (whose bounds are bounds) as info says. A null info fills nothing.
        /// </summary>
        public static void Fill(Graphics g, Rectangle bounds, GraphicsPath path, GradientInfo info)
        {
            // A zero or negative size would give LinearGradientBrush an empty rectangle, so
            // nothing is drawn for it.
            if (info == null || bounds.Width <= 0 || bounds.Height <= 0)
            {
                return;
            }
            float direction;
            bool swap;
            Kind kind = KindOf(info.Style, info.Angle, out direction, out swap);
            // c1 and c2 are the colours after the swap; the solid branch reads Color1 directly.
            Color c1 = swap ? info.Color2 : info.Color1;
            Color c2 = swap ? info.Color1 : info.Color2;
            switch (kind)
            {
                case Kind.None:
                    return;
                case Kind.Solid:
                    using (Brush brush = new SolidBrush(info.Color1))
                    {
                        g.FillPath(brush, path);
                    }
                    return;
                case Kind.Linear:
                    using (LinearGradientBrush brush = new LinearGradientBrush(Grow(bounds), c1, c2, direction))
                    {
                        g.FillPath(brush, path);
                    }
                    return;
                case Kind.Mirror:
                    using (LinearGradientBrush brush = new LinearGradientBrush(Grow(bounds), c1, c2, direction))
                    {
                        // Puts c2 at the middle of the brush and c1 at both ends, so a vertical
                        // mirror runs c1 at the top, c2 halfway down and c1 again at the bottom.
                        brush.SetBlendTriangularShape(0.5f);
                        g.FillPath(brush, path);
                    }
                    return;
                case Kind.Glass:
                    // The lower half keeps the plain c2 painted here; only the top half is covered
                    // by the shine below.
                    using (Brush under = new SolidBrush(c2))
                    {
                        g.FillPath(under, path);
                    }
                    // Top half of bounds, at least one pixel tall: a height of 1 gives 1 / 2 = 0,
                    // raised to 1.
                    Rectangle top = new Rectangle(bounds.X, bounds.Y, bounds.Width, Math.Max(1, bounds.Height / 2));
                    // Shine runs from white (with c1's alpha) at the top edge down to c1 at the
                    // middle line.
                    using (LinearGradientBrush shine = new LinearGradientBrush(Grow(top), Color.FromArgb(c1.A, Color.White), c1, 90f))
                    {
                        Region clip = g.Clip;
                        // Clipping to path stops the rectangular fill from spilling past rounded
                        // corners; the old clip is put back afterwards so later drawing on g is
                        // not limited to this path.
                        g.SetClip(path, CombineMode.Intersect);
                        g.FillRectangle(shine, top);
                        g.Clip = clip;
                    }
                    return;
                default:
                    using (GraphicsPath ellipse = new GraphicsPath())
                    {
                        Rectangle around = bounds;
                        // The ellipse is grown by a quarter of each side plus one so the corners
                        // of bounds fall inside it: bounds 100x40 inflate by 26 and 11 to 152x62,
                        // and a corner then lies at about 0.89 of the ellipse radius. The c2 fill
                        // underneath covers anything the path brush leaves unpainted.
                        around.Inflate(bounds.Width / 4 + 1, bounds.Height / 4 + 1);
                        ellipse.AddEllipse(around);
                        using (Brush under = new SolidBrush(c2))
                        {
                            g.FillPath(under, path);
                        }
                        using (PathGradientBrush brush = new PathGradientBrush(ellipse))
                        {
                            brush.CenterColor = c1;
                            brush.SurroundColors = new Color[] { c2 };
                            Region clip = g.Clip;
                            g.SetClip(path, CombineMode.Intersect);
                            g.FillRectangle(brush, bounds);
                            g.Clip = clip;
                        }
                    }
                    return;
            }
        }

        /// <summary>
        /// A rectangle with rounded corners (radii from corners; null or 0 gives a square corner).
        /// </summary>
        public static GraphicsPath RoundedRectangle(Rectangle r, Corners corners)
        {
            GraphicsPath path = new GraphicsPath();
            if (r.Width <= 0 || r.Height <= 0)
            {
                path.AddRectangle(new Rectangle(r.X, r.Y, Math.Max(1, r.Width), Math.Max(1, r.Height)));
                return path;
            }
            // Each radius is clamped to half the shorter side so opposite arcs cannot overlap: for
            // a 100x40 rectangle max is 20, and a TopLeft of 30 becomes 20.
            int max = Math.Min(r.Width, r.Height) / 2;
            int tl = corners == null ? 0 : Math.Min(max, (int)corners.TopLeft);
            int tr = corners == null ? 0 : Math.Min(max, (int)corners.TopRight);
            int br = corners == null ? 0 : Math.Min(max, (int)corners.BottomRight);
            int bl = corners == null ? 0 : Math.Min(max, (int)corners.BottomLeft);
            // Corners are added clockwise from the top-left, with start angles 180, 270, 0 and 90,
            // each arc sweeping 90 degrees; GraphicsPath joins the end of one arc to the start of
            // the next with straight sides.
            path.StartFigure();
            AddCorner(path, r.Left, r.Top, tl, 180);
            AddCorner(path, r.Right - 2 * tr, r.Top, tr, 270);
            AddCorner(path, r.Right - 2 * br, r.Bottom - 2 * br, br, 0);
            AddCorner(path, r.Left, r.Bottom - 2 * bl, bl, 90);
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Takes the top-left of the arc's 2*radius bounding square, so the callers subtract
        /// 2*radius on the right and bottom sides.
        /// </summary>
        private static void AddCorner(GraphicsPath path, int x, int y, int radius, float startAngle)
        {
            if (radius <= 0)
            {
                // A square corner: the point itself, placed where the arc would have been.
                int px = startAngle == 180 || startAngle == 90 ? x : x + 2 * radius;
                int py = startAngle == 180 || startAngle == 270 ? y : y + 2 * radius;
                // A zero-length line still adds a point, so the sides run straight into the sharp
                // corner.
                path.AddLine(px, py, px, py);
                return;
            }
            path.AddArc(x, y, 2 * radius, 2 * radius, startAngle, 90);
        }

        /// <summary>
        /// Draws the outline of a rounded rectangle of the given width inside bounds.
        /// </summary>
        public static void DrawBorder(Graphics g, Rectangle bounds, Corners corners, Color color, int width)
        {
            // A zero width or a fully transparent colour would draw nothing, so no path or pen is
            // made.
            if (width <= 0 || color.A == 0)
            {
                return;
            }
            // Moves the outline in by half the pen width because the pen is centred on the path.
            // For bounds 0,0,100,50 and width 3, r is 1,1,97,47, and the odd-width step below
            // makes it 96x46.
            Rectangle r = new Rectangle(bounds.X + width / 2, bounds.Y + width / 2, bounds.Width - width, bounds.Height - width);
            if (width % 2 == 1)
            {
                r.Width -= 1;
                r.Height -= 1;
            }
            using (GraphicsPath path = RoundedRectangle(r, corners))
            using (Pen pen = new Pen(color, width))
            {
                g.DrawPath(pen, path);
            }
        }

        /// <summary>
        /// Tiles an image over path (the BackgroundTexture of the controls).
        /// </summary>
        public static void FillTexture(Graphics g, GraphicsPath path, Image texture)
        {
            if (texture == null)
            {
                return;
            }
            // TextureBrush tiles the image from the origin of the Graphics, not from the corner of
            // path.
            using (TextureBrush brush = new TextureBrush(texture))
            {
                g.FillPath(brush, path);
            }
        }

        private static Rectangle Grow(Rectangle r)
        {
            // LinearGradientBrush repeats its colours outside its rectangle; one pixel more each side
            // keeps the first line from taking the last colour.
            r.Inflate(1, 1);
            return r;
        }

        /// <summary>
        /// Every result is single line with an ellipsis at the end when the text does not fit;
        /// MiddleCenter, and any value not listed, is centred both ways.
        /// </summary>
        public static TextFormatFlags FormatFlags(ContentAlignment align)
        {
            TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            switch (align)
            {
                case ContentAlignment.TopLeft: return flags | TextFormatFlags.Top | TextFormatFlags.Left;
                case ContentAlignment.TopCenter: return flags | TextFormatFlags.Top | TextFormatFlags.HorizontalCenter;
                case ContentAlignment.TopRight: return flags | TextFormatFlags.Top | TextFormatFlags.Right;
                case ContentAlignment.MiddleLeft: return flags | TextFormatFlags.VerticalCenter | TextFormatFlags.Left;
                case ContentAlignment.MiddleRight: return flags | TextFormatFlags.VerticalCenter | TextFormatFlags.Right;
                case ContentAlignment.BottomLeft: return flags | TextFormatFlags.Bottom | TextFormatFlags.Left;
                case ContentAlignment.BottomCenter: return flags | TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter;
                case ContentAlignment.BottomRight: return flags | TextFormatFlags.Bottom | TextFormatFlags.Right;
                default: return flags | TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter;
            }
        }
    }
}
