// Replacement for the cabinet library (Microsoft.Deployment.Compression), written from this
// project's callers (004_Backups/src/Backup.cs). Not the original library: the archives it writes
// are ZIP archives made with System.IO.Compression of .NET Framework, not Microsoft cabinets.

namespace Microsoft.Deployment.Compression
{
    /// <summary>
    /// How hard the packer compresses. None stores the files; Min packs fastest; Normal and Max
    /// pack smallest.
    /// </summary>
    public enum CompressionLevel
    {
        None = 0,
        Min = 1,
        Normal = 6,
        Max = 10
    }
}
