/*
 * Holds a physical quantity as one double in base units, converting through a Unit when built and
 * when read. Factory methods build concrete subclasses by reflection and return null on a null
 * unit, a null value or a failed construction. Equality and ordering look only at the stored base
 * value, and the ordering operators reject two non-null measures of different runtime types.
 */
using System;
using System.Xml;

namespace ZenteLor.Physics
{
	public class Measure : IComparable<Measure>, IComparable
	{
		private readonly double _value;
	    public const double NANO = 0.000000001;
	    public const double MICRO = 0.000001;
	    public const double MILLI = 0.001;
	    public const double ONE = 1;
	    public const double KILO = 1000;
	    public const double MEGA = 1000000;
	    public const double GIGA = 1000000000;

		/// <summary>
		/// With a null unit the value is taken as already in base units; otherwise unit.ToBaseUnit
		/// converts it.
		/// </summary>
		protected Measure(double value, Unit unit = null)
		{
		    if (unit == null)
		    {
		        _value = value;
		        return;
            }
		    _value = unit.ToBaseUnit(value);
		}

		public string GetXmlString()
		{
			// XmlConvert formats without regard to culture, while ToString below uses the current
			// culture.
			return XmlConvert.ToString(Get());
		}

		public static Measure Create(double value, Unit unit)
        {
            if (unit == null)
            {
                return null;
            }

			try
			{
				// The type in unit.Measure needs a constructor taking (double, Unit); any
				// exception, including a missing constructor, gives null.
				return Activator.CreateInstance(unit.Measure, value, unit) as Measure;
			}
			catch (Exception)
			{
				return null;
			}
		}

        public static Measure Create(double? value, Unit unit)
        {
            if (value == null)
            {
                return null;
            }
            return Create(value.Value, unit);
        }

		public static Measure Create(double value, Type measureType)
		{
			try
			{
				// Here measureType needs a constructor taking only a double.
				return Activator.CreateInstance(measureType, value) as Measure;
			}
			catch (Exception)
			{
				return null;
			}
		}

        public static T Create<T>(double value) where T : Measure
		{
			return Create(value, typeof(T)) as T;
		}

		public double Get()
		{
		    return _value;
		}

		public double Get(Unit unit = null)
        {
            if (unit == null)
            {
                return _value;
            }
            return unit.FromBaseUnit(_value);
        }

        public override string ToString()
		{
			return _value.ToString();
		}

		public bool Equals(Measure other)
		{
			if (other == (Measure) null)
			{
				return false;
			}
			if (ReferenceEquals(this, other))
			{
				return true;
			}
			// Equal values in different subclasses are not equal measures.
			if (!other.GetType().Equals(GetType()))
			{
				return false;
			}
			return other._value.Equals(_value);
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if (ReferenceEquals(this, obj))
				return true;
			if (!(obj is Measure))
				return false;
			return Equals((Measure) obj);
		}

		public override int GetHashCode()
		{
			// The hash ignores the type, so it stays consistent with Equals even though subclasses
			// with equal values collide.
			return _value.GetHashCode();
		}


    	public static bool operator ==(Measure left, Measure right)
    	{
    	    return Equals(left, right);
    	}

    	public static bool operator !=(Measure left, Measure right)
    	{
    		return !Equals(left, right);
    	}

    	public static bool operator <=(Measure left, Measure right)
		{	
			TestBeforeOperator(left, right);
			
			// Lifted comparison on double? already yields false when either side is null, so any
			// null operand, including both null, gives false.
			return SafeGetValue(left) <= SafeGetValue(right) && SafeGetValue(left)!=null && SafeGetValue(right)!=null;
		}

    	public static bool operator >=(Measure left, Measure right)
		{	
			TestBeforeOperator(left, right);

			return SafeGetValue(left) >= SafeGetValue(right) && SafeGetValue(left)!=null && SafeGetValue(right)!=null;
		}

    	public static bool operator <(Measure left, Measure right)
		{	
			TestBeforeOperator(left, right);

			return SafeGetValue(left) < SafeGetValue(right) && SafeGetValue(left)!=null && SafeGetValue(right)!=null;
		}

    	public static bool operator >(Measure left, Measure right)
		{	
			TestBeforeOperator(left, right);

			return SafeGetValue(left) > SafeGetValue(right) && SafeGetValue(left)!=null && SafeGetValue(right)!=null;
		}

		private static double? SafeGetValue(Measure measure)
		{
			return measure == null ? null : (double?) measure._value;
		}

		private static void TestBeforeOperator(Measure left, Measure right)
		{
			// Null operands pass this check and fall through to a false comparison.
			if (left != null && right != null && left.GetType() != right.GetType())
			{
				throw new Exception(string.Format("Can't execute mesure operator with types : '{0}' and '{1}'",left.GetType().Name,right.GetType().Name));
			}
		}

		public int CompareTo(Measure other)
		{
			if (other == (Measure) null)
			{
				return 1;
			}
			if (_value == other._value)
			{
				return 0;
			}
			// Equal values return 0 before this point, so the type check inside < only throws for
			// different subclasses with different values.
			return this < other ? -1 : 1;
		}

		public int CompareTo(object obj)
		{
			if (obj is Measure)
				return CompareTo(obj as Measure);
			// Null and non-Measure objects rank below this instance.
			return 1;
		}
	}
}
