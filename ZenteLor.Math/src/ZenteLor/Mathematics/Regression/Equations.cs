/*
 * Defines the contracts for regression fitting. IEquation exposes a fitted model's evaluation,
 * text forms and fit statistics. ISolver runs a weighted minimization over observation rows. The
 * delegates describe a model's value, gradient and display string as functions of its
 * coefficients.
 */
using System.Collections.Generic;
using System.Globalization;

namespace ZenteLor.Mathematics.Regression
{
    public interface IEquation
    {
        int InputDimensionCount { get; }
        int CoefficientsCount { get; }
        bool IsSolved { get; }
        int ConstantIndex { get; }

        double Evaluate(params double[] value);
        string Description { get; }
        string DefinitionY { get; }

        int ObservationCount { get; }
        int IterationCount { get; }
        double ResidualSum { get; }
        double ResidualAverage { get; }
        double SSE { get; }
        double SSENorm { get; }
        double StandardError { get; }
        double R2 { get; }
        double R2Adjust { get; }
        /// <summary>
        /// These two statistics are nullable, so an implementation can report that no value exists.
        /// </summary>
        double? RMSE { get; }
        double? CVRMSE { get; }
        double Probability { get; }
        double NDBE { get; }
        double DurbinWatson { get; }

        IReadOnlyList<CoefficientResult> Parameters { get; }
    }

    public interface ISolver
    {
        double[] Solution { get; set; }
        int MaxIterations { get; set; }
        double Tolerance { get; set; }
        double[] StandardErrors { get; }
        bool HasConverged { get; }

        /// <summary>
        /// The iteration count comes back through the out parameter, separate from the returned
        /// double.
        /// </summary>
        double Minimize(double[][] inputs, double[] outputs, double[] weights, out int iterationCount);
    }

    /// <summary>
    /// The coefficients and the input arrive as read-only lists, so they can't be changed through
    /// these parameters.
    /// </summary>
    public delegate double EvaluationFunction(IReadOnlyList<double> coefficients, IReadOnlyList<double> input);

    /// <summary>
    /// This returns void, so a gradient can reach the caller only through the supplied result list.
    /// </summary>
    public delegate void GradientFunction(IReadOnlyList<double> coefficients, IReadOnlyList<double> input,
        IList<double> result);

    public delegate string RegressionFunctionString(IReadOnlyList<double> coefficients, CultureInfo cultureInfo);
}
