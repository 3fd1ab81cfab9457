/*
 * Edits one date in a box it paints itself, with an optional null check box and a drop-down
 * MonthGrid inside a PopupHost. Some keys act at once: Up/Down step a day, F4 or Alt+Down opens
 * the calendar, and Delete nulls a nullable picker. Printable keys instead collect in typed, which
 * is drawn in place of the date until ApplyTyped pushes it through Text on Enter, on focus loss or
 * when the calendar opens. Every date change goes through the Value setter, which enforces
 * MinDate..MaxDate, drops pending text, clears the error mark, repaints and raises TextChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ZBCommonControls
{
    /// <summary>
    /// A date in a painted box with a drop-down month calendar (a click on the drop button, F4 or
    /// Alt+Down opens it; Up/Down step a day; a date typed as shown applies on Enter or when the box
    /// loses the focus).
    /// When IsNullable, a check box in front switches the date off (IsNull) and on again with the
    /// date it had.
    /// </summary>
    public class ZBDateTimePicker : ToolTipControl
    {
        /// <summary>
        /// Width of the drop button at the right edge and side of the null check box, in pixels;
        /// ButtonRectangle and CheckRectangle lay out from these.
        /// </summary>
        private const int ButtonWidth = 16;
        private const int CheckSize = 13;

        /// <summary>
        /// The Value setter throws outside MinDate..MaxDate, while the keys and the Text setter
        /// check the range first and just leave the date unchanged.
        /// </summary>
        private DateTime value = DateTime.Today;
        private DateTime minDate = new DateTime(1900, 1, 1);
        private DateTime maxDate = new DateTime(9998, 12, 31);
        /// <summary>
        /// isNull hides value without clearing it, so switching IsNull off brings back the old
        /// date.
        /// </summary>
        private bool isNull;
        private bool isNullable;
        private bool applyEnterpriseStyle;
        private string notNullFormat;
        private string nullValueString;
        private YearDisplayMode yearDisplayMethod = YearDisplayMode.Full;
        private StyleDateTimePicker styleNormal;
        private StyleDateTimePicker styleFocused;
        private StyleDateTimePicker styleDisabled;
        /// <summary>
        /// Both are created together on the first OpenCalendar and reused for every later drop.
        /// </summary>
        private MonthGrid calendar;
        private PopupHost dropDown;
        /// <summary>
        /// Text typed since the last apply, drawn in place of the date; null means nothing is
        /// pending, which IsInputKey, OnKeyDown and OnPaint test.
        /// </summary>
        private string typed;

        public ZBDateTimePicker()
        {
            // Selectable lets the control take focus, which the key handling and the focused style
            // rely on.
            SetStyle(ControlStyles.Selectable, true);
            // The styles go through their setters so that Replace subscribes to their Changed
            // events; only BorderColor is changed from a fresh style here.
            this.StyleNormal = new StyleDateTimePicker();
            StyleDateTimePicker focused = new StyleDateTimePicker();
            focused.BorderColor = Color.Orange;
            this.StyleFocused = focused;
            StyleDateTimePicker disabled = new StyleDateTimePicker();
            disabled.BorderColor = Color.Gray;
            this.StyleDisabled = disabled;
            this.BackColor = Color.White;
            this.Size = new Size(110, 20);
        }

        /// <summary>The date. Setting it (within MinDate..MaxDate) also turns IsNull off.</summary>
        public DateTime Value
        {
            get { return this.value; }
            set
            {
                // The key handlers and the Text setter check the range before assigning, so they
                // never reach this throw.
                if (value < this.minDate || value > this.maxDate)
                {
                    throw new ArgumentOutOfRangeException("value", value, "Value must lie between MinDate and MaxDate.");
                }
                this.value = value;
                // Assigning any date switches a null picker back on and discards pending typed
                // text.
                this.isNull = false;
                this.typed = null;
                ClearError();
                Invalidate();
                OnTextChanged(EventArgs.Empty);
            }
        }

        public DateTime MinDate
        {
            get { return this.minDate; }
            set { this.minDate = value; }
        }

        public DateTime MaxDate
        {
            get { return this.maxDate; }
            set { this.maxDate = value; }
        }

        /// <summary>True when the picker holds no date. Setting it keeps Value for when it is switched on again.</summary>
        [DefaultValue(false)]
        public bool IsNull
        {
            get { return this.isNull; }
            set
            {
                this.isNull = value;
                Invalidate();
                OnTextChanged(EventArgs.Empty);
            }
        }

        [DefaultValue(false)]
        public bool IsNullable
        {
            get { return this.isNullable; }
            set { this.isNullable = value; Invalidate(); }
        }

        /// <summary>Format of the date; null or "" means the short date of the current culture.</summary>
        [DefaultValue(null)]
        public string NotNullFormat
        {
            get { return this.notNullFormat; }
            set { this.notNullFormat = value; Invalidate(); }
        }

        /// <summary>Text shown while IsNull.</summary>
        [DefaultValue(null)]
        public string NullValueString
        {
            get { return this.nullValueString; }
            set { this.nullValueString = value; Invalidate(); }
        }

        [Browsable(false)]
        [DefaultValue(false)]
        public bool DroppedDown
        {
            get { return this.dropDown != null && this.dropDown.Visible; }
            set
            {
                // The early return also covers closing before any popup exists, because
                // DroppedDown is false while dropDown is null, so the Hide below never meets a
                // null host.
                if (value == this.DroppedDown)
                {
                    return;
                }
                if (value)
                {
                    OpenCalendar();
                }
                else
                {
                    this.dropDown.Hide();
                }
            }
        }

        /// <summary>Draws the box flat in the border colour instead of with a shaded drop button.</summary>
        [DefaultValue(false)]
        public bool ApplyEnterpriseStyle
        {
            get { return this.applyEnterpriseStyle; }
            set { this.applyEnterpriseStyle = value; Invalidate(); }
        }

        [DefaultValue(YearDisplayMode.Full)]
        public YearDisplayMode YearDisplayMethod
        {
            get { return this.yearDisplayMethod; }
            set { this.yearDisplayMethod = value; Invalidate(); }
        }

        public StyleDateTimePicker StyleNormal
        {
            get { return this.styleNormal; }
            set { Replace(ref this.styleNormal, value); }
        }

        public StyleDateTimePicker StyleFocused
        {
            get { return this.styleFocused; }
            set { Replace(ref this.styleFocused, value); }
        }

        public StyleDateTimePicker StyleDisabled
        {
            get { return this.styleDisabled; }
            set { Replace(ref this.styleDisabled, value); }
        }

        private void Replace(ref StyleDateTimePicker field, StyleDateTimePicker value)
        {
            if (field != null)
            {
                field.Changed -= OnStyleChanged;
            }
            field = value ?? new StyleDateTimePicker();
            field.Changed += OnStyleChanged;
            Invalidate();
        }

        private void OnStyleChanged(string member)
        {
            Invalidate();
        }

        private string DateFormat
        {
            get
            {
                if (!string.IsNullOrEmpty(this.notNullFormat))
                {
                    return this.notNullFormat;
                }
                // Full: the year with four digits, whatever the culture's short date pattern says.
                string pattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                // For example, a short date pattern of dd/MM/yy becomes dd/MM/yyyy, while a
                // pattern that already has yyyy is returned unchanged.
                if (pattern.Contains("yyyy"))
                {
                    return pattern;
                }
                return pattern.Replace("yy", "yyyy");
            }
        }

        /// <summary>The date as shown, or NullValueString while IsNull. Setting parses a date.</summary>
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
                return this.value.ToString(this.DateFormat);
            }
            set
            {
                DateTime parsed;
                // Parsing uses the current culture; text that does not parse or falls outside the
                // range is ignored without error, leaving Value, IsNull and the error mark as they
                // were.
                if (DateTime.TryParse(value, out parsed) && parsed >= this.minDate && parsed <= this.maxDate)
                {
                    this.Value = parsed;
                }
            }
        }

        private StyleDateTimePicker CurrentStyle()
        {
            if (!this.Enabled)
            {
                return this.styleDisabled;
            }
            // The focused style also stays on while the calendar is open, even if the box itself
            // has lost focus.
            return this.Focused || this.DroppedDown ? this.styleFocused : this.styleNormal;
        }

        private Rectangle CheckRectangle()
        {
            // The box is centred vertically at x = 3; at a height of 20 this gives (3, 3, 13, 13).
            return new Rectangle(3, (this.Height - CheckSize) / 2, CheckSize, CheckSize);
        }

        private Rectangle ButtonRectangle()
        {
            // At the default 110 by 20 size: x = 110 - 16 - 2 = 92, which gives (92, 2, 16, 16).
            return new Rectangle(this.ClientRectangle.Right - ButtonWidth - 2, 2, ButtonWidth, Math.Max(0, this.ClientRectangle.Height - 4));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            StyleDateTimePicker style = CurrentStyle();
            Rectangle bounds = this.ClientRectangle;
            Color back = this.Enabled ? this.BackColor : Color.WhiteSmoke;
            PaintBox(g, bounds, new GradientInfo(GradientStyle.Solid, back, back, 90), style.BorderColor, 1);

            Rectangle button = ButtonRectangle();
            // The shaded drop button is drawn only in the normal look; the enterprise look leaves
            // the box flat and colours the arrow in the border colour.
            if (!this.applyEnterpriseStyle)
            {
                using (System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath())
                {
                    path.AddRectangle(button);
                    GradientPainter.Fill(g, button, path, new GradientInfo(GradientStyle.Vertical, Color.White, Color.FromArgb(192, 212, 247), 90));
                }
            }
            Point c = new Point(button.X + button.Width / 2, button.Y + button.Height / 2);
            Color arrowColor = this.Enabled ? (this.applyEnterpriseStyle ? style.BorderColor : Color.Black) : Color.Gray;
            using (Brush arrow = new SolidBrush(arrowColor))
            {
                g.FillPolygon(arrow, new Point[] { new Point(c.X - 4, c.Y - 2), new Point(c.X + 4, c.Y - 2), new Point(c.X, c.Y + 2) });
            }

            int left = 4;
            if (this.isNullable)
            {
                ControlPaint.DrawCheckBox(g, CheckRectangle(), (this.isNull ? ButtonState.Normal : ButtonState.Checked) | ButtonState.Flat | (this.Enabled ? 0 : ButtonState.Inactive));
                left = CheckRectangle().Right + 3;
            }
            // Text runs from after the check box (x = 19 when nullable at height 20, otherwise 4)
            // up to the drop button; at 110 wide with no check box that is 88 pixels.
            Rectangle textArea = new Rectangle(left, 0, Math.Max(0, button.X - left), bounds.Height);
            // Pending typed text is drawn in ForeColor even while IsNull, so the user sees what
            // they type; the null text itself is grey.
            Color textColor = !this.Enabled || (this.isNull && this.typed == null) ? Color.Gray : this.ForeColor;
            TextRenderer.DrawText(g, this.typed ?? this.Text, this.Font, textArea, textColor, TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            base.OnPaint(e);
        }

        private void OpenCalendar()
        {
            // Pending text is applied first, so the calendar opens on the typed date when that
            // date parses.
            ApplyTyped();
            if (this.dropDown == null)
            {
                this.calendar = new MonthGrid();
                this.calendar.Font = this.Font;
                this.calendar.DateSelected += new EventHandler(this.Calendar_DateSelected);
                this.dropDown = new PopupHost(this.calendar);
                this.dropDown.VisibleChanged += delegate(object sender, EventArgs e) { Invalidate(); };
            }
            // The range and the date are copied in on every opening, so changes made since the
            // last drop show up.
            this.calendar.MinDate = this.minDate;
            this.calendar.MaxDate = this.maxDate;
            this.calendar.SetDate(this.value);
            this.dropDown.ShowUnder(this, this.calendar.GridSize);
            Invalidate();
        }

        private void Calendar_DateSelected(object sender, EventArgs e)
        {
            // The chosen date goes through Value, so it clears IsNull and raises TextChanged;
            // focus then returns to the box.
            this.Value = this.calendar.SelectedDate;
            this.dropDown.Hide();
            Focus();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left || !this.Enabled)
            {
                return;
            }
            // Any left click gives the box focus, so the focused style and the key handling apply.
            Focus();
            if (this.isNullable && CheckRectangle().Contains(e.Location))
            {
                // A click on the check box only toggles IsNull and never opens the calendar.
                this.IsNull = !this.isNull;
                return;
            }
            // A click on the drop button toggles the popup, except while the host reports
            // JustHidden.
            if (ButtonRectangle().Contains(e.Location) && (this.dropDown == null || !this.dropDown.JustHidden))
            {
                this.DroppedDown = !this.DroppedDown;
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                // Claiming Up and Down as input keys sends them to OnKeyDown instead of letting
                // them move focus to another control.
                case Keys.Up:
                case Keys.Down:
                    return true;
                case Keys.Return:
                    // Enter is kept only while typed text is pending; otherwise it goes on to the
                    // form, for example to its accept button.
                    return this.typed != null;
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
            if (e.KeyCode == Keys.Return && this.typed != null)
            {
                ApplyTyped();
            }
            else if (e.KeyCode == Keys.F4 || (e.KeyCode == Keys.Down && e.Alt))
            {
                this.DroppedDown = true;
            }
            else if (e.KeyCode == Keys.Up && this.value.AddDays(1) <= this.maxDate)
            {
                // Stepping is checked against the range before it reaches Value, so Up at MaxDate
                // or Down at MinDate does nothing and leaves the key unhandled.
                this.Value = this.value.AddDays(1);
            }
            else if (e.KeyCode == Keys.Down && this.value.AddDays(-1) >= this.minDate)
            {
                this.Value = this.value.AddDays(-1);
            }
            else if (e.KeyCode == Keys.Delete && this.isNullable)
            {
                // Delete nulls only a nullable picker; in any other picker it falls through to the
                // unhandled branch.
                this.IsNull = true;
            }
            else
            {
                return;
            }
            e.Handled = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || !this.Enabled)
            {
                return;
            }
            if (e.KeyChar == '\b')
            {
                // Backspace edits the pending text, or starts from the shown text when none is
                // pending: 05/03/2024 becomes 05/03/202, and empty text stays empty.
                string text = this.typed ?? this.Text;
                this.typed = text.Length > 0 ? text.Substring(0, text.Length - 1) : text;
            }
            else if (!char.IsControl(e.KeyChar))
            {
                // A printable character is appended to the pending text; with none pending,
                // concatenating onto null starts afresh, so the first key replaces the shown date.
                this.typed += e.KeyChar;
            }
            else
            {
                return;
            }
            Invalidate();
            e.Handled = true;
        }

        /// <summary>Sets the typed text through Text: a date within MinDate..MaxDate applies, anything else keeps the old date.</summary>
        private void ApplyTyped()
        {
            if (this.typed == null)
            {
                return;
            }
            string text = this.typed;
            // The pending text is cleared before the Text setter runs, so a rejected entry is
            // dropped and the old date shows again; the Invalidate below repaints that case,
            // because a rejected entry never reaches the Value setter's repaint.
            this.typed = null;
            this.Text = text;
            Invalidate();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            Invalidate();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // Leaving the box applies any pending text, so a typed date is kept when the user tabs
            // away.
            ApplyTyped();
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
            if (disposing && this.dropDown != null)
            {
                // The popup host is created here and never added to Controls, so it is disposed
                // along with the control.
                this.dropDown.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
