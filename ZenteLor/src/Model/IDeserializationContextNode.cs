/*
 * Per-element reader over a shared deserialization context that reads properties by id, through
 * typed or Type-based overloads.
 */
using System;

namespace ZenteLor.Model;
public interface IDeserializationContextNode
{
	IDeserializationContext Context { get; }

	T Read<T>(String propertyId, Func<Object> defaultValue = null, Boolean isDefault = false);

	Object Read(String propertyId, Type expectedType, Func<Object> defaultValue = null, Boolean isDefault = false);
}
