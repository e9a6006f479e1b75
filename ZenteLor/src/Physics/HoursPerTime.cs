using System;
using System.Collections.Generic;

namespace ZenteLor.Physics;

// ReSharper disable once CheckNamespace

/// <summary>
///     Measure for HoursPerTime (frequency/duration)
/// </summary>
[Measure(Name = "HoursPerTime")]
[System.Runtime.InteropServices.Guid("2AD8FDC2-D608-4D58-AB77-61E1121BB3CA")]
public sealed class HoursPerTime : Measure
{
    private const double HOURS_PER_DAY_TO_HOURS_PER_WEEK = 7;
    /// <summary>
    /// An average month of 365/12 ≈ 30.42 days, so 1 h/day ≈ 30.42 h/month.
    /// </summary>
    private const double HOURS_PER_DAY_TO_HOURS_PER_MONTH = 365.0 / 12;
    private const double HOURS_PER_DAY_TO_HOURS_PER_YEAR = 365;
    public const double MAX_HOURS_PER_YEAR = 24 * 365;
    /// <summary>
    /// A fixed figure, not 24 × 365 / 12 (= 730 exactly, the same value), and not tied to
    /// HOURS_PER_DAY_TO_HOURS_PER_MONTH.
    /// </summary>
    public const double MAX_HOURS_PER_MONTH = 730;
    public const double MAX_HOURS_PER_WEEK = 24 * 7;
    public const double MAX_HOURS_PER_DAY = 24;

    /// <summary>
    ///     Constructor for a new instance
    /// </summary>
    /// <param name="value">Value measured in base unit</param>
    public HoursPerTime(double value)
        : base(value)
    {
    }

    /// <summary>
    ///     Constructor for a new instance
    /// </summary>
    /// <param name="value">Value measured</param>
    /// <param name="unit">Unit corresponding to given value</param>
    public HoursPerTime(double value, Unit unit)
        : base(value, unit)
    {
    }

    /// <summary>
    ///     Convert to hour per day
    /// </summary>
    public double ToHoursPerDay
    {
        get
        {
            return Get(HDay);
        }
    }

    /// <summary>
    ///     Convert to hour per week
    /// </summary>
    public double ToHoursPerWeek
    {
        get
        {
            return Get(HWeek);
        }
    }

    /// <summary>
    ///     Convert to hour per month
    /// </summary>
    public double ToHoursPerMonth
    {
        get
        {
            return Get(HMonth);
        }
    }

    /// <summary>
    ///     Convert to hour per year
    /// </summary>
    public double ToHoursPerYear
    {
        get
        {
            return Get(HYear);
        }
    }

    /// <summary>
    ///     Returns a string that represents the current object
    /// </summary>
    /// <returns>The value of the current object, formatted according to the specified formatter info
    ///     and the specified format, followed by its unit's name or symbol, if any</returns>
    public override string ToString()
    {
        return Get() + BaseUnit.Name;
    }

    public static HoursPerTime operator +(HoursPerTime left, HoursPerTime right)
    {
        // Both operands are brought to h/day first, so 1 h/day + 7 h/week = 2 h/day.
        return new HoursPerTime(left.ToHoursPerDay + right.ToHoursPerDay, HDay);
    }

    public static HoursPerTime operator -(HoursPerTime left, HoursPerTime right)
    {
        // Same as +; the result may be negative, as nothing clamps it.
        return new HoursPerTime(left.ToHoursPerDay - right.ToHoursPerDay, HDay);
    }

    public static readonly Unit HDay = new Unit
        (
         "HDay",
         "{{xHourPerDaySymbol}}",
         1
        );

    public static readonly Unit HWeek = new Unit
        (
         "HWeek",
         "{{xHourPerWeekSymbol}}",
         HOURS_PER_DAY_TO_HOURS_PER_WEEK
        );

    public static readonly Unit HMonth = new Unit
        (
         "HMonth",
         "{{xHourPerMonthSymbol}}",
         HOURS_PER_DAY_TO_HOURS_PER_MONTH
        );

    public static readonly Unit HYear = new Unit
        (
         "HYear",
         "{{xHourPerYearSymbol}}",
         HOURS_PER_DAY_TO_HOURS_PER_YEAR
        );

    /// <summary>
    /// A factor of 0 makes ToBaseUnit divide by zero, giving infinity or NaN, so values in this
    /// unit cannot be converted numerically.
    /// </summary>
    public static readonly Unit Schedule = new Unit
        (
         "Schedule",
         "{{Schedule}}",
         0
        );

    /// <summary>
    ///     Collection of all units
    /// </summary>
    public static readonly IEnumerable<Unit> Units = new[]
                                                     {
                                                         HDay,
                                                         HWeek,
                                                         HMonth,
                                                         HYear,
                                                         Schedule
                                                     };

    /// <summary>
    ///     Base unit
    /// </summary>
    public static readonly Unit BaseUnit = HDay;

    /// <summary>
    ///     Zero value
    /// </summary>
    public static readonly HoursPerTime Zero = new HoursPerTime(0);

    /// <summary>
    ///     Max year value
    /// </summary>
    public static readonly HoursPerTime MAX_TIME = MAX_HOURS_PER_YEAR * HYear;

    /// <summary>
    ///     Min time value
    /// </summary>
    public static readonly HoursPerTime MIN_TIME = 0 * HYear;

    /// <summary>
    ///     Max month value
    /// </summary>
    public static readonly HoursPerTime MAX_TIME_PER_MONTH = 31 * 24 * HMonth;

    /// <summary>
    ///     Unit definition for HoursPerTime
    /// </summary>
    public class Unit : LinearUnit
    {
        internal Unit(string name, string caption, double factor)
            : base(typeof(HoursPerTime), name, caption, factor)
        {
        }

        /// <summary>
        ///     Override operator * with a double
        /// </summary>
        /// <param name="left">Double value</param>
        /// <param name="right">Unit</param>
        /// <returns>Instance of current unit</returns>
        public static HoursPerTime operator *(double left, Unit right)
        {
            // Reads the value in the given unit: 8760 * HYear gives 24 h/day in the base unit.
            return new HoursPerTime(left, right);
        }

        /// <summary>
        ///     Override operator * with a double
        /// </summary>
        /// <param name="left">Unit</param>
        /// <param name="right">Double value</param>
        /// <returns>Instance of current unit</returns>
        public static HoursPerTime operator *(Unit left, double right)
        {
            return new HoursPerTime(right, left);
        }
    }
}
