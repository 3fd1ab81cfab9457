// Replacement for the cabinet library (Microsoft.Deployment.Compression), written from this
// project's callers (004_Backups/src/Backup.cs). Not the original library.

using System;

namespace Microsoft.Deployment.Compression
{
    /// <summary>
    /// Progress of packing or unpacking one file: the bytes of the current file done so far and
    /// the current file's size. It is raised after each block of a file; an empty file raises none,
    /// so TotalFileBytes is never 0.
    /// </summary>
    public class ArchiveProgressEventArgs : EventArgs
    {
        private readonly long fileBytesProcessed;
        private readonly long totalFileBytes;

        public ArchiveProgressEventArgs(long fileBytesProcessed, long totalFileBytes)
        {
            this.fileBytesProcessed = fileBytesProcessed;
            this.totalFileBytes = totalFileBytes;
        }

        /// <summary>
        /// Uncompressed bytes of the current file packed or unpacked so far.
        /// </summary>
        public long FileBytesProcessed
        {
            get { return this.fileBytesProcessed; }
        }

        /// <summary>
        /// Uncompressed size of the current file.
        /// </summary>
        public long TotalFileBytes
        {
            get { return this.totalFileBytes; }
        }
    }
}
