/*
 * Defines a fixed catalog of regression models. Each is a StatisticalModel built from a formula
 * text, an input count, a coefficient count, an evaluator, a routine that fills per-coefficient
 * partial derivatives, a formatter and two trailing integers. All(xCount) picks the models whose
 * input count equals xCount and returns them in a new array, so a caller can try each candidate on
 * data with that many independent variables. Every model is linear in its coefficients, so the
 * derivative routines fill basis terms and never read c, and the formatters never read ci. Inputs
 * are zero-based: the formula's x1 is x[0], and letter a is c[0].
 */
using System.Collections.Generic;

namespace ZenteLor.Mathematics.Regression.Datafit
{
    public static class DataFitInternalModels
    {
        /// <summary>
        /// Returns the candidate models for a number of independent variables. The array is new on
        /// each call, but its elements are the same static model instances every time.
        /// </summary>
        public static IReadOnlyList<StatisticalModel> All(int xCount)
        {
            // Each case lists only models whose second constructor argument equals the case value.
            // Keep this match when adding a model: a three-input model listed under case 2 would
            // read x[2] from an input holding only two values.
            switch (xCount)
            {
                case (1):
                    // The models are ordered by rising polynomial degree, with the origin-anchored
                    // a*x model last.
                    return new StatisticalModel[] { TwoDim_FirstOrderPoly, TwoDim_SecondOrderPoly, TwoDim_ThirdOrderPoly, OneVar_999 };
                case (2):
                    // The nine two-input candidates are four with a leading constant at c[0], then
                    // five whose c[0] multiplies the x1*x2 product.
                    return new StatisticalModel[] { TwoVar_Equation4, TwoVar_Equation34, TwoVar_Equation13, TwoVar_Equation16, TwoVar_Custom1, TwoVar_Custom2, TwoVar_Custom3, TwoVar_Custom4, TwoVar_Custom5 };
                case (3):
                    // From three inputs upward, only two plain linear forms are offered: one
                    // without a constant and one with a trailing constant.
                    return new StatisticalModel[] { ThreeVar_Equation1000, ThreeVar_Equation1001 };
                case (4):
                    return new StatisticalModel[] { FourVar_Equation1100, FourVar_Equation1101 };
                case (5):
                    return new StatisticalModel[] { FiveVar_Equation1200, FiveVar_Equation1201 };
                case (6):
                    return new StatisticalModel[] { SixVar_Equation1300, SixVar_Equation1301 };
                case (7):
                    return new StatisticalModel[] { SevenVar_Equation1400, SevenVar_Equation1401 };
                case (8):
                    return new StatisticalModel[] { EightVar_Equation1500, EightVar_Equation1501 };
                case (9):
                    return new StatisticalModel[] { NineVar_Equation1600, NineVar_Equation1601 };
                case (10):
                    return new StatisticalModel[] { TenVar_Equation1700, TenVar_Equation1701 };
                default:
                    // Zero, negative and above-ten counts land here, so the caller gets an empty
                    // list rather than an exception and must handle having no models.
                    return new StatisticalModel[0];
            }
        }


        /// <summary>
        /// Straight line with value c[0]*x[0]+c[1]. For c={2,5} and x={3}, the value is 11 and the
        /// derivative row is {3,1}.
        /// </summary>
        public static StatisticalModel TwoDim_FirstOrderPoly = new StatisticalModel(
           "a*x+b",
           1,
           2,
           (c, x) => { return (c[0] * x[0]) + (c[1]); },
           (c, x, r) =>
           {
               // This is the partial derivative with respect to c[0]. The constant's derivative at
               // r[1] is always 1.
               r[0] = x[0];
               r[1] = 1;
           },
           (c, ci) => { return string.Format("{0}*x+{1}", c[0], c[1]); },
           1,
           1
           );

