/*
 * sizeof(int) is the compile-time constant 4, so size goes from 0 to 4.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    public class SizeOfTypeTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            var size = 0;
            size = sizeof(int);
        }
    }
}
