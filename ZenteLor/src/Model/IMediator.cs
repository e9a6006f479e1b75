/*
 * Describes how one kind of object is created blank, written to a serialization node and read back
 * from one, and exposes its property accessors by id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace ZenteLor.Model;

public interface IMediator
{
	Object CreateBlank(IModelInitializationContext context);

	void Serialize(ISerializationContextNode writer, Object source);

	void Deserialize(IDeserializationContextNode reader, Object destination);

	PropertyAccessor this[String propertyId] { get; }

	/// <summary>
	/// Looks up a property by id and reports success as a Boolean, alongside the string indexer.
	/// </summary>
	Boolean TryGetProperty(String propertyId, out PropertyAccessor property);

	IEnumerable<PropertyAccessor> Properties { get; }
}
