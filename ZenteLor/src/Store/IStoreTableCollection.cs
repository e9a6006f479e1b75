/*
 * Source that enumerates store table definitions.
 */
using System.Collections.Generic;

namespace ZenteLor.Store;
public interface IStoreTableCollection
{
	IEnumerable<StoreTableDefinition> GetStoreTables();
}
