namespace ZenteLor.Diagnostics
{
    using System;

    /// <summary>
    /// Convergence criterion on the relative change between two successive values. Each value set
    /// through <see cref="NewValue"/> counts as one iteration.
    /// </summary>
    public class RelativeConvergence
    {
        private double _oldValue;

        private double _newValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="RelativeConvergence"/> class.
        /// </summary>
        /// <param name="iterations">Maximum number of iterations.</param>
        /// <param name="tolerance">Largest relative change still counted as converged.</param>
        public RelativeConvergence(int iterations, double tolerance)
        {
            MaxIterations = iterations;
            Tolerance = tolerance;
        }

        /// <summary>
        /// Gets or sets the maximum number of iterations.
        /// </summary>
        public int MaxIterations { get; set; }

        /// <summary>
        /// Gets or sets the largest relative change |old − new| / |old| counted as converged.
        /// </summary>
        public double Tolerance { get; set; }

        /// <summary>
        /// Gets or sets the number of values set since the last reset.
        /// </summary>
        public int CurrentIteration { get; set; }

        /// <summary>
        /// Gets or sets the latest value. Setting it keeps the previous value for the comparison
        /// and advances <see cref="CurrentIteration"/>.
        /// </summary>
        public double NewValue
        {
            get => _newValue;

            set
            {
                _oldValue = _newValue;
                _newValue = value;
                CurrentIteration++;
            }
        }

        /// <summary>
        /// Gets whether the relative change between the previous and the latest value is within
        /// <see cref="Tolerance"/>. Two equal values (both zero included) have converged.
        /// </summary>
        public bool HasConverged
        {
            get
            {
                double delta = Math.Abs(_oldValue - _newValue);
                return delta == 0 || delta <= Tolerance * Math.Abs(_oldValue);
            }
        }
    }
}
