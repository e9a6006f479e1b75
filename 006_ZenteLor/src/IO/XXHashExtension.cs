using System.Data.HashFunction.xxHash;

// The callers (LicenseValidator, RootPackagePart) import System.Data.HashFunction for this.
// ReSharper disable once CheckNamespace
namespace System.Data.HashFunction
{
    public static class XXHashExtension
    {
        private static readonly IxxHash XXHash32 = xxHashFactory.Instance.Create(new xxHashConfig { HashSizeInBits = 32 });

        /// <summary>
        /// The 4 raw bytes of the 32-bit xxHash of data (ZenteLor.IO.XXHash gives the Base64 text).
        /// </summary>
        public static byte[] ComputeXXHash32(this byte[] data)
        {
            return XXHash32.ComputeHash(data).Hash;
        }

        private static readonly IxxHash XXHash64 = xxHashFactory.Instance.Create(new xxHashConfig { HashSizeInBits = 64 });

        /// <summary>
        /// The 8 raw bytes of the 64-bit xxHash of the file's content (the Base64 of it is what
        /// FileHandle.Checksum holds).
        /// </summary>
        public static byte[] ComputeFileXXHash64(this string path)
        {
            using (var stream = IO.File.Open(path, IO.FileMode.Open, IO.FileAccess.Read, IO.FileShare.ReadWrite))
            {
                return XXHash64.ComputeHash(stream).Hash;
            }
        }
    }
}
