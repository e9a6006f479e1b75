/*
 * Abstract base for every unit. It checks and stores the measure type, name and caption, and
 * declares conversion to and from the measure's base unit in double and float. A static registry
 * lets callers list a measure's units or find one by name. A helper maps localized captions back
 * to enum values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenteLor.Globalization;
using ZenteLor.Plugin;

namespace ZenteLor.Physics
{

	[Serializable]
	public abstract class Unit : InertComponent
	{
		/// <summary>
		/// Registry that AllUnits and GetUnit search. AllUnits throws NullReferenceException if it
		/// was never assigned.
		/// </summary>
		public static List<Unit> Units { get; internal set; }

		private static readonly object Lock = new object();

		private readonly string _xmlString;

		public string GetXmlString()
		{
			return _xmlString;
		}

		/// <summary>
		/// Rejects a null type, an empty name or caption, and any type that does not derive from
		/// Measure, before storing anything.
		/// </summary>
		protected Unit(Type measure, string name, string caption)
		{
			if (measure == null)
				throw new ArgumentNullException(nameof(measure));
			
			if (string.IsNullOrEmpty(name))
				throw new ArgumentNullException(nameof(name));
			
			if (string.IsNullOrEmpty(caption))
				throw new ArgumentNullException(nameof(caption));

			if (!typeof(Measure).IsAssignableFrom(measure))
				throw new ArgumentException("Applied measure is not valid");

			Measure = measure;
			Caption = caption;
			Name = name;
			// Built once at construction from the measure's plugin name, a dot and the unit name.
			_xmlString = PluginAttribute.GetName(Measure) + "." + Name;
		}

		/// <summary>
		///     Measure of the unit.
		/// </summary>
		public Type Measure { get; }

		/// <summary>
		///     Abberviated name
		/// </summary>
		public string Name { get; }

		/// <summary>
		///     Caption (UI friendly, localized).
		/// </summary>
		public string Caption { get; }

		public abstract double ToBaseUnit(double x);
		public abstract float ToBaseUnit(float x);
		public abstract double ConvertFrom(double x, Unit unit);
		public abstract float ConvertFrom(float x, Unit unit);
		public abstract double FromBaseUnit(double x);
		public abstract float FromBaseUnit(float x);

		public static IReadOnlyList<Unit> AllUnits<T>() where T : Measure
		{
			lock (Lock)
			{
				// Matches subclasses of T as well as T. ToArray returns a snapshot, so callers
				// never see later list changes.
				return Units.FindAll(x => typeof(T).IsAssignableFrom(x.Measure)).ToArray();
			}
		}

		public static TUnit GetUnit<T, TUnit>(string name) where T : Measure
			where TUnit : Unit
		{
			// The name match ignores case, and the first match wins. The result is null when
			// nothing matches or the found unit is not a TUnit.
			return AllUnits<T>().FirstOrDefault(unit => unit.Name.EqualsIgnoreCase(name)) as TUnit;
		}

		public override string ToString()
		{
			return Caption;
		}

		/// <summary>
		/// Compares captions exactly and returns the first matching enum value, or null if none
		/// matches.
		/// </summary>
		public static object GetUnitFromCaption(Type enumType, string caption)
		{
			foreach (Enum e in Enum.GetValues(enumType))
			{
				if (e.GetCaption() == caption)
					return e;
			}

			return null;
		}
	}
}
