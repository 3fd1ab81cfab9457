/*
 * Implements a custom-painted integer spin box. Digits and keys typed into it build a pending
 * value (m_editingValue), and Text shows that pending value. OnValidating commits it into Value,
 * clamped to MinValue..MaxValue, and runs on Return, on leave and on focus loss. The image buttons
 * at the right edge change Value directly by one per click, and a timer repeats the step with
 * growing speed while a button is held. The Value setter resyncs the pending value, clears any
 * error and raises ValueChanged. Painting draws a chamfered border, the text, and either the
 * button image for the current State or an error mark set by SetError.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Pabo.Calendar.Properties;

namespace Pabo.Calendar
{
    public class ZBUpDown : Control
    {
        #region Enumeration

        /// <summary>
        /// Tracks the button area: Highlighted while the pointer hovers over it, Up or Down while a
        /// half is pressed. Up and Down also drive the repeat timer and the choice of image.
        /// </summary>
        public enum State
        {
            Normal = 0,
            Highlighted = 1,
            Up = 2,
            Down = 3
        }

        public enum Character
        {
            Comma = ',',
            Dot = '.'
        }

        #endregion

        #region Fields

        public event System.EventHandler ValueChanged;
        /// <summary>
        /// The bounds are enforced only by OnValidating and by the button stepping. Assigning Value
        /// directly accepts any integer.
        /// </summary>
        int m_minValue = 0;

        /// <summary>
        /// Committed value, as opposed to m_editingValue, which holds the pending value the user is
        /// typing and which Text displays.
        /// </summary>
        int m_value = 0;
        Character m_separator = Character.Comma;

        /// <summary>
        /// A 14×14 hit and draw area, placed at (Width-17, 3) by OnResize. Its upper half steps up
        /// and its lower half steps down.
        /// </summary>
        RectangleF m_buttons;

        State m_buttonState = State.Normal;

        /// <summary>
        /// Auto-repeat timer for held buttons. m_cycles counts ticks since the press so the
        /// interval can shrink.
        /// </summary>
        Timer m_add;
        int m_cycles;
        int m_editingValue;


        ToolTip m_errorMessage;
        ToolTip m_info;

        bool m_error = false;
        /// <summary>
        /// Remembers a minus pressed while the pending value is 0, which has no sign, so that the
        /// next digit typed becomes negative.
        /// </summary>
        bool m_hasNegativeZero = false;
        /// <summary>
        /// Set on focus so that the first digit typed replaces the pending value instead of being
        /// appended to it.
        /// </summary>
        bool m_firstInput = false;

        Color m_focusedBorderColor = Color.Orange;
        Color m_borderColor = Color.Black;
        Color m_backColor = Color.White;
        Color m_foreColor = Color.Black;

        string m_toolTipText;
        int m_maxValue = 100;

        BorderStyle m_border = BorderStyle.Fixed3D;

        #endregion

        #region Constructors

        /// <summary>
        /// UserPaint with double buffering means all drawing comes from OnPaint and
        /// OnPaintBackground. ResizeRedraw repaints the whole control after OnResize moves the
        /// buttons.
        /// </summary>
        public ZBUpDown()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Opaque, false);

            m_info = new ToolTip();
            m_info.IsBalloon = true;
            m_info.UseAnimation = true;
            m_info.UseFading = true;

            // The base background stays transparent. The visible fill is the chamfered path that
            // OnPaintBackground paints with the hidden m_backColor.
            base.BackColor = Color.Transparent;

            m_buttons = new RectangleF();
            m_buttons.Size = new Size(14, 14);

            // Starts at 300 ms. It is enabled only by a button press in OnMouseDown and is reset
            // by OnMouseUp.
            m_add = new Timer();
            m_add.Interval = 300;
            m_add.Tick += new EventHandler(Add_Tick);
            m_cycles = 0;
        }

        #endregion

        #region Buttons

        /// <summary>
        /// Runs while a button is held, stepping in the pressed direction and speeding up. For
        /// example, ticks 1 and 2 come at 300 ms, tick 3 sets 100 ms, tick 4 leaves it at 100 ms,
        /// and tick 5 onward sets 50 ms.
        /// </summary>
        void Add_Tick(object sender, EventArgs e)
        {
            if (m_buttonState == State.Up)
            {
                this.m_cycles++;
                // Stepping stops at MaxValue and MinValue, since the Value setter itself does not
                // clamp.
                if (this.Value < MaxValue) this.Value += 1;
            }
            else
                if (m_buttonState == State.Down)
            {
                this.m_cycles++;
                if (Value > MinValue) Value -= 1;
            }
            // Only tick 3 matches this branch, because the upper bound is exclusive, and tick 4
            // matches neither branch.
            if ((this.m_cycles > 2) && (this.m_cycles < 4))
            {
                this.m_add.Interval = 100;
            }
            else
                if (this.m_cycles > 4)
            {
                this.m_add.Interval = 50;
            }
        }

        #endregion

        #region ErrorProvider

        /// <summary>
        /// Attaches the message as a hover tooltip that shows even when the control is inactive.
        /// Setting Error swaps the button image for the "!" mark on the next paint.
        /// </summary>
        public void SetError(string message)
        {
            m_errorMessage = new ToolTip();
            m_errorMessage.AutoPopDelay = 0;
            m_errorMessage.InitialDelay = 250;
            m_errorMessage.ReshowDelay = 250;
            m_errorMessage.ShowAlways = true;
            m_errorMessage.SetToolTip(this, message);
            Error = true; Invalidate();
        }

        /// <summary>
        /// Does nothing unless the error flag is set. It disposes the tooltip so the message stops
        /// showing, but it does not repaint. The Value setter and OnEnter repaint after calling it.
        /// </summary>
        public void ClearError()
        {
            if (m_error)
            {
                if (m_errorMessage != null)
                {
                    m_errorMessage.Dispose();
                }
                m_error = false;
            }
        }
        #endregion


        #region Event Part

        /// <summary>
        /// Selects the "E" variants of the button images in OnPaint and skips the background fill
        /// in OnPaintBackground.
        /// </summary>
        public bool ApplyEnterpriseStyle { get; set; }

        public bool Error
        {
            get
            {
                return m_error;
            }

            set
            {
                m_error = value;
                Invalidate();
            }
        }

        public BorderStyle Border
        {
            get
            {
                return m_border;
            }

            set
            {

                // FixedSingle is mapped to Fixed3D, so only Fixed3D and None can be stored.
                // OnPaint draws borders only for Fixed3D.
                if (value == BorderStyle.FixedSingle)
                {
                    m_border = BorderStyle.Fixed3D;
                }
                else
                {
                    m_border = value;
                }
            }
        }

        public virtual Color FocusedBorderColor
        {
            get
            {
                return m_focusedBorderColor;
            }

            set
            {
                m_focusedBorderColor = value;
                Invalidate();
            }
        }

        public virtual Color BorderColor
        {
            get
            {
                return m_borderColor;
            }

            set
            {
                m_borderColor = value;
                Invalidate(new Rectangle(this.Width - 10, this.Height - 10, this.Width, this.Height));
            }
        }

        /// <summary>
        /// Hides Control.BackColor so the base stays transparent. This value is used only for the
        /// path fill in OnPaintBackground.
        /// </summary>
        [DefaultValue(typeof(Color), "White")]
        public new Color BackColor
        {
            get
            {
                return m_backColor;
            }

            set
            {
                m_backColor = value;
                Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "Black")]
        public override Color ForeColor
        {
            get
            {
                return m_foreColor;
            }

            set
            {
                m_foreColor = value;
                Invalidate();
            }
        }

        public override bool Focused
        {
            get
            {
                return base.Focused;
            }
        }

        public Character Separator
        {
            get
            {
                return m_separator;
            }

            set
            {
                m_separator = value;
            }
        }


        /// <summary>
        /// Assigning the current value is a no-op and raises no event. On a change, the pending
        /// value is resynced, so any half-typed input is discarded, and then the error is cleared
        /// and ValueChanged fires before the repaint.
        /// </summary>
        public int Value
        {
            get
            {
                return m_value;

            }

            set
            {
                if (value != m_value)
                {
                    m_value = value;
                    m_editingValue = m_value;
                    ClearError();
                    if (this.ValueChanged != null) ValueChanged(this, new EventArgs());
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Clamps the pending value and commits it. For example, with Min 0 and Max 100, a pending
        /// 250 becomes 100 and a pending -5 becomes 0, and Value then raises ValueChanged only if
        /// the result differs from the committed value.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (m_editingValue > MaxValue)
            {
                m_editingValue = MaxValue;
            }
            else if (m_editingValue < MinValue)
            {
                m_editingValue = MinValue;
            }
            Value = m_editingValue;
        }

        /// <summary>
        /// Changing either bound does not re-clamp the current Value. The new bound applies at the
        /// next commit or button step.
        /// </summary>
        public int MaxValue
        {
            get
            {
                return m_maxValue;
            }

            set
            {
                m_maxValue = value;
            }
        }

        public int MinValue
        {
            get
            {
                return m_minValue;
            }

            set
            {
                m_minValue = value;
            }
        }



        /// <summary>
        /// Read-only, and it reflects the pending edit rather than Value, so typed digits appear
        /// before they are committed.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Localizable(false)]
        public override string Text
        {
            get
            {
                return m_editingValue.ToString();
            }
        }

        /// <summary>
        /// Always 0 and the full text length. When the control is focused, DrawText therefore
        /// highlights the whole text as a selection.
        /// </summary>
        [Localizable(false)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal int SelectionStart
        {
            get
            {
                return 0;
            }
        }

        [Localizable(false)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal int SelectionLength
        {
            get
            {
                return Text.Length;
            }
        }

        [Localizable(true)]
        public string ToolTipText
        {
            get
            {
                return m_toolTipText;
            }
            set
            {
                // Re-registers the tooltip only when the text actually changes.
                if (this.m_toolTipText != value)
                {
                    this.m_toolTipText = value;
                    this.m_info.SetToolTip(this, this.m_toolTipText);
                }
            }
        }

        #endregion

        #region Overridden methods

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // OnLostFocus also commits, so both may run. The second pass finds the pending value
            // equal to Value, so no second ValueChanged is raised.
            OnValidating(new System.ComponentModel.CancelEventArgs());
            Invalidate(ClientRectangle);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            OnValidating(new System.ComponentModel.CancelEventArgs());
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // Entering the control clears any error, so the "!" mark is replaced by the buttons on
            // the repaint.
            ClearError();
            Invalidate(ClientRectangle);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            m_firstInput = true;
        }

        /// <summary>
        /// Hover switches only between Normal and Highlighted. A pressed Up or Down state is left
        /// alone, so dragging off a held button keeps it pressed until OnMouseUp.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (m_buttons.Contains(e.Location))
            {
                Cursor = Cursors.Hand;
                if (m_buttonState == State.Normal)
                {
                    m_buttonState = State.Highlighted;
                    Invalidate();
                }
            }
            else
            {
                Cursor = Cursors.IBeam;
                if (m_buttonState == State.Highlighted)
                {
                    m_buttonState = State.Normal;
                    Invalidate();
                }
            }
            base.OnMouseMove(e);
        }

        /// <summary>
        /// Button presses count only when the pointer was already over the buttons, because
        /// OnMouseMove set Highlighted. Clicks elsewhere take focus, and a click on the buttons
        /// does not.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (m_buttonState == State.Highlighted)
            {
                RectangleF upButton = m_buttons;
                // The copy keeps the top edge and halves the height. With buttons at y 3 to 17,
                // the up half spans y 3 to 10 and everything else counts as down.
                upButton.Height /= 2;

                if (upButton.Contains(e.Location))
                {
                    m_buttonState = State.Up;
                    if (Value < MaxValue) Value += 1;
                }
                else
                {
                    m_buttonState = State.Down;
                    if (Value > MinValue) Value -= 1;
                }
                Invalidate();
                // The first step happens immediately, and the timer's first repeat follows after
                // the current interval, which is 300 ms after a release.
                m_add.Enabled = true;
            }
            else
            {
                Focus();
            }
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Releasing restores hover or normal depending on where the pointer is. It also stops the
        /// timer and resets the interval and tick count so the next press starts slowly again.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if ((m_buttonState == State.Down) || (m_buttonState == State.Up))
            {
                if (m_buttons.Contains(e.Location))
                {
                    m_buttonState = State.Highlighted;
                }
                else
                {
                    m_buttonState = State.Normal;
                }

                Invalidate();
                m_add.Enabled = false;
                m_add.Interval = 300;
                m_cycles = 0;
            }
            base.OnMouseUp(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
        }

        /// <summary>
        /// Draws the borders first and the text over the fill, then the button image or the error
        /// mark on top at the right edge.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.Border == BorderStyle.Fixed3D)
            {
                DrawInnerBorder(e);
                DrawOuterBorder(e);
            }

            Image buttonBitmap;
            switch (m_buttonState)
            {
                case State.Normal:
                    buttonBitmap = this.ApplyEnterpriseStyle ? Resources.NormalE : Resources.Normal;
                    break;
                case State.Highlighted:
                    buttonBitmap = this.ApplyEnterpriseStyle ? Resources.highlightedE : Resources.Highlighted;
                    break;
                case State.Up:
                    buttonBitmap = this.ApplyEnterpriseStyle ? Resources.upE : Resources.Up;
                    break;
                case State.Down:
                    buttonBitmap = this.ApplyEnterpriseStyle ? Resources.downE : Resources.Down;
                    break;
                default:
                    buttonBitmap = this.ApplyEnterpriseStyle ? Resources.downE : Resources.Down;
                    break;
            }

            DrawText(e.Graphics);

            if (this.Error)
            {
                //Draw Error Symbol
                StringFormat StringFormat = new StringFormat();
                StringFormat.Alignment = StringAlignment.Center;
                StringFormat.LineAlignment = StringAlignment.Center;
                Font symbol = new Font("Arial Black", 10.0f);
                // The "!" is centred on the point (Width-10, 9), over the yellow strip that
                // OnPaintBackground paints while Error is set.
                e.Graphics.DrawString("!", symbol, Brushes.WhiteSmoke,
                    this.Width - 10, 9, StringFormat);
            }
            else
            {
                e.Graphics.DrawImage(buttonBitmap, m_buttons);
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// With ApplyEnterpriseStyle set, only the base transparent background is drawn. Otherwise
        /// the chamfered path is filled, in WhiteSmoke when disabled.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);
            if (!this.ApplyEnterpriseStyle)
            {
                Brush brush;
                if (Enabled)
                {
                    brush = new SolidBrush(this.BackColor);
                }
                else
                {
                    brush = Brushes.WhiteSmoke;
                }

                GraphicsPath borderShape = GetPath();
                pevent.Graphics.FillPath(brush, borderShape);

                if (this.Error)
                {
                    GraphicsPath msgPath = new GraphicsPath();
                    Int32 w = this.Width;
                    Int32 h = this.Height;
                    // A strip from x w-19 to w-4 with a cut top-right corner, filled with a
                    // vertical yellow gradient and edged on its left by a darker line at x w-20.
                    Point[] msgPts = {
						new Point(w-19, 1),
						new Point(w-4, 1),
						new Point(w-4, 1), new Point(w-2, 3),
						new Point(w-2, 3), new Point(w-2, h-4),
						new Point(w-2, h-4), new Point(w-4, h-2),
						new Point(w-4, h-2), new Point(w-19, h-2),
						new Point(w-19, h-2), new Point(w-19, 1),
					};
                    brush = new LinearGradientBrush(
                        new Point(w - 19, 1), new Point(w - 19, h - 2),
                        Color.FromArgb(255, 204, 1),
                        Color.FromArgb(175, 139, 1));
                    pevent.Graphics.DrawLine(new Pen(Color.FromArgb(151, 121, 0)),
                        new Point(w - 20, h - 2), new Point(w - 20, 1));
                    msgPath.AddLines(msgPts);
                    pevent.Graphics.FillPath(brush, msgPath);
                }
            }
        }

        /// <summary>
        /// Builds the octagon used for the fill: inset 1 px, with 2 px chamfers at each corner,
        /// matching the lines drawn by DrawInnerBorder.
        /// </summary>
        private GraphicsPath GetPath()
        {
            Int32 w = this.Width;
            Int32 h = this.Height;
            Point[] borderPts = {
				new Point(3, 1), new Point(w - 4, 1),
				new Point(w - 4, 1), new Point(w - 2, 3),
				new Point(w - 2, 3), new Point(w - 2, h - 4),
				new Point(w - 2, h - 4), new Point(w - 4, h - 2),
				new Point(w - 4, h - 2), new Point(3, h - 2),
				new Point(3, h - 2), new Point(1, h - 4),
				new Point(1, h - 4), new Point(1, 3),
				new Point(1, 3), new Point(3 , 1)
			};
            GraphicsPath borderShape = new GraphicsPath();
            borderShape.AddLines(borderPts);
            return borderShape;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // The D0 to D9 key codes equal the character codes '0' to '9', so the top-row digits
            // pass this test and are left to the base class.
            if (char.IsDigit((char)keyData))
            {
                return base.IsInputKey(keyData);
            }

            // Up, Down and Subtract are claimed so they reach OnKeyDown instead of moving focus. A
            // key with modifier bits set does not match these cases.
            switch (keyData)
            {
                case Keys.Up:
                case Keys.Down:
                    return true;
            }
            if (keyData == Keys.Subtract)
            {
                return true;
            }
            return false;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Both the window region and the button position depend on the size, so they are
            // rebuilt here.
            CreateRegion();
            m_buttons.Location = new PointF(this.Width - 17, 3);
        }

        /// <summary>
        /// Keys change only the pending value, and nothing here is clamped. For example, Up past
        /// MaxValue is held until Return or leaving commits it, at which point it is clamped.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Back:
                    // Backspace drops the last digit of the pending edit. For example, 123 becomes
                    // 12.
                    m_editingValue = m_editingValue / 10;
                    break;

                case Keys.Return:
                    OnValidating(new System.ComponentModel.CancelEventArgs());
                    break;

                case Keys.Up:
                    m_editingValue = m_editingValue + 1;
                    break;

                case Keys.Down:
                    m_editingValue = m_editingValue - 1;
                    break;

                case Keys.Delete:
                    m_editingValue = 0;
                    break;

                // A nonzero value flips its sign. On 0 the flag is toggled instead, so OnKeyPress
                // can make the next digit negative.
                case Keys.Subtract:
                    if (m_editingValue != 0)
                    {
                        m_editingValue *= -1;
                    }
                    else
                    {
                        m_hasNegativeZero = !m_hasNegativeZero;
                    }
                    break;

                case Keys.Right:
                    break;

            }
            Invalidate();
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Appends a digit to the pending value. For example, 12 followed by 3 gives 123, and -12
        /// followed by 3 gives -120-3 = -123. With the negative-zero flag set, 0 followed by 5
        /// gives (0+5)×-1 = -5.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {

            if (char.IsNumber(e.KeyChar))
            {

                if (m_firstInput)
                {
                    m_editingValue = 0;
                }

                int negative = m_hasNegativeZero ? -1 : 1;

                int value;
                // Subtracting 48, the code of '0', turns '0' to '9' into 0 to 9.
                int input = e.KeyChar - 48;

                if (m_editingValue >= 0)
                {
                    value = (m_editingValue * 10 + input) * negative;
                }
                else
                {
                    value = (m_editingValue * 10) - input;
                }


                // A result above the maximum restarts from the typed digit alone. For example,
                // with Max 100, a pending 12 followed by 3 gives 3 instead of 123. Values below
                // MinValue are left for the commit to clamp.
                if (value > m_maxValue)
                {
                    value = input;
                }

                m_editingValue = value;
                m_hasNegativeZero = false;
                m_firstInput = false;
                Invalidate();
            }
            base.OnKeyPress(e);
        }

        #endregion

        #region Drawing methods

        /// <summary>
        /// While focused, the selection covers the whole text, so the highlight is drawn across the
        /// visible prefix and that prefix is drawn in HighlightText. The pieces before and after it
        /// are then empty. When unfocused, the full Text is drawn in the fore colour, or in gray
        /// when disabled.
        /// </summary>
        private void DrawText(Graphics g)
        {
            string displayedText = DecideVisibleText(g);

            if (SelectionLength > 0 && Focused)
            {
                float start, end;
                // Limits the highlight to the visible prefix. For example, with a text of 6
                // characters of which 4 are visible, shownLength is 4.
                int shownLength = Math.Min(SelectionLength, displayedText.Length - SelectionStart);

                SizeF firstsize = GetTextSize(g, displayedText.Substring(0, SelectionStart),
                    this.Font, this.Size);
                start = firstsize.Width + 4;
                end = GetTextSize(g, displayedText.Substring(0,
                           SelectionStart + shownLength), this.Font, this.Size).Width + 4;
                float height = Font.Height;

                g.FillRectangle(SystemBrushes.Highlight, start, 3, end - start + 1, Font.Height);

                g.DrawString(displayedText.Substring(0, SelectionStart), Font,
                    new SolidBrush(m_foreColor), 2.0F, 3.0F);

                g.DrawString(displayedText.Substring(SelectionStart, shownLength), Font,
                    SystemBrushes.HighlightText, start - 2.0F, 3.0F);

                g.DrawString(displayedText.Substring(SelectionStart + shownLength,
                    (displayedText.Length) - (SelectionStart + shownLength)), Font,
                    SystemBrushes.ControlText, end - 2.0F, 3.0F);
            }

            else
            {
                g.DrawString(Text, Font,
                    this.Enabled ? new SolidBrush(m_foreColor) : SystemBrushes.GrayText, 2.0F, 3.0F);
            }
        }



        /// <summary>
        /// Returns the full text when its measured width plus 4 fits within Width-4. Otherwise it
        /// starts from an estimate, capped at the text length, and lets SearchPointedChar pick the
        /// prefix length.
        /// </summary>
        private string DecideVisibleText(Graphics g)
        {

            int textLength = GetTextSize(g, Text, Font, Size).Width + 4;
            if (textLength > Width - 4)
            {
                // For example, with Width 50, a measured text of 60 px and 8 characters, the ratio
                // gives 83, so the estimate becomes the full 8.
                int hw = Math.Min((int)((float)(Width * 100) / textLength), Text.Length);
                int pointedChar = SearchPointedChar(hw, Width);

                return Text.Substring(0, pointedChar);
            }

            else
            {
                return Text;
            }
        }

        /// <summary>
        /// Finds a character count whose prefix width lies around the pixel position MouseCursor.
        /// It searches forward from x when the x-character prefix ends left of that position, and
        /// backward otherwise.
        /// </summary>
        private int SearchPointedChar(int x, int MouseCursor)
        {
            string s1;
            s1 = Text.Substring(0, x);
            if (MouseCursor > GetTextSize(CreateGraphics(), s1, Font, Size).Width + 4)
            {

                for (int j = (x + 1); j < Text.Length; j++)
                {
                    s1 = Text.Substring(0, j);
                    if (MouseCursor <= GetTextSize(CreateGraphics(), s1, Font, Size).Width + 3)
                    {
                        return j - 1;
                    }

                }
                return Text.Length;
            }

            // Returns j+1 for the longest shorter prefix whose width plus 3 is within the
            // position. For example, if 5 characters fit, it returns 6.
            for (int j = x - 1; j >= 0; j--)
            {
                s1 = Text.Substring(0, j);
                if (MouseCursor >= GetTextSize(CreateGraphics(), s1, Font, Size).Width + 3)
                {
                    return j + 1;
                }
            }
            return 0;
        }


        /// <summary>
        /// Measures the tight bounds of the whole string with a single character range, inside a
        /// layout box of the given size, rounded to whole pixels.
        /// </summary>
        protected Size GetTextSize(Graphics graphics, string text,
            Font font, Size size)
        {
            if (text.Length == 0)
            {
                // An empty string returns a zero size before any range is built, so empty prefixes
                // from the search loops measure as 0 wide.
                return Size.Empty;
            }

            StringFormat format = new StringFormat();
            format.FormatFlags = StringFormatFlags.FitBlackBox | StringFormatFlags.MeasureTrailingSpaces;
            RectangleF textLayout = new RectangleF(0, 0, size.Width, size.Height);
            CharacterRange[] ranges = new CharacterRange[] { new CharacterRange(0, text.Length) };
            Region[] regions = new Region[1];
            format.SetMeasurableCharacterRanges(ranges);
            regions = graphics.MeasureCharacterRanges(text, font, textLayout, format);
            Rectangle bounds = Rectangle.Round(regions[0].GetBounds(graphics));
            return new Size(bounds.Width, bounds.Height);
        }

        /// <summary>
        /// Traces the same chamfered octagon as GetPath, using FocusedBorderColor while focused and
        /// BorderColor otherwise.
        /// </summary>
        private void DrawInnerBorder(PaintEventArgs e)
        {
            int w = this.Width;
            int h = this.Height;
            Pen p = this.Focused ? new Pen(FocusedBorderColor) : new Pen(BorderColor);
            e.Graphics.DrawLine(p, 3, 1, w - 4, 1);
            e.Graphics.DrawLine(p, 3, h - 2, w - 4, h - 2);
            e.Graphics.DrawLine(p, 1, 3, 1, h - 4);
            e.Graphics.DrawLine(p, w - 2, 3, w - 2, h - 4);
            e.Graphics.DrawLine(p, 3, 1, 1, 3);
            e.Graphics.DrawLine(p, w - 4, 1, w - 2, 3);
            e.Graphics.DrawLine(p, 3, h - 2, 1, h - 4);
            e.Graphics.DrawLine(p, w - 4, h - 2, w - 2, h - 4);
            p.Dispose();
        }

        /// <summary>
        /// Draws a translucent white glow just outside the inner border. The gradient runs
        /// vertically from alpha 10 at the top to alpha 80 at the bottom.
        /// </summary>
        private void DrawOuterBorder(PaintEventArgs e)
        {
            int w = this.Width;
            int h = this.Height;
            Brush oglowB = new LinearGradientBrush(ClientRectangle,
                Color.FromArgb(10, Color.White), Color.FromArgb(80, Color.White), 90.0f);
            Pen oglowP = new Pen(oglowB);
            e.Graphics.DrawLine(oglowP, 2, 0, 0, 2);
            e.Graphics.DrawLine(oglowP, 2, 1, 1, 2);

            e.Graphics.DrawLine(oglowP, w - 3, 0, w - 1, 2);
            e.Graphics.DrawLine(oglowP, w - 3, 1, w - 2, 2);

            e.Graphics.DrawLine(oglowP, 2, h - 1, 0, h - 3);
            e.Graphics.DrawLine(oglowP, 3, h - 1, 0, h - 4);

            e.Graphics.DrawLine(oglowP, w - 3, h - 1, w - 1, h - 3);
            e.Graphics.DrawLine(oglowP, w - 3, h - 2, w - 2, h - 3);

            e.Graphics.DrawLine(oglowP, 2, 0, w - 3, 0);
            e.Graphics.DrawLine(oglowP, 4, h - 1, w - 4, h - 1);
            e.Graphics.DrawLine(oglowP, 0, 2, 0, h - 5);
            e.Graphics.DrawLine(oglowP, w - 1, 2, w - 1, h - 4);

            oglowP.Dispose();
            oglowB.Dispose();
        }

        /// <summary>
        /// Clips the control window to an octagon with corner cuts of 2 to 3 px, so the corners are
        /// neither painted nor hit-tested. The points use w and h because region edges lie one
        /// pixel past the last painted column and row.
        /// </summary>
        private void CreateRegion()
        {
            int w = this.Width;
            int h = this.Height;
            Point[] borderPts = {
				new Point(2, 0), new Point(0, 2),
				new Point(0, h - 3), new Point(3, h),
				new Point( w - 3, h), new Point(w , h - 3),
				new Point(w, 2), new Point(w - 2 , 0)
			};
            GraphicsPath borderShape = new GraphicsPath();
            borderShape.AddLines(borderPts);
            this.Region = new Region(borderShape);
        }
        #endregion
    }
}