        /// <summary>
        /// Quadratic with the constant last at c[2]. For c={2,3,1} and x={4}, the value is
        /// 32+12+1=45 and r becomes {16,4,1}. The formatter then prints "2*x^2+3*x+1".
        /// </summary>
        public static StatisticalModel TwoDim_SecondOrderPoly = new StatisticalModel(
            "a*x^2+b*x+c",
            1,
            3,
            (c, x) => { return (c[0] * x[0] * x[0]) + (c[1] * x[0]) + c[2]; },
            (c, x, r) => { r[0] = x[0] * x[0]; r[1] = x[0]; r[2] = 1; },
            (c, ci) => { return string.Format("{0}*x^2+{1}*x+{2}", c[0], c[1], c[2]); },
            2,
            2
            );

        /// <summary>
        /// Cubic whose derivative row is the power basis from x^3 down to 1, in the evaluator's
        /// term order. For example, x={2} gives {8,4,2,1}.
        /// </summary>
        public static StatisticalModel TwoDim_ThirdOrderPoly = new StatisticalModel(
            "a*x^3+b*x^2+c*x+d",
            1,
            4,
            (c, x) => { return (c[0] * x[0] * x[0] * x[0]) + (c[1] * x[0] * x[0]) + (c[2] * x[0]) + c[3]; },
            (c, x, r) => { r[0] = x[0] * x[0] * x[0]; r[1] = x[0] * x[0]; r[2] = x[0]; r[3] = 1; },
            (c, ci) => { return string.Format("{0}*x^3+{1}*x^2+{2}*x+{3}", c[0], c[1], c[2], c[3]); },
            3,
            3
            );

        /// <summary>
        /// Line through the origin with no constant coefficient, so the value at x=0 is always 0
        /// whatever c holds. Its trailing arguments are 999 and -1.
        /// </summary>
        public static StatisticalModel OneVar_999 = new StatisticalModel(
            "a*x",
            1,
            1,
            (c, x) => { return (c[0] * x[0]); },
            (c, x, r) =>
            {
                r[0] = x[0];
            },
            (c, ci) => { return string.Format("{0}*x", c[0]); },
            999,
           -1
            );


        /// <summary>
        /// Plane with the constant first: c[0] is the intercept, unlike the one-input polynomials
        /// where it is last. The final argument -0 is the integer 0. For c={1,2,3} and x={4,5}, the
        /// value is 1+8+15=24.
        /// </summary>
        public static StatisticalModel TwoVar_Equation4 =
            new StatisticalModel(
            "a+b*x1+c*x2",
            2,
            3,
            (c, x) => { return c[0] + (c[1] * x[0]) + (c[2] * x[1]); },
            (c, x, r) => { r[0] = 1; r[1] = x[0]; r[2] = x[1]; },
            (c, ci) => { return string.Format("{0}+{1}*x1+{2}*x2", c[0], c[1], c[2]); },
            4, -0);

