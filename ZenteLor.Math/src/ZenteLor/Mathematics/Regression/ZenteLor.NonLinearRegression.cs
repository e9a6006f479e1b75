namespace ZenteLor.Mathematics.Regression
{
    using System;
    using System.Collections.Generic;
    using MathNet.Numerics.LinearAlgebra;

    /// <summary>
    /// Non-Linear regression.
    /// </summary>
    public class NonLinearRegression : IEquation
    {
        /// <summary>
        /// Sized to CoefficientCount at construction and never replaced. Solve fills its entries in
        /// place, and the getter exposes this same array.
        /// </summary>
        private double[] _standardErrors;

        /// <summary>
        /// Gets the coefficients from the equation.
        /// </summary>
        public IReadOnlyList<double> Coefficients { get; internal set; }

        /// <summary>
        /// Gets the standard errors of each <see cref="Coefficients"/>.
        /// </summary>
        public double[] StandardErrors
        {
            get => _standardErrors;
        }

        /// <summary>
        /// Gets the number of coefficients.
        /// </summary>
        public int CoefficientsCount { get; internal set; }

        /// <summary>
        /// Gets the number of input dimensions.
        /// </summary>
        public int InputDimensionCount { get; internal set; }

        /// <summary>
        /// Gets if <see cref="NonLinearRegression"/> is solved.
        /// </summary>
        public bool IsSolved { get; internal set; }

        /// <summary>
        /// Sum of Residues
        /// </summary>
        public double ResidualSum { get; internal set; }

        /// <summary>
        /// Average of Residues
        /// </summary>
        public double ResidualAverage { get; internal set; }

        /// <summary>
        /// Sum of Squared Errors
        /// </summary>
        public double SSE { get; internal set; }

        /// <summary>
        /// Sum of Squared Errors Normalized
        /// </summary>
        public double SSENorm { get; internal set; }

        /// <summary>
        /// Standard Error
        /// </summary>
        public double StandardError { get; internal set; }

        /// <summary>
        /// R Squared
        /// </summary>
        public double R2 { get; internal set; }

        /// <summary>
        /// R Squared Adjusted
        /// </summary>
        public double R2Adjust { get; internal set; }

        /// <summary>
        /// Root Mean Square Error
        /// </summary>
        public double? RMSE { get; internal set; }

        /// <summary>
        /// Coefficient of Variation of the Root Mean Square Error
        /// </summary>
        public double? CVRMSE { get; internal set; }

        /// <summary>
        /// Probability
        /// </summary>
        public double Probability { get; internal set; }

        /// <summary>
        /// Normalized Deviation Bias Error
        /// </summary>
        public double NDBE { get; internal set; }

        /// <summary>
        /// DurbinWatson
        /// </summary>
        public double DurbinWatson { get; internal set; }

        /// <summary>
        /// Gets the model of the regression.
        /// </summary>
        public StatisticalModel Model { get; }

        /// <summary>
        /// Solve sets this to the model caption.
        /// </summary>
        public string DefinitionY { get; set; }

        /// <inheritdoc/>
        public string Description { get; set; }

        /// <summary>
        /// Gets the number of observations.
        /// </summary>
        public int ObservationCount { get; internal set; }

        /// <summary>
        /// Gets the number of iterations used by <see cref="NonlinearLeastSquaresExtension.Solve(StatisticalModel, ISolver, SolvingParameters)"/> to find the <see cref="Coefficients"/>.
        /// </summary>
        public int IterationCount { get; internal set; }

        public int ConstantIndex
        {
            get => Model.ConstantIndex;
        }

        /// <summary>
        /// One entry per coefficient, named 'a', 'b', and so on, set by FillStat.
        /// </summary>
        public IReadOnlyList<CoefficientResult> Parameters { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="NonLinearRegression"/> class.
        /// </summary>
        /// <param name="model">The model of the regression.</param>
        public NonLinearRegression(StatisticalModel model)
        {
            Model = model ?? throw new ArgumentNullException(nameof(model));

            // Throws at construction, so every regression has at least one coefficient.
            if (model.CoefficientCount <= 0)
            {
                throw new InvalidOperationException("Please set the number of parameters, starting values, or the initial regression model.");
            }

            CoefficientsCount = model.CoefficientCount;
            // Empty until a solve or CustomFit assigns coefficients; Evaluate before then passes
            // an empty list to the model.
            Coefficients = new double[0];
            // Zeros until Solve copies in the solver's values.
            _standardErrors = new double[model.CoefficientCount];
        }

        /// <summary>
        /// Evaluates the regression at the given input.
        /// </summary>
        /// <param name="input">Factors to be evaluated.</param>
        /// <returns>The evaluation of the regression function.</returns>
        public double Evaluate(params double[] input)
        {
            return Model.Evaluate(Coefficients, input);
        }

        public override string ToString()
        {
            // Formats with the current culture.
            return "R2: " + R2.ToString();
        }
    }
}
