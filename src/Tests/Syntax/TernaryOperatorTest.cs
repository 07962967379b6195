/*
 * a > b holds, 20 over 10, so the conditional expression picks a and max is 20.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    public class TernaryOperatorTest : IRun
    {
        public void Run()
        {
            Debugger.Break();

            int a = 20;
            int b = 10;

            int max = (a > b) ? a : b;
        }
    }
}
