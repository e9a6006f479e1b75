/*
 * Internal event signature for store transactions, usable only inside this assembly.
 */
using System;
using System.Data.HashFunction.xxHash;

namespace ZenteLor.Store;
internal delegate void StoreTransactionEventHandler(Object sender, StoreTransactionEventArgs args);
