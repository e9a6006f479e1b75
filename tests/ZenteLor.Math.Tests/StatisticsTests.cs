/*
 * Checks RegressionStatisticsExtension.CalculateStatistics against values worked by hand. Observed
 * values come first, then predicted, optional weights, the coefficient count and the optional
 * per-coefficient arrays. A null weight array gives the unweighted statistics; omitted coefficient
 * arrays leave ParametersStatBlocks null.
 */
using Xunit;
using ZenteLor.Mathematics.Regression;

namespace ZenteLor.Math.Tests;

public class StatisticsTests
{
    [Fact]
    public void CalculateStatistics_Unweighted_MatchesHandComputedValues()
    {
        // residuals (observed - predicted): -0.1, 0.1, -0.2, 0.2, 0
        var s = RegressionStatisticsExtension.CalculateStatistics(
            new[] { 1.0, 2, 3, 4, 5 }, new[] { 1.1, 1.9, 3.2, 3.8, 5.0 }, null, 2, new[] { 1.0, 0.0 }, new[] { 0.1, 0.2 });

        Assert.Equal(0, s.SumResiduals, 12);
        Assert.Equal(0.10, s.SumSquaresAbsolute, 12);
        Assert.Equal(0.99, s.R2, 12);                        // 1 - 0.1 / 10
        Assert.Equal(0.98666666666666667, s.R2Adjusted, 12);  // 1 - 0.01 * 4 / 3
        Assert.Equal(0.18257418583505536, s.StandardError, 12); // sqrt(0.1 / 3)
        Assert.Equal(0.18257418583505536, s.RMSE, 12);
        Assert.Equal(0.06085806194501845, s.CVRMSE, 12);      // RMSE / mean observed
        Assert.Equal(3.3, s.DurbinWatson, 12);               // (0.04 + 0.09 + 0.16 + 0.04) / 0.1
        Assert.Equal(0.00045263139065987, s.Probability, 9);  // F(1, 3) = 285

        var a = s.ParametersStatBlocks[0];
        Assert.Equal(0.025819888974716116, a.StandardError, 12); // 0.1 * sqrt(2) * SE
        Assert.Equal(38.72983346207416, a.TRatio, 9);
        Assert.Equal(3.786975819886074e-05, a.PValue, 9);
        Assert.Equal(0.1, a.OriginalValue);
        // The second coefficient is 0, so its t ratio is 0 and its two-sided p-value is 1.
        Assert.Equal(1.0, s.ParametersStatBlocks[1].PValue, 12); // t = 0
    }

    [Fact]
    public void CalculateStatistics_Weighted_UsesWeightsNormalisedToAMeanOfOne()
    {
        // weights {1,2,3,2} -> {0.5,1,1.5,1}; residuals -1, 1, 0, 0.5; weighted mean observed 4.5
        var s = RegressionStatisticsExtension.CalculateStatistics(
            new[] { 2.0, 6, 4, 5 }, new[] { 3.0, 5, 4, 4.5 }, new[] { 1.0, 2, 3, 2 }, 2, null, null);

        // The normalised weights give 0.5·1 + 1·1 + 1.5·0 + 1·0.25 = 1.75, while the unweighted
        // squares give 1 + 1 + 0 + 0.25 = 2.25.
        Assert.Equal(1.75, s.SumSquaresRelative, 12);
        Assert.Equal(2.25, s.SumSquaresAbsolute, 12);
        // The weighted total about 4.5 is 0.5·6.25 + 1·2.25 + 1.5·0.25 + 1·0.25 = 6.
        Assert.Equal(1 - 1.75 / 6, s.R2, 12);
        Assert.Equal(System.Math.Sqrt(1.75 / 2), s.StandardError, 12);
        Assert.Equal(System.Math.Sqrt(2.25 / 2) / 4.5, s.CVRMSE, 12);
        Assert.Equal(0.5 / 18, s.NDBE, 12);
        Assert.Equal(2.0, s.DurbinWatson, 12);               // (2.25 + 1 + 0.25) / 1.75
        Assert.Null(s.ParametersStatBlocks);                 // no coefficients given
    }

    [Fact]
    public void CalculateStatistics_RejectsMismatchedOrNaNData()
    {
        // Arrays of different lengths, or a NaN value, give null instead of an exception.
        Assert.Null(RegressionStatisticsExtension.CalculateStatistics(new[] { 1.0, 2 }, new[] { 1.0 }, null, 1, null, null));
        Assert.Null(RegressionStatisticsExtension.CalculateStatistics(new[] { 1.0, double.NaN }, new[] { 1.0, 2 }, null, 1, null, null));
    }
}
