/*
 * Holds the appearance settings that controls read when painting and reports each change by name.
 * Every setter stores its value and calls StyleBase.OnChanged, which marks the object as touched
 * and raises Changed with the member name. A style that owns a GradientInfo listens to it and
 * re-raises its changes with a prefix such as GradientInfo. or Header., so a control subscribed to
 * the outer style also sees nested edits. The CopyMember methods take such a name and copy one
 * value to another style, and two TypeConverters turn styles into short invariant text and back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace ZBCommonControls
{
    /// <summary>
    /// Base of the style objects: every member change is reported by name, so the owning control
    /// repaints and a Toolbar can pass a change on to the buttons it hosts.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public abstract class StyleBase
    {
        /// <summary>
        /// Not serialized, so subscribed controls are not written out with a style, and a
        /// deserialized style starts with no listeners.
        /// </summary>
        [NonSerialized]
        private Action<string> changed;
        /// <summary>
        /// Also not serialized, so a deserialized style reads as untouched until a member is set
        /// again.
        /// </summary>
        [NonSerialized]
        private bool touched;

        /// <summary>
        /// Raised with the member's name, or with a dotted path for a change inside a nested fill.
        /// </summary>
        internal event Action<string> Changed
        {
            add { this.changed += value; }
            remove { this.changed -= value; }
        }

        /// <summary>True once any member was set after construction.</summary>
        internal bool Touched
        {
            // Values given through the internal constructors are stored in fields directly and do
            // not set this. A nested fill's change does set it, because the owner re-raises that
            // change through OnChanged.
            get { return this.touched; }
        }

        protected void OnChanged(string member)
        {
            // Touched is set before the listeners run, so any handler already sees it as true.
            this.touched = true;
            if (this.changed != null)
            {
                this.changed(member);
            }
        }
    }

    /// <summary>
    /// Two colours, a direction and a GradientStyle: how an area is filled. Also read from resources,
    /// as a serialized object or as text "Style; Color1; Color2; Angle" (GradientInfoConverter).
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(GradientInfoConverter))]
    public class GradientInfo : StyleBase
    {
        /// <summary>
        /// Defaults: a vertical White to Gainsboro gradient at 90 degrees.
        /// </summary>
        private int angle = 90;
        private Color color1 = Color.White;
        private Color color2 = Color.Gainsboro;
        private GradientStyle style = GradientStyle.Vertical;

        public GradientInfo()
        {
        }

        /// <summary>
        /// Assigns the fields without raising Changed, so a style built this way stays untouched.
        /// </summary>
        internal GradientInfo(GradientStyle style, Color color1, Color color2, int angle)
        {
            this.style = style;
            this.color1 = color1;
            this.color2 = color2;
            this.angle = angle;
        }

        public int Angle
        {
            get { return this.angle; }
            set { this.angle = value; OnChanged("Angle"); }
        }

        public Color Color1
        {
            get { return this.color1; }
            set { this.color1 = value; OnChanged("Color1"); }
        }

        public Color Color2
        {
            get { return this.color2; }
            set { this.color2 = value; OnChanged("Color2"); }
        }

        public GradientStyle Style
        {
            get { return this.style; }
            set { this.style = value; OnChanged("Style"); }
        }

        /// <summary>
        /// member is a name as this object's own Changed reports it, without prefix; unknown names
        /// copy nothing. Setting through the target's properties raises the target's own Changed.
        /// </summary>
        internal void CopyMember(string member, GradientInfo target)
        {
            switch (member)
            {
                case "Angle": target.Angle = this.angle; break;
                case "Color1": target.Color1 = this.color1; break;
                case "Color2": target.Color2 = this.color2; break;
                case "Style": target.Style = this.style; break;
            }
        }

        public override string ToString()
        {
            // Gives the same text the converter writes; the defaults give "Vertical; White;
            // Gainsboro; 90".
            return GradientInfoConverter.Format(this);
        }
    }

    /// <summary>
    /// Text form of a GradientInfo for .resx files: "Style; Color1; Color2; Angle", the colours as
    /// ColorConverter writes them (e.g. "Vertical; 192, 212, 247; White; 90"). Angle may be left out.
    /// </summary>
    public class GradientInfoConverter : ExpandableObjectConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Input that is not a string goes to the base converter.
            string text = value as string;
            if (text == null)
            {
                return base.ConvertFrom(context, culture, value);
            }
            // The text is split on semicolons only, so a colour written as "192, 212, 247" stays
            // in one part.
            string[] parts = text.Split(';');
            if (parts.Length < 3)
            {
                throw new FormatException("GradientInfo text must be \"Style; Color1; Color2[; Angle]\": " + text);
            }
            // Built through the setters, so the returned object is marked as touched.
            GradientInfo info = new GradientInfo();
            // Style names match without regard to case; an unknown name makes Enum.Parse throw.
            info.Style = (GradientStyle)Enum.Parse(typeof(GradientStyle), parts[0].Trim(), true);
            info.Color1 = ParseColor(parts[1]);
            info.Color2 = ParseColor(parts[2]);
            // Without a fourth part, Angle keeps its default of 90. The culture argument is not
            // used: colours and the angle are always read invariantly.
            if (parts.Length > 3)
            {
                info.Angle = int.Parse(parts[3].Trim(), CultureInfo.InvariantCulture);
            }
            return info;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            GradientInfo info = value as GradientInfo;
            // Only string output for a GradientInfo is handled here; every other case goes to the
            // base converter.
            if (destinationType == typeof(string) && info != null)
            {
                return Format(info);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        internal static Color ParseColor(string text)
        {
            // Trimming drops the space after each semicolon before ColorConverter reads the part.
            return (Color)new ColorConverter().ConvertFromInvariantString(text.Trim());
        }

        internal static string FormatColor(Color color)
        {
            return new ColorConverter().ConvertToInvariantString(color);
        }

        internal static string Format(GradientInfo info)
        {
            // Always writes all four parts, so the text reads back through ConvertFrom to the same
            // values.
            return info.Style + "; " + FormatColor(info.Color1) + "; " + FormatColor(info.Color2) + "; " + info.Angle.ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Rounding of the four corners, in pixels.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Corners : StyleBase
    {
        /// <summary>
        /// Radii from 0 to 255 pixels, all 0 by default.
        /// </summary>
        private byte topLeft;
        private byte topRight;
        private byte bottomLeft;
        private byte bottomRight;

        public byte TopLeft
        {
            get { return this.topLeft; }
            set { this.topLeft = value; OnChanged("TopLeft"); }
        }

        public byte TopRight
        {
            get { return this.topRight; }
            set { this.topRight = value; OnChanged("TopRight"); }
        }

        public byte BottomLeft
        {
            get { return this.bottomLeft; }
            set { this.bottomLeft = value; OnChanged("BottomLeft"); }
        }

        public byte BottomRight
        {
            get { return this.bottomRight; }
            set { this.bottomRight = value; OnChanged("BottomRight"); }
        }
    }

    /// <summary>
    /// Look of a Button (or an up-down's buttons) in one state.
    /// </summary>
    public class ButtonStyle : StyleBase
    {
        private Color borderColor;
        private int borderWidth;
        private Font font;
        private GradientInfo gradientInfo;
        private Color textColor;

        /// <summary>
        /// Default: a black border one pixel wide, the default gradient fill and black text.
        /// </summary>
        public ButtonStyle()
            : this(Color.Black, 1, new GradientInfo(), Color.Black)
        {
        }

        internal ButtonStyle(Color borderColor, int borderWidth, GradientInfo gradientInfo, Color textColor)
        {
            this.borderColor = borderColor;
            this.borderWidth = borderWidth;
            // Every constructor starts with the Windows Forms default font.
            this.font = System.Windows.Forms.Control.DefaultFont;
            this.textColor = textColor;
            this.gradientInfo = gradientInfo;
            // Subscribing here makes edits to the fill's members reach this style's listeners as
            // GradientInfo.<member>.
            this.gradientInfo.Changed += OnGradientChanged;
        }

        public Color BorderColor
        {
            get { return this.borderColor; }
            set { this.borderColor = value; OnChanged("BorderColor"); }
        }

        public int BorderWidth
        {
            get { return this.borderWidth; }
            set { this.borderWidth = value; OnChanged("BorderWidth"); }
        }

        public Font Font
        {
            get { return this.font; }
            set { this.font = value; OnChanged("Font"); }
        }

        /// <summary>
        /// The fill. Settable (resources give whole GradientInfo objects); null means no fill.
        /// </summary>
        public GradientInfo GradientInfo
        {
            get { return this.gradientInfo; }
            set
            {
                // The old fill is unsubscribed so that changes to an object no longer in use are
                // not reported here.
                if (this.gradientInfo != null)
                {
                    this.gradientInfo.Changed -= OnGradientChanged;
                }
                this.gradientInfo = value;
                if (this.gradientInfo != null)
                {
                    this.gradientInfo.Changed += OnGradientChanged;
                }
                // Raised once for the swap, with the plain name, whatever the new value is, null
                // included.
                OnChanged("GradientInfo");
            }
        }

        public Color TextColor
        {
            get { return this.textColor; }
            set { this.textColor = value; OnChanged("TextColor"); }
        }

        private void OnGradientChanged(string member)
        {
            // Example: setting Color2 on the fill raises GradientInfo.Color2 here.
            OnChanged("GradientInfo." + member);
        }

        /// <summary>
        /// Gives target the value of one member, named as the Changed event names it.
        /// </summary>
        internal void CopyMember(string member, ButtonStyle target)
        {
            switch (member)
            {
                case "BorderColor": target.BorderColor = this.borderColor; break;
                case "BorderWidth": target.BorderWidth = this.borderWidth; break;
                case "Font": target.Font = this.font; break;
                case "TextColor": target.TextColor = this.textColor; break;
                case "GradientInfo":
                    // A copy is made so source and target never share one GradientInfo; a shared
                    // one would report each edit to both styles.
                    target.GradientInfo = this.gradientInfo == null ? null : new GradientInfo(this.gradientInfo.Style, this.gradientInfo.Color1, this.gradientInfo.Color2, this.gradientInfo.Angle);
                    break;
                default:
                    // A dotted name copies one member of the fill, first creating a default fill
                    // on the target if it has none. Names not handled here, and nested names when
                    // this style has no fill, copy nothing.
                    if (member.StartsWith("GradientInfo.") && this.gradientInfo != null)
                    {
                        if (target.GradientInfo == null)
                        {
                            target.GradientInfo = new GradientInfo();
                        }
                        this.gradientInfo.CopyMember(member.Substring("GradientInfo.".Length), target.GradientInfo);
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Look of a DateUpDown's box in one state: a ButtonStyle plus whether the step buttons are drawn
    /// inside the box.
    /// </summary>
    public class UpDownStyle : ButtonStyle
    {
        /// <summary>
        /// The step buttons are drawn inside the box by default.
        /// </summary>
        private bool drawInnerButtons = true;

        /// <summary>
        /// The box defaults to a solid white fill with a black one-pixel border and black text.
        /// </summary>
        public UpDownStyle()
            : base(Color.Black, 1, new GradientInfo(GradientStyle.Solid, Color.White, Color.White, 90), Color.Black)
        {
        }

        public bool DrawInnerButtons
        {
            get { return this.drawInnerButtons; }
            set { this.drawInnerButtons = value; OnChanged("DrawInnerButtons"); }
        }
    }

    /// <summary>
    /// Look of a text field (ZBTextBox, ComboBox) in one state.
    /// </summary>
    public class TextStyle : StyleBase
    {
        /// <summary>
        /// Defaults: white box, black one-pixel border and text, default font, no gradient.
        /// </summary>
        private Color backColor = Color.White;
        private Color borderColor = Color.Black;
        private int borderWidth = 1;
        private Font font = System.Windows.Forms.Control.DefaultFont;
        private GradientStyle gradientStyle = GradientStyle.None;
        private Color textColor = Color.Black;

        public Color BackColor
        {
            get { return this.backColor; }
            set { this.backColor = value; OnChanged("BackColor"); }
        }

        public Color BorderColor
        {
            get { return this.borderColor; }
            set { this.borderColor = value; OnChanged("BorderColor"); }
        }

        public int BorderWidth
        {
            get { return this.borderWidth; }
            set { this.borderWidth = value; OnChanged("BorderWidth"); }
        }

        public Font Font
        {
            get { return this.font; }
            set { this.font = value; OnChanged("Font"); }
        }

        /// <summary>
        /// Fill of the box: None and Solid fill with BackColor; a gradient runs from BackColor to white.
        /// </summary>
        public GradientStyle GradientStyle
        {
            get { return this.gradientStyle; }
            set { this.gradientStyle = value; OnChanged("GradientStyle"); }
        }

        public Color TextColor
        {
            get { return this.textColor; }
            set { this.textColor = value; OnChanged("TextColor"); }
        }
    }

    /// <summary>
    /// Look of a Group in one state: the body and header fills, border and caption colour.
    /// </summary>
    public class GroupStyle : StyleBase
    {
        /// <summary>
        /// Read-only: the two fills are created once, and their changes are re-raised as
        /// Body.&lt;member&gt; and Header.&lt;member&gt;.
        /// </summary>
        private readonly GradientInfo body;
        private readonly GradientInfo header;
        private Color borderColor = Color.Gray;
        private int borderWidth = 1;
        private bool showSeparator = true;
        private Color textColor = Color.Black;

        public GroupStyle()
        {
            // The body defaults to no gradient and transparent colours; the header to a vertical
            // White to Gainsboro gradient.
            this.body = new GradientInfo(GradientStyle.None, Color.Transparent, Color.Transparent, 90);
            this.header = new GradientInfo(GradientStyle.Vertical, Color.White, Color.Gainsboro, 90);
            this.body.Changed += delegate(string member) { OnChanged("Body." + member); };
            this.header.Changed += delegate(string member) { OnChanged("Header." + member); };
        }

        /// <summary>
        /// Content serialization has the designer write the fill's members into this existing
        /// object, since the property has no setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GradientInfo Body
        {
            get { return this.body; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GradientInfo Header
        {
            get { return this.header; }
        }

        public Color BorderColor
        {
            get { return this.borderColor; }
            set { this.borderColor = value; OnChanged("BorderColor"); }
        }

        /// <summary>
        /// Group uses the normal style's width for the body inset and skips the separator when this
        /// is zero.
        /// </summary>
        public int BorderWidth
        {
            get { return this.borderWidth; }
            set { this.borderWidth = value; OnChanged("BorderWidth"); }
        }

        /// <summary>Draws a line between the header and the body.</summary>
        public bool ShowSeparator
        {
            get { return this.showSeparator; }
            set { this.showSeparator = value; OnChanged("ShowSeparator"); }
        }

        public Color TextColor
        {
            get { return this.textColor; }
            set { this.textColor = value; OnChanged("TextColor"); }
        }
    }

    /// <summary>
    /// Look of a Toolbar's own surface.
    /// </summary>
    public class ToolBarStyle : StyleBase
    {
        /// <summary>
        /// Created once and never replaced; its changes come out as GradientInfo.&lt;member&gt;.
        /// </summary>
        private readonly GradientInfo gradientInfo;
        private Color borderColor = Color.Black;
        private int borderWidth = 1;

        public ToolBarStyle()
        {
            this.gradientInfo = new GradientInfo(GradientStyle.Vertical, Color.White, Color.Gainsboro, 90);
            this.gradientInfo.Changed += delegate(string member) { OnChanged("GradientInfo." + member); };
        }

        public Color BorderColor
        {
            get { return this.borderColor; }
            set { this.borderColor = value; OnChanged("BorderColor"); }
        }

        public int BorderWidth
        {
            get { return this.borderWidth; }
            set { this.borderWidth = value; OnChanged("BorderWidth"); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GradientInfo GradientInfo
        {
            get { return this.gradientInfo; }
        }
    }

    /// <summary>
    /// Look of a ZBDateTimePicker in one state. Read from resources as a serialized object or as the
    /// text of its BorderColor (StyleDateTimePickerConverter).
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(StyleDateTimePickerConverter))]
    public class StyleDateTimePicker : StyleBase
    {
        /// <summary>
        /// Black by default.
        /// </summary>
        private Color borderColor = Color.Black;

        public Color BorderColor
        {
            get { return this.borderColor; }
            set { this.borderColor = value; OnChanged("BorderColor"); }
        }

        /// <summary>
        /// Returns only the border colour as invariant text, which is the form
        /// StyleDateTimePickerConverter reads back.
        /// </summary>
        public override string ToString()
        {
            return GradientInfoConverter.FormatColor(this.borderColor);
        }
    }

    /// <summary>
    /// Text form of a StyleDateTimePicker for .resx files: its BorderColor as ColorConverter writes it.
    /// </summary>
    public class StyleDateTimePickerConverter : ExpandableObjectConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Input that is not a string goes to the base converter.
            string text = value as string;
            if (text == null)
            {
                return base.ConvertFrom(context, culture, value);
            }
            // The whole string is read as one colour and set through the setter, so the new style
            // counts as touched.
            StyleDateTimePicker style = new StyleDateTimePicker();
            style.BorderColor = GradientInfoConverter.ParseColor(text);
            return style;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            StyleDateTimePicker style = value as StyleDateTimePicker;
            if (destinationType == typeof(string) && style != null)
            {
                // Uses the same text as ToString, so writing and reading back keeps the border
                // colour.
                return style.ToString();
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
