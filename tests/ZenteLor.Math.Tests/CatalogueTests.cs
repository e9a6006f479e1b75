/*
 * Checks DataFitInternalModels.All for input dimensions 1 to 10: 29 models with distinct ids, and
 * none for 0 or 11. For each model it takes one sample point and checks that Gradient,
 * ConstantIndex and FunctionString agree with Function there.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Xunit;
using ZenteLor.Mathematics.Regression;
using ZenteLor.Mathematics.Regression.Datafit;

namespace ZenteLor.Math.Tests;

public class CatalogueTests
{
    [Fact]
    public void All_Gives29ModelsWhoseGradientPrinterAndConstantAgreeWithTheFunction()
    {
        // Pairs each model with the dimension k it was asked for, so InputDimensionCount can be
        // checked against k.
        var models = Enumerable.Range(1, 10).SelectMany(k => DataFitInternalModels.All(k).Select(m => (k, m))).ToList();

        Assert.Equal(29, models.Count);
        Assert.Empty(DataFitInternalModels.All(0));
        Assert.Empty(DataFitInternalModels.All(11));
        Assert.Equal(29, models.Select(t => t.m.DataFitModelId).Distinct().Count());

        foreach (var (k, m) in models)
        {
            Assert.Equal(k, m.InputDimensionCount);
            // For k = 3, x is 1.5, 2.2, 2.9; the coefficients 11, 12, 13, and so on are all
            // different, so each can be found separately in the printed text.
            var x = Enumerable.Range(0, k).Select(i => 1.5 + (0.7 * i)).ToArray();
            var c = Enumerable.Range(0, m.CoefficientCount).Select(i => 11.0 + i).ToArray();
            var g = new double[m.CoefficientCount];
            m.Gradient(c, x, g);

            for (int j = 0; j < c.Length; j++)
            {
                // Linear in the coefficients: raising c[j] by 1 adds exactly the gradient entry j.
                var up = c.ToArray();
                up[j] += 1;
                Assert.True(System.Math.Abs(m.Function(up, x) - m.Function(c, x) - g[j]) < 1e-9, $"{m.Caption}: slot {j}");
            }

            if (m.ConstantIndex != -1)
            {
                // The constant is added without a factor, so its gradient entry is exactly 1.
                Assert.Equal(1.0, g[m.ConstantIndex]);
            }

            // The printer shows every coefficient, in order.
            var printed = m.FunctionString(c, CultureInfo.InvariantCulture);
            // IndexOf finds each coefficient's text; positions that are all found and in ascending
            // order mean the coefficients are printed in order.
            var positions = c.Select(v => printed.IndexOf(v.ToString(CultureInfo.InvariantCulture))).ToArray();
            Assert.True(positions.All(p => p >= 0) && positions.SequenceEqual(positions.OrderBy(p => p)), $"{m.Caption}: {printed}");
        }
    }
}
