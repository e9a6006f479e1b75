/*
 * Compares StatisticalModel's Levenberg–Marquardt solutions with closed-form weighted least
 * squares from Wls. It also checks how weights act, that solving in blocks or with a reused solver
 * gives the one-block or fresh-solver result, and the iteration limit. Further checks cover
 * constant adjustment for daily averages and the unsolved result returned for data the fit cannot
 * use.
 */
using System.Linq;
using Xunit;
using ZenteLor.Mathematics.Regression;
using ZenteLor.Mathematics.Regression.Datafit;

namespace ZenteLor.Math.Tests;

public class FitTests
{
    private static readonly double[] Xs = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
    /// <summary>
    /// Roughly y = 1.3 + 2x with noise, so the fit's residuals and standard errors are not zero.
    /// </summary>
    private static readonly double[] Ys = { 1.3, 2.9, 5.4, 6.8, 9.5, 10.6, 13.4, 14.7, 17.2, 18.9 };
    private static readonly StatisticalModel Line = DataFitInternalModels.TwoDim_FirstOrderPoly;

    private static double[][] Rows(double[] xs) => xs.Select(v => new[] { v }).ToArray();

    /// <summary>Closed-form least squares line minimising sum(v * r^2).</summary>
    private static (double Slope, double Intercept, double SlopeSE) Wls(double[] xs, double[] ys, double[] v)
    {
        // sv is the weight total; mx and my are the weighted means of x and y.
        double sv = v.Sum(), mx = xs.Zip(v, (a, b) => a * b).Sum() / sv, my = ys.Zip(v, (a, b) => a * b).Sum() / sv;
        double sxx = 0, sxy = 0;
        for (int i = 0; i < xs.Length; i++)
        {
            sxx += v[i] * (xs[i] - mx) * (xs[i] - mx);
            sxy += v[i] * (xs[i] - mx) * (ys[i] - my);
        }

        double slope = sxy / sxx, intercept = my - (slope * mx);
        double sse = Enumerable.Range(0, xs.Length).Sum(i => v[i] * System.Math.Pow(ys[i] - (slope * xs[i]) - intercept, 2));
        // The slope's standard error is sqrt(SSE / (n − 2) / Sxx), using the n − 2 degrees of
        // freedom of a two-coefficient line.
        return (slope, intercept, System.Math.Sqrt(sse / (xs.Length - 2) / sxx));
    }

    [Fact]
    public void Fit_LineMatchesOrdinaryLeastSquares()
    {
        var ols = Wls(Xs, Ys, Xs.Select(_ => 1.0).ToArray());

        var r = Line.Fit(new SolvingParameters { X = Rows(Xs), Y = Ys });

        Assert.True(r.IsSolved);
        // At least two iterations are needed before convergence can be seen, and Fit stops within
        // 500.
        Assert.InRange(r.IterationCount, 2, 500);
        Assert.Equal(ols.Slope, r.Coefficients[0], 3);
        Assert.Equal(ols.Intercept, r.Coefficients[1], 3);
        Assert.Equal(ols.SlopeSE, r.Parameters[0].StdError, 4);
        Assert.Equal(10, r.ObservationCount);
        Assert.True(r.R2 > 0.99);
    }

    [Fact]
    public void Fit_WeightedMinimisesTheSolversWeightedSquares()
    {
        // The solver's error is sum((w * r)^2) over weights normalised to a mean of 1.
        var w = new[] { 1.0, 4, 1, 4, 1, 4, 1, 9, 1, 4 };
        // The solver squares w·r, so the closed form gets w² as its weights; the weights passed
        // are the same times 3, and that scale must not move the minimum.
        var wls = Wls(Xs, Ys, w.Select(v => v * v).ToArray());

        // Tolerance 1e-10, well below the default, so the coefficients match to 5 decimals.
        var r = Line.Solve(Line.CreateLevenbergMarquardt(500, 1e-10), new SolvingParameters { X = Rows(Xs), Y = Ys, Weights = w.Select(v => v * 3).ToArray(), IsWeighted = true });

        Assert.True(r.IsSolved);
        Assert.Equal(wls.Slope, r.Coefficients[0], 5);
        Assert.Equal(wls.Intercept, r.Coefficients[1], 5);
    }

