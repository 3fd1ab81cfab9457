// Replacement for the XPTable grid library, written from this project's callers.
// The callers only import XPTable.Enums (frmAbsences.cs) and use nothing from it; this type just
// gives the namespace existence.

namespace XPTable.Enums
{
    internal static class NamespaceMarker
    {
    }
}
