/*
 * Milestone that also applies changes through the store content manager, using the deserialization
 * outcome.
 */
using ZenteLor.Store;

namespace ZenteLor.Packaging.Compatibility;
public interface IStoreMilestone : IPackageProjectMilestone
{
	void ApplyStoreChange(ProjectPackagePart projectPart, StoreContentManager storeContentManager, DeserializationOutcome outcome);
}
