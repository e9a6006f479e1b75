/*
 * Exception type with only the standard message and inner-exception constructors and no added
 * state.
 */
using System;

namespace ZenteLor.Model
{
    public class UserCancellationException : Exception
    {
        public UserCancellationException() { }

        public UserCancellationException(string message) : base(message) { }

        public UserCancellationException(string message, Exception innerException)
            : base(message, innerException) { }
    }
}
