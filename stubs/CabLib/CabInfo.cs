// Replacement for the cabinet library (Microsoft.Deployment.Compression.Cab), written from this
// project's callers (004_Backups/src/Backup.cs). Not the original library: it packs into and
// unpacks from ZIP archives with System.IO.Compression of .NET Framework (ZipArchive), so an
// archive it writes is not a Microsoft cabinet, but what it packs unpacks byte for byte the same.
// Only the members Backup.cs calls are here: the constructor, PackFiles, IsValid, GetFiles, Unpack.

using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace Microsoft.Deployment.Compression.Cab
{
    /// <summary>
    /// An archive file on disk, named by its path.
    /// </summary>
    public class CabInfo
    {
        private const int BlockSize = 64 * 1024;

        private readonly string archivePath;

        public CabInfo(string path)
        {
            if (path == null)
            {
                throw new ArgumentNullException("path");
            }
            this.archivePath = path;
        }

        /// <summary>
        /// Writes the archive (replacing any file at its path) with the given files.
        /// </summary>
        /// <param name="sourceDirectory">Folder the source names are relative to, or null when they are full or current-folder paths.</param>
        /// <param name="sourceFileNames">Files to pack.</param>
        /// <param name="fileNames">Names inside the archive, one a source file, or null for the source files' own names without folder.</param>
        /// <param name="compLevel">How hard to compress.</param>
        /// <param name="progressHandler">Raised after each block of each file, or null.</param>
        public void PackFiles(string sourceDirectory, IList<string> sourceFileNames, IList<string> fileNames, CompressionLevel compLevel, EventHandler<ArchiveProgressEventArgs> progressHandler)
        {
            if (sourceFileNames == null)
            {
                throw new ArgumentNullException("sourceFileNames");
            }
            if (fileNames != null && fileNames.Count != sourceFileNames.Count)
            {
                throw new ArgumentException("fileNames must have one name for each source file.", "fileNames");
            }

            System.IO.Compression.CompressionLevel level = ToZipLevel(compLevel);
            byte[] buffer = new byte[BlockSize];

            using (FileStream archive = new FileStream(this.archivePath, FileMode.Create, FileAccess.Write))
            using (ZipArchive zip = new ZipArchive(archive, ZipArchiveMode.Create))
            {
                for (int i = 0; i < sourceFileNames.Count; i++)
                {
                    string source = sourceDirectory == null ? sourceFileNames[i] : Path.Combine(sourceDirectory, sourceFileNames[i]);
                    string name = fileNames == null ? Path.GetFileName(sourceFileNames[i]) : fileNames[i];

                    ZipArchiveEntry entry = zip.CreateEntry(name.Replace('\\', '/'), level);
                    entry.LastWriteTime = File.GetLastWriteTime(source);

                    using (FileStream input = new FileStream(source, FileMode.Open, FileAccess.Read, FileShare.Read))
                    using (Stream output = entry.Open())
                    {
                        Copy(input, output, input.Length, buffer, progressHandler);
                    }
                }
            }
        }

        /// <summary>
        /// True when the file at the path can be read as an archive of this library; false when it
        /// is missing, unreadable, damaged or of another format.
        /// </summary>
        public bool IsValid()
        {
            try
            {
                using (ZipArchive zip = this.OpenRead())
                {
                    // Reading the entries reads the whole central directory.
                    return zip.Entries != null;
                }
            }
            catch (InvalidDataException)
            {
                return false;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>
        /// The files the archive holds, in the order they were packed.
        /// </summary>
        public IList<CabFileInfo> GetFiles()
        {
            List<CabFileInfo> files = new List<CabFileInfo>();
            using (ZipArchive zip = this.OpenRead())
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    if (!IsFolderEntry(entry))
                    {
                        files.Add(new CabFileInfo(entry.FullName));
                    }
                }
            }
            return files;
        }

        /// <summary>
        /// Writes every file of the archive under the destination folder, keeping its folder inside
        /// the archive and replacing files of the same name.
        /// </summary>
        /// <exception cref="InvalidDataException">An entry would land outside the destination folder, or the archive is damaged.</exception>
        public void Unpack(string destDirectory, EventHandler<ArchiveProgressEventArgs> progressHandler)
        {
            if (destDirectory == null)
            {
                throw new ArgumentNullException("destDirectory");
            }

            string baseDirectory = Path.GetFullPath(destDirectory);
            if (!baseDirectory.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseDirectory += Path.DirectorySeparatorChar;
            }
            byte[] buffer = new byte[BlockSize];

            using (ZipArchive zip = this.OpenRead())
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    if (IsFolderEntry(entry))
                    {
                        continue;
                    }

                    CabFileInfo info = new CabFileInfo(entry.FullName);
                    string target = Path.GetFullPath(Path.Combine(baseDirectory, Path.Combine(info.Path, info.Name)));
                    if (!target.StartsWith(baseDirectory, StringComparison.OrdinalIgnoreCase))
                    {
                        throw new InvalidDataException("The archive entry " + entry.FullName + " points outside the destination folder.");
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(target));

                    using (Stream input = entry.Open())
                    using (FileStream output = new FileStream(target, FileMode.Create, FileAccess.Write))
                    {
                        Copy(input, output, entry.Length, buffer, progressHandler);
                    }
                    File.SetLastWriteTime(target, entry.LastWriteTime.DateTime);
                }
            }
        }

        private ZipArchive OpenRead()
        {
            FileStream archive = new FileStream(this.archivePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            try
            {
                return new ZipArchive(archive, ZipArchiveMode.Read, false);
            }
            catch
            {
                archive.Dispose();
                throw;
            }
        }

        private static bool IsFolderEntry(ZipArchiveEntry entry)
        {
            return entry.FullName.EndsWith("/") || entry.FullName.EndsWith("\\");
        }

        private void Copy(Stream input, Stream output, long total, byte[] buffer, EventHandler<ArchiveProgressEventArgs> progressHandler)
        {
            long done = 0;
            int read;
            while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, read);
                done += read;
                if (progressHandler != null && total > 0)
                {
                    progressHandler(this, new ArchiveProgressEventArgs(done, total));
                }
            }
        }

        private static System.IO.Compression.CompressionLevel ToZipLevel(CompressionLevel level)
        {
            switch (level)
            {
                case CompressionLevel.None:
                    return System.IO.Compression.CompressionLevel.NoCompression;
                case CompressionLevel.Min:
                    return System.IO.Compression.CompressionLevel.Fastest;
                default:
                    return System.IO.Compression.CompressionLevel.Optimal;
            }
        }
    }
}
