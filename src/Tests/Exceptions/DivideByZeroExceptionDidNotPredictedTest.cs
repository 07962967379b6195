/*
 * Divides 23 by a zero held in a non-const variable, so it compiles and throws
 * DivideByZeroException at run time.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Exceptions
{
    public class DivideByZeroExceptionDidNotPredictedTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            var a = 23;
            var z = 0;
            int temp = 23 / z;
        }
    }
}
