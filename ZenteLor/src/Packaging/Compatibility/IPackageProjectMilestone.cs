/*
 * Step applied to a project package part, given a user report.
 */
using ZenteLor.UserReport;

namespace ZenteLor.Packaging.Compatibility;

public interface IPackageProjectMilestone
{
	void ApplyChange(ProjectPackagePart projectPart, Report userReport);
}
