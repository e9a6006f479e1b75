using System;

namespace ZenteLor.Packaging
{
    /// <summary>
    /// The file is not a package this program can read.
    /// </summary>
    public class InvalidPackageFormatException : Exception
    {
        public InvalidPackageFormatException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
