using System;
using System.Collections.Generic;

namespace Backups {
    using BD;

    /// <summary>
    /// Progress of a backup or restore step: the text to show and how far it is, 0 to 100.
    /// </summary>
    public class BackupProgressEventArgs : EventArgs {
        private readonly String m_message;
        private readonly Int32 m_percentage;

        public BackupProgressEventArgs(String message, Int32 percentage) {
            m_message = message;
            m_percentage = percentage;
        }

        public String Message {
            get { return m_message; }
        }

        public Int32 Percentage {
            get { return m_percentage; }
        }
    }

    /// <summary>
    /// End of a backup or restore. After a backup it carries, per company, the groups that could
    /// not be backed up and those in the file; after a restore both are null. GenerateReport is
    /// true when something failed.
    /// </summary>
    public class BackupFinishEventArgs : EventArgs {
        private readonly Dictionary<String, List<DbGroup>> m_failed;
        private readonly Dictionary<String, List<DbGroup>> m_backedUp;
        private readonly Boolean m_generateReport;

        public BackupFinishEventArgs(Dictionary<String, List<DbGroup>> failed, Dictionary<String, List<DbGroup>> backedUp, Boolean generateReport) {
            m_failed = failed;
            m_backedUp = backedUp;
            m_generateReport = generateReport;
        }

        public Dictionary<String, List<DbGroup>> Failed {
            get { return m_failed; }
        }

        public Dictionary<String, List<DbGroup>> BackedUp {
            get { return m_backedUp; }
        }

        public Boolean GenerateReport {
            get { return m_generateReport; }
        }
    }

    /// <summary>
    /// A backup or restore that could not go on, with the reason to show.
    /// </summary>
    public class BackupFailedEventArgs : EventArgs {
        private readonly String m_message;

        public BackupFailedEventArgs(String message) {
            m_message = message;
        }

        public String Message {
            get { return m_message; }
        }
    }
}
