/*
 * Event signature that passes the sender and the executed-transition arguments.
 */
using System;

namespace ZenteLor;

public delegate void TransitionExecutedEventHandler(Object sender, TransitionExecutedEventArgs args);
