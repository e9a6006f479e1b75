/*
 * Decimal prefix factors from 1e-24 to 1e24, so that for example 2.5 * KILO gives 2500. As consts
 * they are copied into compiled callers.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenteLor.Physics;
public static class UnitFactor
{
	/// <summary>
	/// Factors below one have no exact binary double form, so multiplying by them can differ in the
	/// last bit from dividing by the matching factor above one.
	/// </summary>
	public const Double YOCTO = 1e-24;

	public const Double ZEPTO = 1e-21;

	public const Double ATTO = 1e-18;

	public const Double FEMTO = 1e-15;

	public const Double PICO = 1e-12;

	public const Double NANO = 1e-9;

	public const Double MICRO = 1e-6;

	public const Double MILLI = 1e-3;

	public const Double CENTI = 1e-2;

	public const Double DECI = 1e-1;

	public const Double DEKA = 10.0;

	public const Double HECTO = 100.0;

	public const Double KILO = 1_000.0;

	public const Double MEGA = 1_000_000.0;

	public const Double GIGA = 1_000_000_000.0;

	public const Double TERA = 1_000_000_000_000.0;

	public const Double PETA = 1_000_000_000_000_000.0;

	public const Double EXA = 1_000_000_000_000_000_000.0;

	public const Double ZETTA = 1_000_000_000_000_000_000_000.0;

	public const Double YOTTA = 1_000_000_000_000_000_000_000_000.0;
}
