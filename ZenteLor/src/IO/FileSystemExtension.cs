/*
 * Static helpers for paths, files and directories. Many of them swallow errors: they log through a
 * shared log4net logger and return null, false or the input instead of throwing. Others create
 * missing parent directories before creating, opening or copying a file. The rest pick unused
 * temporary or numbered file names, normalize and compare paths, and hash a file with XXHash.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using log4net;

namespace ZenteLor.IO
{
    public static class FileSystemExtension
    {
        public static FileInfo GetFile(this DirectoryInfo dir, string fileName)
        {
            // A null directory or name gives null, and an invalid combined path is logged at debug
            // level and also gives null.
            if (dir == null || fileName == null)
            {
                return null;
            }

            try
            {
                return new FileInfo(Path.Combine(dir.FullName, fileName));
            }
            catch (Exception e)
            {
                Log.Debug(string.Format("Failed to GetFile '{0}' from directory '{1}' Error '{2}'", fileName, dir, e.Message));
                return null;
            }
        }

        public static string GetLocalFileName(this Uri uri)
        {
            if (uri == null)
            {
                return null;
            }

            try
            {
                // LocalPath throws InvalidOperationException for a relative Uri, which maps to
                // null.
                return Path.GetFileName(uri.LocalPath);
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        public static StreamWriter SafeCreateText(this DirectoryInfo directory, string fileName)
        {
            // Creates the directory first if needed; File.CreateText then overwrites any existing
            // file.
            if (!directory.Exists)
            {
                directory.Create();
            }

            return File.CreateText(Path.Combine(directory.FullName, fileName));
        }


        public static string AddTrailingDirectorySeparator(string path)
        {
            var backSlash = Path.DirectorySeparatorChar.ToString();
            var forwardSlash = Path.AltDirectorySeparatorChar.ToString();
            // Trims whitespace, then adds the separator style already in use. "a/b" becomes
            // "a/b/", while a path with no forward slash gets Path.DirectorySeparatorChar.
            path = path.Trim();
            if (path.EndsWith(backSlash) || path.EndsWith(forwardSlash))
            {
                return path;
            }
            return path.Contains(forwardSlash) ? path + forwardSlash : path + backSlash;
        }


        public static string GetTempFileName()
        {
            string name;

            do
            {
                // Path.GetTempFileName creates an empty file, and deleting it leaves a unique
                // unused name. If the delete fails and the file remains, the loop draws another
                // name.
                name = Path.GetTempFileName();
                try
                {
                    File.Delete(name);
                }
                catch (Exception)
                {
                    // ignored
                }
            } while (File.Exists(name));

            return name;
        }

        public static string GetFileXXHash64(string path)
        {
            // FileShare.ReadWrite lets the hash be computed while another handle is writing the
            // file.
            using (var stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                return XXHash.ComputeXXHash64(stream);
            }
        }

        public static string GetTempCopy(string path)
        {
            var name = GetTempFileName();
            // The name was freed by GetTempFileName, so File.Copy without overwrite does not
            // collide with its placeholder.
            File.Copy(path, name);
            return name;
        }

        public static bool IsValidFilePath(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                return false;
            }

            try
            {
                // ReSharper disable once ObjectCreationAsStatement
                new FileInfo(path);
                // Only FileInfo's constructor checks run; the file need not exist.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static string ToFileName(this string value, char invalidPlaceHolder = '_')
        {
            if (value == null)
            {
                return null;
            }

            // Each invalid file-name character is replaced in turn, then the result is cut to 255
            // characters. On Windows, "a:b?c" becomes "a_b_c".
            var result = Path.GetInvalidFileNameChars().Aggregate(value, (current, invalidChar) => current.Replace(invalidChar, invalidPlaceHolder));

            if (result.Length <= 255)
            {
                return result;
            }

            return result.Substring(0, 255);
        }

        public static string TryGetFileName(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                return null;
            }
            try
            {
                return Path.GetFileName(path);
            }
            catch (Exception)
            {
                Log.Debug($"TryGetFileName failed. Path = {path}");
                return null;
            }
        }

        public static bool TryDelete(FileInfo file)
        {
            // Null gives false, unlike the string overload, which treats a missing file as already
            // deleted.
            return file != null && TryDelete(file.FullName);
        }

        public static bool TryDelete(DirectoryInfo dir)
        {
            if (dir == null) return false;

            return TryDeleteDir(dir.FullName);
        }

        public static bool TryDeleteDir(string path)
        {
            // A missing directory, including a null or empty path, counts as deleted and gives
            // true.
            if (!Directory.Exists(path)) return true;

            try
            {
                if (!string.IsNullOrWhiteSpace(path) && Directory.Exists(path))
                {
                    Log.Debug($"Deleting directory : '{path}'");
                    // Recursive delete. Failures are only logged, and the result comes from
                    // checking the disk afterwards.
                    Directory.Delete(path, true);
                    Log.Info($"Deleted directory : '{path}'");
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return !Directory.Exists(path);
        }
      
        public static bool TryDelete(this string path)
        {
            // Nothing at path, including null, gives true. Otherwise the result is whether the
            // file is gone after the attempt.
            if (!File.Exists(path)) return true;

            try
            {
                if (!string.IsNullOrWhiteSpace(path) && File.Exists(path))
                {
                    Log.Debug($"Deleting file : '{path}'");
                    File.Delete(path);
                    Log.Info($"Deleted file : '{path}'");
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return !File.Exists(path);
        }

        public static Stream Create(string path)
        {
            // Parents are created first; a bare file name has an empty parent and needs none.
            // File.Create truncates an existing file.
            var parent = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(parent) && !Directory.Exists(parent))
            {
                Directory.CreateDirectory(parent);
            }

            return File.Create(path);
        }

        public static FileStream Open(string path, FileMode mode, FileAccess access, FileShare share = FileShare.None)
        {
            // Creates parents the same way as Create. Share defaults to None, so no other handle
            // may open the file while this one is open.
            var parent = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(parent) && !Directory.Exists(parent))
            {
                Directory.CreateDirectory(parent);
            }

            return File.Open(path, mode, access, share);
        }


        public static string TryGetDirectoryName(string path)
        {
            try
            {
                // Relative paths resolve against the current directory first, so "x.txt" gives the
                // working directory.
                return Path.GetDirectoryName(Path.GetFullPath(path));
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return null;
            }
        }

        public static string NormalizePath(string path)
        {
            try
            {
                // Builds a comparison key: the absolute local path with trailing separators
                // removed, upper-cased, so "C:\Data\" and "c:\data" both give "C:\DATA". On
                // failure the input is returned unchanged.
                return Path.GetFullPath(new Uri(path).LocalPath)
                           .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)
                           .ToUpperInvariant();
            }
            catch (Exception e)
            {
                Log.Error(e);
                return path;
            }
        }

        public static bool PathEquals(this string path1, string path2)
        {
            if (string.IsNullOrWhiteSpace(path1) || string.IsNullOrWhiteSpace(path2)) return false;

            try
            {
                // Only backslashes are trimmed before resolving, and case is ignored. Blank or
                // invalid input gives false rather than an exception.
                return string.Equals(Path.GetFullPath(path1.TrimEnd('\\')), Path.GetFullPath(path2.TrimEnd('\\')),
                    StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                // String is invalid
            }

            return false;
        }

        public static void CopyTo(this FileInfo file, DirectoryInfo destination)
        {
            if (!destination.Exists)
            {
                destination.Create();
            }

            // Copies under the same name, creating destination first, and throws if the target
            // file already exists.
            file.CopyTo(Path.Combine(destination.FullName, file.Name));
        }

        public static void TryCopyTo(this FileInfo file, DirectoryInfo destination)
        {
            // Same as CopyTo, but any failure, including an existing target, is only logged.
            try
            {
                if (!destination.Exists)
                {
                    destination.Create();
                }

                file.CopyTo(Path.Combine(destination.FullName, file.Name));
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }


        public static string GetEmptyFilePath(string path)
        {
            // The path comes back unchanged when it is blank, free, or has no directory or base
            // name.
            if (string.IsNullOrWhiteSpace(path)) return path;

            if (!File.Exists(path)) return path;

            var dir = Path.GetDirectoryName(path);
            var name = Path.GetFileNameWithoutExtension(path);
            var ext = Path.GetExtension(path);

            if (string.IsNullOrWhiteSpace(dir) || string.IsNullOrWhiteSpace(name)) return path;

            var counter = 1;

            // A trailing "(n)" seeds the counter with n, but the suffix stays in name: for "report
            // (2).txt" the first candidate is "report (2) (2).txt". Names of three characters or
            // fewer skip this.
            if (name.Length > 3)
            {
                Regex r = new Regex(@"\(\d+\)$", RegexOptions.Multiline);
                var match = r.Match(name);

                // Digits too large for int fail to parse and fall back to 1.
                if (match.Success && !int.TryParse(match.Value.Trim('(', ')'), out counter))
                {
                    counter = 1;
                }
            }

            // For report.txt the candidates run report (1).txt, report (2).txt and so on until one
            // does not exist.
            do
            {
                path = Path.Combine(dir, $"{name} ({counter}){ext}");
                ++counter;
            } while (File.Exists(path));

            return path;
        }

        private static readonly ILog Log = LogManager.GetLogger("ZenteLor.IO");
    }
}
