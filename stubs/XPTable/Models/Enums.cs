// Replacement for the XPTable grid library, written from this project's callers.
// The enumerations of XPTable.Models that the callers set.

namespace XPTable.Models
{
    public enum GridLines
    {
        None,
        Both
    }

    public enum SelectionStyle
    {
        ListView,
        Grid
    }

    public enum ColumnAlignment
    {
        Left,
        Center
    }

    public enum RowAlignment
    {
        Center
    }
}
