/*
 * Relationship with an id, source and target Pri, and a type string.
 */
using System;

namespace ZenteLor.Packaging;
public interface IPackageRelationship
{
	String Id { get; }

	Pri Source { get; }

	Pri Target { get; }

	String RelationshipType { get; }
}
