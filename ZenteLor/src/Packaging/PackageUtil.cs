using System.Data.SQLite;
using ZenteLor.IO;
using ZenteLor.Packaging.V6;
using ZenteLor.Packaging.V8;
using ZenteLor.Store.Sqlite;

namespace ZenteLor.Packaging
{
    // ReSharper disable once UnusedType.Global
    public static class PackageUtil
    {
        // ReSharper disable once UnusedMethodReturnValue.Global
        public static IOPCPackage OpenPackage(string path, FileOpenMode openMode = FileOpenMode.Read)
        {
            /*
             * Usage Note:
             * ===========
             *
             * It is the responsibility of the caller code to properly close the returned OPC package object.
             *
             *
             * Handling of invalid parameter:
             * ==============================
             *
             * This method will let System.IO takes care of burnings exception resulting of non-existent path or a READ/WRITE file permission misuse.
             * e.g. Trying to Read a Write-only file or trying and get a valid stream from file with wrong permissions.
             * 
             */
            
            try
            {
                // The SQLite-based V8 format is tried first.
                return PackageUtil.OpenV8Package(path, openMode);
            }
            catch (SQLiteException) when (!SqLiteFile.IsSQLiteFile(path))
            {
                // Falls back to the V6 format only when the file is not SQLite. For a SQLite file
                // that fails to open, the filter is false, so the original exception propagates.
                return V6Package.Open(path, openMode);
            }
        }

        public static SqlOPCPackage OpenV8Package(string path, FileOpenMode openMode = FileOpenMode.Read)
        {
            // Opens the database with the Delete journal mode. The database handle is handed over
            // to the returned package.
            var database = SqLiteFile.Open(path, openMode, JournalMode.Delete);
            return new SqlOPCPackage(path, database, openMode, true);
        }
    }
}
