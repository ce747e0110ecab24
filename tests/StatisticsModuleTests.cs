/*
 * Checks that the StatisticsModule wrapper types adapt a .NET Func delegate into an F# function:
 * each wrapper is built from a lambda, passed to F# ArrayModule.Map or ArrayModule.Initialize, and
 * its outputs are compared with the delegate's results.
 */
namespace MathNet.Numerics.Statistics.Tests
{
    using System;
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;
    using Xunit;

    public class StatisticsModuleTests
    {
        [Fact]
        public void DoubleFunctionsForwardToTheirDelegateThroughArrayMap()
        {
            // Each entry builds one wrapper type around a given delegate, so the same assertions
            // run against all six.
            Func<Func<double, double>, FSharpFunc<double, double>>[] wraps =
            {
                f => new StatisticsModule.DoubleFunction1(f),
                f => new StatisticsModule.DoubleFunction2(f),
                f => new StatisticsModule.DoubleFunction3(f),
                f => new StatisticsModule.DoubleFunction4(f),
                f => new StatisticsModule.DoubleFunction5(f),
                f => new StatisticsModule.DoubleFunction6(f),
            };
            foreach (var wrap in wraps)
            {
                var wrapper = wrap(v => v * 2);
                // NaN must come through unchanged, and -3 doubles to -6.
                Assert.Equal(new[] { 2.0, double.NaN, -6.0 }, ArrayModule.Map(wrapper, new[] { 1.0, double.NaN, -3.0 }));

                // Reflection swaps field x for a new delegate; getting 2.0 for 1.0 afterwards
                // shows the wrapper reads x on every call.
                wrapper.GetType().GetField("x").SetValue(wrapper, new Func<double, double>(v => v + 1));
                Assert.Equal(new[] { 2.0 }, ArrayModule.Map(wrapper, new[] { 1.0 }));

                var failing = wrap(v => throw new InvalidOperationException("from the delegate"));
                // The delegate's exception must surface as-is, with its own message.
                var thrown = Assert.Throws<InvalidOperationException>(() => ArrayModule.Map(failing, new[] { 1.0 }));
                Assert.Equal("from the delegate", thrown.Message);
            }
        }

        [Fact]
        public void IndexFunctionsForwardEveryIndexThroughArrayInitialize()
        {
            Func<Func<int, double>, FSharpFunc<int, double>>[] wraps =
            {
                f => new StatisticsModule.IndexFunction1(f),
                f => new StatisticsModule.IndexFunction2(f),
            };
            foreach (var wrap in wraps)
            {
                var wrapper = wrap(i => i * 10.0);
                Assert.Equal(new[] { 0.0, 10.0, 20.0 }, ArrayModule.Initialize(3, wrapper));
                // Direct Invoke accepts a negative index, which Initialize never passes.
                Assert.Equal(-10.0, wrapper.Invoke(-1));
            }
        }
    }
}