        /// <summary>
        /// Separate quadratics in each input with no cross term. r holds 1, x1, x1^2, x2, x2^2 in
        /// that order, so c[2] and c[4] are the squared-term coefficients.
        /// </summary>
        public static StatisticalModel TwoVar_Equation34 =
            new StatisticalModel(
            "a+b*x1+c*x1^2+d*x2+e*x2^2",
            2,
            5,
            (c, x) => { return c[0] + (c[1] * x[0]) + (c[2] * x[0] * x[0]) + (c[3] * x[1]) + (c[4] * x[1] * x[1]); },
            (c, x, r) =>
            {
                r[0] = 1;
                r[1] = x[0];
                r[2] = x[0] * x[0];
                r[3] = x[1];
                r[4] = x[1] * x[1];
            },
            (c, ci) => { return string.Format("{0}+{1}*x1+{2}*x1^2+{3}*x2+{4}*x2^2", c[0], c[1], c[2], c[3], c[4]); },
            34, -0);
        /// <summary>
        /// Quadratic only in x2. For x={2,3}, the derivative row is {1,2,3,9}.
        /// </summary>
        public static StatisticalModel TwoVar_Equation13 =
            new StatisticalModel(
            "a+b*x1+c*x2+d*x2^2",
            2,
            4,
            (c, x) => { return c[0] + (c[1] * x[0]) + (c[2] * x[1]) + (c[3] * x[1] * x[1]); },
            (c, x, r) =>
            {
                r[0] = 1;
                r[1] = x[0];
                r[2] = x[1];
                r[3] = x[1] * x[1];
            },
            (c, ci) => { return string.Format("{0}+{1}*x1+{2}*x2+{3}*x2^2", c[0], c[1], c[2], c[3]); },
            13, -0);
        /// <summary>
        /// Mirror of Equation13 with the square on x1 instead. For x={2,3}, the derivative row is
        /// {1,2,4,3}.
        /// </summary>
        public static StatisticalModel TwoVar_Equation16 =
            new StatisticalModel(
            "a+b*x1+c*x1^2+d*x2",
            2,
            4,
            (c, x) => { return c[0] + (c[1] * x[0]) + (c[2] * x[0] * x[0]) + (c[3] * x[1]); },
            (c, x, r) =>
            {
                r[0] = 1;
                r[1] = x[0];
                r[2] = x[0] * x[0];
                r[3] = x[1];
            },
            (c, ci) => { return string.Format("{0}+{1}*x1+{2}*x1^2+{3}*x2", c[0], c[1], c[2], c[3]); },
            16, -0);


        /// <summary>
        /// Product model: c[0] multiplies x1*x2 and c[1] is the constant. For x={2,3}, the row is
        /// {6,1}. If either input is 0, only c[1] contributes.
        /// </summary>
        public static StatisticalModel TwoVar_Custom1 =
            new StatisticalModel(
            "a*x1*x2+b",
            2,
            2,
            (c, x) => { return (c[0] * x[0] * x[1]) + (c[1]); },
            (c, x, r) => { r[0] = x[0] * x[1]; r[1] = 1; },
            (c, ci) => { return string.Format("{0}*x1*x2+{1}", c[0], c[1]); },
            998, 1);

        /// <summary>
        /// Adds an x1 term between the product and the constant. For c={1,1,1} and x={2,3}, the
        /// value is 6+2+1=9.
        /// </summary>
        public static StatisticalModel TwoVar_Custom2 =
            new StatisticalModel(
            "a*x1*x2+b*x1+c",
            2,
            3,
            (c, x) => { return (c[0] * x[0] * x[1]) + (c[1] * x[0]) + (c[2]); },
            (c, x, r) => { r[0] = x[0] * x[1]; r[1] = x[0]; r[2] = 1; },
            (c, ci) => { return string.Format("{0}*x1*x2+{1}*x1+{2}", c[0], c[1], c[2]); },
            997, 2);

        public static StatisticalModel TwoVar_Custom3 =
            new StatisticalModel(
            "a*x1*x2+b*x2+c",
            2,
            3,
            (c, x) => { return (c[0] * x[0] * x[1]) + (c[1] * x[1]) + (c[2]); },
            (c, x, r) => { r[0] = x[0] * x[1]; r[1] = x[1]; r[2] = 1; },
            (c, ci) => { return string.Format("{0}*x1*x2+{1}*x2+{2}", c[0], c[1], c[2]); },
            996, 2);

        /// <summary>
        /// No constant: the value equals x1*(c[0]*x2+c[1]), so any point with x1=0 evaluates to 0.
        /// </summary>
        public static StatisticalModel TwoVar_Custom4 =
            new StatisticalModel(
            "a*x1*x2+b*x1",
            2,
            2,
            (c, x) => { return (c[0] * x[0] * x[1]) + (c[1] * x[0]); },
            (c, x, r) => { r[0] = x[0] * x[1]; r[1] = x[0]; },
            (c, ci) => { return string.Format("{0}*x1*x2+{1}*x1", c[0], c[1]); },
            995, -1);

