using System;
using System.Threading.Tasks;
using Xunit;

namespace PredictTestResource.Tests
{
    public class TestRunnerTests
    {
        [Fact]
        public async Task RunTestByName_FindsCreatesAndRunsOrRejects()
        {
            // Short and full name reach the same sample, which ends in its own exception.
            await Assert.ThrowsAsync<NullReferenceException>(() => TestRunner.RunTestByName("NullReferenceExceptionTest"));
            await Assert.ThrowsAsync<NullReferenceException>(() => TestRunner.RunTestByName("PredictTestResource.NullReferenceExceptionTest"));
            // An IAsyncRun sample is awaited, so its exception comes out of the await.
            await Assert.ThrowsAsync<DivideByZeroException>(() => TestRunner.RunTestByName("AsyncDivideByZeroTest"));
            await Assert.ThrowsAsync<InvalidOperationException>(() => TestRunner.RunTestByName("NoSuchSample"));
            // A type that implements neither interface is created and ignored.
            await TestRunner.RunTestByName("PredictTestResource.Shared.TResult");
            await Assert.ThrowsAsync<MissingMethodException>(() => TestRunner.RunTestByName("PredictTestResource.Shared.Person"));
        }
    }
}
