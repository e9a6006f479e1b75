/*
 * Event signature that passes the sender and the culture-change arguments to subscribers.
 */
using System;

namespace ZenteLor.Globalization;

public delegate void CultureChangedEventHandler(Object sender, CultureChangedEventArgs args);
