/*
 * Computes goodness-of-fit statistics from a reference series and a model series and returns them
 * in plain property bags. CalculateStatistics checks both series, derives weight factors that
 * average 1, and accumulates residual sums, spreads and a consecutive-difference sum in one pass.
 * From these it derives R², adjusted R², RMSE, CVRMSE, an F-test probability and per-coefficient
 * t-ratios and p-values, using MathNet distributions. RegressionStatBlock holds the overall
 * figures and ParameterStatBlock one entry per coefficient.
 */
namespace ZenteLor.Mathematics.Regression
{
    using MathNet.Numerics.Distributions;

    public class RegressionStatBlock
    {
        public double SumResiduals
        {
            get; set;
        }

        public double AverageResiduals
        {
            get; set;
        }

        public double SumSquaresAbsolute
        {
            get; set;
        }

        public double SumSquaresRelative
        {
            get; set;
        }

        public double StandardError
        {
            get; set;
        }

        public double R2
        {
            get; set;
        }

        public double R2Adjusted
        {
            get; set;
        }

        public double RMSE
        {
            get; set;
        }

        public double CVRMSE
        {
            get; set;
        }

        public double Probability
        {
            get; set;
        }

        public double NDBE
        {
            get; set;
        }

        public double DurbinWatson
        {
            get; set;
        }

        public ParameterStatBlock[] ParametersStatBlocks
        {
            get; set;
        }
    }

    public class ParameterStatBlock
    {
        public double Value
        {
            get; set;
        }

        public double StandardError
        {
            get; set;
        }

        public double TRatio
        {
            get; set;
        }

        public double PValue
        {
            get; set;
        }

        public double OriginalValue
        {
            get; set;
        }
    }

    public static class RegressionStatisticsExtension
    {
        /// <summary>
        /// A null series, a length mismatch or any NaN makes CalculateStatistics return null.
        /// </summary>
        static bool IsDataSetValid(double[] x, double[] y)
        {
            if (x == null || y == null || x.Length != y.Length)
            {
                return false;
            }

            for (int i = 0; i < x.Length; i++)
            {
                if (double.IsNaN(x[i]) || double.IsNaN(y[i]))
                {
                    return false;
                }
            }

            return true;
        }

        #region Statistics Extensions

