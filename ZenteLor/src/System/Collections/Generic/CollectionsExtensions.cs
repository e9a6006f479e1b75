/*
 * Extension helpers for sequences, lists and dictionaries, many of which treat a null source as
 * empty instead of throwing. The variants whose names end in Inn or start with Safe return -1,
 * null, default, an empty sequence or false on null input. The Add variants skip null items or
 * keys. The rest search, compare, hash and fill arrays of nullable values. Each method stands
 * alone and no state is shared between them.
 */
using System.Linq;

// ReSharper disable once CheckNamespace
namespace System.Collections.Generic
{
    public static class CollectionsExtensions
    {
        /// <summary>
        /// Returns the zero-based position of the first element equal to element under comparer,
        /// using default equality when comparer is null, or -1 if there is none. For example, {a,
        /// b, b} searched for b gives 1. A lazy sequence is only enumerated up to the match.
        /// </summary>
        public static int IndexOf<T>(this IEnumerable<T> enumerable, T element, IEqualityComparer<T> comparer = null)
        {
            int index = 0;
            comparer = comparer ?? EqualityComparer<T>.Default;
            foreach (var item in enumerable)
            {
                if (comparer.Equals(item, element))
                {
                    return index;
                }

                index++;
            }
            return -1;
        }

        /// <summary>
        /// Scans the pairs linearly for the first key that satisfies EqualsIgnoreCase with value,
        /// and returns that pair's value or null. A null result therefore cannot tell a missing key
        /// from a stored null. If several keys match, enumeration order decides which value is
        /// returned.
        /// </summary>
        public static string GetIgnoreCase(this Dictionary<string, string> source, string value)
        {
            foreach (var keyValuePair in source)
            {
                if (keyValuePair.Key.EqualsIgnoreCase(value))
                {
                    return keyValuePair.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// True when every element is null or has an empty ToString result, and also true for an
        /// empty sequence. Whitespace-only strings count as non-empty, so {null, "", " "} gives
        /// false.
        /// </summary>
        public static bool AllEmptyOrNull(this IEnumerable<object> source)
        {
            foreach (var s in source)
            {
                if (string.IsNullOrEmpty(s?.ToString()))
                {
                    continue;
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// A null source gives false instead of throwing from Contains.
        /// </summary>
        public static bool SafeContains<TSource>(this IEnumerable<TSource> source, TSource value)
        {
            return source != null && source.Contains(value);
        }

        /// <summary>
        /// https://msdn.microsoft.com/en-us/library/zkk27kc8.aspx
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="list"></param>
        /// <param name="collection">A collection whose elements should be added to the end of the List(T) collection.</param>
        public static void AddRangeInn<TSource>(this List<TSource> list, IEnumerable<TSource> collection)
        {
            // A null collection leaves the list unchanged instead of throwing.
            if (collection == null)
            {
                return;
            }
            list.AddRange(collection);
        }

        /// <summary>
        /// Null and zero-count collections are both treated as empty.
        /// </summary>
        public static bool IsNullOrEmpty<TSource>(this ICollection<TSource> collection)
        {
            return collection == null || collection.Count == 0;
        }

        public static void AddInn<TSource>(this IList<TSource> list, TSource value)
        {
            // Skips only null values. A non-nullable value type is never equal to null, so every
            // such value is added.
            if (value == null)
            {
                return;
            }
            list.Add(value);
        }

        public static void AddIf<TSource>(this IList<TSource> list, bool condition, TSource value)
        {
            if (condition)
            {
                list.Add(value);
            }
        }

        public static void AddInn<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, TValue value)
        {
            // Skips the add when the key or the value is null. A duplicate non-null key still
            // throws from Dictionary.Add.
            if (key == null || value == null)
            {
                return;
            }
            dictionary.Add(key, value);
        }

        /// <summary>
        /// Any pulls at most the first element, so a lazy sequence is not fully enumerated.
        /// Arguments typed as ICollection bind to the Count-based overload above instead.
        /// </summary>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> enumerable)
        {
            return enumerable == null || !enumerable.Any();
        }

        public static TSource FirstOrDefaultInn<TSource>(this IEnumerable<TSource> source)
        {
            // Returns default(TSource) for both a null source and an empty one.
            return source == null ? default(TSource) : source.FirstOrDefault();
        }

        /// <summary>
        /// A null source gives an empty array. A null predicate returns the source itself,
        /// unfiltered.
        /// </summary>
        public static IEnumerable<TSource> WhereInn<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> predicate = null)
        {
            if (source == null)
            {
                return new TSource[0];
            }

            return predicate != null ? source.Where(predicate) : source;
        }

        public static bool ContainsIgnoreCase(this IEnumerable<string> source, string value)
        {
            // Each element is tested with EqualsIgnoreCase, and the search stops at the first
            // match. A null source gives false.
            return source != null && source.Any(s => s.EqualsIgnoreCase(value));
        }

        /// <summary>
        /// Checks only keys, never values, by scanning them one by one rather than using the
        /// dictionary lookup. A null source or an empty value gives false.
        /// </summary>
        public static bool ContainsIgnoreCase(this Dictionary<string, string> source, string value)
        {
            if (source == null || string.IsNullOrEmpty(value))
            {
                return false;
            }

            foreach (var pair in source)
            {
                if (pair.Key.EqualsIgnoreCase(value))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// https://msdn.microsoft.com/en-us/library/system.collections.ienumerable.aspx
        /// Prior to .NET Framework 3.5, implementing IEnumerable required you to implement both the enumerable and enumerator methods by hand. This could result in a great deal of repetitive code because both interface methods are identical in their iterator logic. However, beginning in .NET Framework version 3.5, iterator methods enable you to do a couple of things like use a single method to implement both interface methods, while still maintaining lazy evaluation. This eliminates the requirement to implement IEnumerable manually.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of values to concatenate.</param>
        /// <param name="second">The sequence to concatenate to the first sequence.</param>
        /// <returns>Source and second combined into one sequence.</returns>
        public static IEnumerable<TSource> SafeConcat<TSource>(this IEnumerable<TSource> source, IEnumerable<TSource> second)
        {
            // Iterator method, so nothing runs, not even the null checks, until the result is
            // enumerated. A null on either side is treated as an empty sequence and the other side
            // is still yielded.
            if (source != null)
            {
                foreach (var x in source)
                {
                    yield return x;
                }
            }

            if (second != null)
            {
                foreach (var x in second)
                {
                    yield return x;
                }
            }
        }

        public static IEnumerable<TSource> SafeConcat<TSource>(this IEnumerable<TSource> source, TSource value)
        {
            // Appends one value by wrapping it in a one-element array. The value is yielded even
            // when it is null.
            return SafeConcat(source, new[] { value });
        }

        /// <summary>
        /// Drops every element equal to value, not only the first, using the element's Equals. The
        /// filter is lazy through Where.
        /// </summary>
        public static IEnumerable<TSource> SafeExcept<TSource>(this IEnumerable<TSource> source, TSource value)
        {
            if (source == null)
            {
                return new TSource[0];
            }

            return source.Where(i => !i.Equals(value));
        }

        /// <summary>
        /// Returns the first element, or the caller's fallback for a null or empty source. A first
        /// element that equals default(TSource) is still returned as is.
        /// </summary>
        public static TSource FirstOrDefault<TSource>(this IEnumerable<TSource> source, TSource @default)
        {
            if (source == null)
            {
                return @default;
            }

            foreach (var value in source)
            {
                return value;
            }

            return @default;
        }

        /// <summary>
        /// Faster than linq when the collection already exists
        /// </summary>
        public static T[] RemoveNullable<T>(this T?[] values) where T : struct
        {
            // Works in two passes. The first counts nulls so the result can be sized exactly, and
            // the second copies present values in order. For example, {1, null, 3} gives count 3,
            // nullCount 1 and result {1, 3}.
            var count = values.Count();
            var nullCount = 0;

            for (int i = 0; i < count; i++)
            {
                if (!values[i].HasValue)
                {
                    nullCount++;
                }
            }

            var result = new T[count - nullCount];

            int j = 0;
            for (int i = 0; i < count; i++)
            {
                if (values[i].HasValue)
                {
                    result[j++] = values[i].Value;
                }
            }
            return result;
        }

        /// <summary>
        /// Folds each element's hash into the seed as hash*397 XOR item hash, with nulls
        /// contributing 0. unchecked lets overflow wrap instead of throwing. Order matters: {1, 2}
        /// from seed 0 gives 1 and then 397^2 = 399, while {2, 1} gives 2 and then 794^1 = 795.
        /// </summary>
        public static int GetSequenceHashcode<T>(this IEnumerable<T> source, int hashcode = 0)
        {
            if (source == null)
            {
                return hashcode;
            }
            unchecked
            {
                foreach (var item in source)
                {
                    hashcode = (hashcode * 397) ^ (item?.GetHashCode() ?? 0);
                }
            }
            return hashcode;
        }

        /// <summary>
        /// Takes the indexed path only when both arguments are IReadOnlyList; a null argument never
        /// matches the pattern. Otherwise two nulls are equal, a single null is unequal, and
        /// non-null sequences fall back to SequenceEqual.
        /// </summary>
        public static bool SafeSequenceEquals<T>(this IEnumerable<T> source, IEnumerable<T> other)
        {
            if (source is IReadOnlyList<T> list)
            {
                if (other is IReadOnlyList<T> otherList)
                {
                    return SafeSequenceEquals_List(list, otherList);
                }
            }

            if (source == null && other == null)
            {
                return true;
            }

            if (source == null || other == null)
            {
                return false;
            }

            return source.SequenceEqual(other);
        }

        /// <summary>
        /// Compares lengths first, then compares elements at matching indexes with object.Equals,
        /// which handles nulls. Any stops at the first mismatch.
        /// </summary>
        static bool SafeSequenceEquals_List<T>(IReadOnlyList<T> source, IReadOnlyList<T> other)
        {
            if (source.Count != other.Count)
            {
                return false;
            }

            if (source.Count == 0)
            {
                return true;
            }

            return !source.Where((t, i) => !Equals(t, other[i])).Any();
        }
        /// <summary>
        /// Walks the items in order and keeps the last one whose key is not greater than
        /// lookupValue, stopping at the first key that is greater. Items whose key is null are
        /// skipped. This acts as a floor lookup only when keys ascend: for keys {1, 5, 9},
        /// lookupValue 6 returns the item keyed 5, and 0 returns default(T).
        /// </summary>
        public static T LookUp<T, TData>(this IEnumerable<T> collection, TData lookupValue, Func<T, TData> predicate)
            where TData : IComparable
        {
            var result = default(T);
            foreach (var item in collection)
            {
                var value = predicate.Invoke(item);

                if (Equals(value, null))
                {
                    continue;
                }
                if (value.CompareTo(lookupValue) > 0)
                {
                    break;
                }
                result = item;
            }

            return result;
        }

        /// <summary>
        /// Runs action on each element in order, which forces enumeration of a lazy sequence.
        /// </summary>
        public static void Execute<T>(this IEnumerable<T> collection, Action<T> action)
        {
            foreach (var item in collection)
            {
                action.Invoke(item);
            }
        }

        /// <summary>
        /// Faster than linq when the collection already exists
        /// </summary>
        public static T[] ReplaceNullable<T>(this T?[] values, T defaultValue) where T : struct
        {
            // The result has the same length as the input, with each null replaced by
            // defaultValue. For example, {1, null} with 0 gives {1, 0}.
            var count = values.Count();
            var result = new T[count];

            for (int i = 0; i < count; i++)
            {
                if (values[i].HasValue)
                {
                    result[i] = values[i].Value;
                }
                else
                {
                    result[i] = defaultValue;
                }
            }

            return result;
        }

        /// <summary>
        /// OfType filters the non-generic sequence by runtime type, so nulls and elements of other
        /// types are skipped.
        /// </summary>
        public static bool AnyOfType<T>(this System.Collections.IEnumerable enumerable)
        {
            return enumerable.OfType<T>().Any();
        }

        public static T FirstOrDefaultOfType<T>(this System.Collections.IEnumerable enumerable)
        {
            return enumerable.OfType<T>().FirstOrDefault();
        }

        public static T FirstOrDefaultOfType<T>(this System.Collections.IEnumerable enumerable, Func<T, bool> predicate)
        {
            return enumerable.OfType<T>().FirstOrDefault(predicate);
        }

        /// <summary>
        /// Returns the index of the first item passing predicate, or -1 when none passes or the
        /// list is null.
        /// </summary>
        public static int IndexOfFirst<T>(this IList<T> list, Func<T, bool> predicate)
        {
            if (list == null)
            {
                return -1;
            }

            for (int i = 0; i < list.Count; i++)
            {
                var value = list[i];
                if (predicate(value))
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// An index at or past Count yields default(T) rather than throwing.
        /// </summary>
        public static T GetValue<T>(this IReadOnlyList<T> list, int index)
        {
            return index < list.Count ? list[index] : default(T);
        }

        /// <summary>
        /// A new key stores value as given, null included. For an existing key, value is added with
        /// null counted as 0: {k: 3} plus null stays 3, {k: 3} plus 2 becomes 5, and a stored null
        /// stays null because null plus a number is null.
        /// </summary>
        public static void AddOrSum<TKey>(this Dictionary<TKey, int?> dict, TKey key, int? value)
        {
            if (!dict.ContainsKey(key))
            {
                dict.Add(key, value);
                return;
            }

            dict[key] = dict[key] + value.GetValueOrDefault();
        }

        /// <summary>
        /// Same add-or-sum rule as the int? overload above, applied to double? values.
        /// </summary>
        public static void AddOrSum<TKey>(this Dictionary<TKey, double?> dict, TKey key, double? value)
        {
            if (!dict.ContainsKey(key))
            {
                dict.Add(key, value);
                return;
            }

            dict[key] = dict[key] + value.GetValueOrDefault();
        }
    }
}
