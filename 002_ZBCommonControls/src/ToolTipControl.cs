using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZBCommonControls
{
    /// <summary>
    /// Common base of the painted controls: rounded corners, a tooltip text, an optional tiled
    /// background texture, and the error marker that SetError shows until the user edits the field.
    /// </summary>
    public class ToolTipControl : Control
    {
        private readonly Corners corners;
        private ToolTip toolTip;
        private string toolTipText;
        private Image backgroundTexture;
        private bool invalidateStyles;
        private string errorMessage;

        public ToolTipControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.corners = new Corners();
            this.corners.Changed += delegate(string member) { Invalidate(); };
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Corners Corners
        {
            get { return this.corners; }
        }

        /// <summary>
        /// When true, any style change repaints at once; the controls repaint on style changes in
        /// either case, so this only records the setting.
        /// </summary>
        [DefaultValue(false)]
        public bool InvalidateStyles
        {
            get { return this.invalidateStyles; }
            set { this.invalidateStyles = value; Invalidate(); }
        }

        [Localizable(true)]
        [DefaultValue(null)]
        public string ToolTipText
        {
            get { return this.toolTipText; }
            set
            {
                if (this.toolTipText == value)
                {
                    return;
                }
                this.toolTipText = value;
                ShowTip();
            }
        }

        [DefaultValue(null)]
        public Image BackgroundTexture
        {
            get { return this.backgroundTexture; }
            set { this.backgroundTexture = value; Invalidate(); }
        }

        /// <summary>True from SetError until the mark is cleared.</summary>
        protected bool HasError
        {
            get { return this.errorMessage != null; }
        }

        /// <summary>
        /// Marks the control as wrong: it paints its error style and its tooltip gives the message.
        /// The mark goes when the user enters the control or its value changes.
        /// </summary>
        public void SetError(string message)
        {
            this.errorMessage = message ?? string.Empty;
            ShowTip();
            OnErrorChanged();
        }

        protected void ClearError()
        {
            if (this.errorMessage == null)
            {
                return;
            }
            this.errorMessage = null;
            ShowTip();
            OnErrorChanged();
        }

        protected virtual void OnErrorChanged()
        {
            Invalidate(true);
        }

        protected override void OnEnter(EventArgs e)
        {
            ClearError();
            base.OnEnter(e);
        }

        /// <summary>The controls inside this one that show the same tooltip (an inner text box).</summary>
        protected virtual Control[] TipTargets()
        {
            return new Control[] { this };
        }

        private void ShowTip()
        {
            string text = this.errorMessage != null && this.errorMessage.Length > 0 ? this.errorMessage : this.toolTipText;
            if (this.toolTip == null)
            {
                if (string.IsNullOrEmpty(text))
                {
                    return;
                }
                this.toolTip = new ToolTip();
            }
            foreach (Control target in TipTargets())
            {
                this.toolTip.SetToolTip(target, text);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.toolTip != null)
            {
                this.toolTip.Dispose();
                this.toolTip = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fills the control's rounded shape with the texture (if any), the gradient and the border.
        /// </summary>
        internal void PaintBox(Graphics g, Rectangle bounds, GradientInfo fill, Color borderColor, int borderWidth)
        {
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (System.Drawing.Drawing2D.GraphicsPath path = GradientPainter.RoundedRectangle(bounds, this.corners))
            {
                GradientPainter.FillTexture(g, path, this.backgroundTexture);
                GradientPainter.Fill(g, bounds, path, fill);
            }
            GradientPainter.DrawBorder(g, bounds, this.corners, borderColor, borderWidth);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
        }
    }
}
