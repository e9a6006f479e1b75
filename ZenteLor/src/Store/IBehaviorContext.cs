/*
 * Gives access to the current store data package and to other packages by Guid.
 */
using System;

namespace ZenteLor.Store;
public interface IBehaviorContext
{
	StoreDataPackage Package { get; }

	StoreDataPackage GetOtherPackage(Guid packageId);

	void SetOtherPackage(Guid packageId, StoreDataPackage data);
}
