/*
 * Extension helpers for jagged double matrices: row and column counts, a vector copy, a
 * zero-filled allocator and column extraction. The solver allocates its Hessian with Zeros, and
 * Solve copies the solver's solution with Copy.
 */
namespace ZenteLor.Mathematics.Regression
{
    internal static class Jagged
    {
        public static int Rows(this double[][] matrix)
        {
            return matrix.Length;
        }

        /// <summary>
        /// The width is read from the first row only, so every row is assumed to share it; an empty
        /// matrix reports zero columns.
        /// </summary>
        public static int Columns(this double[][] matrix)
        {
            if (matrix.Length == 0)
            {
                return 0;
            }

            return matrix[0].Length;
        }

        public static double[] Copy(this double[] vector)
        {
            return (double[])vector.Clone();
        }

        public static double[][] Zeros(int rows, int columns)
        {
            double[][] matrix = new double[rows][];

            for (int i = 0; i < matrix.Length; i++)
            {
                matrix[i] = new double[columns];
            }

            return matrix;
        }

        public static double[] GetColumn(this double[][] value, int index)
        {
            double[] column = new double[value.Length];

            for (int i = 0; i < value.Length; i++)
            {
                column[i] = value[i][index];
            }

            return column;
        }
    }
}
