/*
 * Event signature that passes the sender and the language-change arguments to subscribers.
 */
using System;

namespace ZenteLor.Globalization;

public delegate void LanguageChangedEventHandler(Object sender, LanguageChangedEventArgs args);
