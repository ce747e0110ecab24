namespace MathNet.Numerics.Statistics.Example
{
    using System;
    using System.Globalization;
    using System.Linq;
    using Microsoft.FSharp.Collections;

    /// <summary>
    /// Hands the wrappers to FSharp.Core: square roots of the arguments through a value
    /// transform, then their squares through an index function.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            double[] values = args.Select(a => double.Parse(a, CultureInfo.InvariantCulture)).ToArray();
            double[] roots = ArrayModule.Map(new StatisticsModule.DoubleFunction1(Math.Sqrt), values);
            double[] squares = ArrayModule.Initialize(values.Length, new StatisticsModule.IndexFunction1(i => values[i] * values[i]));
            Console.WriteLine(Format(roots));
            Console.WriteLine(Format(squares));
        }

        private static string Format(double[] values)
        {
            return string.Join(" ", values.Select(v => v.ToString(CultureInfo.InvariantCulture)));
        }
    }
}
