// ReSharper disable once CheckNamespace
namespace System.Threading
{
    /// <summary>
    /// Monitor locks released by disposing the returned handle. A null lock object gives a handle that does nothing.
    /// </summary>
    public static class DisposableLock
    {
        public static IDisposable Enter(object lockOrNull)
        {
            if (lockOrNull == null) { return new Handle(null); }
            Monitor.Enter(lockOrNull);
            return new Handle(lockOrNull);
        }

        public static IDisposable TryEnter(object lockObject, ref bool lockTaken)
        {
            Monitor.TryEnter(lockObject, ref lockTaken);
            return new Handle(lockTaken ? lockObject : null);
        }

        public static IDisposable TryEnter(object lockObject, ref bool lockTaken, TimeSpan timeout)
        {
            Monitor.TryEnter(lockObject, timeout, ref lockTaken);
            return new Handle(lockTaken ? lockObject : null);
        }

        private sealed class Handle : IDisposable
        {
            private object _lock;

            public Handle(object lockOrNull) { _lock = lockOrNull; }

            public void Dispose()
            {
                var l = Interlocked.Exchange(ref _lock, null);
                if (l != null) { Monitor.Exit(l); }
            }
        }
    }
}
