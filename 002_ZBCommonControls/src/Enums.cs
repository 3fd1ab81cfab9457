using System;

namespace ZBCommonControls
{
    /// <summary>
    /// How a GradientInfo fills its area. The designer code writes these names; names that stand
    /// for the same painting share one kind in GradientPainter.
    /// </summary>
    public enum GradientStyle
    {
        None,
        NoGradient,
        Solid,
        Plain,
        Linear,
        Vertical,
        Vertical2,
        FullVertical,
        TopToBottom,
        ToBottom,
        FromUpward,
        FromDownward,
        ToTop,
        Inverted,
        VerticalInverted,
        Decrescent,
        Horizontal,
        FullHorizontal,
        LeftToRight,
        FromLeft,
        Diagonal,
        Diagonal1,
        ForwardDiagonal,
        ToBottomRight,
        ToTopRight,
        BackwardDiagonal,
        LeftDiagonal,
        ToBottomLeft,
        Glass,
        GlassInverted,
        GlassReversed,
        GlossyVertical,
        VerticalGlass,
        Reflected,
        Reflex,
        VerticalReflected,
        VerticalMirror,
        VerticalMirror2,
        HorizontalMirror,
        VerticalDistant,
        Cylinder,
        Cylindrical,
        Cilinder,
        Cilindric3,
        DownUpCilindric,
        Bar,
        Fusion,
        Wave,
        Sine,
        Center,
        FullCenter,
        VerticalCenter,
        Middle,
        FromCenterUpward,
        FromCenterDownward,
        OuterCenter,
        DiagonalOuterCenter,
        DiagonalInnerCenter,
        Radial,
        Sphere,
        Rhombus,
        Box,
        Rectangle,
        Rounded,
        Cross
    }

    /// <summary>
    /// Characters a ZBTextBox accepts. AlphaNumeric and Alphanumeric are two spellings of one value.
    /// </summary>
    public enum TypeAllowed
    {
        All = 0,
        Alpha = 1,
        AlphaNumeric = 2,
        Alphanumeric = 2,
        Character = 3,
        Integer = 4,
        Numeric = 5,
        String = 6,
        Text = 7
    }

    /// <summary>
    /// Kind of a position in an InputTemplate, and the kind of value a DateUpDown edits.
    /// </summary>
    public enum DataType
    {
        MaskChar,
        Time,
        Date
    }

    /// <summary>
    /// Decimal separator a numeric ZBTextBox accepts.
    /// </summary>
    public enum DecimalCharacter
    {
        Comma = ',',
        Dot = '.'
    }

    /// <summary>
    /// How a ZBDateTimePicker writes the year when it has no NotNullFormat.
    /// </summary>
    public enum YearDisplayMode
    {
        Full
    }
}

namespace ZBCommonControls.Enums
{
    /// <summary>
    /// Where a Group draws its header. Top, HeaderTop, Above and Across put a header strip on top;
    /// Middle and Center put the caption on the top border line; Left and Right a strip at that side.
    /// </summary>
    public enum HeaderPosition
    {
        Top,
        HeaderTop,
        Above,
        Across,
        Middle,
        Center,
        Left,
        Right
    }
}
