namespace ZenteLor.Mathematics.Regression
{
    using System.ComponentModel;

    /// <summary>
    ///     Statistics of a single regression coefficient.
    /// </summary>
    [ImmutableObject(true)]
    public class CoefficientResult
    {
        /// <summary>
        ///     Gets the name.
        /// </summary>
        public string Name { get; }

        /// <summary>
        ///     Gets or sets the value.
        /// </summary>
        public double Value { get; set; }

        /// <summary>
        ///     Gets the standard error.
        /// </summary>
        public double StdError { get; }

        /// <summary>
        ///     Gets the ratio.
        /// </summary>
        public double TRatio { get; }

        /// <summary>
        ///     Gets the original value.
        /// </summary>
        public double OriginalValue { get; }

        /// <summary>
        ///     Gets the P value.
        /// </summary>
        public double PValue { get; }

        /// <summary>
        ///     Initializes a new instance of the <see cref="CoefficientResult" /> class.
        /// </summary>
        public CoefficientResult(string name, double value, double stdError, double ratio, double pValue, double originalValue)
        {
            Name = name;
            Value = value;
            StdError = stdError;
            TRatio = ratio;
            PValue = pValue;
            // OriginalValue receives the unscaled standard error from the solver, not a
            // coefficient value. StdError is that figure times √2 times the regression standard
            // error, and TRatio is Value divided by StdError.
            OriginalValue = originalValue;
        }
    }
}
