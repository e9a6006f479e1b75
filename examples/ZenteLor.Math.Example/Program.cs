/*
 * Reads numeric observations from a CSV file and chooses a catalogue regression model by the
 * number of inputs and an optional caption. It fits the model and prints the equation, then a
 * table of coefficient statistics, then goodness-of-fit measures. Exit code 2 means bad usage or
 * no matching model, 1 means the fit gave no parameters, and 0 means success.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using ZenteLor.Mathematics.Regression;
using ZenteLor.Mathematics.Regression.Datafit;

namespace ZenteLor.Math.Example;

/// <summary>
/// Fits a catalogue model to a CSV file and prints the coefficients and statistics.
/// Usage: ZenteLor.Math.Example.exe data.csv ["model caption"]
/// The CSV has a header line, then one observation per line: x1[,x2,...],y (invariant culture).
/// Without a caption, the first catalogue model for that many inputs is fitted.
/// </summary>
internal static class Program
{
    private static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("usage: ZenteLor.Math.Example.exe data.csv [\"model caption\"]");
            return 2;
        }

        // The header is skipped and blank lines are dropped. Values are parsed in the invariant
        // culture, so "1.5,2,7.1" becomes {1.5, 2, 7.1}, and a malformed value throws
        // FormatException.
        var rows = File.ReadLines(args[0]).Skip(1).Where(l => l.Trim().Length > 0)
            .Select(l => l.Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray())
            .ToArray();
        // The last column is y, so a row three values wide gives two inputs. A file with no data
        // rows makes rows[0] throw IndexOutOfRangeException.
        int inputCount = rows[0].Length - 1;

        var models = DataFitInternalModels.All(inputCount);
        // A caption is matched by exact, case-sensitive string equality.
        var model = args.Length > 1 ? models.FirstOrDefault(m => m.Caption == args[1]) : models.FirstOrDefault();
        if (model is null)
        {
            Console.Error.WriteLine($"no model for {inputCount} input(s); the catalogue has: {string.Join(" | ", models.Select(m => m.Caption))}");
            return 2;
        }

        var regression = model.Fit(new SolvingParameters
        {
            X = rows.Select(r => r.Take(inputCount).ToArray()).ToArray(),
            Y = rows.Select(r => r[inputCount]).ToArray(),
        });

        var ci = CultureInfo.InvariantCulture;
        Console.WriteLine($"model       {model.Caption}");
        // Null Parameters is taken as an unsolved fit, which exits with 1 after only the model
        // line has been printed.
        if (regression.Parameters is null)
        {
            Console.WriteLine($"solved      False: the fit was not solved, {rows.Length} observations");
            return 1;
        }

        Console.WriteLine($"equation    {model.FunctionString(regression.Coefficients, ci)}");
        Console.WriteLine($"solved      {regression.IsSolved} after {regression.IterationCount} iteration(s), {regression.ObservationCount} observations");

        Console.WriteLine("coef        value          std.error      t              p");
        foreach (var p in regression.Parameters)
        {
            // Each value is printed with six significant digits in a left-aligned column 14
            // characters wide.
            Console.WriteLine(string.Format(ci, "{0,-11} {1,-14:G6} {2,-14:G6} {3,-14:G6} {4:G6}", p.Name, p.Value, p.StdError, p.TRatio, p.PValue));
        }

        Console.WriteLine(string.Format(ci, "R2 {0:G6}  R2adj {1:G6}  SE {2:G6}  RMSE {3:G6}  CV(RMSE) {4:G6}", regression.R2, regression.R2Adjust, regression.StandardError, regression.RMSE, regression.CVRMSE));
        Console.WriteLine(string.Format(ci, "NDBE {0:G6}  Durbin-Watson {1:G6}  F-test p {2:G6}  SSE {3:G6}", regression.NDBE, regression.DurbinWatson, regression.Probability, regression.SSE));
        return 0;
    }
}
