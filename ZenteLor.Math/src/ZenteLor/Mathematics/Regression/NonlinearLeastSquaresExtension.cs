/*
 * Fits a StatisticalModel to data by non-linear least squares and stores fit statistics on the
 * resulting NonLinearRegression. Fit builds a Levenberg-Marquardt solver from the model's Function
 * and Gradient and passes it to Solve. Solve validates the data, rescales the weights, runs the
 * solver from an all-zero start, copies back coefficients and standard errors, can shift the
 * constant coefficient, and then calls FillStat. CustomFit skips solving and fills statistics for
 * coefficients the caller supplies. FillStat evaluates the regression on every input and copies
 * the results of RegressionStatisticsExtension.CalculateStatistics onto the regression.
 */
namespace ZenteLor.Mathematics.Regression
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using ZenteLor.Diagnostics;

    /// <summary>
    /// Non-linear least squares helpers for <see cref="StatisticalModel"/>.
    /// </summary>
    public static class NonlinearLeastSquaresExtension
    {
        /// <summary>
        /// Creates a Levenberg-Marquardt solver for the model.
        /// </summary>
        /// <param name="model">The model to solve.</param>
        /// <param name="tolerance">Convergence tolerance.</param>
        /// <returns>The configured solver.</returns>
        public static LevenbergMarquardtSolver CreateLevenbergMarquardt(
            this StatisticalModel model,
            double tolerance)
        {
            // Named arguments select the four-parameter overload, with a 500-iteration cap and no
            // cancellation.
            return CreateLevenbergMarquardt(model, maxIterations: 500, tolerance: tolerance, ct: default);
        }

        /// <summary>
        /// Creates a Levenberg-Marquardt solver for the model.
        /// </summary>
        /// <param name="model">The model to solve.</param>
        /// <param name="maxIterations">Maximum number of iterations.</param>
        /// <param name="tolerance">Convergence tolerance.</param>
        /// <param name="ct">Cancellation token.</param>
        /// <returns>The configured solver.</returns>
        public static LevenbergMarquardtSolver CreateLevenbergMarquardt(
            this StatisticalModel model,
            int maxIterations = 500,
            double tolerance = 1e-4,
            CancellationToken ct = default)
        {
            // The solver is sized to the model's coefficient count, so Solution must later be
            // given exactly that many values.
            var solver = new LevenbergMarquardtSolver(model.CoefficientCount)
            {
                Function = model.Function,
                Gradient = model.Gradient,
                MaxIterations = maxIterations,
                Tolerance = tolerance,
                Token = ct
            };

            return solver;
        }

        /// <summary>
        /// Solves the model with the given solver and data.
        /// </summary>
        /// <param name="model">The model to solve.</param>
        /// <param name="solver">The solver to use.</param>
        /// <param name="solvingParameters">Data and options of the regression.</param>
        /// <returns>The regression result.</returns>
        public static NonLinearRegression Solve(
            this StatisticalModel model,
            ISolver solver,
            SolvingParameters solvingParameters)
        {
            // Each validation failure below returns this instance unsolved, with the empty
            // coefficient list the constructor sets.
            var regression = new NonLinearRegression(model) { IsSolved = false };
            if (solvingParameters.X is null)
            {
                return regression;
            }

            if (solvingParameters.Y is null)
            {
                return regression;
            }

            // There must be more samples than coefficients: a three-coefficient model needs at
            // least four rows of X.
            if (solvingParameters.X.Length <= model.CoefficientCount)
            {
                return regression;
            }

            if (solvingParameters.X.Length != solvingParameters.Y.Length)
            {
                return regression;
            }

            // Each input row must be non-null, hold exactly InputDimensionCount values and contain
            // no NaN.
            foreach (var value in solvingParameters.X)
            {
                if (value is null || value.Length != model.InputDimensionCount)
                {
                    return regression;
                }
                if (value.Any(val => double.IsNaN(val)))
                {
                    return regression;
                }
            }

            if (solvingParameters.Y.Any(val => double.IsNaN(val)))
            {
                return regression;
            }

            // Compute training weights
            double[] weightsArray = new double[solvingParameters.Y.Length];

            // Without weighting, or when no weights are given, every sample gets weight 1.
            if (!solvingParameters.IsWeighted || solvingParameters.Weights is null)
            {
                for (int i = 0; i < weightsArray.Length; i++)
                {
                    weightsArray[i] = 1.0;
                }
            }
            else
            {
                // A weight array whose length differs from Y ends the fit unsolved.
                if (solvingParameters.Weights.Length != weightsArray.Length)
                {
                    return regression;
                }

                // Dividing by the average rescales the weights to a mean of 1 while keeping their
                // ratios, so {1, 3} becomes {0.5, 1.5}.
                double averageWeight = solvingParameters.Weights.Average();

                for (int i = 0; i < weightsArray.Length; i++)
                {
                    weightsArray[i] = solvingParameters.Weights[i] / averageWeight;
                }
            }

            regression = new NonLinearRegression(model);

            // Every coefficient starts at zero, so the solver's first step is taken from the
            // origin.
            double[] START_vALUE = new double[model.CoefficientCount];
            for (int i = 0; i < START_vALUE.Length; i++)
            {
                START_vALUE[i] = 0;
            }

            regression.Coefficients = START_vALUE;

            // ToArray gives the solver its own array, which it overwrites in place on each step;
            // the regression's list is not touched until the copy back below.
            solver.Solution = regression.Coefficients.ToArray();

            // Compute the least squares estimation
            double y = solver.Minimize(solvingParameters.X, solvingParameters.Y, weightsArray, out int iterationCount);

            // A NaN or infinite error leaves the regression unsolved, holding the zero start
            // coefficients.
            if (double.IsNaN(y) || double.IsInfinity(y))
            {
                return regression;
            }

            regression.Coefficients = solver.Solution.Copy();
            double[] standardErrors = solver.StandardErrors;

            // Standard errors are copied element by element into the array the regression
            // allocated with CoefficientCount entries.
            for (int i = 0; i < standardErrors.Length; i++)
            {
                regression.StandardErrors[i] = standardErrors[i];
            }

            // Only a converged fit of a model that has a constant coefficient is adjusted, and
            // only when AdjustConstant is set.
            if (solver.HasConverged && solvingParameters.AdjustConstant && model.ConstantIndex != -1)
            {
                // IsDailyAverage, not IsWeighted, decides whether the residuals are weighted in
                // this adjustment.
                bool isWeighted = solvingParameters.IsDailyAverage;
                // The caller's raw weights are used when present; otherwise the all-ones array
                // built above.
                double[] weights = solvingParameters.Weights ?? weightsArray;
                double constant = regression.Coefficients[model.ConstantIndex];

                double diff = 0;
                double[] approximatedY = new double[solvingParameters.Y.Length];

                for (int i = 0; i < solvingParameters.Y.Length; i++)
                {
                    approximatedY[i] = regression.Evaluate(solvingParameters.X[i]);
                    diff += (solvingParameters.Y[i] - approximatedY[i]) * (isWeighted ? weights[i] : 1);
                }
                // This is the mean residual, weighted or plain: residuals {2, 0} with weights {3,
                // 1} give (6 + 0) / 4 = 1.5; unweighted they give 2 / 2 = 1.
                double error = diff / (isWeighted ? weights.Sum() : solvingParameters.Y.Length);

                // The mean residual is added to the constant coefficient, and the coefficient list
                // is then replaced by a new array.
                constant += error;

                var newCoefficients = regression.Coefficients.ToArray();
                newCoefficients[model.ConstantIndex] = constant;

                regression.Coefficients = newCoefficients;
            }

            // A run that ended without the solver reporting convergence is marked unsolved, though
            // its coefficients and statistics are still filled.
            regression.IsSolved = solver.HasConverged;
            regression.Description = model.Caption;
            regression.DefinitionY = model.Caption;
            regression.IterationCount = iterationCount;

            // Fill auxiliary stats
            FillStat(model, regression, solvingParameters.X, solvingParameters.Y, solvingParameters.Weights, solvingParameters.ForceResults);

            return regression;
        }

        /// <summary>
        /// Builds a regression from given coefficients and computes its statistics.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="x">The inputs.</param>
        /// <param name="y">The observed outputs.</param>
        /// <param name="coefficients">The coefficients to use.</param>
        /// <param name="weights">The weights.</param>
        /// <returns>The regression result.</returns>
        public static NonLinearRegression CustomFit(
            this StatisticalModel model,
            double[][] x,
            double[] y,
            double[] coefficients,
            double[] weights = null)
        {
            // Missing weights default to 1 for every sample.
            if (weights is null)
            {
                weights = new double[y.Length];
                for (int i = 0; i < weights.Length; i++)
                {
                    weights[i] = 1.0;
                }
            }

            // No solving happens here: the coefficients are taken as given and marked solved, and
            // the standard errors stay as the zero-filled array the constructor allocated.
            var regression = new NonLinearRegression(model);
            regression.Coefficients = coefficients;
            regression.IsSolved = true;

            FillStat(model, regression, x, y, weights);

            return regression;
        }

        /// <summary>
        /// Calculates a non-linear least-squares regression.
        /// </summary>
        /// <param name="model">The model to fit.</param>
        /// <param name="solvingParameters">Data and options of the regression.</param>
        /// <returns>Return regression coefficients and statistics.</returns>
        public static NonLinearRegression Fit(
            this StatisticalModel model,
            SolvingParameters solvingParameters)
        {
            // Only the tolerance comes from the parameters; every other solver setting, including
            // the 500-iteration cap, is a default.
            return model.Solve(model.CreateLevenbergMarquardt(solvingParameters.Tolerance), solvingParameters);
        }

        /// <summary>
        /// Computes the statistics of the regression and stores them in it.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="regression">The regression to fill.</param>
        /// <param name="x">The inputs.</param>
        /// <param name="y">The observed outputs.</param>
        /// <param name="weights">The weights.</param>
        /// <param name="forceResults">Values used instead of the evaluated outputs, if given.</param>
        public static void FillStat(StatisticalModel model, NonLinearRegression regression, double[][] x, double[] y, double[] weights, double[] forceResults = null)
        {
            // approxY is sized from y but filled for each row of x, so both must have the same
            // length.
            var approxY = new double[y.Length];
            for (var i = 0; i < x.Length; i++)
            {
                approxY[i] = regression.Evaluate(x[i]);
            }

            // When forceResults is given it replaces every evaluated output, so it must hold at
            // least x.Length values.
            if (forceResults != null)
            {
                for (var i = 0; i < x.Length; i++)
                {
                    approxY[i] = forceResults[i];
                }
            }

            // Observed values go in first and evaluated values second; the statistics routine
            // treats its first array as the reference data.
            var statistics = RegressionStatisticsExtension.CalculateStatistics(
                y,
                approxY,
                weights,
                model.CoefficientCount,
                regression.Coefficients,
                regression.StandardErrors);

            var parameters = new List<CoefficientResult>();
            // Each coefficient index needs a stat block; there are CoefficientCount blocks only
            // when both the coefficients and the standard errors are non-null.
            for (var i = 0; i < regression.Coefficients.Count; i++)
            {
                // Coefficients are named by letter from their index: 0 is a, 1 is b, 2 is c.
                var name = ((char)('a' + i)).ToString();
                var s = statistics.ParametersStatBlocks[i];

                parameters.Add(new CoefficientResult(name, s.Value, s.StandardError, s.TRatio, s.PValue, s.OriginalValue));
            }

            regression.InputDimensionCount = model.InputDimensionCount;
            regression.Parameters = parameters;
            regression.ResidualSum = statistics.SumResiduals;
            regression.SSE = statistics.SumSquaresAbsolute;
            regression.SSENorm = statistics.SumSquaresRelative;
            regression.ResidualAverage = statistics.AverageResiduals;
            regression.StandardError = statistics.StandardError;
            regression.R2 = statistics.R2;
            regression.R2Adjust = statistics.R2Adjusted;
            regression.RMSE = statistics.RMSE;
            regression.CVRMSE = statistics.CVRMSE;
            regression.Probability = statistics.Probability;
            regression.NDBE = statistics.NDBE;
            regression.DurbinWatson = statistics.DurbinWatson;
            regression.IterationCount = regression.IterationCount;
            // GetLength(0) on a jagged array is its row count, the number of samples.
            regression.ObservationCount = x.GetLength(0);
        }
    }
}
