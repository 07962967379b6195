/*
 * Checks every runnable sample against an expected outcome by running it through
 * TestRunner.RunTestByName. Samples() collects the names of concrete types implementing IRun or
 * IAsyncRun and merges in the Throws keys. The theory then gets each name and either expects that
 * exact exception or expects a clean run. A separate fact watches first-chance exceptions raised
 * inside Shared.Person while three constructor samples run, because nothing they trigger reaches
 * the caller. A last fact calls GoToExYieldTestBug.EvenSequence directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using Microsoft.CSharp.RuntimeBinder;
using PredictTestResource.Tests.GoToExecution;
using Xunit;

namespace PredictTestResource.Tests
{
    /// <summary>
    /// Holds no instance state: xUnit creates a new instance for each case, and the only shared
    /// data is the static Throws table.
    /// </summary>
    public class SampleTests
    {
        // The samples built to end in an exception, by name; every other sample completes.
        static readonly Dictionary<string, Type> Throws = new Dictionary<string, Type>
        {
            ["ArrayCopyTestBug"] = typeof(ArgumentNullException),
            ["ArrayTypeMismatchExceptionTestBug"] = typeof(ArrayTypeMismatchException),
            ["Array_CreateInstanceTestBug"] = typeof(IndexOutOfRangeException),
            ["AsyncDivideByZeroTest"] = typeof(DivideByZeroException),
            ["CtorExceptionSingleStatementTest"] = typeof(InvalidOperationException),
            ["CustomExceptionTest"] = typeof(CustomExceptionTest.TooYoungException),
            ["DeclareMyOwnExceptionTest"] = typeof(Shared.MyOwnException),
            ["DivideByZeroExceptionDidNotPredictedTest"] = typeof(DivideByZeroException),
            ["DynamicThrowingExceptionTestBug"] = typeof(RuntimeBinderException),
            ["ElementAtThrowingExceptionTestBug"] = typeof(ArgumentOutOfRangeException),
            ["Enum_ParseTest"] = typeof(ArgumentException),
            ["EventSubsExceptionInMethodLastLineSingleStatementTest"] = typeof(NullReferenceException),
            ["EventSubsExceptionInMethodLastLineTest"] = typeof(NullReferenceException),
            ["ExceptionInSingleStatementInsideBlockTest"] = typeof(IndexOutOfRangeException),
            ["ExceptionInsideOfOneByOneMethodTest"] = typeof(IndexOutOfRangeException),
            ["ExceptionOnVoidMethodWithLiteralParameterTest"] = typeof(ArgumentOutOfRangeException),
            // Its when filter compares a .NET Framework message, so on .NET the exception escapes.
            ["FalseExceptionPredictionTest"] = typeof(ArgumentOutOfRangeException),
            ["InvalidCastException_DoesNotGetExpectedTestBug"] = typeof(InvalidCastException),
            ["JumpThrowFirstStatementTest"] = typeof(InvalidOperationException),
            ["JumpThrowGTE_Test"] = typeof(InvalidOperationException),
            ["JumpThrowInCaseGTE_Test"] = typeof(InvalidOperationException),
            ["JumpThrowInCaseTest"] = typeof(InvalidOperationException),
            ["JumpThrowInLoopGTE_Test"] = typeof(NotImplementedException),
            ["JumpThrowInLoopInMethodTestBug"] = typeof(NotImplementedException),
            ["JumpThrowInLoopTest"] = typeof(NotImplementedException),
            ["JumpThrowInMethodTestBug"] = typeof(InvalidOperationException),
            ["JumpThrowInReturnGTE_Test"] = typeof(InvalidOperationException),
            ["JumpThrowInReturnTest"] = typeof(InvalidOperationException),
            ["JumpThrowMiltipleExpressionsTest"] = typeof(InvalidOperationException),
            ["JumpThrowTest"] = typeof(InvalidOperationException),
            ["NewPassedByParamsAndThrowExceptionTestBug"] = typeof(Exception),
            ["NoExceptionPredictBug"] = typeof(ArgumentNullException),
            ["NoExceptionPredictForReadOnlyListBug"] = typeof(NotSupportedException),
            ["NoPredictWhenMethodThrowExceptionTest"] = typeof(NotImplementedException),
            ["NoPredictWithExcIntoLoopAndExcInMethodAfterLoopTestBug"] = typeof(DivideByZeroException),
            ["NoPredictionWhenAnArrayIndexerShouldThrowTestBug"] = typeof(NullReferenceException),
            ["NoTryCatchExceptionPredictionTest"] = typeof(ArgumentNullException),
            ["NullReferenceExceptionInPropertyTest"] = typeof(NullReferenceException),
            ["NullReferenceExceptionInPropertyWithComplexCallPathTest"] = typeof(NullReferenceException),
            ["NullReferenceExceptionInPropertyWithDelegatedCallTest"] = typeof(NullReferenceException),
            ["NullReferenceExceptionTest"] = typeof(NullReferenceException),
            ["OutOfRangeExceptionTest"] = typeof(IndexOutOfRangeException),
            ["PredictEndsWithNativeCodeTest"] = typeof(Xunit.Sdk.TrueException),
            ["SerializeToMemoryStreamPredictTestBug"] = typeof(SerializationException),
            ["ThrowFullyQualifiedNameExceptionTest"] = typeof(DivideByZeroException),
            ["TryFinallyWithExceptionTest"] = typeof(FormatException),
            ["TwoTryCatchWithForeachTest"] = typeof(Exception),
            ["UserExceptionWithoutCatch"] = typeof(FormatException),
            ["VoidMethodThrowExceptionInSecondStatement2Test"] = typeof(DivideByZeroException),
            ["VoidMethodThrowExceptionInSecondStatementTest"] = typeof(DivideByZeroException),
            ["VoidMethodThrowExceptionInThirdStatementTest"] = typeof(DivideByZeroException),
            ["VoidMethodThrowExceptionWithTryCatchTest"] = typeof(DivideByZeroException),
            ["WrongExceptionPredictionInReadOnlyLinkedListBug"] = typeof(NotSupportedException),
        };

        // The table's names join the samples found, so a sample that stops being joined fails.
        public static IEnumerable<object[]> Samples() =>
            typeof(IRun).Assembly.GetTypes()
                .Where(t => typeof(IRun).IsAssignableFrom(t) || typeof(IAsyncRun).IsAssignableFrom(t))
                .Where(t => !t.IsInterface)
                .Select(t => t.Name)
                .Union(Throws.Keys)
                .Select(name => new object[] { name });

        /// <summary>
        /// xUnit calls Samples() to build one case per name. Union has already dropped duplicates,
        /// so a sample that is both found and listed in Throws runs once.
        /// </summary>
        [Theory]
        [MemberData(nameof(Samples))]
        public async Task EachSample_CompletesOrEndsInItsOwnException(string name)
        {
            // ThrowsAsync with a Type matches the exact type, not a subclass, so entries typed
            // Exception require a bare System.Exception. In the else branch, any exception that
            // escapes the run fails the case.
            if (Throws.TryGetValue(name, out Type expected))
                await Assert.ThrowsAsync(expected, () => TestRunner.RunTestByName(name));
            else
                await TestRunner.RunTestByName(name);
        }

        /// <summary>
        /// The constructor samples swallow what Person throws, so the test can only see those
        /// exceptions at the moment they are raised.
        /// </summary>
        [Fact]
        public async Task ConstructorSamples_CatchWhatSharedPersonThrows()
        {
            // Captured so the handler records only exceptions raised on this thread. Exceptions
            // from tests running in parallel on other threads are ignored.
            var thread = Environment.CurrentManagedThreadId;
            // Keeps types in the order they were raised, because the final assertion compares
            // sequences position by position.
            var raised = new List<Type>();
            EventHandler<System.Runtime.ExceptionServices.FirstChanceExceptionEventArgs> record = (s, e) =>
            {
                // TargetSite is null-checked with ?. because it can be missing. Only exceptions
                // thrown from a method declared on Shared.Person are kept, not ones thrown
                // elsewhere and merely passing through.
                if (Environment.CurrentManagedThreadId == thread && e.Exception.TargetSite?.DeclaringType == typeof(Shared.Person))
                    raised.Add(e.Exception.GetType());
            };
            // FirstChanceException fires before any catch block runs, so exceptions the samples
            // catch are still recorded.
            AppDomain.CurrentDomain.FirstChanceException += record;
            // Each await rethrows if a sample lets an exception escape, which fails the test
            // before the assertion.
            try
            {
                // Expected to add one ArgumentOutOfRangeException to raised, caught inside the
                // sample.
                await TestRunner.RunTestByName("NoPredictWithExceptionIntoConstructorPassIntegerValueTestBug");
                await TestRunner.RunTestByName("NoPredictWithExceptionIntoConstructorPassIntegerVariableTestBug");
                // Expected to add the ArgumentException that ends the expected sequence.
                await TestRunner.RunTestByName("NoPredictWithExceptionIntoConstructorPassNullTestBug");
            }
            finally
            {
                // The event is process-wide. Unsubscribing in finally stops this handler from
                // recording for later tests, even when a run throws.
                AppDomain.CurrentDomain.FirstChanceException -= record;
            }
            // Three runs must produce exactly three Person exceptions in this order. An extra or
            // missing one changes the length and fails the check.
            Assert.Equal(new[] { typeof(ArgumentOutOfRangeException), typeof(ArgumentOutOfRangeException), typeof(ArgumentException) }, raised);
        }

        [Fact]
        public void EvenSequence_YieldsTheEvensBetweenItsArguments()
        {
            // From 5 the first even is 6, and 18 is included because it equals the upper bound.
            // That gives 6, 8, …, 18, seven values.
            Assert.Equal(new[] { 6, 8, 10, 12, 14, 16, 18 }, GoToExYieldTestBug.EvenSequence(5, 18));
        }
    }
}