        /// <summary>
        /// As called from FillStat, x holds the observed outputs and y the evaluated ones, so the
        /// residuals below are observed minus predicted.
        /// </summary>
        public static RegressionStatBlock CalculateStatistics(
            double[] x,
            double[] y,
            double[] weights,
            double numberOfParameters,
            System.Collections.Generic.IReadOnlyList<double> coefficients,
            double[] coefficientsError)
        {
            if (!IsDataSetValid(x, y))
            {
                return null;
            }

            double sampleSize = x.Length;
            double P = numberOfParameters;

            double sumAltitude = 0.0;

            double sumResiduals = 0.0;
            double meanYe = 0.0;

            double sumResidualsSquareAbsolute = 0.0;
            double sumResidualsSquareRelative = 0.0;

            double varianceRegressionAdjusted = 0.0;

            double sXX = 0.0;
            double sYY = 0.0;

            double rmseRel = 0.0;

            double normalizedDeviationBiasError = 0.0;

            double yReal = 0.0;

            double sumWeights = 0.0;

            // With null weights the sum stays 0 and every factor below falls back to 1, so
            // meanWeights goes unused.
            for (int i = 0; i < x.Length; i++)
            {
                sumWeights += weights != null ? weights[i] : 0;
            }

            double meanWeights = sumWeights / sampleSize;

            for (int i = 0; i < x.Length; i++)
            {
                // Each weight is divided by meanWeights so the factors average 1: weights {1, 3}
                // give factors 0.5 and 1.5.
                sumAltitude += x[i] * (weights != null ? (weights[i] / meanWeights) : 1.0);
            }

            // yReal is the weighted mean of x and serves as the centre for both spreads below.
            yReal = sumAltitude / sampleSize;

            double dwSum = 0;

            double[] residualWeighted = new double[x.Length];

            for (int i = 0; i < x.Length; i++)
            {
                double residualReal = x[i] - y[i];

                sumResiduals += residualReal;
                sumResidualsSquareAbsolute += System.Math.Pow(residualReal, 2);
                // The absolute sum of squares is unweighted and the relative one is weighted; the
                // relative one feeds the standard error, R² and the F-test.
                sumResidualsSquareRelative += System.Math.Pow(residualReal, 2) * (weights != null ? (weights[i] / meanWeights) : 1.0);

                rmseRel += System.Math.Pow(residualReal, 2);

                sXX += System.Math.Pow(x[i] - yReal, 2) * (weights != null ? (weights[i] / meanWeights) : 1.0);
                // Both spreads are measured around the mean of x, not around each series' own
                // mean.
                sYY += System.Math.Pow(y[i] - yReal, 2) * (weights != null ? (weights[i] / meanWeights) : 1.0);

                residualWeighted[i] = residualReal * (weights != null ? (weights[i] / meanWeights) : 1.0);
                // This sums squared differences of consecutive weighted residuals, so it stays 0
                // with a single sample.
                if (i > 0)
                {
                    dwSum += System.Math.Pow(residualWeighted[i - 1] - residualWeighted[i], 2.0);
                }
            }

            meanYe = sumResiduals / x.Length;

            // n − P is positive when reached through Solve, which requires more samples than
            // coefficients.
            double standardError = System.Math.Sqrt(sumResidualsSquareRelative / (sampleSize - P));
            // This ratio becomes the DurbinWatson result; NDBE is computed separately from the
            // residual sum.
            normalizedDeviationBiasError = dwSum / sumResidualsSquareRelative;

            // R² compares the weighted residual squares with the weighted spread of x and is
            // floored at 0.
            varianceRegressionAdjusted = 1.0 - sumResidualsSquareRelative / sXX;
            if (varianceRegressionAdjusted < 0)
            {
                varianceRegressionAdjusted = 0;
            }

            // With n = 10, P = 3 and R² = 0.9 this gives 1 − 0.1 × 9 / 7 ≈ 0.871; values outside
            // [0, 1] are set to 0.
            double varianceRegressionAdjustedCalculated = 1.0 - (1.0 - varianceRegressionAdjusted) * ((sampleSize - 1.0) / (sampleSize - P));
            if (varianceRegressionAdjustedCalculated > 1 || varianceRegressionAdjustedCalculated < 0)
            {
                varianceRegressionAdjustedCalculated = 0;
            }

            rmseRel = System.Math.Sqrt(rmseRel / (sampleSize - P));
            // CVRMSE is the RMSE divided by the weighted mean of x.
            double rmsePercent = rmseRel / yReal;

            // NDBE
            double ndbe = sumResiduals / sumAltitude;

            // Durbin-Watson
            double durbinWatson = normalizedDeviationBiasError;

            // Probability
            double probability = 0;

            // With fewer than two coefficients the probability stays 0.
            if (P > 1)
            {
                // F compares the spread of y over P − 1 degrees of freedom with the weighted
                // residual variance over n − P; the probability is its upper tail.
                probability = 1.0 - FisherSnedecor.CDF(P - 1.0, sampleSize - P, (sYY / (P - 1.0)) / (sumResidualsSquareRelative / (sampleSize - P)));
            }

            var stats = new RegressionStatBlock();

            stats.SumResiduals = sumResiduals;
            stats.AverageResiduals = meanYe;
            stats.SumSquaresAbsolute = sumResidualsSquareAbsolute;
            stats.SumSquaresRelative = sumResidualsSquareRelative;
            stats.StandardError = standardError;
            stats.R2 = varianceRegressionAdjusted;
            stats.R2Adjusted = varianceRegressionAdjustedCalculated;
            stats.RMSE = rmseRel;
            stats.CVRMSE = rmsePercent;
            stats.Probability = probability;
            stats.NDBE = ndbe;
            stats.DurbinWatson = durbinWatson;

            var parametersStatBlocks = new ParameterStatBlock[(int)P];

            // If either list is null, ParametersStatBlocks is never assigned and stays null.
            if (!(coefficients is null) && !(coefficientsError is null))
            {
                for (int i = 0; i < P; i++)
                {
                    var p = new ParameterStatBlock();
                    p.Value = coefficients[i];
                    // The solver's per-coefficient value is scaled by √2 and by the overall
                    // standard error.
                    p.StandardError = coefficientsError[i] * System.Math.Sqrt(2) * standardError;
                    p.TRatio = p.Value / p.StandardError;
                    // Twice the upper tail of a standard Student t with n − P degrees of freedom
                    // at |t|, giving a two-sided p-value.
                    p.PValue = (1.0 - StudentT.CDF(0, 1, sampleSize - P, System.Math.Abs(p.TRatio))) * 2.0;
                    // OriginalValue keeps the solver's value before the √2 and standard-error
                    // factors are applied.
                    p.OriginalValue = coefficientsError[i];

                    parametersStatBlocks[i] = p;
                }
                stats.ParametersStatBlocks = parametersStatBlocks;
            }

            return stats;
        }
        #endregion
    }

}
