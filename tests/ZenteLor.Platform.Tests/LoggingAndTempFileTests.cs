/*
 * Checks that local file logging writes log4net output to the given file and deletes it. Also
 * checks that temporary file names are new names in the application's temp directory, made without
 * creating the file.
 */
using System.IO;
using log4net;
using Xunit;
using ZenteLor.Logging;

namespace ZenteLor.Tests
{
    public class LoggingAndTempFileTests
    {
        [Fact]
        public void LocalFileLoggingWritesItsLogFile()
        {
            // A fresh folder keeps this log file apart from other runs.
            var path = Path.Combine(TestUser.NewFolder(), "ZenteLor.log");
            LocalFileLogging.Init(path);
            LogManager.GetLogger("ZenteLor.Tests").Info("written to the local log");
            Assert.Equal(path, LocalFileLogging.Path);
            // The line layout, level padded to five characters then the logger name, is part of
            // what is checked.
            Assert.Contains("INFO  ZenteLor.Tests - written to the local log", File.ReadAllText(path));

            LocalFileLogging.DeleteLogFile();
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void TempFileNamesAreNewNamesInTheTempDirectory()
        {
            var app = new TestApplication();
            var first = app.GetNewTempFileName("xml");
            var second = app.GetNewTempFileName();

            Assert.Equal(app.Environment.TempDirectory, Path.GetDirectoryName(first));
            // Names are eight lowercase hex digits plus the requested extension; with none given,
            // ".tmp" is used.
            Assert.Matches("^[0-9a-f]{8}\\.xml$", Path.GetFileName(first));
            Assert.EndsWith(".tmp", second);
            Assert.NotEqual(Path.GetFileNameWithoutExtension(first), Path.GetFileNameWithoutExtension(second));
            // Only a name is produced; no file is created.
            Assert.False(File.Exists(first));
        }
    }
}