    [Theory]
    [InlineData(3)] // 10 samples: three blocks of 3 and a remainder of 1
    [InlineData(6)] // 10 samples: six blocks of 1 and a remainder of 4
    public void Solve_InBlocksGivesTheOneBlockSolution(int blocks)
    {
        var model = DataFitInternalModels.TwoVar_Equation4;
        // The second input, (v·v) mod 7, gives 0,1,4,2,2,4,1,0,1,4, which is not a linear function
        // of the first; the 0.1·(i mod 3) term keeps residuals nonzero, so there are standard
        // errors to compare.
        var x = Xs.Select(v => new[] { v, (v * v) % 7 }).ToArray();
        var y = x.Select((r, i) => 1 + (2 * r[0]) - (3 * r[1]) + (0.1 * (i % 3))).ToArray();
        var p = new SolvingParameters { X = x, Y = y };

        var one = model.Solve(model.CreateLevenbergMarquardt(1e-8), p);
        var solver = model.CreateLevenbergMarquardt(1e-8);
        // Blocks splits the samples as the InlineData comments trace; the result must match the
        // one-block solve within 1e-5 for coefficients and 1e-9 for errors.
        solver.Blocks = blocks;
        var split = model.Solve(solver, p);

        Assert.Equal(one.Coefficients, split.Coefficients, new Near(1e-5));
        Assert.Equal(one.StandardErrors, split.StandardErrors, new Near(1e-9));
    }

    [Fact]
    public void Solve_ReusedSolverWithFewerSamplesGivesAFreshSolversResult()
    {
        var solver = Line.CreateLevenbergMarquardt(1e-8);
        Line.Solve(solver, new SolvingParameters { X = Rows(Xs), Y = Ys });

        var fewer = new SolvingParameters { X = Rows(Xs.Take(6).ToArray()), Y = Ys.Take(6).ToArray() };
        // The same solver object, used first on 10 samples and now on 6, must give what a new
        // solver gives on the 6.
        var reused = Line.Solve(solver, fewer);
        var fresh = Line.Solve(Line.CreateLevenbergMarquardt(1e-8), fewer);

        Assert.Equal(fresh.Coefficients, reused.Coefficients, new Near(1e-5));
        Assert.Equal(fresh.StandardErrors, reused.StandardErrors, new Near(1e-9));
    }

    [Fact]
    public void Solve_ReportsTheIterationsRunAndIsUnsolvedWhenTheyRunOut()
    {
        // With one iteration allowed, the 1e-4 tolerance is not met, so the result reports that
        // single iteration and IsSolved is false.
        var r = Line.Solve(Line.CreateLevenbergMarquardt(maxIterations: 1, tolerance: 1e-4), new SolvingParameters { X = Rows(Xs), Y = Ys });

        Assert.Equal(1, r.IterationCount);
        Assert.False(r.IsSolved);
    }

    [Fact]
    public void Solve_AdjustConstant_DailyAverageShiftsByTheWeightedMeanResidual()
    {
        var w = new[] { 1.0, 1, 1, 1, 1, 1, 1, 1, 1, 10 };
        // IsWeighted is not set, so the slope matches the unweighted fit; AdjustConstant with
        // IsDailyAverage then moves the intercept so the residuals' sum, weighted by w, is zero.
        var p = new SolvingParameters { X = Rows(Xs), Y = Ys, Weights = w, IsDailyAverage = true, AdjustConstant = true, Tolerance = 1e-10 };

        var r = Line.Fit(p);

        var ols = Wls(Xs, Ys, Xs.Select(_ => 1.0).ToArray());
        Assert.Equal(ols.Slope, r.Coefficients[0], 5);         // the fit itself is unweighted
        Assert.NotEqual(ols.Intercept, r.Coefficients[1], 3);  // the constant moved
        // The last sample has weight 10, so the shift pulls the line toward it.
        Assert.Equal(0, Enumerable.Range(0, Xs.Length).Sum(i => w[i] * (Ys[i] - r.Evaluate(Xs[i]))), 9);
    }

    [Fact]
    public void Solve_ReturnsAnUnsolvedRegressionForUnusableData()
    {
        var cases = new[]
        {
            new SolvingParameters { X = Rows(new[] { 1.0, 2 }), Y = new[] { 1.0, 2 } },                  // not more rows than coefficients
            new SolvingParameters { X = Rows(Xs), Y = Ys.Take(9).ToArray() },                            // X and Y differ in length
            new SolvingParameters { X = Rows(Xs), Y = Ys.Select((v, i) => i == 4 ? double.NaN : v).ToArray() },
            new SolvingParameters { X = Rows(Xs), Y = Ys, Weights = new[] { 1.0 }, IsWeighted = true },  // weights of another length
        };

        // Each case gives an unsolved result with no coefficients rather than an exception.
        Assert.All(cases.Select(Line.Fit), r =>
        {
            Assert.False(r.IsSolved);
            Assert.Empty(r.Coefficients);
        });
    }
}