        /// <summary>
        /// Counterpart of Custom4 with x2 factored out instead, so x2=0 always yields 0.
        /// </summary>
        public static StatisticalModel TwoVar_Custom5 =
           new StatisticalModel(
           "a*x1*x2+b*x2",
           2,
           2,
           (c, x) => { return (c[0] * x[0] * x[1]) + (c[1] * x[1]); },
           (c, x, r) => { r[0] = x[0] * x[1]; r[1] = x[1]; },
           (c, ci) => { return string.Format("{0}*x1*x2+{1}*x2", c[0], c[1]); },
           994, -1);



        /// <summary>
        /// Plain linear combination with no intercept. The derivative row is just a copy of the
        /// inputs, so r needs as many slots as x here.
        /// </summary>
        public static StatisticalModel ThreeVar_Equation1000 =
          new StatisticalModel(
          "a*x1+b*x2+c*x3",
          3,
          3,
          (c, x) => { return (c[0] * x[0]) + (c[1] * x[1]) + (c[2] * x[2]); },
          (c, x, r) => { r[0] = x[0]; r[1] = x[1]; r[2] = x[2]; },
          (c, ci) => { return string.Format("{0}*x1+{1}*x2+{2}*x3", c[0], c[1], c[2]); },
          1000, -1);



        /// <summary>
        /// Same as Equation1000 plus a constant at c[3] whose derivative entry is 1. Every higher
        /// input count below repeats this pairing.
        /// </summary>
        public static StatisticalModel ThreeVar_Equation1001 =
          new StatisticalModel(
          "a*x1+b*x2+c*x3+d",
          3,
          4,
          (c, x) => { return (c[0] * x[0]) + (c[1] * x[1]) + (c[2] * x[2]) + c[3]; },
          (c, x, r) => { r[0] = x[0]; r[1] = x[1]; r[2] = x[2]; r[3] = 1; },
          (c, ci) => { return string.Format("{0}*x1+{1}*x2+{2}*x3+{3}", c[0], c[1], c[2], c[3]); },
          1001, 3);


        /// <summary>
        /// For each input count n from 4 to 10, the ...00 model has n coefficients and copies x
        /// into r. The ...01 model has n+1 coefficients, with the last one as the constant.
        /// </summary>
        public static StatisticalModel FourVar_Equation1100 =
          new StatisticalModel(
          "a*x1+b*x2+c*x3+d*x4",
          4,
          4,
          (c, x) => { return (c[0] * x[0]) + (c[1] * x[1]) + (c[2] * x[2]) + (c[3] * x[3]); },
          (c, x, r) => { r[0] = x[0]; r[1] = x[1]; r[2] = x[2]; r[3] = x[3]; },
          (c, ci) => { return string.Format("{0}*x1+{1}*x2+{2}*x3+{3}*x4", c[0], c[1], c[2], c[3]); },
          1100, -1);

        public static StatisticalModel FourVar_Equation1101 =
          new StatisticalModel(
          "a*x1+b*x2+c*x3+d*x4+e",
          4,
          5,
          (c, x) => { return (c[0] * x[0]) + (c[1] * x[1]) + (c[2] * x[2]) + (c[3] * x[3]) + c[4]; },
          (c, x, r) => { r[0] = x[0]; r[1] = x[1]; r[2] = x[2]; r[3] = x[3]; r[4] = 1; },
          (c, ci) => { return string.Format("{0}*x1+{1}*x2+{2}*x3+{3}*x4+{4}", c[0], c[1], c[2], c[3], c[4]); },
          1101, 4);


        public static StatisticalModel FiveVar_Equation1200 =
          new StatisticalModel(
          "a*x1+b*x2+c*x3+d*x4+e*x5",
          5,
          5,
          (c, x) => { return (c[0] * x[0]) + (c[1] * x[1]) + (c[2] * x[2]) + (c[3] * x[3]) + (c[4] * x[4]); },
          (c, x, r) => { r[0] = x[0]; r[1] = x[1]; r[2] = x[2]; r[3] = x[3]; r[4] = x[4]; },
          (c, ci) => { return string.Format("{0}*x1+{1}*x2+{2}*x3+{3}*x4+{4}*x5", c[0], c[1], c[2], c[3], c[4]); },
          1200, -1);

