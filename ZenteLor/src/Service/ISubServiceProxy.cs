/*
 * Proxy that exposes its callback contract and whether it is closed.
 */
using System;

namespace ZenteLor.Service;
public interface ISubServiceProxy
{
	ISubServiceCallbackContract Callback { get; }

	Boolean IsClose { get; }
}
