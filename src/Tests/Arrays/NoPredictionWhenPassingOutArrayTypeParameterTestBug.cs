/*
 * Run passes an int array by out to Foo, which breaks into the debugger, assigns null and so
 * returns false.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Arrays
{
    internal class NoPredictionWhenPassingOutArrayTypeParameterTestBug:IRun
    {
        public void Run()
        {
            int[] temp;
            Foo(out temp);
        }

        private static bool Foo(out int[] bytes)
        {
            Debugger.Break();

            bytes = null;
            return bytes != null;
        }
    }
}
