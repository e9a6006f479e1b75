/*
 * Declares the signature of a callback that receives a coefficient array, output arrays and an
 * opaque state object, plus a class holding one parameter's fitting settings.
 */
namespace MPFitLib
{
    public delegate int mp_func(double[] a, double[] fvec, System.Collections.Generic.IList<double>[] dvec,
        object prv);

    public class mp_par
    {
        public int isFixed;
        public string parname;
        public double step;
        public double relstep;
        public int side;
        public int deriv_debug;
        public double deriv_reltol;
        public double deriv_abstol;

        // fit constraints
        public int[] limited = new int[2];
        /// <summary>
        /// Both constraint arrays are created with each instance, so separate mp_par objects never
        /// share constraint storage.
        /// </summary>
        public double[] limits = new double[2];
    }
}
