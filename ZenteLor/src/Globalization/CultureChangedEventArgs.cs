/*
 * Event data pairing the culture in effect after a change with the one it replaced, both stored
 * exactly as passed in.
 */
using System;
using System.Globalization;

namespace ZenteLor.Globalization
{
    public class CultureChangedEventArgs : EventArgs
    {
        public CultureInfo NewValue { get; }
        public CultureInfo OldValue { get; }

        public CultureChangedEventArgs(CultureInfo newValue, CultureInfo oldValue)
        {
            NewValue = newValue;
            OldValue = oldValue;
        }
    }
}