        /// <summary>
        /// For c={1,1,1,1,1,10} and x={1,2,3,4,5}, the value is 1+2+3+4+5+10=25.
        /// </summary>
        public static StatisticalModel FiveVar_Equation1201 =
          new StatisticalModel(
          "a*x1+b*x2+c*x3+d*x4+e*x5+f",
          5,
          6,
          (c, x) => { return (c[0] * x[0]) + (c[1] * x[1]) + (c[2] * x[2]) + (c[3] * x[3]) + (c[4] * x[4]) + c[5]; },
          (c, x, r) => { r[0] = x[0]; r[1] = x[1]; r[2] = x[2]; r[3] = x[3]; r[4] = x[4]; r[5] = 1; },
          (c, ci) => { return string.Format("{0}*x1+{1}*x2+{2}*x3+{3}*x4+{4}*x5+{5}", c[0], c[1], c[2], c[3], c[4], c[5]); },
          1201, 5);


        public static StatisticalModel SixVar_Equation1300 =
          new StatisticalModel(
          "a*x1+b*x2+c*x3+d*x4+e*x5+f*x6",
          6,
          6,
          (c, x) => { return (c[0] * x[0]) + (c[1] * x[1]) + (c[2] * x[2]) + (c[3] * x[3]) + (c[4] * x[4]) + (c[5] * x[5]); },
          (c, x, r) => { r[0] = x[0]; r[1] = x[1]; r[2] = x[2]; r[3] = x[3]; r[4] = x[4]; r[5] = x[5]; },
          (c, ci) => { return string.Format("{0}*x1+{1}*x2+{2}*x3+{3}*x4+{4}*x5+{5}*x6", c[0], c[1], c[2], c[3], c[4], c[5]); },
          1300, -1);

        public static StatisticalModel SixVar_Equation1301 =
          new StatisticalModel(
          "a*x1+b*x2+c*x3+d*x4+e*x5+f*x6+g",
          6,
          7,
          (c, x) => { return (c[0] * x[0]) + (c[1] * x[1]) + (c[2] * x[2]) + (c[3] * x[3]) + (c[4] * x[4]) + (c[5] * x[5]) + c[6]; },
          (c, x, r) => { r[0] = x[0]; r[1] = x[1]; r[2] = x[2]; r[3] = x[3]; r[4] = x[4]; r[5] = x[5]; r[6] = 1; },
          (c, ci) => { return string.Format("{0}*x1+{1}*x2+{2}*x3+{3}*x4+{4}*x5+{5}*x6+{6}", c[0], c[1], c[2], c[3], c[4], c[5], c[6]); },
          1301, 6);


        public static StatisticalModel SevenVar_Equation1400 =
          new StatisticalModel(
          "a*x1+b*x2+c*x3+d*x4+e*x5+f*x6+g*x7",
          7,
          7,
          (c, x) => { return (c[0] * x[0]) + (c[1] * x[1]) + (c[2] * x[2]) + (c[3] * x[3]) + (c[4] * x[4]) + (c[5] * x[5]) + (c[6] * x[6]); },
          (c, x, r) => { r[0] = x[0]; r[1] = x[1]; r[2] = x[2]; r[3] = x[3]; r[4] = x[4]; r[5] = x[5]; r[6] = x[6]; },
          (c, ci) => { return string.Format("{0}*x1+{1}*x2+{2}*x3+{3}*x4+{4}*x5+{5}*x6+{6}*x7", c[0], c[1], c[2], c[3], c[4], c[5], c[6]); },
          1400, -1);

