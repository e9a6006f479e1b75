/*
 * Writes an object into a project part at a project-relative location.
 */
using System;

namespace ZenteLor.Packaging;
public interface IPackageSerializable
{
	void Serialize(ProjectPackagePart projectPart, String projectRelativeLocation);

}
