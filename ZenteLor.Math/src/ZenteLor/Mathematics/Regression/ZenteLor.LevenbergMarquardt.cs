namespace ZenteLor.Mathematics.Regression
{
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using ZenteLor.Diagnostics;

    /// <summary>
    ///     Levenberg-Marquardt least squares solver.
    /// </summary>
    public class LevenbergMarquardtSolver : ISolver
    {
        private readonly int _numberOfParameters;

        private double[] _solution;

        private readonly RelativeConvergence _convergence;

        /// <summary>
        /// After the iteration where CurrentIteration is 1, standard errors from an iteration
        /// replace the stored ones only if every entry exceeds this value.
        /// </summary>
        private const double MIN_STANDARD_ERROR_VALUE = 5e-07;

        private readonly double[][] _jacobian;

        private readonly double[] _diagonal;

        private readonly double[] _gradient;

        private readonly double[] _weights;

        private double[] _deltas;

        private double[] _errors;

        private CholeskyDecomposition _decomposition;

        /// <summary>
        /// A single output per sample, so one Jacobian row spans one block of samples.
        /// </summary>
        private int _outputCount = 1;

        /// <summary>
        ///     Gets or sets the evaluation function.
        /// </summary>
        public EvaluationFunction Function
        {
            get; set;
        }

        /// <summary>
        ///     Gets or sets the gradient function.
        /// </summary>
        public GradientFunction Gradient
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the solution.
        /// </summary>
        public double[] Solution
        {
            get => _solution;

            set
            {
                if (value.Length != _numberOfParameters)
                {
                    throw new ArgumentException("Parameter vectors must have the same length", nameof(value));
                }

                _solution = value;
            }
        }

        /// <summary>
        ///     Gets the number of parameters.
        /// </summary>
        public int NumberOfParameters
        {
            get => _numberOfParameters;
        }

        /// <summary>
        /// Gets or sets the cancellation token.
        /// </summary>
        public CancellationToken Token
        {
            get => ParallelOptions.CancellationToken;

            set => ParallelOptions.CancellationToken = value;
        }

        /// <summary>
        /// Gets the hessian.
        /// </summary>
        public double[][] Hessian
        {
            get; private set;
        }

        private double[] _standardErrors;

        /// <summary>
        /// Gets or sets the standard errors values
        /// </summary>
        public double[] StandardErrors
        {
            get => _standardErrors;

            set => _standardErrors = value;
        }

        /// <summary>
        /// Gets or sets the value associated to the last solution.
        /// </summary>
        public double Value { get; set; }

        /// <summary>
        /// Maximum number of iterations allowed.
        /// </summary>
        public int MaxIterations
        {
            get => _convergence.MaxIterations;
            set => _convergence.MaxIterations = value;
        }

        /// <summary>
        /// Relative difference between the last two best solutions to determine convergence.
        /// </summary>
        public double Tolerance
        {
            get => _convergence.Tolerance;
            set => _convergence.Tolerance = value;
        }

        /// <summary>
        /// Gets if the method converged to a solution within the desired tolerance.
        /// </summary>
        public bool HasConverged
        {
            get => _convergence.HasConverged;
        }

        /// <summary>
        /// Gets the parallel execution options.
        /// </summary>
        public ParallelOptions ParallelOptions { get; } = new ParallelOptions();

        /// <summary>
        /// Gets or sets the learning rate (default is 0.1).
        /// </summary>
        public double LearningRate { get; set; } = 0.1;

        /// <summary>
        /// Gets or sets the adjustment of the learning rate (default is 10).
        /// </summary>
        public double Adjustment { get; set; } = 10;

        /// <summary>
        /// Gets or sets the number of blocks of equally sized data to
        /// control memory usage. Working sets include one block from
        /// the data and a few vectors (two vectors per thread). Increasing
        /// the block size will provide faster convergence but will also
        /// increase memory usage.
        /// </summary>
        public int Blocks { get; set; } = 1;

        private const double _lambdaMax = 1e+25;

        /// <summary>
        /// Gets or sets a small value to be already summed to learning rate
        /// and diagonals while attempting matrix decomposition in each iteration
        /// to avoid potential singular matrices. Used to lambertize the computed
        /// hessian matrix. Default is 0.000000000001.
        /// </summary>
        public double Epsilon { get; set; } = 1e-12;

        /// <summary>
        /// Initializes a new instance of the <see cref="LevenbergMarquardtSolver"/> class.
        /// </summary>
        /// <param name="parameters">Solution length.</param>
        public LevenbergMarquardtSolver(int parameters)
        {
            // The iteration limit starts at zero and is meant to be set later through
            // MaxIterations.
            _convergence = new RelativeConvergence(iterations: 0, tolerance: 1e-5);
            _numberOfParameters = parameters;

            _weights = new double[_numberOfParameters];
            _diagonal = new double[_numberOfParameters];
            _gradient = new double[_numberOfParameters];
            _jacobian = new double[_numberOfParameters][];

            // Iterate fills only the diagonal and the upper triangle (j >= i) of this matrix.
            Hessian = Jagged.Zeros(_numberOfParameters, _numberOfParameters);
            for (int i = 0; i < Hessian.Length; i++)
            {
                Hessian[i] = new double[_numberOfParameters];
            }
        }

        /// <summary>
        /// Half the sum of squared weighted residuals over all samples at the current Solution. The
        /// weight scales the residual before squaring: weight 2 with residual 3 gives e = 6, which
        /// adds 36 / 2 = 18.
        /// </summary>
        private double ComputeError(double[][] input, double[] output, double[] weights)
        {
            double error = 0.0;

            for (int i = 0; i < input.Length; i++)
            {
                double actual = Function(Solution, input[i]);
                double expected = output[i];

                double e = weights[i] * (expected - actual);

                error += e * e;
            }

            return error / 2.0;
        }

        /// <summary>
        /// Minimizes the specified input.
        /// </summary>
        /// <param name="inputs">The inputs (inputs are the features that will be used to predict each output).</param>
        /// <param name="outputs">The outputs (outputs are the dependent variables, or the ones we want to predict).</param>
        /// <param name="weights">The weights.</param>
        /// <param name="iterationCount">Returns how many iterations the algorithm took to converge.</param>
        /// <returns>
        /// Returns the value of the function at the located minimum.
        /// </returns>
        public double Minimize(double[][] inputs, double[] outputs, double[] weights, out int iterationCount)
        {
            // Checking for erros
            if (NumberOfParameters == 0)
            {
                throw new InvalidOperationException("Please set the NumberOfVariables property first.");
            }

            // For example, 10 samples in 3 blocks gives blockSize 3 and finalBlock 1. Iterate
            // handles the remainder as an extra block with index 3.
            int blockSize = inputs.Length / Blocks;
            int finalBlock = inputs.Length % Blocks;

            // With the default Blocks of 1, jsize equals the sample count. The remainder block
            // can be the larger one (10 samples in 6 blocks leave 4).
            int jsize = Math.Max(blockSize, finalBlock) * _outputCount;

            // Buffers are kept between calls and are reallocated only when they are too small.
            if (_jacobian[0] == null || _jacobian[0].Length < jsize)
            {
                for (int i = 0; i < _jacobian.Length; i++)
                    _jacobian[i] = new double[jsize];
            }

            if (_errors == null || _errors.Length < jsize)
            {
                _errors = new double[jsize];
            }

            // Resets the counter so that a repeated Minimize call starts a fresh run.
            _convergence.CurrentIteration = 0;

            do
            {
                _convergence.NewValue = Iterate(inputs, outputs, weights, blockSize, finalBlock, jsize);

                // Square roots of the diagonal of the inverse of the damped Hessian from the last
                // decomposition. A negative entry yields NaN.
                double[] se = Sqrt(_decomposition.InverseDiagonal());
                // The first iteration always stores its errors. Later iterations store them only
                // when every entry exceeds the minimum; otherwise the previous set is kept.
                bool allValuesAreSmaller = _convergence.CurrentIteration == 1 || se.All(e => e > MIN_STANDARD_ERROR_VALUE);
                if (allValuesAreSmaller)
                {
                    StandardErrors = se;
                }
            }

            while (_convergence.CurrentIteration < MaxIterations && !_convergence.HasConverged);

            iterationCount = _convergence.CurrentIteration;
            // Value is half the weighted sum of squares left by the last iteration.
            return Value = _convergence.NewValue;
        }

        /// <summary>
        /// Half-open range: Range(3, 6) gives 3, 4, 5. Range(6, 3) counts down to 6, 5, 4. Equal
        /// bounds give an empty array.
        /// </summary>
        private static int[] Range(int a, int b)
        {
            if (a == b)
            {
                return new int[0];
            }

            int[] r;
            if (b > a)
            {
                r = new int[b - a];
                for (int i = 0; i < r.Length; i++)
                {
                    r[i] = a++;
                }
            }
            else
            {
                r = new int[a - b];
                for (int i = 0; i < r.Length; i++)
                {
                    r[i] = a--;
                }
            }

            return r;
        }

        private double Iterate(double[][] inputs, double[] outputs, double[] weights, int blockSize, int finalBlock, int jacobianSize)
        {
            double error = 0.0;

            // Clears only from column i onward, because only the upper triangle is accumulated.
            for (int i = 0; i < Hessian.Length; i++)
            {
                Array.Clear(Hessian[i], i, Hessian.Length - i);
            }

            Array.Clear(_gradient, 0, _gradient.Length);

            // Runs Blocks + 1 passes. The extra pass covers the remainder and is skipped when
            // there is none.
            for (int block = 0; block <= Blocks; block++)
            {
                // If this is the last block, we must set the block size to the remaining data
                if (block == Blocks && finalBlock == 0)
                {
                    continue;
                }

                int currentBlockSize = block == Blocks ? finalBlock : blockSize;

                var range = Range(block * blockSize, (block * blockSize) + currentBlockSize);

                // Evaluate the regression and compute the errors
                error += ComputeErrors(inputs, outputs, weights, range);

                // Compute the Jacobian matrix given the current regression
                ComputeJacobian(inputs, weights, range);

                // Checked after each block's accumulation. Only NaN is caught here; infinities
                // pass.
                if (double.IsNaN(error))
                {
                    throw new ArithmeticException("Error calculation has produced a non-finite number. Please make sure that there are no constant columns in the input data.");
                }

                // Update Gradient and Hessian matrices
                //  (Approximate Hessian as Jt' * Jt)
                for (int w = 0; w < _jacobian.Length; w++)
                {
                    // The gradient accumulates Jᵀe, where e holds the weighted residuals (expected
                    // − actual).
                    double sum = 0;
                    for (int k = 0; k < range.Length; k++)
                    {
                        sum += _jacobian[w][k] * _errors[k];
                    }
                    _gradient[w] += sum;
                }

                // Each task writes only its own Hessian row and reads the Jacobian, so rows do not
                // share writes. The Hessian accumulates 2·JᵀJ.
                Parallel.For(0, _jacobian.Length, ParallelOptions, i =>
                {
                    double[] ji = _jacobian[i];
                    double[] hi = Hessian[i];

                    for (int j = i; j < hi.Length; j++)
                    {
                        double[] jj = _jacobian[j];

                        double sum = 0;
                        for (int k = 0; k < range.Length; k++)
                        {
                            sum += ji[k] * jj[k];
                        }
                        hi[j] += 2 * sum;
                    }
                });
            }

            // Keeps the undamped diagonal (plus Epsilon) so that every damping retry scales the
            // same base instead of compounding.
            for (int i = 0; i < Hessian.Length; i++)
                _diagonal[i] = Hessian[i][i] + Epsilon;

            // _weights here holds the coefficients at the start of the step. Each trial is start +
            // deltas, not cumulative.
            for (int i = 0; i < Solution.Length; i++)
                _weights[i] = Solution[i];

            double before = error;
            // Forces at least one trial.
            double after = before + 1;

            // Divides here and multiplies inside the loop, so the first trial reuses the rate left
            // from the previous iteration. Each rejected trial raises it by Adjustment. For
            // example, with 0.1 and 10 the trials use 0.1, 1, 10, and so on. An accepted trial is
            // then divided at the end, so the next iteration's first trial uses 0.01.
            LearningRate /= Adjustment;

            // Stops once the error drops or the rate reaches the cap. At the cap, Solution and
            // error hold the last, non-improving trial.
            while (after >= before && LearningRate < _lambdaMax)
            {
                // Cancellation leaves Solution and error at the last trial.
                if (Token.IsCancellationRequested) break;

                LearningRate *= Adjustment;

                for (int i = 0; i < _diagonal.Length; i++)
                    Hessian[i][i] = _diagonal[i] * (1.0 + LearningRate);

                _decomposition = new CholeskyDecomposition(Hessian);
                if (_decomposition.IsUndefined)
                {
                    // When the matrix is not positive definite, the loop continues, raising λ
                    // before retrying.
                    continue;
                }

                _deltas = _decomposition.Solve(_gradient);
                for (int i = 0; i < Solution.Length; i++)
                {
                    Solution[i] = _weights[i] + _deltas[i];
                }

                // Evaluate the function again
                error = ComputeError(inputs, outputs, weights);
                after = error;
            }

            LearningRate /= Adjustment;
            return error;
        }

        private double ComputeErrors(double[][] inputs, double[] outputs, double[] weights, int[] block)
        {
            double error = 0.0;

            foreach (int i in block)
            {
                double actual = Function(Solution, inputs[i]);
                double expected = outputs[i];

                // Compute squared error
                double e = weights[i] * (expected - actual);
                error += e * e;

                // Stored by position within the block, matching the Jacobian columns filled in
                // ComputeJacobian.
                _errors[i - block[0]] = e;
            }

            return error / 2.0;
        }

        /// <summary>
        /// Stores the Jacobian transposed: one row per coefficient, one column per sample. Each
        /// column is scaled by the sample's weight, as the residual is in ComputeErrors.
        /// </summary>
        private void ComputeJacobian(double[][] input, double[] weights, int[] block)
        {
            // This buffer is reused for every sample, so Gradient must overwrite every entry.
            var values = new double[NumberOfParameters];

            foreach (int i in block)
            {
                // Gets a reference to the current sample
                Gradient(Solution, input[i], values);

                // Copy jacobians values
                for (int w = 0; w < values.Length; w++)
                {
                    _jacobian[w][i - block[0]] = weights[i] * values[w];
                }
            }
        }

        private static double[] Sqrt(double[] value)
        {
            return Sqrt(value, new double[value.Length]);
        }

        private static double[] Sqrt(double[] value, double[] result)
        {
            for (int i = 0; i < value.Length; i++)
            {
                double v = value[i];
                result[i] = Math.Sqrt(v);
            }

            return result;
        }
    }
}
