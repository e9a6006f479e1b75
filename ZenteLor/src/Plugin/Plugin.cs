/*
 * Declares a repeatable class attribute that tags a class with string aliases, which can be read
 * back through reflection, and an exception type for failed plugin access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.HashFunction;
using System.Runtime.Serialization;

namespace ZenteLor.Plugin
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class AliasAttribute : Attribute
	{
		public AliasAttribute(String value)
		{
			this.Value = value;
		}

		public String Value { get; set; }

		public override string ToString()
		{
			return this.Value;
		}

		/// <summary>
		/// Returns the aliases on the type. Because inherit is true, aliases declared on base
		/// classes are included as well. A type with no aliases gives an empty sequence.
		/// </summary>
		public static IEnumerable<AliasAttribute> GetAlias(Type type)
		{
			return type.GetCustomAttributes(typeof(AliasAttribute), true).Cast<AliasAttribute>();
		}
	}

	class PluginAccessException : Exception
	{
		public PluginAccessException() { }
		public PluginAccessException(string message) : base(message) { }
		protected PluginAccessException(
			SerializationInfo info,
			StreamingContext context) : base(info, context)
		{ }
		public PluginAccessException(string message, Exception innerException)
			: base(message, innerException) { }
	}
}
