/*
 * Event signature that passes the sender and the sub-service fault arguments.
 */
using System;

namespace ZenteLor.Service;

public delegate void SubServiceReceiveFaultEventHandler(Object sender, SubServiceReceiveFaultEventArgs args);
