namespace AldaDex.Net
{
    /// <summary>
    /// Turns the page of the report a viewer shows (frmSyviNoView's orientation button).
    /// </summary>
    public delegate void SetPageOrientation(AldaDex.NET.Orientation newOrientation);

    /// <summary>
    /// Applies the chosen columns and the orientation to a report again; returns the width the
    /// shown columns take.
    /// </summary>
    public delegate double RedrawReport();
}
