/*
 * Generic event signature that carries the sender and typed collection-change arguments.
 */
using System;

namespace ZenteLor.Collections;

public delegate void CollectionChangedEventHandler<T>(Object sender, CollectionChangedEventArgs<T> args);
