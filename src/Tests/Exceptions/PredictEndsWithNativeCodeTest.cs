/*
 * Calls xUnit Assert.True on a > a, which is false, so Assert.True throws its TrueException.
 */
using System.Diagnostics;
using Xunit;

namespace PredictTestResource.Tests.Exceptions
{
    class PredictEndsWithNativeCodeTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            int a = 1;
            int b = 2;
            Assert.True(a > a);
        }
    }
}
