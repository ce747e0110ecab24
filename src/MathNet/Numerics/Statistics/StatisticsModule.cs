/*
 * Adapts .NET Func delegates into F# function values, so code that expects an FSharpFunc can call
 * ordinary delegates. Each nested class keeps one delegate in its public field, set by its
 * constructor. Its Invoke override passes the argument to that delegate and returns the result
 * unchanged. Six wrappers take a double and two take an int index, and every one returns a double.
 */
namespace MathNet.Numerics.Statistics
{
    using System;
    using Microsoft.FSharp.Core;

    /// <summary>
    /// These F# attributes mark the static class as a module, and ModuleSuffix gives its compiled
    /// name the Module ending.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationRepresentation(Microsoft.FSharp.Core.CompilationRepresentationFlags.ModuleSuffix), Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Module)]
    public static class StatisticsModule
    {
        /// <summary>
        /// Serializing a wrapper also serializes its stored delegate, so it only succeeds when that
        /// delegate's target can be serialized.
        /// </summary>
        [Serializable]
        internal class DoubleFunction1 : FSharpFunc<double, double>
        {
            /// <summary>
            /// Invoke reads this public, mutable field on every call, so assigning a new delegate
            /// later changes what all later calls run.
            /// </summary>
            public Func<double, double> x;

            /// <summary>
            /// A null delegate is accepted here and only fails, with a NullReferenceException, when
            /// Invoke runs.
            /// </summary>
            internal DoubleFunction1(Func<double, double> x) { this.x = x; }

            public override double Invoke(double item)
            {
                // Exceptions thrown by the delegate pass straight through to the caller.
                return this.x(item);
            }
        }

        [Serializable]
        internal class DoubleFunction2 : FSharpFunc<double, double>
        {
            public Func<double, double> x;

            internal DoubleFunction2(Func<double, double> x)
            {
                this.x = x;
            }

            public override double Invoke(double item)
            {
                return this.x(item);
            }
        }

        [Serializable]
        internal class IndexFunction1 : FSharpFunc<int, double>
        {
            public Func<int, double> x;

            internal IndexFunction1(Func<int, double> x)
            {
                this.x = x;
            }

            /// <summary>
            /// The argument is an int index, so wrapping i =&gt; i * 0.5 makes Invoke(3) return
            /// 1.5.
            /// </summary>
            public override double Invoke(int i)
            {
                return this.x(i);
            }
        }

        [Serializable]
        internal class IndexFunction2 : FSharpFunc<int, double>
        {
            public Func<int, double> x;

            internal IndexFunction2(Func<int, double> x)
            {
                this.x = x;
            }

            public override double Invoke(int i)
            {
                return this.x(i);
            }
        }

        [Serializable]
        internal class DoubleFunction3 : FSharpFunc<double, double>
        {
            public Func<double, double> x;
            internal DoubleFunction3(Func<double, double> x)
            {
                this.x = x;
            }

            public override double Invoke(double item)
            {
                return this.x(item);
            }
        }

        [Serializable]
        internal class DoubleFunction4 : FSharpFunc<double, double>
        {
            public Func<double, double> x;
            internal DoubleFunction4(Func<double, double> x)
            {
                this.x = x;
            }

            public override double Invoke(double item)
            {
                return this.x(item);
            }
        }

        [Serializable]
        internal class DoubleFunction5 : FSharpFunc<double, double>
        {
            public Func<double, double> x;

            internal DoubleFunction5(Func<double, double> x)
            {
                this.x = x;
            }

            public override double Invoke(double item)
            {
                return this.x(item);
            }
        }

        [Serializable]
        internal class DoubleFunction6 : FSharpFunc<double, double>
        {
            public Func<double, double> x;

            internal DoubleFunction6(Func<double, double> x)
            {
                this.x = x;
            }

            public override double Invoke(double item)
            {
                // If the wrapper holds Math.Sqrt, Invoke(9.0) returns 3.0.
                return this.x(item);
            }
        }
    }
}
