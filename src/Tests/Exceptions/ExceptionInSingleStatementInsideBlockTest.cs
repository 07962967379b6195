/*
 * Calls Fo with 4 inside an if block whose condition always holds, since x is 1.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Exceptions
{
    [TestFeature(TestFeature.TraceAgent)]
    class ExceptionInSingleStatementInsideBlockTest : IRun
    {
        public void Run()
        {
            Debugger.Break();

            int x = 1;

            if (x == 1)
            {
                int zz = Fo(4);
            }
        }

        static int Fo(int at)
        {
            int[] tt = { 3, 4 };

            // tt has only indexes 0 and 1, so at = 4 throws IndexOutOfRangeException.
            return tt[at];
        }
    }
}
