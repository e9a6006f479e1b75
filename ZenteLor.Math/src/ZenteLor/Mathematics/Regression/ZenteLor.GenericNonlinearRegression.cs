namespace ZenteLor.Mathematics.Regression
{
    using System.Collections.Generic;

    using MathNet.Numerics.LinearAlgebra;

    /// <summary>
    /// <see cref="StatisticalModel"/> is a base implementation of <see href="https://en.wikipedia.org/wiki/Nonlinear_regression">nonlinear regression</see>.
    /// </summary>
    public class StatisticalModel
    {
        /// <summary>
        /// Gets the caption.
        /// </summary>
        public string Caption { get; }

        /// <summary>
        /// Gets the number of input dimensions.
        /// </summary>
        public int InputDimensionCount { get; }

        /// <summary>
        /// Gets the number of coefficients.
        /// </summary>
        public int CoefficientCount { get; }

        /// <summary>
        /// Gets the evaluation function.
        /// </summary>
        public EvaluationFunction Function { get; }

        /// <summary>
        /// Gets the gradient function.
        /// </summary>
        public GradientFunction Gradient { get; }

        /// <summary>
        /// Gets the data fit model identifier.
        /// </summary>
        public int? DataFitModelId { get; }

        /// <summary>
        /// Gets the function string.
        /// </summary>
        public RegressionFunctionString FunctionString { get; }

        /// <summary>
        /// -1 means the model has no constant term. Solve's constant shift uses this index.
        /// </summary>
        public int ConstantIndex { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="StatisticalModel"/> class.
        /// </summary>
        /// <param name="caption">The caption.</param>
        /// <param name="inputDimensionCount">The number of input dimensions.</param>
        /// <param name="coefficientCount">The number of coefficients.</param>
        /// <param name="function">The evaluation function.</param>
        /// <param name="gradient">The gradient function.</param>
        /// <param name="functionString">The function string.</param>
        /// <param name="dataFitModelId">The data fit model identifier.</param>
        /// <param name="constantIndex">The index of the constant coefficient, or -1.</param>
        public StatisticalModel(string caption, int inputDimensionCount, int coefficientCount, EvaluationFunction function, GradientFunction gradient, RegressionFunctionString functionString, int? dataFitModelId = default, int constantIndex = -1)
        {
            // No validation is done here. NonLinearRegression rejects a CoefficientCount of zero
            // or less.
            Caption = caption;
            InputDimensionCount = inputDimensionCount;
            CoefficientCount = coefficientCount;
            Function = function;
            Gradient = gradient;
            FunctionString = functionString;
            DataFitModelId = dataFitModelId;
            ConstantIndex = constantIndex;
        }

        /// <summary>
        /// Evaluates the current <see cref="StatisticalModel"/> with specific parameters.
        /// </summary>
        /// <param name="coefficients">Weights to be applied in each factor of the regression.</param>
        /// <param name="input">Factors to be evaluated.</param>
        /// <returns>The evaluation of the regression function.</returns>
        public double Evaluate(IReadOnlyList<double> coefficients, IReadOnlyList<double> input)
        {
            // The coefficients are passed unchanged to the model function; the model holds no
            // fitted state.
            return Function(coefficients, input);
        }
    }
}