        public static StatisticalModel SevenVar_Equation1401 =
          new StatisticalModel(
          "a*x1+b*x2+c*x3+d*x4+e*x5+f*x6+g*x7+h",
          7,
          8,
          (c, x) => { return (c[0] * x[0]) + (c[1] * x[1]) + (c[2] * x[2]) + (c[3] * x[3]) + (c[4] * x[4]) + (c[5] * x[5]) + (c[6] * x[6]) + c[7]; },
          (c, x, r) => { r[0] = x[0]; r[1] = x[1]; r[2] = x[2]; r[3] = x[3]; r[4] = x[4]; r[5] = x[5]; r[6] = x[6]; r[7] = 1; },
          (c, ci) => { return string.Format("{0}*x1+{1}*x2+{2}*x3+{3}*x4+{4}*x5+{5}*x6+{6}*x7+{7}", c[0], c[1], c[2], c[3], c[4], c[5], c[6], c[7]); },
          1401, 7);


        /// <summary>
        /// The formula text, evaluator, derivative row and format string must list terms in the
        /// same order. The placeholders {0} to {7} map to c[0] to c[7], so reordering one without
        /// the others mislabels the printed coefficients.
        /// </summary>
        public static StatisticalModel EightVar_Equation1500 =
          new StatisticalModel(
          "a*x1+b*x2+c*x3+d*x4+e*x5+f*x6+g*x7+h*x8",
          8,
          8,
          (c, x) => { return (c[0] * x[0]) + (c[1] * x[1]) + (c[2] * x[2]) + (c[3] * x[3]) + (c[4] * x[4]) + (c[5] * x[5]) + (c[6] * x[6]) + (c[7] * x[7]); },
          (c, x, r) => { r[0] = x[0]; r[1] = x[1]; r[2] = x[2]; r[3] = x[3]; r[4] = x[4]; r[5] = x[5]; r[6] = x[6]; r[7] = x[7]; },
          (c, ci) => { return string.Format("{0}*x1+{1}*x2+{2}*x3+{3}*x4+{4}*x5+{5}*x6+{6}*x7+{7}*x8", c[0], c[1], c[2], c[3], c[4], c[5], c[6], c[7]); },
          1500, -1);

        public static StatisticalModel EightVar_Equation1501 =
          new StatisticalModel(
          "a*x1+b*x2+c*x3+d*x4+e*x5+f*x6+g*x7+h*x8+i",
          8,
          9,
          (c, x) => { return (c[0] * x[0]) + (c[1] * x[1]) + (c[2] * x[2]) + (c[3] * x[3]) + (c[4] * x[4]) + (c[5] * x[5]) + (c[6] * x[6]) + (c[7] * x[7]) + c[8]; },
          (c, x, r) => { r[0] = x[0]; r[1] = x[1]; r[2] = x[2]; r[3] = x[3]; r[4] = x[4]; r[5] = x[5]; r[6] = x[6]; r[7] = x[7]; r[8] = 1; },
          (c, ci) => { return string.Format("{0}*x1+{1}*x2+{2}*x3+{3}*x4+{4}*x5+{5}*x6+{6}*x7+{7}*x8+{8}", c[0], c[1], c[2], c[3], c[4], c[5], c[6], c[7], c[8]); },
          1501, 8);


        public static StatisticalModel NineVar_Equation1600 =
          new StatisticalModel(
          "a*x1+b*x2+c*x3+d*x4+e*x5+f*x6+g*x7+h*x8+i*x9",
          9,
          9,
          (c, x) => { return (c[0] * x[0]) + (c[1] * x[1]) + (c[2] * x[2]) + (c[3] * x[3]) + (c[4] * x[4]) + (c[5] * x[5]) + (c[6] * x[6]) + (c[7] * x[7]) + (c[8] * x[8]); },
          (c, x, r) => { r[0] = x[0]; r[1] = x[1]; r[2] = x[2]; r[3] = x[3]; r[4] = x[4]; r[5] = x[5]; r[6] = x[6]; r[7] = x[7]; r[8] = x[8]; },
          (c, ci) => { return string.Format("{0}*x1+{1}*x2+{2}*x3+{3}*x4+{4}*x5+{5}*x6+{6}*x7+{7}*x8+{8}*x9", c[0], c[1], c[2], c[3], c[4], c[5], c[6], c[7], c[8]); },
          1600, -1);

