/*
 * Holds a TimeSpan plus a null flag and draws the time as text built from a format pattern, beside
 * an optional check box and two stacked step buttons. The pattern is read in two ways. Format
 * turns it into a TimeSpan custom format for the text, and MaskTemplate turns it into an
 * InputTemplate whose group numbers (0 hours, 1 minutes, 2 seconds) tie each text position to a
 * field. The chosen field is the shared group index: clicks, Left/Right and typed digits move it,
 * Step and SetField change that field, and OnPaint highlights it. Step, SetField and the Text
 * setter all finish through the Value setter, which clears the null flag and the error and raises
 * TextChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZBCommonControls
{
    /// <summary>
    /// A time value (TimeSpan) edited field by field: the text is laid out by an InputTemplate made
    /// from the format (hours, minutes, seconds are groups, the rest mask characters). A click
    /// chooses the field; Up/Down and the step buttons change it (wrapping within the day), Left/Right
    /// move between fields, digits type it. When IsNullable, a check box in front switches the value
    /// off (IsNull) and on; Delete switches it off too.
    /// </summary>
    public class DateUpDown : ToolTipControl
    {
        /// <summary>
        /// Width in pixels of the step button column.
        /// </summary>
        private const int ButtonWidth = 15;
        /// <summary>
        /// Side in pixels of the nullable check box.
        /// </summary>
        private const int CheckSize = 13;

        /// <summary>
        /// Kept while IsNull is set, so switching the check box back on restores the previous time.
        /// </summary>
        private TimeSpan value = TimeSpan.Zero;
        private DataType defaultDataType = DataType.Time;
        private BorderStyle border = BorderStyle.Fixed3D;
        private bool isNull;
        private bool isNullable;
        private bool hideWhenDisabled;
        private string notNullFormat;
        private string nullValueString;
        /// <summary>
        /// Rebuilt in place by MaskTemplate. templateFormat holds the pattern it was last built
        /// from and is null before the first build.
        /// </summary>
        private readonly InputTemplate template = new InputTemplate();
        private string templateFormat;
        /// <summary>
        /// The chosen field as a template group number: 0 hours, 1 minutes, 2 seconds.
        /// </summary>
        private int group;
        /// <summary>
        /// Digits typed into the chosen field so far, either 0 or 1; clicks, navigation keys and
        /// focus reset it.
        /// </summary>
        private int typedDigits;
        /// <summary>
        /// +1 while the up button is held, -1 for down, 0 otherwise; while it is non-zero the
        /// buttons paint with the Click style.
        /// </summary>
        private int stepping;
        private bool overButtons;
        /// <summary>
        /// Repeats Step while a step button is held: the first tick comes after 300 ms, then every
        /// 60 ms.
        /// </summary>
        private readonly Timer repeat;
        private readonly UpDownStyle styleNormal;
        private readonly UpDownStyle styleFocused;
        private readonly UpDownStyle styleDisabled;
        private readonly UpDownStyle styleError;
        private readonly ButtonStyle styleButtonsNormal;
        private readonly ButtonStyle styleButtonsOver;
        private readonly ButtonStyle styleButtonsClick;
        private readonly ButtonStyle styleButtonsDisabled;

        public DateUpDown()
        {
            SetStyle(ControlStyles.Selectable, true);
            this.styleNormal = Watch(new UpDownStyle());
            this.styleFocused = Watch(new UpDownStyle());
            this.styleFocused.BorderColor = Color.Orange;
            this.styleDisabled = Watch(new UpDownStyle());
            this.styleDisabled.GradientInfo.Color1 = Color.WhiteSmoke;
            this.styleDisabled.TextColor = Color.Gray;
            this.styleError = Watch(new UpDownStyle());
            this.styleError.BorderColor = Color.Red;
            // A border width of 0 means PaintStepButton draws no border around the step buttons.
            this.styleButtonsNormal = Watch(new ButtonStyle(Color.Gray, 0, new GradientInfo(GradientStyle.Vertical, Color.FromArgb(192, 212, 247), Color.White, 90), Color.Black));
            this.styleButtonsOver = Watch(new ButtonStyle(Color.Gray, 0, new GradientInfo(GradientStyle.Vertical, Color.White, Color.FromArgb(192, 212, 247), 90), Color.Black));
            this.styleButtonsClick = Watch(new ButtonStyle(Color.Gray, 0, new GradientInfo(GradientStyle.Vertical, Color.FromArgb(213, 228, 255), Color.White, 90), Color.Black));
            this.styleButtonsDisabled = Watch(new ButtonStyle(Color.Gray, 0, new GradientInfo(GradientStyle.Solid, Color.White, Color.White, 90), Color.Gray));
            this.repeat = new Timer();
            this.repeat.Interval = 300;
            this.repeat.Tick += new EventHandler(this.Repeat_Tick);
            this.Size = new Size(80, 20);
        }

        /// <summary>
        /// Generic so each field keeps its declared type; the constraint means UpDownStyle is a
        /// ButtonStyle.
        /// </summary>
        private T Watch<T>(T style) where T : ButtonStyle
        {
            style.Changed += delegate(string member) { Invalidate(); };
            return style;
        }

        /// <summary>The time shown. Setting it also turns IsNull off.</summary>
        public TimeSpan Value
        {
            get { return this.value; }
            set
            {
                // Assigning always clears the null state and the error and repaints, even when the
                // time is unchanged.
                this.value = value;
                this.isNull = false;
                ClearError();
                Invalidate();
                OnTextChanged(EventArgs.Empty);
            }
        }

        /// <summary>The kind of value edited. Time and Date both edit a TimeSpan here.</summary>
        [DefaultValue(DataType.Time)]
        public DataType DefaultDataType
        {
            get { return this.defaultDataType; }
            set { this.defaultDataType = value; Invalidate(); }
        }

        /// <summary>None draws no border; FixedSingle and Fixed3D draw the style's border.</summary>
        [DefaultValue(BorderStyle.Fixed3D)]
        public BorderStyle Border
        {
            get { return this.border; }
            set { this.border = value; Invalidate(); }
        }

        /// <summary>True when the control holds no value. Setting it keeps Value for when it is switched on again.</summary>
        [DefaultValue(false)]
        public bool IsNull
        {
            get { return this.isNull; }
            set
            {
                // TextChanged is raised because Text switches between the formatted time and
                // NullValueString.
                this.isNull = value;
                Invalidate();
                OnTextChanged(EventArgs.Empty);
            }
        }

        /// <summary>Whether the user may switch the value off (check box in front, Delete key).</summary>
        [DefaultValue(false)]
        public bool IsNullable
        {
            get { return this.isNullable; }
            set { this.isNullable = value; Invalidate(); }
        }

        [DefaultValue(false)]
        public bool HideWhenDisabled
        {
            get { return this.hideWhenDisabled; }
            set { this.hideWhenDisabled = value; Invalidate(); }
        }

        /// <summary>Format of the value, with h, m and s for hours, minutes and seconds; null or "" means "hh:mm".</summary>
        [DefaultValue(null)]
        public string NotNullFormat
        {
            get { return this.notNullFormat; }
            set { this.notNullFormat = value; Invalidate(); }
        }

        /// <summary>Text shown while IsNull ("" when null).</summary>
        [DefaultValue(null)]
        public string NullValueString
        {
            get { return this.nullValueString; }
            set { this.nullValueString = value; Invalidate(); }
        }

        /// <summary>The value as shown (e.g. "08:30"), or NullValueString while IsNull. Setting parses a time.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            get
            {
                if (this.isNull)
                {
                    return this.nullValueString ?? string.Empty;
                }
                return Format(this.value);
            }
            set
            {
                TimeSpan parsed;
                // Text that TimeSpan.TryParse rejects is ignored. Example: "08:30" sets 8 h 30
                // min, while "abc" changes nothing. Parsed days or milliseconds stay in Value, but
                // the text shows only hours, minutes and seconds.
                if (TimeSpan.TryParse(value, out parsed))
                {
                    this.Value = parsed;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UpDownStyle StyleNormal
        {
            get { return this.styleNormal; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UpDownStyle StyleFocused
        {
            get { return this.styleFocused; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UpDownStyle StyleDisabled
        {
            get { return this.styleDisabled; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UpDownStyle StyleError
        {
            get { return this.styleError; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonStyle StyleButtonsNormal
        {
            get { return this.styleButtonsNormal; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonStyle StyleButtonsOver
        {
            get { return this.styleButtonsOver; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonStyle StyleButtonsClick
        {
            get { return this.styleButtonsClick; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonStyle StyleButtonsDisabled
        {
            get { return this.styleButtonsDisabled; }
        }

        private string FormatPattern
        {
            // Every format-dependent step reads the pattern through here, so null and "" behave
            // the same.
            get { return string.IsNullOrEmpty(this.notNullFormat) ? "hh:mm" : this.notNullFormat; }
        }

        private static string Format(TimeSpan time, string pattern)
        {
            // TimeSpan formats take literal characters only when escaped.
            System.Text.StringBuilder escaped = new System.Text.StringBuilder();
            foreach (char c in pattern)
            {
                // Only h, m and s pass through as specifiers; H becomes h, and every other
                // character, including M and S, is escaped. Example: "hh:mm" becomes hh\:mm, which
                // formats 8 h 30 min as "08:30".
                if (c == 'h' || c == 'H' || c == 'm' || c == 's')
                {
                    escaped.Append(c == 'H' ? 'h' : c);
                }
                else
                {
                    escaped.Append('\\').Append(c);
                }
            }
            // Days and milliseconds are dropped so only the time within the day is shown. Example:
            // 1 day 2 h 5 min with "hh:mm" shows "02:05".
            TimeSpan inDay = new TimeSpan(time.Hours, time.Minutes, time.Seconds);
            return inDay.ToString(escaped.ToString());
        }

        private string Format(TimeSpan time)
        {
            return Format(time, this.FormatPattern);
        }

        /// <summary>
        /// The InputTemplate of the current format: one position per character, hours in group 0,
        /// minutes in 1, seconds in 2, every other character a mask character.
        /// </summary>
        private InputTemplate MaskTemplate()
        {
            string pattern = this.FormatPattern;
            // The template is rebuilt only when the pattern differs from the one it was built
            // from. One Add per character keeps text position i and template position i together.
            if (pattern != this.templateFormat)
            {
                this.template.Clear();
                foreach (char c in pattern)
                {
                    switch (c)
                    {
                        case 'h':
                        case 'H':
                            this.template.Add(this.defaultDataType, 0);
                            break;
                        case 'm':
                            this.template.Add(this.defaultDataType, 1);
                            break;
                        case 's':
                            this.template.Add(this.defaultDataType, 2);
                            break;
                        default:
                            this.template.Add(DataType.MaskChar);
                            break;
                    }
                }
                this.templateFormat = pattern;
                // A chosen field that the new pattern lacks falls back to group 0.
                if (this.template.FindStart(this.group) == -1)
                {
                    this.group = 0;
                }
            }
            return this.template;
        }

        private int GroupCount()
        {
            InputTemplate t = MaskTemplate();
            int count = 0;
            // Counts groups 0, 1, 2 and so on until FindStart reports -1; "hh:mm" gives 2. The
            // result is at least 1, so GroupCount() - 1 is never negative.
            while (t.FindStart(count) != -1)
            {
                count++;
            }
            return Math.Max(1, count);
        }

        /// <summary>Adds delta units to one field (0 hours, 1 minutes, 2 seconds), wrapping within the day.</summary>
        private void Step(int field, int delta)
        {
            int h = this.value.Hours;
            int m = this.value.Minutes;
            int s = this.value.Seconds;
            switch (field)
            {
                // C# % keeps the sign of the left operand, so adding the modulus and taking %
                // again wraps negative values. Example: hours 0 with delta -1 gives (-1 % 24 + 24)
                // % 24 = 23. Each field wraps on its own: minutes 59 + 1 gives 0 and the hours
                // stay unchanged.
                case 0: h = ((h + delta) % 24 + 24) % 24; break;
                case 1: m = ((m + delta) % 60 + 60) % 60; break;
                default: s = ((s + delta) % 60 + 60) % 60; break;
            }
            this.Value = new TimeSpan(h, m, s);
        }

        private void SetField(int field, int number)
        {
            int h = this.value.Hours;
            int m = this.value.Minutes;
            int s = this.value.Seconds;
            switch (field)
            {
                // Each field is clamped to its maximum and the others are kept. Example: typing 3
                // then 7 into hours yields 37, which is stored as 23.
                case 0: h = Math.Min(23, number); break;
                case 1: m = Math.Min(59, number); break;
                default: s = Math.Min(59, number); break;
            }
            this.Value = new TimeSpan(h, m, s);
        }

        private int FieldValue(int field)
        {
            switch (field)
            {
                case 0: return this.value.Hours;
                case 1: return this.value.Minutes;
                default: return this.value.Seconds;
            }
        }

        private UpDownStyle CurrentStyle()
        {
            // Checked in priority order: disabled, then error, then focused, then normal.
            if (!this.Enabled)
            {
                return this.styleDisabled;
            }
            if (this.HasError)
            {
                return this.styleError;
            }
            return this.Focused ? this.styleFocused : this.styleNormal;
        }

        private Rectangle ButtonsRectangle()
        {
            UpDownStyle style = CurrentStyle();
            // With inner buttons the column sits inside the border. Example: an 80x20 control with
            // border 1 gives inset 2 and buttons at (63, 2), 15 wide and 16 high. Without inner
            // buttons they sit at (65, 0), 15 wide and 20 high.
            int inset = style.DrawInnerButtons ? Math.Max(1, style.BorderWidth) + 1 : 0;
            return new Rectangle(this.Width - ButtonWidth - inset, inset, ButtonWidth, Math.Max(2, this.Height - 2 * inset));
        }

        private Rectangle CheckRectangle()
        {
            // The check box is vertically centred, 3 pixels from the left edge; a height of 20
            // puts it at Y 3.
            return new Rectangle(3, (this.Height - CheckSize) / 2, CheckSize, CheckSize);
        }

        private Rectangle TextRectangle()
        {
            // With the check box shown, the text starts at 3 + 13 + 2 = 18; otherwise it starts at
            // 3. It ends at the button column.
            int left = this.isNullable ? CheckRectangle().Right + 2 : 3;
            return new Rectangle(left, 0, Math.Max(0, ButtonsRectangle().X - left), this.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            UpDownStyle style = CurrentStyle();
            Rectangle bounds = this.ClientRectangle;
            Rectangle buttons = ButtonsRectangle();
            // With inner buttons the box covers the whole control and the buttons are drawn over
            // it. Otherwise the box stops one pixel before the buttons.
            Rectangle box = style.DrawInnerButtons ? bounds : new Rectangle(0, 0, Math.Max(0, buttons.X - 1), this.Height);
            // Border None paints the box with border width 0.
            PaintBox(g, box, style.GradientInfo, style.BorderColor, this.border == BorderStyle.None ? 0 : style.BorderWidth);

            // Both step buttons share one style, chosen in this order: disabled, held, hovered,
            // normal.
            ButtonStyle buttonStyle = !this.Enabled ? this.styleButtonsDisabled
                : this.stepping != 0 ? this.styleButtonsClick
                : this.overButtons ? this.styleButtonsOver
                : this.styleButtonsNormal;
            // The up half gets the rounded-down half of the height. Example: height 17 gives 8
            // pixels up and 9 down.
            Rectangle up = new Rectangle(buttons.X, buttons.Y, buttons.Width, buttons.Height / 2);
            Rectangle down = new Rectangle(buttons.X, up.Bottom, buttons.Width, buttons.Height - up.Height);
            PaintStepButton(g, up, buttonStyle, true);
            PaintStepButton(g, down, buttonStyle, false);

            if (this.isNullable)
            {
                // Checked means the control holds a value; a disabled control draws the box
                // inactive.
                ControlPaint.DrawCheckBox(g, CheckRectangle(), (this.isNull ? ButtonState.Normal : ButtonState.Checked) | ButtonState.Flat | (this.Enabled ? 0 : ButtonState.Inactive));
            }

            // With HideWhenDisabled set, a disabled control draws no text, but the box, buttons
            // and check box are still drawn.
            if (this.Enabled || !this.hideWhenDisabled)
            {
                Font font = style.Font ?? this.Font;
                Rectangle textArea = TextRectangle();
                string text = this.Text;
                TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPadding;
                // The chosen field is drawn in two passes around the normal text. First a
                // highlight is filled between the widths of the text before the field and through
                // its end; then the field's characters are drawn again in HighlightText on top.
                // Both measuring and drawing use NoPadding so the pixel positions agree. Template
                // positions are used as text indexes, and the Math.Min calls bound them to the
                // text length.
                if (this.Focused && !this.isNull)
                {
                    InputTemplate t = MaskTemplate();
                    int start = t.FindStart(this.group);
                    if (start >= 0)
                    {
                        int length = t.FindLength(start, this.group);
                        int x0 = textArea.X + TextWidth(g, text.Substring(0, start), font);
                        int x1 = textArea.X + TextWidth(g, text.Substring(0, Math.Min(text.Length, start + length)), font);
                        int h = font.Height;
                        // The highlight is centred vertically, one font height tall.
                        g.FillRectangle(SystemBrushes.Highlight, x0, (this.Height - h) / 2, x1 - x0, h);
                    }
                }
                // The null text is drawn in grey whatever the style's text colour.
                TextRenderer.DrawText(g, text, font, textArea, this.isNull ? Color.Gray : style.TextColor, flags);
                if (this.Focused && !this.isNull)
                {
                    InputTemplate t = MaskTemplate();
                    int start = t.FindStart(this.group);
                    if (start >= 0)
                    {
                        int length = t.FindLength(start, this.group);
                        int x0 = textArea.X + TextWidth(g, text.Substring(0, start), font);
                        // Drawn from the same x0 as the highlight, so the field's characters cover
                        // their normal rendering exactly.
                        TextRenderer.DrawText(g, text.Substring(start, Math.Min(length, text.Length - start)), font, new Point(x0, textArea.Y + (this.Height - font.Height) / 2), SystemColors.HighlightText, TextFormatFlags.NoPadding);
                    }
                }
            }
            base.OnPaint(e);
        }

        private void PaintStepButton(Graphics g, Rectangle r, ButtonStyle style, bool up)
        {
            // The button face is filled through GradientPainter over a plain rectangular path.
            using (System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath())
            {
                path.AddRectangle(r);
                GradientPainter.Fill(g, r, path, style.GradientInfo);
            }
            // A border is drawn only when the width is positive; the four default button styles
            // use 0.
            if (style.BorderWidth > 0)
            {
                using (Pen pen = new Pen(style.BorderColor, style.BorderWidth))
                {
                    // Width and height minus 1 keep the pen's outline inside r.
                    g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
                }
            }
            Point c = new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
            // Each arrow is a triangle 7 pixels wide and 3 high around the button's centre,
            // pointing up or down.
            Point[] arrow = up
                ? new Point[] { new Point(c.X - 3, c.Y + 1), new Point(c.X + 3, c.Y + 1), new Point(c.X, c.Y - 2) }
                : new Point[] { new Point(c.X - 3, c.Y - 1), new Point(c.X + 3, c.Y - 1), new Point(c.X, c.Y + 2) };
            using (Brush brush = new SolidBrush(style.TextColor))
            {
                g.FillPolygon(brush, arrow);
            }
        }

        private static int TextWidth(Graphics g, string text, Font font)
        {
            // An empty string measures 0 without calling TextRenderer.
            if (text.Length == 0)
            {
                return 0;
            }
            // The unbounded size keeps the measured text from wrapping.
            return TextRenderer.MeasureText(g, text, font, new Size(int.MaxValue, int.MaxValue), TextFormatFlags.NoPadding).Width;
        }

        /// <summary>The field (group) under a character position of the text: a mask position gives the field before it.</summary>
        private int GroupAt(int position)
        {
            InputTemplate t = MaskTemplate();
            // Walks left from the clicked position to the nearest field position, skipping
            // positions past the pattern's end. Example with "hh:mm": position 2 (the colon) falls
            // back to position 1, group 0; position 4 gives group 1. If nothing is found the
            // result is 0.
            for (int i = position; i >= 0; i--)
            {
                if (i < this.FormatPattern.Length && t.SelectedType(i) != DataType.MaskChar)
                {
                    return t.SelectedGroup(i);
                }
            }
            return 0;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only a left press on an enabled control does anything beyond the base.
            if (e.Button != MouseButtons.Left || !this.Enabled)
            {
                return;
            }
            Focus();
            // Any left press restarts digit entry.
            this.typedDigits = 0;
            // Hit tests run in order: check box, then step buttons, then text.
            if (this.isNullable && CheckRectangle().Contains(e.Location))
            {
                this.IsNull = !this.isNull;
                return;
            }
            Rectangle buttons = ButtonsRectangle();
            if (buttons.Contains(e.Location))
            {
                // The upper half steps up and the lower half down. The first step happens at once,
                // and the timer repeats it after 300 ms.
                this.stepping = e.Y < buttons.Y + buttons.Height / 2 ? 1 : -1;
                Step(this.group, this.stepping);
                this.repeat.Interval = 300;
                this.repeat.Start();
                return;
            }
            Rectangle textArea = TextRectangle();
            string text = this.Text;
            using (Graphics g = CreateGraphics())
            {
                // Finds the first character whose right edge lies past the click: prefix widths
                // grow with i, so the first prefix wider than the click's x marks character i - 1.
                // A click right of all text keeps the last character; empty text gives -1, which
                // is clamped to 0.
                int position = text.Length - 1;
                for (int i = 1; i <= text.Length; i++)
                {
                    if (textArea.X + TextWidth(g, text.Substring(0, i), this.CurrentStyle().Font ?? this.Font) > e.X)
                    {
                        position = i - 1;
                        break;
                    }
                }
                this.group = GroupAt(Math.Max(0, position));
            }
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Any release stops repeating and restores the step buttons' unpressed look.
            this.repeat.Stop();
            this.stepping = 0;
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            bool over = ButtonsRectangle().Contains(e.Location);
            if (over != this.overButtons)
            {
                this.overButtons = over;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.overButtons = false;
            Invalidate();
        }

        private void Repeat_Tick(object sender, EventArgs e)
        {
            // A tick that arrives after the release stops the timer without stepping.
            if (this.stepping == 0)
            {
                this.repeat.Stop();
                return;
            }
            // The first tick comes after 300 ms; shortening the interval here makes every later
            // step 60 ms apart.
            this.repeat.Interval = 60;
            Step(this.group, this.stepping);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Claiming the arrow keys as input keys makes them reach OnKeyDown instead of being
            // used for focus navigation; masking with KeyCode includes them with modifiers too.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || !this.Enabled)
            {
                return;
            }
            switch (e.KeyCode)
            {
                case Keys.Up:
                    Step(this.group, 1);
                    break;
                case Keys.Down:
                    Step(this.group, -1);
                    break;
                case Keys.Left:
                    // Left and Right clamp without wrapping. Example with "hh:mm": Right from
                    // minutes stays on minutes.
                    this.group = Math.Max(0, this.group - 1);
                    break;
                case Keys.Right:
                    this.group = Math.Min(GroupCount() - 1, this.group + 1);
                    break;
                case Keys.Delete:
                    // Delete switches the value off only when IsNullable, but the key is marked
                    // handled either way.
                    if (this.isNullable)
                    {
                        this.IsNull = true;
                    }
                    break;
                default:
                    // Other keys stay unhandled and leave typedDigits as it is.
                    return;
            }
            this.typedDigits = 0;
            e.Handled = true;
            Invalidate();
        }

        /// <summary>
        /// Digits type the chosen field: the first replaces it, the second is appended, and the
        /// field after it is chosen next.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || !this.Enabled || !char.IsDigit(e.KeyChar))
            {
                return;
            }
            int digit = e.KeyChar - '0';
            // A fresh start, or a null value, replaces the field with the single digit; SetField
            // goes through Value, which also clears IsNull. A second digit is appended to the
            // field's current value, clamped, and the next field is chosen. Example: typing 4 then
            // 5 into minutes gives 4, then 45, then moves to seconds if the pattern has them.
            if (this.typedDigits == 0 || this.isNull)
            {
                SetField(this.group, digit);
                this.typedDigits = 1;
            }
            else
            {
                SetField(this.group, FieldValue(this.group) * 10 + digit);
                this.typedDigits = 0;
                this.group = Math.Min(GroupCount() - 1, this.group + 1);
            }
            e.Handled = true;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // Gaining focus restarts digit entry.
            this.typedDigits = 0;
            Invalidate();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // Losing focus mid-hold stops the repeat and clears the held state, so the step
            // buttons go back to their unpressed look.
            this.repeat.Stop();
            this.stepping = 0;
            Invalidate();
            base.OnLostFocus(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The repeat timer belongs to this control and is disposed with it.
                this.repeat.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
