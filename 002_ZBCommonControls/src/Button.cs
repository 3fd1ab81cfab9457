/*
 * Draws a clickable button entirely in OnPaint and works out which of five visual states it is in
 * from the two mouse flags, Enabled and Focused. Mouse, focus, enable and text changes only set
 * those flags and invalidate, and OnPaint reads them back through CurrentState. Each state has its
 * own ButtonStyle field, non-null after construction, whose Changed event repaints the button.
 * When the parent is a Toolbar, CurrentStyle can swap in the toolbar's style for that state. A
 * click comes from the standard mouse click or from Enter/Space released, and OnClick then hands
 * DialogResult to the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZBCommonControls
{
    /// <summary>
    /// A painted push button: icon, text, and the fill and border of its state (normal, mouse over,
    /// pressed, focused, disabled). A DialogResult other than None is given to the form on click,
    /// which closes a modal dialog. Inside a Toolbar a button whose state style was never set uses
    /// the toolbar's style for that state.
    /// </summary>
    public class Button : ToolTipControl
    {
        /// <summary>
        /// CurrentState picks exactly one of these and CurrentStyle maps it to a style field; the
        /// listed order has no effect on priority.
        /// </summary>
        private enum State
        {
            Normal,
            Over,
            Click,
            Focus,
            Disabled
        }

        private Image icon;
        private Point iconLocation = Point.Empty;
        private Padding textPadding = new Padding(1);
        private ContentAlignment textAlign = ContentAlignment.MiddleCenter;
        private DialogResult dialogResult = DialogResult.None;
        private Point dropDownLocation = Point.Empty;
        private bool dropDownVisible;
        /// <summary>
        /// After construction each of the five is non-null, because Replace substitutes an empty
        /// ButtonStyle for null, and each has OnStyleChanged attached to its Changed event.
        /// </summary>
        private ButtonStyle styleNormal;
        private ButtonStyle styleOver;
        private ButtonStyle styleClick;
        private ButtonStyle styleFocus;
        private ButtonStyle styleDisabled;
        /// <summary>
        /// These two flags are the only mouse state kept; the visual state is derived from them on
        /// every paint rather than stored.
        /// </summary>
        private bool mouseOver;
        private bool mouseDown;

        public Button()
        {
            // Selectable lets the button take focus, which is needed for the Focus state and
            // keyboard clicks; StandardClick makes the base raise Click from mouse presses.
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.StandardClick, true);
            // Each default goes through its property setter, so Replace also subscribes to the
            // style's Changed event.
            this.StyleNormal = new ButtonStyle(Color.Gray, 1, new GradientInfo(GradientStyle.Vertical, Color.White, Color.Gainsboro, 90), Color.Black);
            this.StyleOver = new ButtonStyle(Color.FromArgb(100, 126, 190), 1, new GradientInfo(GradientStyle.Vertical, Color.White, Color.LightSteelBlue, 90), Color.Black);
            this.StyleClick = new ButtonStyle(Color.FromArgb(35, 70, 125), 1, new GradientInfo(GradientStyle.Vertical, Color.LightSteelBlue, Color.White, 90), Color.Black);
            this.StyleFocus = new ButtonStyle(Color.Orange, 1, new GradientInfo(GradientStyle.Vertical, Color.White, Color.Gainsboro, 90), Color.Black);
            this.StyleDisabled = new ButtonStyle(Color.Silver, 1, new GradientInfo(GradientStyle.Solid, Color.WhiteSmoke, Color.WhiteSmoke, 90), Color.Gray);
            this.Size = new Size(75, 23);
            // A button shows what lies behind it, not its form's colour, where its style leaves
            // room (a toolbar button has no fill of its own).
            this.BackColor = Color.Transparent;
        }

        [DefaultValue(null)]
        public Image Icon
        {
            get { return this.icon; }
            set { this.icon = value; Invalidate(); }
        }

        /// <summary>
        /// Where the icon is drawn; the text then takes the room to its right. Empty (0,0) places the
        /// icon by TextAlign: above a bottom-aligned text, else left of the text.
        /// </summary>
        public Point IconLocation
        {
            get { return this.iconLocation; }
            set { this.iconLocation = value; Invalidate(); }
        }

        public Padding TextPadding
        {
            get { return this.textPadding; }
            set { this.textPadding = value; Invalidate(); }
        }

        [DefaultValue(ContentAlignment.MiddleCenter)]
        public ContentAlignment TextAlign
        {
            get { return this.textAlign; }
            set { this.textAlign = value; Invalidate(); }
        }

        [DefaultValue(DialogResult.None)]
        public DialogResult DialogResult
        {
            get { return this.dialogResult; }
            // No repaint here, because the dialog result does not affect drawing.
            set { this.dialogResult = value; }
        }

        /// <summary>Where the drop-down arrow is drawn when DropDownVisible is set.</summary>
        public Point DropDownLocation
        {
            get { return this.dropDownLocation; }
            set { this.dropDownLocation = value; Invalidate(); }
        }

        [DefaultValue(false)]
        public bool DropDownVisible
        {
            get { return this.dropDownVisible; }
            set { this.dropDownVisible = value; Invalidate(); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonStyle StyleNormal
        {
            get { return this.styleNormal; }
            set { Replace(ref this.styleNormal, value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonStyle StyleOver
        {
            get { return this.styleOver; }
            set { Replace(ref this.styleOver, value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonStyle StyleClick
        {
            get { return this.styleClick; }
            set { Replace(ref this.styleClick, value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonStyle StyleFocus
        {
            get { return this.styleFocus; }
            set { Replace(ref this.styleFocus, value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonStyle StyleDisabled
        {
            get { return this.styleDisabled; }
            set { Replace(ref this.styleDisabled, value); }
        }

        /// <summary>
        /// Moves the Changed subscription from the old style to the new one, so later edits to a
        /// style no longer assigned here stop repainting this button. A null value becomes a fresh
        /// ButtonStyle, so OnPaint never gets a null style. The field is passed by ref so that this
        /// one method serves all five style properties.
        /// </summary>
        private void Replace(ref ButtonStyle field, ButtonStyle value)
        {
            if (field != null)
            {
                field.Changed -= OnStyleChanged;
            }
            field = value ?? new ButtonStyle();
            field.Changed += OnStyleChanged;
            Invalidate();
        }

        /// <summary>
        /// The member name is ignored; any change to any watched style repaints the whole button.
        /// </summary>
        private void OnStyleChanged(string member)
        {
            Invalidate();
        }

        /// <summary>
        /// The style painted now. A style that nobody set, on a button hosted by a Toolbar, is taken
        /// from the toolbar.
        /// </summary>
        private ButtonStyle CurrentStyle()
        {
            // The button's own style for the state is tried first. The toolbar's style of the same
            // state is used only when the direct parent is a Toolbar and that own style's Touched
            // is false. Example: a hovered button inside a Toolbar whose StyleOver has Touched
            // false paints with toolbar.StyleButtonOver.
            State state = CurrentState();
            ButtonStyle own;
            switch (state)
            {
                case State.Disabled: own = this.styleDisabled; break;
                case State.Click: own = this.styleClick; break;
                case State.Over: own = this.styleOver; break;
                case State.Focus: own = this.styleFocus; break;
                default: own = this.styleNormal; break;
            }
            Toolbar toolbar = this.Parent as Toolbar;
            if (toolbar == null || own.Touched)
            {
                return own;
            }
            switch (state)
            {
                case State.Disabled: return toolbar.StyleButtonDisabled;
                case State.Click: return toolbar.StyleButtonClick;
                case State.Over: return toolbar.StyleButtonOver;
                case State.Focus: return toolbar.StyleButtonFocused;
                default: return toolbar.StyleButtonNormal;
            }
        }

        /// <summary>The button's own style for the state a Toolbar style of that name stands for.</summary>
        internal ButtonStyle OwnStyle(string toolbarStyleName)
        {
            // Names are compared exactly; any name not listed, including "StyleButtonNormal",
            // yields styleNormal.
            switch (toolbarStyleName)
            {
                case "StyleButtonDisabled": return this.styleDisabled;
                case "StyleButtonClick": return this.styleClick;
                case "StyleButtonOver": return this.styleOver;
                case "StyleButtonFocused": return this.styleFocus;
                default: return this.styleNormal;
            }
        }

        private State CurrentState()
        {
            // The states are checked in priority order. A disabled button shows Disabled whatever
            // the mouse does, and the pointer counts before focus, so a focused button under the
            // mouse shows Over. Click needs both flags: pressing and then dragging off the button
            // shows Focus or Normal until the pointer comes back.
            if (!this.Enabled)
            {
                return State.Disabled;
            }
            if (this.mouseDown && this.mouseOver)
            {
                return State.Click;
            }
            if (this.mouseOver)
            {
                return State.Over;
            }
            if (this.Focused)
            {
                return State.Focus;
            }
            return State.Normal;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            ButtonStyle style = CurrentStyle();
            Rectangle bounds = this.ClientRectangle;
            // The whole client area is filled and bordered first; icon, text and arrow are then
            // drawn on top of it.
            PaintBox(e.Graphics, bounds, style.GradientInfo, style.BorderColor, style.BorderWidth);

            // The text area lies inside both padding and border. Example: 75x23 with padding 1 and
            // border 1 gives (2, 2, 71, 19).
            Rectangle textArea = new Rectangle(bounds.X + this.textPadding.Left + style.BorderWidth, bounds.Y + this.textPadding.Top + style.BorderWidth,
                bounds.Width - this.textPadding.Horizontal - 2 * style.BorderWidth, bounds.Height - this.textPadding.Vertical - 2 * style.BorderWidth);
            if (this.icon != null)
            {
                Size iconSize = this.icon.Size;
                Point at;
                // There are three icon placements besides an explicit location. Only the
                // explicit-location and left-of-text cases narrow textArea, making it start 2
                // pixels right of the icon with its width clamped at 0.
                if (this.iconLocation != Point.Empty)
                {
                    at = this.iconLocation;
                    int right = at.X + iconSize.Width + 2;
                    textArea = new Rectangle(right, textArea.Y, Math.Max(0, textArea.Right - right), textArea.Height);
                }
                else if (this.textAlign == ContentAlignment.BottomCenter || this.textAlign == ContentAlignment.BottomLeft || this.textAlign == ContentAlignment.BottomRight)
                {
                    // The icon is centred across the whole button and vertically in the space left
                    // after one text line. Example: textArea height 19, font height 13 and icon 16
                    // give (19 - 13 - 16) / 2 = -5, which is clamped to 0, so the icon sits at the
                    // top of textArea.
                    int textHeight = string.IsNullOrEmpty(this.Text) ? 0 : style.Font.Height;
                    at = new Point(bounds.X + (bounds.Width - iconSize.Width) / 2, textArea.Y + Math.Max(0, (textArea.Height - textHeight - iconSize.Height) / 2));
                }
                else if (string.IsNullOrEmpty(this.Text))
                {
                    // With no text the icon is centred on the whole button and textArea is left
                    // unchanged.
                    at = new Point(bounds.X + (bounds.Width - iconSize.Width) / 2, bounds.Y + (bounds.Height - iconSize.Height) / 2);
                }
                else
                {
                    // Example: textArea X 2 and a 16x16 icon on a 75x23 button give an icon at (4,
                    // 3), right = 22, and a text width of 73 - 22 = 51.
                    at = new Point(textArea.X + 2, bounds.Y + (bounds.Height - iconSize.Height) / 2);
                    int right = at.X + iconSize.Width + 2;
                    textArea = new Rectangle(right, textArea.Y, Math.Max(0, textArea.Right - right), textArea.Height);
                }
                // A disabled button draws a greyed copy of the icon through ControlPaint instead
                // of the image itself.
                if (this.Enabled)
                {
                    e.Graphics.DrawImage(this.icon, new Rectangle(at, iconSize));
                }
                else
                {
                    ControlPaint.DrawImageDisabled(e.Graphics, this.icon, at.X, at.Y, Color.Transparent);
                }
            }
            if (!string.IsNullOrEmpty(this.Text))
            {
                // The alignment flags come from GradientPainter.FormatFlags of TextAlign; a style
                // without a font falls back to the control's Font.
                TextRenderer.DrawText(e.Graphics, this.Text, style.Font ?? this.Font, textArea, style.TextColor, GradientPainter.FormatFlags(this.textAlign));
            }
            if (this.dropDownVisible)
            {
                Point p = this.dropDownLocation;
                // The arrow is a downward triangle 7 pixels wide (X to X+6) and 3 high, drawn in
                // the current state's text colour.
                Point[] arrow = { new Point(p.X, p.Y), new Point(p.X + 6, p.Y), new Point(p.X + 3, p.Y + 3) };
                using (Brush brush = new SolidBrush(style.TextColor))
                {
                    e.Graphics.FillPolygon(brush, arrow);
                }
            }
            // Called after the button's own drawing, so whatever the base paints lands on top.
            base.OnPaint(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            this.mouseOver = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.mouseOver = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // While the left button is held the control keeps getting moves outside its bounds, so
            // this keeps mouseOver correct and switches between the Click look and the unpressed
            // look. It repaints only when the flag flips.
            bool over = this.ClientRectangle.Contains(e.Location);
            if (over != this.mouseOver)
            {
                this.mouseOver = over;
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only the left button presses. mouseOver is set as well so the Click state shows
                // at once, and focus is taken only when CanSelect allows it.
                this.mouseDown = true;
                this.mouseOver = true;
                if (this.CanSelect)
                {
                    Focus();
                }
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Any button release clears the press; the Click event itself comes from the base's
            // standard click handling.
            this.mouseDown = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            Invalidate();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            Invalidate();
            base.OnLostFocus(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            // Dropping the press stops a button disabled mid-press from coming back in the Click
            // state when it is enabled again.
            this.mouseDown = false;
            Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            Invalidate();
            base.OnTextChanged(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Claiming these as input keys makes them reach the button's key events rather than
            // being used by dialog key processing.
            if (keyData == Keys.Enter || keyData == Keys.Space)
            {
                return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            // The click fires on key release, after base.OnKeyUp has raised KeyUp.
            if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter)
            {
                PerformClick();
            }
        }

        /// <summary>
        /// Raises Click; a DialogResult other than None is then given to the button's form.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            // Click handlers run first, so they still see the form open. Setting the form's
            // DialogResult afterwards closes a modal form. Without a form (FindForm returns null)
            // the result is dropped.
            base.OnClick(e);
            if (this.dialogResult != DialogResult.None)
            {
                Form form = FindForm();
                if (form != null)
                {
                    form.DialogResult = this.dialogResult;
                }
            }
        }

        private void PerformClick()
        {
            // A keyboard click does nothing on a disabled or hidden button.
            if (this.Enabled && this.Visible)
            {
                OnClick(EventArgs.Empty);
            }
        }
    }
}
