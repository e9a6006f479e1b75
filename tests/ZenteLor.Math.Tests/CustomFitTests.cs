/*
 * CustomFit scores coefficients it is given: no iterations run, and the statistics and parameter
 * names come from the given values.
 */
using System.Linq;
using Xunit;
using ZenteLor.Mathematics.Regression.Datafit;
using ZenteLor.Mathematics.Regression;

namespace ZenteLor.Math.Tests;

public class CustomFitTests
{
    [Fact]
    public void CustomFit_ScoresGivenCoefficientsWithoutFitting()
    {
        // y = 2x + 1 scored with b = 0: every residual is 1.
        var x = Enumerable.Range(0, 6).Select(i => new[] { (double)i }).ToArray();
        var y = x.Select(r => (2 * r[0]) + 1).ToArray();

        // Scoring with a = 2 and b = 0 against y = 2x + 1 over x = 0..5: mean y is 6, the total
        // sum of squares is 4·17.5 = 70, the SSE is 6, so R2 = 1 − 6/70.
        var r = DataFitInternalModels.TwoDim_FirstOrderPoly.CustomFit(x, y, new[] { 2.0, 0.0 });

        Assert.True(r.IsSolved);
        Assert.Equal(0, r.IterationCount);
        Assert.Equal(new[] { 2.0, 0.0 }, r.Coefficients);
        Assert.Equal(6, r.ResidualSum, 12);
        Assert.Equal(1, r.ResidualAverage, 12);
        Assert.Equal(6, r.SSE, 12);
        Assert.Equal(1 - (6 / 70.0), r.R2, 12);
        Assert.Equal(6, r.ObservationCount);
        Assert.Equal(new[] { "a", "b" }, r.Parameters.Select(p => p.Name));
        Assert.Equal(0, r.Parameters[0].StdError);           // no solver, so no standard errors
        // Evaluate uses the given coefficients: 2·2 + 0 = 4.
        Assert.Equal(4.0, r.Evaluate(2.0));
    }
}