        public static StatisticalModel NineVar_Equation1601 =
          new StatisticalModel(
          "a*x1+b*x2+c*x3+d*x4+e*x5+f*x6+g*x7+h*x8+i*x9+j",
          9,
          10,
          (c, x) => { return (c[0] * x[0]) + (c[1] * x[1]) + (c[2] * x[2]) + (c[3] * x[3]) + (c[4] * x[4]) + (c[5] * x[5]) + (c[6] * x[6]) + (c[7] * x[7]) + (c[8] * x[8]) + c[9]; },
          (c, x, r) => { r[0] = x[0]; r[1] = x[1]; r[2] = x[2]; r[3] = x[3]; r[4] = x[4]; r[5] = x[5]; r[6] = x[6]; r[7] = x[7]; r[8] = x[8]; r[9] = 1; },
          (c, ci) => { return string.Format("{0}*x1+{1}*x2+{2}*x3+{3}*x4+{4}*x5+{5}*x6+{6}*x7+{7}*x8+{8}*x9+{9}", c[0], c[1], c[2], c[3], c[4], c[5], c[6], c[7], c[8], c[9]); },
          1601, 9);


        /// <summary>
        /// Ten inputs with no intercept, which is the largest input count All accepts.
        /// </summary>
        public static StatisticalModel TenVar_Equation1700 =
          new StatisticalModel(
          "a*x1+b*x2+c*x3+d*x4+e*x5+f*x6+g*x7+h*x8+i*x9+j*x10",
          10,
          10,
          (c, x) => { return (c[0] * x[0]) + (c[1] * x[1]) + (c[2] * x[2]) + (c[3] * x[3]) + (c[4] * x[4]) + (c[5] * x[5]) + (c[6] * x[6]) + (c[7] * x[7]) + (c[8] * x[8]) + (c[9] * x[9]); },
          (c, x, r) => { r[0] = x[0]; r[1] = x[1]; r[2] = x[2]; r[3] = x[3]; r[4] = x[4]; r[5] = x[5]; r[6] = x[6]; r[7] = x[7]; r[8] = x[8]; r[9] = x[9]; },
          (c, ci) => { return string.Format("{0}*x1+{1}*x2+{2}*x3+{3}*x4+{4}*x5+{5}*x6+{6}*x7+{7}*x8+{8}*x9+{9}*x10", c[0], c[1], c[2], c[3], c[4], c[5], c[6], c[7], c[8], c[9]); },
          1700, -1);

        /// <summary>
        /// The constant is c[10], the eleventh coefficient, so c and r need 11 slots while x needs
        /// only 10. The placeholder {10} prints it.
        /// </summary>
        public static StatisticalModel TenVar_Equation1701 =
          new StatisticalModel(
          "a*x1+b*x2+c*x3+d*x4+e*x5+f*x6+g*x7+h*x8+i*x9+j*x10+k",
          10,
          11,
          (c, x) => { return (c[0] * x[0]) + (c[1] * x[1]) + (c[2] * x[2]) + (c[3] * x[3]) + (c[4] * x[4]) + (c[5] * x[5]) + (c[6] * x[6]) + (c[7] * x[7]) + (c[8] * x[8]) + (c[9] * x[9]) + c[10]; },
          (c, x, r) => { r[0] = x[0]; r[1] = x[1]; r[2] = x[2]; r[3] = x[3]; r[4] = x[4]; r[5] = x[5]; r[6] = x[6]; r[7] = x[7]; r[8] = x[8]; r[9] = x[9]; r[10] = 1; },
          (c, ci) => { return string.Format("{0}*x1+{1}*x2+{2}*x3+{3}*x4+{4}*x5+{5}*x6+{6}*x7+{7}*x8+{8}*x9+{9}*x10+{10}", c[0], c[1], c[2], c[3], c[4], c[5], c[6], c[7], c[8], c[9], c[10]); },
          1701, 10);


    }
}
