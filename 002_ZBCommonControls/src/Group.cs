/*
 * Draws a titled container and reserves the space its children get. HeaderRectangle gives the
 * header strip for the chosen HeaderPosition. DisplayRectangle takes the client area, removes that
 * strip, then insets it by the border and Padding, and docked children are laid out there. OnPaint
 * fills the body, paints the header fill and separator unless the header sits on the border, draws
 * the border and hands the caption to PaintHeaderText. The enabled state picks StyleNormal or
 * StyleDisabled for painting; any change to either style or to a property here repaints, and
 * HeaderPosition and HeaderSize also rerun layout because they move the body.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZBCommonControls.Enums;

namespace ZBCommonControls
{
    /// <summary>
    /// A titled panel: a body fill, a border, and a header with the icon and the Text, placed by
    /// HeaderPosition. Children added to Controls are laid out inside the body.
    /// </summary>
    public class Group : ToolTipControl
    {
        /// <summary>
        /// Left and Right give a vertical strip; every other value, Middle and Center included,
        /// falls to the top strip in HeaderRectangle and DisplayRectangle.
        /// </summary>
        private HeaderPosition headerPosition = HeaderPosition.Top;
        /// <summary>
        /// Thickness of the header strip in pixels: its height for a top header, its width for a
        /// left or right one.
        /// </summary>
        private int headerSize = 16;
        private Image icon;
        private ContentAlignment textAlign = ContentAlignment.MiddleLeft;
        private readonly GroupStyle styleNormal;
        private readonly GroupStyle styleDisabled;

        public Group()
        {
            // Marks the group as a container of child controls, while the group itself takes no
            // focus.
            SetStyle(ControlStyles.ContainerControl, true);
            SetStyle(ControlStyles.Selectable, false);
            this.styleNormal = new GroupStyle();
            this.styleDisabled = new GroupStyle();
            // At construction this is the only difference between the two styles: disabled
            // captions are gray.
            this.styleDisabled.TextColor = Color.Gray;
            // GroupStyle re-raises changes of its Body and Header fills through the same event, so
            // editing a nested colour also repaints.
            this.styleNormal.Changed += delegate(string member) { Invalidate(); };
            this.styleDisabled.Changed += delegate(string member) { Invalidate(); };
            this.Size = new Size(200, 100);
        }

        public HeaderPosition HeaderPosition
        {
            get { return this.headerPosition; }
            // PerformLayout is needed because DisplayRectangle depends on the position, so docked
            // children move to the new body.
            set { this.headerPosition = value; PerformLayout(); Invalidate(); }
        }

        [DefaultValue(16)]
        public int HeaderSize
        {
            get { return this.headerSize; }
            set { this.headerSize = value; PerformLayout(); Invalidate(); }
        }

        [DefaultValue(null)]
        public Image Icon
        {
            get { return this.icon; }
            // Only repaints: the icon sits in the header and does not change the body.
            set { this.icon = value; Invalidate(); }
        }

        public ContentAlignment TextAlign
        {
            get { return this.textAlign; }
            set { this.textAlign = value; Invalidate(); }
        }

        /// <summary>
        /// Content serialization makes the designer write the members of the existing style object,
        /// which has no setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GroupStyle StyleNormal
        {
            get { return this.styleNormal; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GroupStyle StyleDisabled
        {
            get { return this.styleDisabled; }
        }

        private bool HeaderOnBorder
        {
            // Middle and Center draw the caption on the top border line instead of in a filled
            // strip.
            get { return this.headerPosition == HeaderPosition.Middle || this.headerPosition == HeaderPosition.Center; }
        }

        /// <summary>The header strip, in client coordinates.</summary>
        private Rectangle HeaderRectangle()
        {
            Rectangle r = this.ClientRectangle;
            // Example with a 200x100 client area and a header size of 16: Left gives (0,0,16,100),
            // Right gives (184,0,16,100), and any other position gives (0,0,200,16).
            switch (this.headerPosition)
            {
                case HeaderPosition.Left:
                    return new Rectangle(r.X, r.Y, this.headerSize, r.Height);
                case HeaderPosition.Right:
                    return new Rectangle(r.Right - this.headerSize, r.Y, this.headerSize, r.Height);
                default:
                    return new Rectangle(r.X, r.Y, r.Width, this.headerSize);
            }
        }

        /// <summary>The body, where docked children go: the client area less the header and border.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = this.ClientRectangle;
                Rectangle header = HeaderRectangle();
                // The normal style's border width is used in either state. At least one pixel is
                // kept even when that width is zero.
                int border = Math.Max(1, this.styleNormal.BorderWidth);
                switch (this.headerPosition)
                {
                    case HeaderPosition.Left:
                        r = new Rectangle(header.Right, r.Y, r.Width - header.Width, r.Height);
                        break;
                    case HeaderPosition.Right:
                        r = new Rectangle(r.X, r.Y, r.Width - header.Width, r.Height);
                        break;
                    default:
                        // Also taken for Middle and Center, so the body starts under the full
                        // header height although the frame is painted from half of it.
                        r = new Rectangle(r.X, header.Bottom, r.Width, r.Height - header.Height);
                        break;
                }
                // Worked example: 200x100, header Top of 16, border 1 and no Padding give
                // (0,16,200,84) before this inset and (1,17,198,82) after it.
                r.Inflate(-border, -border);
                // Padding is applied last. Width and height are clamped to zero, so a small
                // control or a large Padding never yields a negative size.
                return new Rectangle(r.X + this.Padding.Left, r.Y + this.Padding.Top, Math.Max(0, r.Width - this.Padding.Horizontal), Math.Max(0, r.Height - this.Padding.Vertical));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            GroupStyle style = this.Enabled ? this.styleNormal : this.styleDisabled;
            Graphics g = e.Graphics;
            Rectangle bounds = this.ClientRectangle;
            Rectangle header = HeaderRectangle();
            Rectangle frame = bounds;
            if (this.HeaderOnBorder)
            {
                // The frame starts half a header lower so its top line runs through the middle of
                // the caption; with a 16-pixel header it starts at y=8.
                frame = new Rectangle(bounds.X, bounds.Y + header.Height / 2, bounds.Width, bounds.Height - header.Height / 2);
            }

            // The body fill covers the frame, which for a border header excludes the upper half of
            // the header strip.
            PaintBox(g, frame, style.Body, Color.Transparent, 0);
            if (!this.HeaderOnBorder)
            {
                // Anti-aliasing is switched on only for the header fill and reset before the
                // separator is drawn.
                g.SmoothingMode = SmoothingMode.AntiAlias;
                using (GraphicsPath path = new GraphicsPath())
                {
                    path.AddRectangle(header);
                    GradientPainter.Fill(g, header, path, style.Header);
                }
                g.SmoothingMode = SmoothingMode.Default;
                // The separator takes the border's colour and width and is skipped when the border
                // width is zero.
                if (style.ShowSeparator && style.BorderWidth > 0)
                {
                    using (Pen pen = new Pen(style.BorderColor, style.BorderWidth))
                    {
                        // The line runs along the side of the strip that faces the body.
                        switch (this.headerPosition)
                        {
                            case HeaderPosition.Left:
                                g.DrawLine(pen, header.Right, header.Top, header.Right, header.Bottom);
                                break;
                            case HeaderPosition.Right:
                                g.DrawLine(pen, header.Left, header.Top, header.Left, header.Bottom);
                                break;
                            default:
                                g.DrawLine(pen, header.Left, header.Bottom, header.Right, header.Bottom);
                                break;
                        }
                    }
                }
            }
            // The border is drawn after the fills so neither fill covers it.
            GradientPainter.DrawBorder(g, frame, this.Corners, style.BorderColor, style.BorderWidth);
            // The caption comes last so that, on a border header, its background patch hides the
            // border line under the text.
            PaintHeaderText(g, header, style);
            base.OnPaint(e);
        }

        private void PaintHeaderText(Graphics g, Rectangle header, GroupStyle style)
        {
            // A left or right strip holds rotated text and no icon.
            bool vertical = this.headerPosition == HeaderPosition.Left || this.headerPosition == HeaderPosition.Right;
            // Leaves a 3-pixel margin at each end of the strip.
            Rectangle area = Rectangle.Inflate(header, -3, 0);
            if (this.icon != null && !vertical)
            {
                // The icon is drawn square and scaled down to the header height if it is taller. A
                // 32-pixel icon in a 16-pixel header becomes 16x16, and the text area then starts
                // 19 pixels further right.
                int size = Math.Min(this.icon.Height, header.Height);
                g.DrawImage(this.icon, new Rectangle(area.X, area.Y + (header.Height - size) / 2, size, size));
                area = new Rectangle(area.X + size + 3, area.Y, Math.Max(0, area.Width - size - 3), area.Height);
            }
            // With no text, only the icon is drawn.
            if (string.IsNullOrEmpty(this.Text))
            {
                return;
            }
            if (this.HeaderOnBorder)
            {
                // The caption sits on the top border line with the control's background behind it.
                Size size = TextRenderer.MeasureText(g, this.Text, this.Font);
                // Left alignments place the caption 6 pixels in from the area's left edge, right
                // alignments 6 pixels in from its right edge, and the rest centre it. The vertical
                // part of TextAlign is not used here.
                int x = this.textAlign == ContentAlignment.MiddleLeft || this.textAlign == ContentAlignment.TopLeft || this.textAlign == ContentAlignment.BottomLeft
                    ? area.X + 6
                    : (this.textAlign == ContentAlignment.MiddleRight || this.textAlign == ContentAlignment.TopRight || this.textAlign == ContentAlignment.BottomRight
                        ? area.Right - size.Width - 6
                        : area.X + (area.Width - size.Width) / 2);
                Rectangle caption = new Rectangle(x, header.Y + (header.Height - size.Height) / 2, size.Width, size.Height);
                // A see-through BackColor takes the parent's colour, and a colour that is still
                // fully transparent falls back to SystemColors.Control, so the patch behind the
                // caption covers the border line.
                Color back = this.BackColor.A == 255 || this.Parent == null ? this.BackColor : this.Parent.BackColor;
                using (Brush brush = new SolidBrush(back.A == 0 ? SystemColors.Control : back))
                {
                    g.FillRectangle(brush, caption);
                }
                TextRenderer.DrawText(g, this.Text, this.Font, caption, style.TextColor, TextFormatFlags.SingleLine);
                return;
            }
            if (vertical)
            {
                // Written bottom to top along the strip.
                GraphicsState state = g.Save();
                // Moving the origin to the strip's bottom-left corner and turning by -90 degrees
                // makes the x axis run up the strip. The rotated rectangle is therefore the
                // strip's height long (less 6 for margins) and its width high.
                g.TranslateTransform(header.X, header.Bottom);
                g.RotateTransform(-90);
                Rectangle turned = new Rectangle(3, 0, header.Height - 6, header.Width);
                TextRenderer.DrawText(g, this.Text, this.Font, turned, style.TextColor, GradientPainter.FormatFlags(this.textAlign));
                // Restoring the saved state keeps the rotation out of anything painted afterwards,
                // including base.OnPaint.
                g.Restore(state);
                return;
            }
            TextRenderer.DrawText(g, this.Text, this.Font, area, style.TextColor, GradientPainter.FormatFlags(this.textAlign));
        }

        protected override void OnTextChanged(EventArgs e)
        {
            Invalidate();
            base.OnTextChanged(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            // Passing true also repaints child controls when the enabled state changes.
            Invalidate(true);
            base.OnEnabledChanged(e);
        }
    }
}
