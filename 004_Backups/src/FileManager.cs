using System;
using System.IO;

namespace Backups {
    using BD;

    /// <summary>
    /// Opens the work files of a backup. A file that cannot be opened gives false, its reason in
    /// IDB.Err.Description, and an empty reader or writer, so closing it is safe.
    /// </summary>
    public static class FileManager {
        public static Boolean OpenFile(String path, out StreamReader reader) {
            try {
                reader = new StreamReader(path);
                return true;
            } catch (Exception e) {
                SetError(e);
                reader = new StreamReader(Stream.Null);
                return false;
            }
        }

        /// <summary>
        /// Opens the file for writing, at its end when append is true.
        /// </summary>
        public static Boolean OpenFile(String path, out StreamWriter writer, Boolean append) {
            try {
                writer = new StreamWriter(path, append);
                return true;
            } catch (Exception e) {
                SetError(e);
                writer = new StreamWriter(Stream.Null);
                return false;
            }
        }

        private static void SetError(Exception e) {
            IDB.Err.Code = "-1";
            IDB.Err.Description = e.Message;
            IDB.Err.Sender = "FileManager";
        }
    }
}
