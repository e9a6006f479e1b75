/*
 * Identifiable table with a name, a temporary flag and its columns.
 */
using System;
using System.Collections.Generic;

namespace ZenteLor.Store;
public interface IRdbTable : IIdentifiable
{
	Boolean IsTemporary { get; }

	String TableName { get; }

	IEnumerable<IRdbColumn> Columns { get; }
}
