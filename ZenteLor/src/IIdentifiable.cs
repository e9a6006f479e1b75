/*
 * Gives an object a Guid identity, exposed read-only.
 */
using ZenteLor.Collections;
using System;

namespace ZenteLor;

public interface IIdentifiable
{
	Guid Id { get; }
}
