// Replacement for the cabinet library (Microsoft.Deployment.Compression.Cab), written from this
// project's callers (004_Backups/src/Backup.cs). Not the original library.

namespace Microsoft.Deployment.Compression.Cab
{
    /// <summary>
    /// One file inside an archive: its folder inside the archive (empty at the root) and its name.
    /// </summary>
    public class CabFileInfo
    {
        private readonly string path;
        private readonly string name;

        internal CabFileInfo(string entryName)
        {
            // Entry names use '/' between folders; Path and Name follow the local separator so
            // that System.IO.Path.Combine(Path, Name) gives the file's relative path.
            string relative = entryName.Replace('/', System.IO.Path.DirectorySeparatorChar)
                                       .Replace('\\', System.IO.Path.DirectorySeparatorChar);
            int cut = relative.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
            this.path = cut < 0 ? string.Empty : relative.Substring(0, cut);
            this.name = relative.Substring(cut + 1);
        }

        /// <summary>
        /// Folder of the file inside the archive, empty for a file at the root.
        /// </summary>
        public string Path
        {
            get { return this.path; }
        }

        /// <summary>
        /// Name of the file, without its folder.
        /// </summary>
        public string Name
        {
            get { return this.name; }
        }
    }
}
