using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenteLor.Store
{
	/// <summary>
	/// Extensions to easily manage table metadata
	/// Not for use by reading or writing data from/to the database
	/// Metadata are gets/sets (key-value pairs) from the datatable for passing information between classes
	/// </summary>
	public static class TableMetadata
	{
		/// <summary>
		/// Name of the property holding the min date metadata
		/// </summary>
		public static readonly string MinDateKey = "minDate";
		/// <summary>
		/// Name of the property holding the max date metadata
		/// </summary>
		public static readonly string MaxDateKey = "maxDate";
		/// <summary>
		/// Name of the property holding the net savings (negative value for cost) metadata
		/// </summary>
		public static readonly string NetSavingsKey = "netSavings";
		/// <summary>
		/// Name of the property holding the net savings unit metadata
		/// </summary>
		public static readonly string NetSavingsUnitKey = "netSavingsUnit";
		/// <summary>
		/// Name of the property holding the net savings (negative value for cost) metadata's format
		/// </summary>
		public static readonly string NetSavingsFormatKey = "netSavingsFormat";


		/// <summary>
		/// Get the min date metadata
		/// </summary>
		/// <param name="package">package</param>
		/// <returns>datetime</returns>
		public static DateTime? GetMinDate(this StoreDataPackage package)
		{
			// Throws if the package has no metadata dictionary, since Metadata may be null.
			return package.Metadata.GetMinDate();
		}


		/// <summary>
		/// Get the min date metadata
		/// </summary>
		/// <param name="dic">metadata</param>
		/// <returns>datetime</returns>
		public static DateTime? GetMinDate(this IReadOnlyDictionary<string, object> dic)
		{
			return dic.GetMetaDate(MinDateKey);
		}


		/// <summary>
		/// Get the max date metadata
		/// </summary>
		/// <param name="package">package</param>
		/// <returns>datetime</returns>
		public static DateTime? GetMaxDate(this StoreDataPackage package)
		{
			return package.Metadata.GetMaxDate();
		}


		/// <summary>
		/// Get the max date metadata
		/// </summary>
		/// <param name="dic">metadata</param>
		/// <returns>datetime</returns>
		public static DateTime? GetMaxDate(this IReadOnlyDictionary<string, object> dic)
		{
			return dic.GetMetaDate(MaxDateKey);
		}


		/// <summary>
		/// Set the min date metadata
		/// </summary>
		/// <param name="package">package</param>
		/// <param name="value">datetime</param>
		public static void SetMinDate(this StoreDataPackage package, DateTime? value)
		{
			package.SetMetaDate(MinDateKey, value);
		}


		/// <summary>
		/// Set the max date metadata
		/// </summary>
		/// <param name="package">package</param>
		/// <param name="value">datetime</param>
		public static void SetMaxDate(this StoreDataPackage package, DateTime? value)
		{
			package.SetMetaDate(MaxDateKey, value);
		}


		/// <summary>
		/// Set the net savings metadata
		/// </summary>
		/// <param name="package">package</param>
		/// <param name="value">value</param>
		public static void SetNetSavings(this StoreDataPackage package, double value)
		{
			package.AddMetadata(NetSavingsKey, value);
		}


		/// <summary>
		/// Set the net savings unit metadata
		/// </summary>
		/// <param name="package">package</param>
		/// <param name="unit">unit</param>
		public static void SetNetSavingsUnit(this StoreDataPackage package, string unit)
		{
			package.AddMetadata(NetSavingsUnitKey, unit);
		}



		/// <summary>
		/// Set the net savings format metadata
		/// </summary>
		/// <param name="package">package</param>
		/// <param name="unit">unit</param>
		public static void SetNetSavingsFormat(this StoreDataPackage package, string unit)
		{
			package.AddMetadata(NetSavingsFormatKey, unit);
		}


		/// <summary>
		/// Get the net savings metadata
		/// </summary>
		/// <param name="dic">metadata</param>
		/// <returns>value</returns>
		public static double GetNetSavings(this IReadOnlyDictionary<string, object> dic)
		{
			// Returns 0 when the key is missing or holds something other than a boxed double, so a
			// missing value reads as zero savings.
			return dic.GetMeta<double>(NetSavingsKey);
		}
		
		
		/// <summary>
		/// Get the net savings unit metadata
		/// </summary>
		/// <param name="dic">metadata</param>
		/// <returns>unit</returns>
		public static string GetNetSavingsUnit(this IReadOnlyDictionary<string, object> dic)
		{
			// Null when missing or not a string.
			return dic.GetMeta<string>(NetSavingsUnitKey);
		}


		/// <summary>
		/// Get the net savings format metadata
		/// </summary>
		/// <param name="dic">metadata</param>
		/// <returns>format</returns>
		public static string GetNetSavingsFormat(this IReadOnlyDictionary<string, object> dic)
		{
			return dic.GetMeta<string>(NetSavingsFormatKey);
		}


		/// <summary>
		/// Get metadata
		/// </summary>
		/// <typeparam name="T">datatype</typeparam>
		/// <param name="dic">metadata</param>
		/// <param name="key">key</param>
		/// <returns></returns>
		public static T GetMeta<T>(this IReadOnlyDictionary<string, object> dic, string key)
		{
			// The exact type must match: a boxed int or float stored under a key read as double
			// yields default, with no conversion.
			if (dic.TryGetValue(key, out var v) && v is T l)
			{
				return l;
			}

			// Default of T: 0 for numbers, false for bool, null for reference types; absent and
			// wrong-typed values look the same.
			return default;
		}


		/// <summary>
		/// Get metadata date
		/// </summary>
		/// <param name="dic">metadata</param>
		/// <param name="key">key</param>
		/// <returns>datetime</returns>
		public static DateTime? GetMetaDate(this IReadOnlyDictionary<string, object> dic, string key)
		{
			// A missing key, a stored null and a non-DateTime value all give null, so the caller
			// cannot tell them apart.
			if (dic.TryGetValue(key, out var v))
			{
				if (v == null)
				{
					return null;
				}

				if (v is DateTime dt)
				{
					return dt;
				}
			}

			return null;
		}


		/// <summary>
		/// Set metadata date
		/// </summary>
		/// <param name="package">package</param>
		/// <param name="key">key</param>
		/// <param name="value">datetime</param>
		/// <returns></returns>
		public static void SetMetaDate(this StoreDataPackage package, string key, DateTime? value)
		{
			package.AddMetadata(key, value);
		}
	}
}
