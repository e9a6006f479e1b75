/*
 * Computes xxHash digests with shared 64-bit and 32-bit hashers from System.Data.HashFunction and
 * returns them as Base64 strings. Each 64-bit result is 8 bytes, so it is always 12 characters.
 */
using System.Data.HashFunction.xxHash;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace ZenteLor.IO
{
    public static class XXHash
    {
        internal static readonly IxxHash XXHash64 = xxHashFactory.Instance.Create(new xxHashConfig {  HashSizeInBits = 64 });
        internal static readonly IxxHash XXHash32 = xxHashFactory.Instance.Create(new xxHashConfig { HashSizeInBits = 32 });

        public static string ComputeXXHash64(byte[] data)
        {
            return System.Convert.ToBase64String(XXHash64.ComputeHash(data).Hash);
        }

        public static string ComputeXXHash32(byte[] data)
        {
            return System.Convert.ToBase64String(XXHash32.ComputeHash(data).Hash);
        }

        /// <summary>
        /// Hashes from the stream's current position to its end, so callers such as FileHandle
        /// rewind first.
        /// </summary>
        public static string ComputeXXHash64(Stream stream, CancellationToken ct = default(CancellationToken))
        {
            return System.Convert.ToBase64String(XXHash64.ComputeHash(stream, ct).Hash);
        }

        /// <summary>
        /// Same result as the synchronous stream overload; only the reading is awaited.
        /// </summary>
        public static async Task<string> ComputeXXHash64Async(Stream stream, CancellationToken ct = default(CancellationToken))
        {
            return System.Convert.ToBase64String((await XXHash64.ComputeHashAsync(stream, ct)).Hash);
        }
    }
}
