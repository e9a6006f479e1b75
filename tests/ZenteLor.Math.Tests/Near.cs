/*
 * Lets xUnit's collection Assert.Equal compare sequences of doubles element by element within an
 * absolute tolerance.
 */
using System.Collections.Generic;

namespace ZenteLor.Math.Tests;

/// <summary>Compares doubles within an absolute tolerance.</summary>
internal sealed class Near : IEqualityComparer<double>
{
    private readonly double _tolerance;

    public Near(double tolerance) => _tolerance = tolerance;

    public bool Equals(double x, double y) => System.Math.Abs(x - y) <= _tolerance;

    /// <summary>
    /// A constant hash keeps any two values that count as equal on the same hash, since tolerance
    /// equality is not transitive.
    /// </summary>
    public int GetHashCode(double obj) => 0;
}
