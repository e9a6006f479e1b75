/*
 * Exposes a milestone's version as a string.
 */
using System;

namespace ZenteLor.Packaging.Compatibility;
public interface IPackageProjectMilestoneVersion
{
	String Version { get; }
}
