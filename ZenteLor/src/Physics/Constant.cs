/*
 * Declares two public double constants, RHO_AIR and CP_AIR, which are read as compile-time values.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenteLor.Physics;
public static class Constant
{
	public const Double RHO_AIR = 1.17837908910159;

	public const Double CP_AIR = 1.004;
}
