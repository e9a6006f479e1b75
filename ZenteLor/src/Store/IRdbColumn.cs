/*
 * Column description: a Guid id, a primary-key flag, a name and a store type.
 */
using System;

namespace ZenteLor.Store;
public interface IRdbColumn
{
	Guid Id { get; }

	Boolean IsPrimaryKey { get; }

	String Name { get; }

	StoreDataType Type { get; }
}
