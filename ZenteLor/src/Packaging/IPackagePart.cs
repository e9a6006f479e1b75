/*
 * A single package part with its Pri, a settable content type, its owning package, reading and
 * writing of its bytes, and its relationships.
 */
using System;
using System.Collections.Generic;

namespace ZenteLor.Packaging;
public interface IPackagePart
{
	Pri Pri { get; }

	String ContentType { get; set; }

	IOPCPackage Package { get; }

	Byte[] ReadContent();

	void WriteContent(Byte[] value);

	Boolean TryGetRelationship(String relationshipId, out IPackageRelationship resourceRelationship);

	Boolean RelationshipExists(String relationshipId);

	IReadOnlyList<IPackageRelationship> GetRelationships();

	IReadOnlyList<IPackageRelationship> GetRelationshipsByType(String relationshipType);

	/// <summary>
	/// Takes no source argument, unlike IOPCPackage.AddRelationship.
	/// </summary>
	IPackageRelationship AddRelationship(Pri target, String relationshipType, String relationshipId = null);
}
