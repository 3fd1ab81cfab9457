/*
 * Hosts a borderless WinForms TextBox inside a box it paints itself, filtering typed characters
 * and styling itself by state. Key presses from the inner box reach this control's own KeyPress
 * subscribers first, then Allows, which drops characters that DataType or ScapeChar forbid. Text
 * changes clear the error mark before TextChanged is raised. Four TextStyle objects hold the look
 * of each state, and a change to any of them, to focus, Enabled, ReadOnly or the error mark calls
 * ApplyStyle. ApplyStyle copies the chosen style to the inner box, lays it out again and repaints,
 * and OnPaint draws the border from that same style.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZBCommonControls
{
    /// <summary>
    /// A text field in a painted box. Typing is limited by DataType (which characters), MaxLength
    /// and ScapeChar (a character never accepted); the box shows the style of its state (normal,
    /// focused, disabled, error). SetError marks it until the user enters it or changes the text.
    /// </summary>
    [DefaultEvent("TextChanged")]
    public class ZBTextBox : ToolTipControl
    {
        /// <summary>
        /// The inner box owns the text; Text, PasswordChar, MaxLength and the other pass-through
        /// properties read and write it directly.
        /// </summary>
        private readonly TextBox box;
        private TypeAllowed dataType = TypeAllowed.All;
        private DecimalCharacter separator = DecimalCharacter.Comma;
        /// <summary>
        /// '\0', the default, means no scape character.
        /// </summary>
        private char scapeChar;
        private bool hideWhenDisabled;
        private readonly TextStyle styleNormal;
        private readonly TextStyle styleFocused;
        private readonly TextStyle styleDisabled;
        private readonly TextStyle styleError;

        public ZBTextBox()
        {
            // Selectable lets the wrapper take focus itself; OnGotFocus then passes that focus on
            // to the inner box.
            SetStyle(ControlStyles.Selectable, true);
            this.box = new TextBox();
            this.box.BorderStyle = BorderStyle.None;
            // KeyPress and TextChanged go through handlers that filter and clear the error; the
            // events below are forwarded unchanged, so callers can subscribe on the wrapper.
            this.box.KeyPress += new KeyPressEventHandler(this.Box_KeyPress);
            this.box.TextChanged += new EventHandler(this.Box_TextChanged);
            this.box.Click += delegate(object sender, EventArgs e) { OnClick(e); };
            this.box.KeyDown += delegate(object sender, KeyEventArgs e) { OnKeyDown(e); };
            this.box.KeyUp += delegate(object sender, KeyEventArgs e) { OnKeyUp(e); };
            // Inner focus changes switch between the normal and focused styles.
            this.box.GotFocus += delegate(object sender, EventArgs e) { ApplyStyle(); };
            this.box.LostFocus += delegate(object sender, EventArgs e) { ApplyStyle(); };
            this.Controls.Add(this.box);
            // The styles differ only by the colours set here; everything else keeps the TextStyle
            // defaults.
            this.styleNormal = Watch(new TextStyle());
            this.styleFocused = Watch(new TextStyle());
            this.styleFocused.BorderColor = Color.Orange;
            this.styleDisabled = Watch(new TextStyle());
            this.styleDisabled.BackColor = Color.WhiteSmoke;
            this.styleDisabled.TextColor = Color.Gray;
            this.styleError = Watch(new TextStyle());
            this.styleError.BorderColor = Color.Red;
            this.Size = new Size(100, 20);
            ApplyStyle();
        }

        private TextStyle Watch(TextStyle style)
        {
            // The member name is ignored: any change reapplies the whole current style.
            style.Changed += delegate(string member) { ApplyStyle(); };
            return style;
        }

        /// <summary>Which characters typing may add.</summary>
        [DefaultValue(TypeAllowed.All)]
        public TypeAllowed DataType
        {
            get { return this.dataType; }
            set { this.dataType = value; }
        }

        /// <summary>The decimal separator a Numeric field accepts.</summary>
        [DefaultValue(DecimalCharacter.Comma)]
        public DecimalCharacter Separator
        {
            get { return this.separator; }
            set { this.separator = value; }
        }

        /// <summary>A character that typing never adds, whatever DataType allows ('\0' for none).</summary>
        public char ScapeChar
        {
            get { return this.scapeChar; }
            set { this.scapeChar = value; }
        }

        [DefaultValue('\0')]
        public char PasswordChar
        {
            get { return this.box.PasswordChar; }
            set { this.box.PasswordChar = value; }
        }

        [DefaultValue(32767)]
        public int MaxLength
        {
            get { return this.box.MaxLength; }
            set { this.box.MaxLength = value; }
        }

        [DefaultValue(false)]
        public bool MultiLine
        {
            get { return this.box.Multiline; }
            // Multiline changes layout: the box fills the height instead of being centred at its
            // preferred height.
            set { this.box.Multiline = value; LayoutBox(); }
        }

        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return this.box.ReadOnly; }
            // CurrentStyle does not look at ReadOnly; this call only copies the current style's
            // colours to the box again.
            set { this.box.ReadOnly = value; ApplyStyle(); }
        }

        [DefaultValue(false)]
        public bool AcceptsReturn
        {
            get { return this.box.AcceptsReturn; }
            set { this.box.AcceptsReturn = value; }
        }

        [DefaultValue(false)]
        public bool AcceptsTab
        {
            get { return this.box.AcceptsTab; }
            set { this.box.AcceptsTab = value; }
        }

        [DefaultValue(ScrollBars.None)]
        public ScrollBars ScrollBar
        {
            get { return this.box.ScrollBars; }
            set { this.box.ScrollBars = value; }
        }

        /// <summary>When set, a disabled field shows its box without the text.</summary>
        [DefaultValue(false)]
        public bool HideWhenDisabled
        {
            get { return this.hideWhenDisabled; }
            set { this.hideWhenDisabled = value; ApplyStyle(); }
        }

        [Localizable(true)]
        public override string Text
        {
            get { return this.box.Text; }
            set { this.box.Text = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextStyle StyleNormal
        {
            get { return this.styleNormal; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextStyle StyleFocused
        {
            get { return this.styleFocused; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextStyle StyleDisabled
        {
            get { return this.styleDisabled; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextStyle StyleError
        {
            get { return this.styleError; }
        }

        /// <summary>
        /// Whether typing may add c under DataType and ScapeChar. Control characters (backspace and
        /// the like) always pass.
        /// </summary>
        private bool Allows(char c)
        {
            // Control characters pass so that backspace and key shortcuts keep working under every
            // DataType.
            if (char.IsControl(c))
            {
                return true;
            }
            // ScapeChar outranks DataType: with DataType All and ScapeChar ';', typing ';' is
            // refused.
            if (this.scapeChar != '\0' && c == this.scapeChar)
            {
                return false;
            }
            switch (this.dataType)
            {
                case TypeAllowed.Alpha:
                    return char.IsLetter(c) || c == ' ';
                case TypeAllowed.AlphaNumeric:
                    return char.IsLetterOrDigit(c) || c == ' ';
                case TypeAllowed.Integer:
                    // A minus is accepted only with the caret at the start and no minus already in
                    // the text: with "12" and the caret at 0 it gives "-12", and with the caret at
                    // 1 it is refused.
                    return char.IsDigit(c) || (c == '-' && this.box.SelectionStart == 0 && !this.box.Text.Contains("-"));
                case TypeAllowed.Numeric:
                    // The enum value is cast to char, so its number is taken as the separator
                    // character itself.
                    if (c == (char)this.separator)
                    {
                        // A second separator is refused unless the selection being replaced holds
                        // the first one: in "1,5" with ",5" selected, typing ',' gives "1,".
                        return !this.box.Text.Contains(((char)this.separator).ToString()) || this.box.SelectedText.Contains(((char)this.separator).ToString());
                    }
                    // Apart from the separator, Numeric follows the same rule as Integer.
                    return char.IsDigit(c) || (c == '-' && this.box.SelectionStart == 0 && !this.box.Text.Contains("-"));
                default:
                    // TypeAllowed.All and any other value accept every character.
                    return true;
            }
        }

        private void Box_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Subscribers run first; if they set Handled, the character is dropped without Allows.
            // They can refuse more characters but never accept one that Allows refuses.
            OnKeyPress(e);
            if (!e.Handled && !Allows(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void Box_TextChanged(object sender, EventArgs e)
        {
            // The error is cleared before subscribers run, so a SetError call inside a TextChanged
            // handler stays in place.
            ClearError();
            OnTextChanged(e);
        }

        private TextStyle CurrentStyle()
        {
            // Precedence is disabled, then error, then focused, then normal; a disabled field with
            // an error shows the disabled style.
            if (!this.Enabled)
            {
                return this.styleDisabled;
            }
            if (this.HasError)
            {
                return this.styleError;
            }
            // Focus is read from the inner box because the wrapper hands its own focus to it.
            return this.box.Focused ? this.styleFocused : this.styleNormal;
        }

        /// <summary>Gives the inner text box the colours and font of the current style, and repaints.</summary>
        private void ApplyStyle()
        {
            if (this.box == null || this.styleError == null)
            {
                return;
            }
            TextStyle style = CurrentStyle();
            Color back = style.BackColor;
            // Example: red (255,0,0) with alpha 128 becomes (255,127,127).
            if (back.A < 255)
            {
                // A text box cannot be transparent: the colour is laid over white.
                back = Color.FromArgb((back.R * back.A + 255 * (255 - back.A)) / 255, (back.G * back.A + 255 * (255 - back.A)) / 255, (back.B * back.A + 255 * (255 - back.A)) / 255);
            }
            this.box.BackColor = back;
            this.box.ForeColor = style.TextColor;
            // A null style font keeps the box's current font, and an equal one is not assigned
            // again.
            if (style.Font != null && !style.Font.Equals(this.box.Font))
            {
                this.box.Font = style.Font;
            }
            // The box is hidden only when disabled with HideWhenDisabled set; OnPaint still draws
            // the frame.
            this.box.Visible = this.Enabled || !this.hideWhenDisabled;
            // Layout follows the style because the new style's BorderWidth changes the inset.
            LayoutBox();
            Invalidate();
        }

        private void LayoutBox()
        {
            if (this.box == null || this.styleError == null)
            {
                return;
            }
            // The inset is the border width (at least 1) plus 2 pixels: BorderWidth 2 and Width
            // 100 give inset 4 and width 92.
            int inset = Math.Max(1, CurrentStyle().BorderWidth) + 2;
            int width = Math.Max(1, this.Width - 2 * inset);
            if (this.box.Multiline)
            {
                this.box.SetBounds(inset, inset, width, Math.Max(1, this.Height - 2 * inset));
            }
            else
            {
                int height = this.box.PreferredHeight;
                // Single-line boxes are centred vertically: Height 20 and PreferredHeight 16 give
                // top 2, and a shorter control gives top 0.
                this.box.SetBounds(inset, Math.Max(0, (this.Height - height) / 2), width, height);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextStyle style = CurrentStyle();
            // Uses the same CurrentStyle as ApplyStyle, so the painted frame matches the inner
            // box's colours.
            PaintBox(e.Graphics, this.ClientRectangle, TextBoxFill.Of(style), style.BorderColor, style.BorderWidth);
            base.OnPaint(e);
        }

        protected override Control[] TipTargets()
        {
            // The inner box covers most of the wrapper, so both are returned.
            return new Control[] { this, this.box };
        }

        protected override void OnErrorChanged()
        {
            // Restyles so that the error border appears or goes away at once.
            ApplyStyle();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutBox();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            ApplyStyle();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Passes focus on, so tabbing onto the wrapper puts the caret in the text.
            this.box.Focus();
        }
    }
}
