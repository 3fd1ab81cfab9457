using System;
using System.Resources;

namespace Backups.Texts {
    /// <summary>
    /// Texts of the backup and restore messages, from the embedded resource Backups.Texts.BackupTexts.
    /// </summary>
    public static class BackupTexts {
        private static ResourceManager s_resourceManager;

        private static ResourceManager ResourceManager {
            get {
                if (s_resourceManager == null) {
                    s_resourceManager = new ResourceManager("Backups.Texts.BackupTexts", typeof(BackupTexts).Assembly);
                }
                return s_resourceManager;
            }
        }

        /// <summary>
        /// Backing up company {0}... ({0}: company code)
        /// </summary>
        public static String GeneratingCompanyBackup {
            get { return ResourceManager.GetString("GeneratingCompanyBackup"); }
        }

        /// <summary>
        /// Backing up {0}... ({0}: name of the table group)
        /// </summary>
        public static String GeneratingTableBackup {
            get { return ResourceManager.GetString("GeneratingTableBackup"); }
        }

        /// <summary>
        /// Compressing files...
        /// </summary>
        public static String CompressingFiles {
            get { return ResourceManager.GetString("CompressingFiles"); }
        }

        /// <summary>
        /// The file is not a valid backup file.
        /// </summary>
        public static String InvalidBackupFileFormat {
            get { return ResourceManager.GetString("InvalidBackupFileFormat"); }
        }

        /// <summary>
        /// The backup was made with another database version. Its data will be brought up to the current version.
        /// </summary>
        public static String DatabaseVersion {
            get { return ResourceManager.GetString("DatabaseVersion"); }
        }

        /// <summary>
        /// Restoring company {0}... ({0}: company code in the backup)
        /// </summary>
        public static String RestoringCompanyBackup {
            get { return ResourceManager.GetString("RestoringCompanyBackup"); }
        }

        /// <summary>
        /// Restoring {0}... ({0}: name of the table group)
        /// </summary>
        public static String RestoringTableBackup {
            get { return ResourceManager.GetString("RestoringTableBackup"); }
        }

        /// <summary>
        /// Nothing has been selected to restore.
        /// </summary>
        public static String EmptyTableList {
            get { return ResourceManager.GetString("EmptyTableList"); }
        }
    }
}
