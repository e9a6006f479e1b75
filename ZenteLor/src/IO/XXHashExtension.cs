using ZenteLor.IO;

// The callers (LicenseValidator, RootPackagePart) import System.Data.HashFunction for this.
// ReSharper disable once CheckNamespace
namespace System.Data.HashFunction
{
    public static class XXHashExtension
    {
        /// <summary>
        /// The 4 raw bytes of the 32-bit xxHash of data (ZenteLor.IO.XXHash gives the Base64 text).
        /// </summary>
        public static byte[] ComputeXXHash32(this byte[] data)
        {
            return XXHash.XXHash32.ComputeHash(data).Hash;
        }

        /// <summary>
        /// The 8 raw bytes of the 64-bit xxHash of the file's content (the Base64 of it is what
        /// FileHandle.Checksum holds).
        /// </summary>
        public static byte[] ComputeFileXXHash64(this string path)
        {
            using (var stream = IO.File.Open(path, IO.FileMode.Open, IO.FileAccess.Read, IO.FileShare.ReadWrite))
            {
                return XXHash.XXHash64.ComputeHash(stream).Hash;
            }
        }
    }
}
