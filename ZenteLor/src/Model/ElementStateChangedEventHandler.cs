/*
 * Event signature that passes the sender and the element state change arguments.
 */
using System;

namespace ZenteLor.Model;
public delegate void ElementStateChangedEventHandler(Object sender, ElementStateChangedArgs e);
