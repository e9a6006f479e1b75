/*
 * Checks how RelativeConvergence counts values and tests the relative change between the last two.
 * Also checks that CholeskyDecomposition solves a system and gives the inverse diagonal from an
 * upper-triangle matrix, and that it reports IsUndefined instead of throwing.
 */
using Xunit;
using ZenteLor.Diagnostics;

namespace ZenteLor.Math.Tests;

public class ConvergenceTests
{
    [Fact]
    public void RelativeConvergence_CountsEachValueAndComparesTheRelativeChange()
    {
        // Allows up to 10 iterations; convergence means a change of at most 1 percent of the
        // previous value.
        var c = new RelativeConvergence(iterations: 10, tolerance: 0.01);

        c.NewValue = 100;                 // first value: compared with nothing real
        Assert.Equal(1, c.CurrentIteration);
        Assert.False(c.HasConverged);

        c.NewValue = 99.5;                // 0.5 / 100 = 0.005 <= 0.01
        Assert.True(c.HasConverged);

        c.NewValue = 90;                  // 9.5 / 99.5 > 0.01
        Assert.False(c.HasConverged);
        Assert.Equal(3, c.CurrentIteration);

        // With tolerance 0, only an unchanged value converges; a first value of 0 against the
        // starting state passes.
        var exact = new RelativeConvergence(iterations: 10, tolerance: 0) { NewValue = 0 };
        Assert.True(exact.HasConverged);  // an exact fit from the start (0 then 0)
    }

    [Fact]
    public void Cholesky_ReadsTheUpperTriangleAsASymmetricMatrix()
    {
        // Only the diagonal and upper triangle are filled, as the solver's Hessian is.
        var d = new CholeskyDecomposition(new[]
        {
            new[] { 4.0, 2.0, 0.4 },
            new[] { 0.0, 5.0, 1.0 },
            new[] { 0.0, 0.0, 3.0 },
        });

        Assert.False(d.IsUndefined);
        var x = d.Solve(new[] { 1.0, 2.0, 3.0 });
        Assert.Equal(new[] { 0.0625, 0.18928571428571428, 0.9285714285714286 }, x, new Near(1e-12));
        Assert.Equal(new[] { 0.3125, 0.2642857142857143, 0.35714285714285715 }, d.InverseDiagonal(), new Near(1e-12));
    }

    [Fact]
    public void Cholesky_IsUndefinedRatherThanThrowingWhenNotPositiveDefinite()
    {
        // Read symmetrically as [[1,2],[2,1]], whose determinant 1 − 4 = −3 is not positive
        // definite.
        var d = new CholeskyDecomposition(new[] { new[] { 1.0, 2.0 }, new[] { 0.0, 1.0 } });

        Assert.True(d.IsUndefined);
        // An undefined decomposition gives NaN for every entry of the solution.
        Assert.All(d.Solve(new[] { 1.0, 1.0 }), v => Assert.True(double.IsNaN(v)));
    }
}
