/*
 * Model element with a controller, an unsigned 64-bit CUID and a calculation event.
 */
using ZenteLor.Model.Context;
using ZenteLor.Packaging;
using ZenteLor.Physics;
using System;

namespace ZenteLor.Model;
public interface IModelElement
{
	IController Controller { get; }

	UInt64 CUID { get; }

	event EventHandler ModelCalculated;
}
