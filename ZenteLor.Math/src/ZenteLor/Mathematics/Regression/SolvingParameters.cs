namespace ZenteLor.Mathematics.Regression
{
    /// <summary>
    /// Data and options of a regression, read by <see cref="NonlinearLeastSquaresExtension.Solve"/>
    /// and <see cref="NonlinearLeastSquaresExtension.Fit"/>.
    /// </summary>
    public class SolvingParameters
    {
        /// <summary>
        /// Gets or sets the inputs: one row per observation, each of the model's input dimension.
        /// </summary>
        public double[][] X { get; set; }

        /// <summary>
        /// Gets or sets the observed outputs, one per row of <see cref="X"/>.
        /// </summary>
        public double[] Y { get; set; }

        /// <summary>
        /// Gets or sets the weights of the observations; the fit uses them only when
        /// <see cref="IsWeighted"/> is set.
        /// </summary>
        public double[] Weights { get; set; }

        /// <summary>
        /// Gets or sets whether the fit weights the observations with <see cref="Weights"/>.
        /// </summary>
        public bool IsWeighted { get; set; }

        /// <summary>
        /// Gets or sets whether the observations are daily averages; the constant shift then takes
        /// the weighted mean residual.
        /// </summary>
        public bool IsDailyAverage { get; set; }

        /// <summary>
        /// Gets or sets whether the constant coefficient is shifted by the mean residual after
        /// convergence.
        /// </summary>
        public bool AdjustConstant { get; set; }

        /// <summary>
        /// Gets or sets values that replace the predictions in the statistics, if given.
        /// </summary>
        public double[] ForceResults { get; set; }

        /// <summary>
        /// Gets or sets the convergence tolerance passed to the solver (the default is that of
        /// <see cref="NonlinearLeastSquaresExtension.CreateLevenbergMarquardt(StatisticalModel, int, double, System.Threading.CancellationToken)"/>).
        /// </summary>
        public double Tolerance { get; set; } = 1e-4;
    }
}
