/*
 * Converts values to and from the strings stored in XML attributes, using XmlConvert formats for
 * primitives and compact text forms for the model's own types. GetXmlStringValue writes a value
 * and GetValueFromXmlString reads it back for a requested type, so each format written on one side
 * must be matched by a branch on the other. Both methods test cases in a fixed order and stop at
 * the first match. Writing an unsupported type yields null, while reading an unsupported type
 * throws ArgumentException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using ZenteLor.Geography;
using ZenteLor.Physics;
using ZenteLor.Plugin;
using System.Xml;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace ZenteLor.Model.Serialization
{
    public static class AdvancedXmlConverter
    {
        /// <summary>
        /// A null input gives a null string, so the caller can leave the attribute out.
        /// </summary>
        public static string ToString(double? value)
        {
            if (value.HasValue)
                return XmlConvert.ToString(value.Value);

            return null;
        }

        /// <summary>
        /// Values of types with no matching branch return null rather than throwing.
        /// </summary>
        public static string GetXmlStringValue(this object value)
        {
            if (value == null)
                return null;
            if (value is string)
                return (string)value;
            if (value is Char)
                return XmlConvert.ToString((Char)value);
            if (value is Double)
                return XmlConvert.ToString((Double)value);
            if (value is Single)
                return XmlConvert.ToString((Single)value);
            if (value is Decimal)
                return XmlConvert.ToString((Decimal)value);
            if (value is Boolean)
                return XmlConvert.ToString((Boolean)value);
            if (value is Byte)
                return XmlConvert.ToString((Byte)value);
            if (value is SByte)
                return XmlConvert.ToString((SByte)value);
            if (value is Int16)
                return XmlConvert.ToString((Int16)value);
            if (value is UInt16)
                return XmlConvert.ToString((UInt16)value);
            if (value is Int32)
                return XmlConvert.ToString((Int32)value);
            if (value is UInt32)
                return XmlConvert.ToString((UInt32)value);
            if (value is Int64)
                return XmlConvert.ToString((Int64)value);
            if (value is UInt64)
                return XmlConvert.ToString((UInt64)value);
            // DateTime goes through the round-trip format so its Kind survives and is restored
            // when read with DateTimeStyles.RoundtripKind.
            if (value is DateTime)
                return GetXmlDateTimeString((DateTime)value);
            if (value is DateTimeOffset)
                return XmlConvert.ToString((DateTimeOffset)value);
            if (value is TimeSpan)
                return XmlConvert.ToString((TimeSpan)value);
            // Enums are written as their underlying number, not their name: a member whose int
            // value is 3 becomes "3". Enum.Parse on the reading side accepts that numeric text.
            if (value.GetType().IsEnum)
                return GetXmlStringValue(Convert.ChangeType(value, value.GetType().GetEnumUnderlyingType()));
            if (value is Guid)
                return XmlConvert.ToString((Guid)value);
            if (value is Byte[])
                return ((Byte[])value).ToBase64String();
            // A Measure is stored as the plain number returned by Get(). The reader rebuilds it
            // with Measure.Create and the expected type, so the measure type itself is not stored.
            if (value is Measure)
                return GetXmlStringValue(((Measure)value).Get());
            // A Unit is written as "MeasureName.UnitName". ReadUnit splits it on the dot.
            if (value is Unit)
                return ((Unit)value).Measure.GetName() + '.' + ((Unit)value).Name;
            // A coordinate is written as "latitude,longitude" in degrees, with ",elevation" in
            // meters added only when an elevation is set.
            if (value is GeographicCoordinate)
            {
                var v = (GeographicCoordinate)value;

                return XmlConvert.ToString(v.Latitude.ToDegree) + ',' +
                       XmlConvert.ToString(v.Longitude.ToDegree) +
                       (v.Elevation == null ? string.Empty : ',' + XmlConvert.ToString(v.Elevation.ToMeters));
            }

            if (value is Version)
                return value.ToString();

            // The sequence checks come after byte[] and string, so those two types never reach the
            // comma-joined form. Any value that implements IEnumerable of these element types,
            // such as a List, is joined as well.
            var intarray = value as IEnumerable<Int32>;
            if (intarray != null)
                return string.Join(",", intarray);

            var uintarray = value as IEnumerable<UInt32>;
            if (uintarray != null)
                return string.Join(",", uintarray);

            var ulongarray = value as IEnumerable<UInt64>;
            if (ulongarray != null)
                return string.Join(",", ulongarray);

            var guidarray = value as IEnumerable<Guid>;
            if (guidarray != null)
                return string.Join(",", guidarray);

            return null;
        }

        public static string GetXmlDateTimeString(DateTime value)
        {
            return XmlConvert.ToString(value, XmlDateTimeSerializationMode.RoundtripKind);
        }

        /// <summary>
        /// The result is cast to TReturn, so the requested type must be one that
        /// GetValueFromXmlString supports, or the call throws.
        /// </summary>
        public static TReturn GetValueFromXmlString<TReturn>(string value)
        {
            return (TReturn) GetValueFromXmlString(value, typeof (TReturn));
        }

        /// <summary>
        /// Reads the attribute named after the accessor. A missing attribute converts to a null
        /// string before parsing.
        /// </summary>
        public static TReturn GetValue<TReturn>(this PropertyAccessor accessor, XElement element)
        {
            return GetValue<TReturn>(element.Attribute(accessor.Name));
        }

        public static TReturn GetValue<TReturn>(XAttribute attribute)
        {
            return (TReturn)GetValueFromXmlString((string)attribute, typeof (TReturn));
        }

        /// <summary>
        /// A string is returned unchanged. For a nullable type, a null input reaches its own branch
        /// below and yields null. A nullable type with no branch of its own, such as decimal?,
        /// falls through to the final exception.
        /// </summary>
        public static object GetValueFromXmlString(string value, Type expectedType)
        {
            if (expectedType == typeof (string))
                return value;

            // A nullable enum reads an empty or null value as null.
            if(Nullable.GetUnderlyingType (expectedType) != null)
                if(Nullable.GetUnderlyingType (expectedType)?.IsEnum == true)
                    return string.IsNullOrEmpty(value) ? null : Enum.Parse(Nullable.GetUnderlyingType(expectedType), value);
                        
            // An empty string counts as "no value" only for nullable targets. A non-nullable
            // target gets the empty text passed to its parser.
            if(Nullable.GetUnderlyingType (expectedType) != null && value == string.Empty)
                return null;

            if (expectedType.IsEnum)
                return Enum.Parse(expectedType, value);

            // The text is lowercased first so that "True" and "False" parse, since
            // XmlConvert.ToBoolean accepts only the lowercase literals and 1/0.
            if (expectedType == typeof (bool))
                return XmlConvert.ToBoolean(value.ToLower(CultureInfo.InvariantCulture));

            if (expectedType == typeof(bool?))
                return value != null ? XmlConvert.ToBoolean(value.ToLower(CultureInfo.InvariantCulture)) : (bool?)null;

            if (expectedType == typeof (DateTime))
                return DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);

            if (expectedType == typeof (DateTime?))
                return value != null ? DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind) : (DateTime?)null;

            if (expectedType == typeof (DateTimeOffset))
                return XmlConvert.ToDateTimeOffset(value);

            if (expectedType == typeof (DateTimeOffset?))
                return value != null ? XmlConvert.ToDateTimeOffset(value) : (DateTimeOffset?)null;

            if (expectedType == typeof (TimeSpan))
                return XmlConvert.ToTimeSpan(value);

            if (expectedType == typeof (TimeSpan?))
                return value != null ? XmlConvert.ToTimeSpan(value) : (TimeSpan?)null;

            if (expectedType == typeof (Guid))
                return XmlConvert.ToGuid(value);

            if (expectedType == typeof (Guid?))
                return value != null ? XmlConvert.ToGuid(value) : (Guid?) null;

            if (expectedType == typeof (byte))
                return XmlConvert.ToByte(value);

            if (expectedType == typeof (byte?))
                return value != null ? XmlConvert.ToByte(value) : (byte?)null;

            if (expectedType == typeof (sbyte))
                return XmlConvert.ToSByte(value);

            if (expectedType == typeof (sbyte?))
                return value != null ? XmlConvert.ToSByte(value) : (sbyte?) null;

            if (expectedType == typeof (short))
                return XmlConvert.ToInt16(value);

            if (expectedType == typeof (short?))
                return value != null ? XmlConvert.ToInt16(value) : (short?) null;

            if (expectedType == typeof (ushort))
                return XmlConvert.ToUInt16(value);

            if (expectedType == typeof (ushort?))
                return value != null ? XmlConvert.ToUInt16(value) : (ushort?) null;

            if (expectedType == typeof (int))
                return XmlConvert.ToInt32(value);

            if (expectedType == typeof (int?))
                return value != null ? XmlConvert.ToInt32(value) : (int?) null;

            if (expectedType == typeof (uint))
                return XmlConvert.ToUInt32(value);

            if (expectedType == typeof (uint?))
                return value != null ? XmlConvert.ToUInt32(value) : (uint?) null;

            if (expectedType == typeof (long))
                return XmlConvert.ToInt64(value);

            if (expectedType == typeof (long?))
                return value != null ? XmlConvert.ToInt64(value) : (long?) null;

            if (expectedType == typeof (ulong))
                return XmlConvert.ToUInt64(value);

            if (expectedType == typeof (ulong?))
                return value != null ? XmlConvert.ToUInt64(value) : (ulong?) null;

            if (expectedType == typeof (float))
                return XmlConvert.ToSingle(value);

            if (expectedType == typeof (float?))
                return value != null ? XmlConvert.ToSingle(value) : (float?) null;

            if (expectedType == typeof (double))
                return XmlConvert.ToDouble(value);

            if (expectedType == typeof (double?))
                return value != null ? XmlConvert.ToDouble(value) : (double?) null;

            if (expectedType == typeof (Byte[]))
                return Convert.FromBase64String(value);

            // The bytes are wrapped in a MediaContent named "content" with a null third argument.
            if (expectedType == typeof (MediaContent))
                return new MediaContent("content", Convert.FromBase64String(value), null);

            // Relies on an explicit conversion from string declared for GeographicCoordinate.
            if (expectedType == typeof (GeographicCoordinate))
                return (GeographicCoordinate)value;

            if (expectedType == typeof (Version))
            {
                // TryParse leaves version null when the text does not parse, so a malformed
                // version reads as null instead of throwing.
                Version version;
                Version.TryParse(value, out version);
                return version;
            }

            if (typeof (Measure).IsAssignableFrom(expectedType))
            {
                return string.IsNullOrEmpty(value) ? null : Measure.Create(XmlConvert.ToDouble(value), expectedType);
            }

            if (typeof (Unit).IsAssignableFrom(expectedType))
            {
                return ReadUnit(expectedType, value);
            }

            // This is tested before the integer cases, so any type assignable to IEnumerable<Guid>
            // is read as a Guid list.
            if (typeof (IEnumerable<Guid>).IsAssignableFrom(expectedType))
            {
                return ReadGuidList(value);
            }


            // Exact array types are matched before the IEnumerable checks because the Read helpers
            // return a List, and a List cannot be cast to an array.
            if (expectedType == typeof (Int32[]))
                return ReadIntArray(value).ToArray();

            if (expectedType == typeof (UInt32[]))
                return ReadUIntArray(value).ToArray();

            if (expectedType == typeof (UInt64[]))
                return ReadULongArray(value).ToArray();

            if (typeof (IEnumerable<Int32>).IsAssignableFrom(expectedType))
            {
                return ReadIntArray(value);
            }

            if (typeof (IEnumerable<UInt32>).IsAssignableFrom(expectedType))
            {
                return ReadUIntArray(value);
            }

            if (typeof (IEnumerable<UInt64>).IsAssignableFrom(expectedType))
            {
                return ReadULongArray(value);
            }

            throw new ArgumentException("Expected type is not supported", "expectedType");
        }

        /// <summary>
        /// A two-part value must match on the unit name (ignoring case), on the measure name
        /// (exactly) and on the expected type. A one-part value matches only on the exact unit name
        /// and does not check the type. Text with more than one dot, or with no match, gives null.
        /// </summary>
        private static Unit ReadUnit(Type type, string value)
        {
            if (value == null)
                return null;

            var splitUnits = value.Split('.');
            if (splitUnits.Length == 2)
            {
                return Unit.Units.FirstOrDefault(unit => unit.Name.Equals(splitUnits[1], StringComparison.InvariantCultureIgnoreCase) && unit.Measure.GetName() == splitUnits[0] && type.IsInstanceOfType(unit));
            }
            if (splitUnits.Length == 1)
            {
                return Unit.Units.FirstOrDefault(u => u.Name == value);
            }

            return null;
        }

        /// <summary>
        /// Null or empty input gives an empty array. Every piece adds an entry even when TryParse
        /// fails, because the value left in the out variable is added anyway, so the count always
        /// equals the number of comma-separated pieces.
        /// </summary>
        private static IEnumerable<Guid> ReadGuidList(string value)
        {
            if (string.IsNullOrEmpty(value))
                return new Guid[0];

            var valueSplit = value.Split(',');
            var list = new List<Guid>();
            foreach (var s in valueSplit)
            {
                Guid guid;
                Guid.TryParse(s, out guid);
                list.Add(guid);
            }
            return list;
        }

        /// <summary>
        /// Pieces that fail to parse are skipped: "1,,x,3" gives [1, 3]. The same rule holds for
        /// the unsigned readers below.
        /// </summary>
        private static IEnumerable<Int32> ReadIntArray(string value)
        {
            var valueSplit = value.Split(',');
            var list = new List<Int32>();
            foreach (var s in valueSplit)
            {
                int guid;
                if (Int32.TryParse(s, out guid))
                    list.Add(guid);
            }
            return list;
        }

        private static IEnumerable<UInt32> ReadUIntArray(string value)
        {
            var valueSplit = value.Split(',');
            var list = new List<UInt32>();
            foreach (var s in valueSplit)
            {
                UInt32 guid;
                if (UInt32.TryParse(s, out guid))
                    list.Add(guid);
            }
            return list;
        }

        private static IEnumerable<UInt64> ReadULongArray(string value)
        {
            var valueSplit = value.Split(',');
            var list = new List<UInt64>();
            foreach (var s in valueSplit)
            {
                UInt64 guid;
                if (UInt64.TryParse(s, out guid))
                    list.Add(guid);
            }
            return list;
        }
    }
}
