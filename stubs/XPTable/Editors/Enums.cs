// Replacement for the XPTable grid library, written from this project's callers.
// Settings of text columns that the designer code sets. The callers do not depend on them
// filtering input (Integer is set on a description column), so text columns keep them only.

namespace XPTable.Editors
{
    public enum Input
    {
        String,
        Text,
        Integer,
        Decimal,
        AlphaNumeric,
        // Both spellings are used by the callers (frmEmpresas.Designer.cs).
        Alphanumeric = AlphaNumeric
    }

    public enum Character
    {
        Comma
    }
}
