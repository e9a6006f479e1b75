/*
 * Opens a file either for writing, recording who holds it, or for reading. A read-write open first
 * writes a hidden sibling lock file with a "~$" prefix. That file holds the current user name as
 * XML and stays open, and only then is the target opened. A read-only open lets others keep
 * writing and clears any lock file that no process still holds. Every handle stores a checksum of
 * the whole content at open, and Dispose releases both streams and the lock file.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using log4net;

namespace ZenteLor.IO
{
    public class FileHandle : IDisposable
    {
        private readonly FileStream _lockStream;
        private readonly string _lockFilePath;
        public string Location { get; }
        public FileStream Content { get; }
        public bool IsReadOnly { get; }

        /// <summary>
        /// Takes ownership of both streams. With no lock stream, the file at lockFilePath is
        /// removed; this covers a read-write open whose lock file could not be written. A null path
        /// does nothing, since TryDelete treats a missing file as deleted.
        /// </summary>
        private FileHandle(string path, FileStream content, bool isReadOnly, FileStream lockFile = null, string lockFilePath = null)
        {
            Content = content;
            _lockStream = lockFile;
            Location = path;
            _lockFilePath = lockFilePath;

            if (_lockStream == null)
            {
                FileSystemExtension.TryDelete(_lockFilePath);
            }

            // Hashes from offset 0 to the end, then restores the caller's position so the stream
            // reads as before.
            var currentPosition = content.Position;
            content.Position = 0;
            Checksum = XXHash.ComputeXXHash64(content);
            content.Position = currentPosition;

            IsReadOnly = isReadOnly;
        }

        public string Checksum { get; set; }

        public static FileHandle OpenReadWrite(string path)
        {
            FileInfo lockFile = null;
            FileStream content = null;
            FileStream lockFileContent = null;
            try
            {
                Log.Debug($"Begin file lock. Path : '{path}'");

                var file = new FileInfo(path);
                try
                {
                    lockFile = new FileInfo(GetLockFilePath(file.FullName));
                    // Sharing only Read lets others read the user name but blocks their deletes.
                    // TryReadLockUserName and OpenReadOnly rely on that to tell a held lock file
                    // from a leftover one.
                    lockFileContent = lockFile.Open(FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
                    TryHideFile(lockFile.FullName);
                    // Truncates earlier content before writing, so a longer old entry leaves no
                    // trailing bytes.
                    lockFileContent.SetLength(0);

                    LockContentSerializer.Serialize(lockFileContent, CreateLockFileContent());
                }
                catch (Exception)
                {
                    // A lock file that cannot be created or written does not stop the open; the
                    // handle is simply built without one.
                    lockFileContent = null;
                }

                // OpenOrCreate creates a missing target as an empty file, and sharing only Read
                // keeps other writers out while this handle lives.
                content = file.Open(FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);

                Log.Info($"File locked successfully. Path : '{path}'");
                return new FileHandle(file.FullName, content, false, lockFileContent, lockFile?.FullName);
            }
            catch (Exception e)
            {
                // Both streams are closed and the lock file removed before rethrowing, so a failed
                // open leaves nothing behind.
                Log.Info(string.Format("Failed to write-lock file. Path : '{0}'.\n{1}", path, e));
                lockFileContent?.Close();
                content?.Close();
                FileSystemExtension.TryDelete(lockFile?.FullName);
                throw;
            }
        }

        /// <summary>
        /// Open the file in read only mode.
        /// </summary>
        public static FileHandle OpenReadOnly(string path)
        {
            FileInfo fileInfo = null;
            FileStream content = null;
            try
            {
                Log.Debug($"Begin OpenReadOnly. Path : '{path}'");
                fileInfo = new FileInfo(path);
                content = fileInfo.Open(FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                Log.Info($"File locked successfully. Path : '{path}'");
                return new FileHandle(fileInfo.FullName, content, true);
            }
            catch (Exception e)
            {
                Log.Info(string.Format("Failed Open Read-Only. Path : '{0}'.\n{1}", path, e));
                content?.Close();
                throw;
            }
            finally
            {
                if (fileInfo != null)
                {
                    try
                    {
                        // Runs whether or not the open succeeded. A lock file still held by a
                        // writer cannot be deleted and stays, while a leftover one is removed.
                        FileSystemExtension.TryDelete(GetLockFilePath(fileInfo.FullName));
                    }
                    catch (Exception)
                    {

                    }
                }
            }
        }

        public static bool TryOpenReadOnly(string path, out FileHandle paf, out string userMessage)
        {
            userMessage = null;
            paf = null;

            // Only checks that FileInfo accepts the path, so a malformed name gets its own message
            // instead of a generic one.
            try
            {
                // ReSharper disable once ObjectCreationAsStatement
                new FileInfo(path);
            }
            catch (Exception)
            {
                // Messages are keys in double braces rather than final text.
                userMessage = "{{InvalidFileName}}";
                return false;
            }

            try
            {
                // FileNotFoundException and DirectoryNotFoundException derive from IOException, so
                // they are caught first. The IOException handler then covers the remaining I/O
                // failures, such as the file being held elsewhere.
                paf = OpenReadOnly(path);
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                userMessage = "{{UnauthorizedAccess}}";
                return false;
            }
            catch (FileNotFoundException)
            {
                userMessage = "{{FileIsMissing}}";
                return false;
            }
            catch (DirectoryNotFoundException)
            {
                userMessage = "{{YouDontHaveAccessToFolder}}\n" + Path.GetDirectoryName(path);
                return false;
            }
            catch (IOException)
            {
                userMessage = "{{ErrorFileInUseByApplication}}";
                return false;
            }
            catch (Exception e)
            {
                Log.Info(e);
                userMessage = "{{AnErrorOccurred}}";
                return false;
            }
        }

        private static void TryHideFile(string path)
        {
            try
            {
                // A failure only logs a warning; the lock file still works unhidden.
                File.SetAttributes(path, FileAttributes.Hidden | FileAttributes.System);
            }
            catch (Exception e)
            {
                Log.Warn(e);
            }
        }

        public static string TryReadLockUserName(string path)
        {
            try
            {
                var lockFile = new FileInfo(GetLockFilePath(path));

                // Null when either the target or its lock file is missing.
                if (!File.Exists(path) || !lockFile.Exists) return null;
                var username = default(string);

                try
                {
                    // A successful delete means no process holds the lock file open, so there is
                    // no owner to report.
                    lockFile.Delete();
                    return null;
                }
                catch (Exception)
                {
                    // Delete failed
                }

                using (var reader = File.Open(lockFile.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    var fileLock = (LockFileContent.FileLockElement)LockContentSerializer.Deserialize(reader);
                    // Throws if no UserName property exists; the outer catch then logs it and
                    // returns null.
                    username = fileLock.Properties.First(p => p.Key == "UserName").Value;
                }



                return username;
            }
            catch (Exception e)
            {
                Log.Warn(e);
            }

            return null;
        }

        public static LockFileContent.FileLockElement CreateLockFileContent()
        {
            return new LockFileContent.FileLockElement
            {
                Properties = new System.Collections.Generic.List<LockFileContent.FileLockPropertyElement>(1)
                {
                    new LockFileContent.FileLockPropertyElement()
                    {
                        Key = "UserName",
                        Value=Environment.UserName
                    }
                }

            };
        }

        public static string GetLockFilePath(string path)
        {
            var file = new FileInfo(path);
            var dir = file.Directory.FullName;
            var name = file.Name;
            // For example, C:\docs\report.xlsx gives C:\docs\~$report.xlsx.
            return Path.Combine(dir, "~$" + name);
        }

        /// <summary>
        /// Produces a FileLock root holding a Properties element with one Property element per
        /// entry, each carrying Key and Value attributes.
        /// </summary>
        public static readonly XmlSerializer LockContentSerializer = new XmlSerializer(typeof(LockFileContent.FileLockElement));

        public static class LockFileContent
        {

            [XmlRoot("FileLock")]
            public class FileLockElement
            {
                [XmlArray("Properties")]
                public System.Collections.Generic.List<FileLockPropertyElement> Properties { get; set; }
            }

            [XmlType("Property")]
            public class FileLockPropertyElement
            {
                [XmlAttribute("Key")]
                public string Key { get; set; }

                [XmlAttribute("Value")]
                public string Value { get; set; }
            }
        }


        public void Dispose()
        {
            Content?.Dispose();
            _lockStream?.Dispose();
            // The lock stream must be closed before this delete, since it was opened without
            // delete sharing.
            FileSystemExtension.TryDelete(_lockFilePath);
        }

        /// <summary>
        /// Probes by reading one byte from offset 0; any exception, such as from a closed stream,
        /// gives false. An empty file still counts as alive. Position is left at 0 or 1, not
        /// restored.
        /// </summary>
        public bool IsAlive()
        {
            try
            {
                Content.Position = 0;
                var b = new byte[1];
                Content.Read(b, 0, 1);
            }
            catch (Exception e)
            {
                Log.Debug(e);
                return false;
            }

            return true;
        }

        private static readonly ILog Log = LogManager.GetLogger("ZenteLor.IO");

    }

}
