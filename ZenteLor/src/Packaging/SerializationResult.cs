/*
 * The result of a save: an outcome code plus the exception behind a failure. Success creates a new
 * instance on every access. The implicit conversion maps a null result to UnknowException, so
 * callers can compare a result directly with an outcome.
 */
using System;

namespace ZenteLor.Packaging
{
    public sealed class SerializationResult
    {
        public static SerializationResult Success => new SerializationResult(SerializationResultOutcome.Success);

        public SerializationResultOutcome Outcome { get; }

        public Exception Exception { get; }

        public SerializationResult(SerializationResultOutcome outcome, Exception exception = null)
        {
            this.Outcome = outcome;
            this.Exception = exception;
        }

        public static implicit operator SerializationResultOutcome(SerializationResult d)
        {
            return d?.Outcome ?? SerializationResultOutcome.UnknowException;
        }

        public bool IsSuccess => Outcome == SerializationResultOutcome.Success;
    }
}
