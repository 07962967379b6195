/*
 * Awaits three divisions, 10 by 5, 10 by 2 and 10 by 0, and sums the results; the class is tagged
 * with the TraceAgent feature.
 */
using System;
using System.Threading.Tasks;

namespace PredictTestResource.Tests.Async
{
    [TestFeature(TestFeature.TraceAgent)]
    public class AsyncDivideByZeroTest: IAsyncRun
    {
        public async Task RunAsync()
        {
            var result = await DoCalculations();
        }

        private async Task<int> DoCalculations()
        {
            var x = await DivideAsync(10, 5);
            var y = await DivideAsync(10, 2);
            var z = await DivideAsync(10, 0); //This function will throw a divide by zero exception
            return x + y + z;
        }

        /// <summary>
        /// It has no await, so it runs synchronously, and any exception is stored in the returned
        /// task and rethrown where DoCalculations awaits it.
        /// </summary>
        async Task<int> DivideAsync(int a, int b)
        {
            var aab= SecondNumber(1, 5) +  SecondNumber(6, 2);
            // SecondNumber returns its second argument, so this computes a / b: 10 / 5 = 2 and 10
            // / 2 = 5.
            return SecondNumber(0,a)/b;
        }

        int SecondNumber(int first, int second)
        {
            return second;
        }
    }
}
