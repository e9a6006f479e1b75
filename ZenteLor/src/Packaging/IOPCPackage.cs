/*
 * Package of parts addressed by Pri, each part having a content type and bytes, linked by typed
 * relationships from a source Pri to a target Pri. Parts can be added, moved in from another
 * package or deleted, the package can be flushed, and it is disposable.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace ZenteLor.Packaging;

/// <summary>
/// Serialization result: success, an IO exception, or any other exception.
/// </summary>
public enum SerializationResultOutcome
{
	Success,
	IOException,
	UnknowException
}

public interface IOPCPackage : IDisposable
{
	String Location { get; }

	Boolean IsReadOnly { get; }

	IReadOnlyList<IPackageRelationship> GetRelationships(Pri source);

	IPackageRelationship GetRelationship(Pri source, String relationshipId);

	IReadOnlyList<IPackageRelationship> GetRelationshipOfType(Pri source, String relationshipType);

	IPackageRelationship AddRelationship(Pri source, Pri target, String relationshipType, String relationshipId = null);

	void DeleteRelationship(IPackageRelationship relationship);

	IReadOnlyList<Pri> GetParts();

	Byte[] GetPartContent(Pri partUri);

	(Byte[] content, String meta) GetPartContentRaw(Pri partUri);

	String GetPartContentType(Pri partPri);

	void AddPart(Pri partUri, String contentType, Byte[] content, Boolean compress = false);

	/// <summary>
	/// This raw variant takes a meta string alongside the bytes, matching the pair that
	/// GetPartContentRaw returns.
	/// </summary>
	void AddPartRaw(Pri partUri, String contentType, Byte[] content, String meta);

	/// <summary>
	/// Takes the part found at sourcePackagePart in sourcePackage and places it at partUri in this
	/// package.
	/// </summary>
	void MovePart(Pri partUri, IOPCPackage sourcePackage, Pri sourcePackagePart);

	void DeletePart(Pri partUri);

	Boolean IsPartExists(Pri pri);

	void Flush();
}
