/*
 * Non-generic collection whose items can also be looked up by string key, from an item or from an
 * index.
 */
using System;
using System.Collections;

namespace ZenteLor.Collections;
public interface IXList : ICollection
{
	Int32 Seed { get; }

	Int32 AbsoluteCount { get; }

	String KeyOf(Object item);

	String KeyAt(Int32 index);

	Object this[String key] { get; }

	Boolean ContainsKey(String key);
}
