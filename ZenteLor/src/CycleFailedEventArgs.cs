/*
 * Event data carrying the exception that made a command cycle fail, stored exactly as given, null
 * included.
 */
using System;

namespace ZenteLor
{
    public class CycleFailedEventArgs : EventArgs
    {
        readonly Exception _exception;

        public CycleFailedEventArgs(Exception exception)
        {
            _exception = exception;
        }

        public Exception Exception
        {
            get { return _exception; }
        }
    }
}
