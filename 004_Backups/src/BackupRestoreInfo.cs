using System;

namespace Backups {
    using BD;

    /// <summary>
    /// One group of one company to restore: the company code in the backup file (Source), the
    /// company it is restored into (Destination, the suffix of its tables) and the table group.
    /// </summary>
    public struct BackupRestoreInfo {
        public BackupRestoreInfo(String source, String destination, DbGroup group) : this() {
            Source = source;
            Destination = destination;
            Group = group;
        }

        public String Source { get; set; }
        public String Destination { get; set; }
        public DbGroup Group { get; set; }
    }
}
