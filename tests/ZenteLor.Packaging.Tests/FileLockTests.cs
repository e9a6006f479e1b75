/*
 * Checks that saving a project takes a lock on its file. The lock file beside it records the user
 * name, a second read-write open fails while a read-only open works, and disposing the project
 * removes the lock.
 */
using System;
using System.IO;
using Xunit;
using ZenteLor.IO;

namespace ZenteLor.Packaging.Tests
{
    public class FileLockTests
    {
        [Fact]
        public void An_open_project_locks_its_file_for_writing_and_names_its_user()
        {
            var path = Host.NewPath();
            var lockFile = FileHandle.GetLockFilePath(path);
            using (var p = Host.NewProject(("Info", "<Info/>")))
            {
                // The lock is taken by this save, while the project stays open.
                Assert.True(p.Save(path).IsSuccess);
                // The hidden lock file beside the project names its user. (TryReadLockUserName
                // reads it only where the held lock cannot be deleted, i.e. on Windows; Mono
                // lets the delete through.)
                using (var reader = File.OpenRead(lockFile))
                {
                    var content = (FileHandle.LockFileContent.FileLockElement)FileHandle.LockContentSerializer.Deserialize(reader);
                    Assert.Equal(("UserName", Environment.UserName), (content.Properties[0].Key, content.Properties[0].Value));
                }
                // While the project holds the file, another read-write open must throw
                // IOException.
                Assert.Throws<IOException>(() => FileHandle.OpenReadWrite(path));

                // A read-only open must still succeed, and the out message is shown if it does
                // not.
                Assert.True(FileHandle.TryOpenReadOnly(path, out var readOnly, out var message), message);
                using (readOnly)
                    Assert.True(readOnly.IsReadOnly);
            }

            // Disposing the project deletes its lock file.
            Assert.False(File.Exists(lockFile));
            // With no lock file left, there is no user name to report.
            Assert.Null(FileHandle.TryReadLockUserName(path));
            Assert.False(FileHandle.TryOpenReadOnly(Host.NewPath("missing.zentelor"), out _, out var missing));
            // A missing file gives a braced resource key rather than a ready text.
            Assert.Equal("{{FileIsMissing}}", missing);
        }
    }
}
