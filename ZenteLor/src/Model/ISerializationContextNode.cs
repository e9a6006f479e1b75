/*
 * Per-element writer that stores named values, optionally marked as defaults.
 */
using System;

namespace ZenteLor.Model;
public interface ISerializationContextNode
{
	ISerializationContext Context { get; }

	void Write(String name, Object instance, Boolean isDefault = false);
}
