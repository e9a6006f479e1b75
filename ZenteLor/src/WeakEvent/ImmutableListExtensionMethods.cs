/*
 * Copy-on-write helpers for arrays and read-only lists: adding and removing build a new array and
 * never modify the source. Shared empty instances per element type avoid allocating a new empty
 * array each time.
 */
namespace ZenteLor.WeakEvent
{
	using System.Diagnostics;
	using System.Collections.Generic;
	using System;
	using System.Linq;

	[DebuggerStepThrough]
	static class ImmutableListExtensionMethods
	{
		public static class EmptyList<T>
		{
			public static readonly IList<T> Instance = Array.AsReadOnly<T>(new T[0]);
		}

		public static class EmptyArray<T>
		{
			public static readonly T[] Instance = new T[0];
		}

		public static IList<T> ImutAdd<T>(this IList<T> source, T item)
		{
			int len = source.Count;
			T[] newList = new T[len + 1];

			source.CopyTo(newList, 0);
			newList[len] = item;

			return Array.AsReadOnly(newList);
		}

		public static IList<T> ImutRemoveAt<T>(this IList<T> source, int index)
		{
			// Filters by position, so equal values at other indexes stay; an index out of range
			// removes nothing and yields a copy of the same length.
			return Array.AsReadOnly(source.Where((ev, i) => i != index).ToArray());
		}

		public static T[] ImutAdd<T>(this T[] source, T item)
		{
			int len = source.Length;
			T[] newList = new T[len + 1];

			source.CopyTo(newList, 0);
			newList[len] = item;

			return newList;
		}

		public static T[] ImutRemoveAt<T>(this T[] source, int index)
		{
			// Same positional filter as the list version: an out-of-range index returns an
			// unchanged copy.
			return source.Where((ev, i) => i != index).ToArray();
		}

		public static T[] ImutClear<T>(this T[] source)
		{
			// Ignores the source and returns the shared empty array, so the result must not be
			// written to.
			return EmptyArray<T>.Instance;
		}
	}
}
