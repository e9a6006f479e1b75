namespace ZenteLor.Diagnostics
{
    using System;

    using MathNet.Numerics.LinearAlgebra;
    using MathNet.Numerics.LinearAlgebra.Factorization;

    /// <summary>
    /// Cholesky decomposition of a symmetric matrix given as a jagged array, of which only the
    /// diagonal and the upper triangle are read. A matrix that is not positive definite leaves the
    /// decomposition undefined instead of throwing.
    /// </summary>
    public class CholeskyDecomposition
    {
        private readonly int _order;

        private readonly Cholesky<double> _cholesky;

        /// <summary>
        /// Initializes a new instance of the <see cref="CholeskyDecomposition"/> class.
        /// </summary>
        /// <param name="matrix">Square matrix; entries below the diagonal are ignored.</param>
        public CholeskyDecomposition(double[][] matrix)
        {
            _order = matrix.Length;

            // Mirrors the upper triangle into the lower one.
            var symmetric = Matrix<double>.Build.Dense(_order, _order, (i, j) => i <= j ? matrix[i][j] : matrix[j][i]);

            try
            {
                _cholesky = symmetric.Cholesky();
            }
            catch (ArgumentException)
            {
                // Not positive definite.
                _cholesky = null;
            }
        }

        /// <summary>
        /// Gets whether the matrix was not positive definite, so that no factor exists.
        /// </summary>
        public bool IsUndefined
        {
            get => _cholesky is null;
        }

        /// <summary>
        /// Solves A·x = b. Gives NaN entries when the decomposition is undefined.
        /// </summary>
        public double[] Solve(double[] b)
        {
            if (IsUndefined)
            {
                return NaNs();
            }

            return _cholesky.Solve(Vector<double>.Build.DenseOfArray(b)).ToArray();
        }

        /// <summary>
        /// Gets the diagonal of the inverse of A. Gives NaN entries when the decomposition is
        /// undefined.
        /// </summary>
        public double[] InverseDiagonal()
        {
            if (IsUndefined)
            {
                return NaNs();
            }

            return _cholesky.Solve(Matrix<double>.Build.DenseIdentity(_order)).Diagonal().ToArray();
        }

        private double[] NaNs()
        {
            var result = new double[_order];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = double.NaN;
            }

            return result;
        }
    }
}
