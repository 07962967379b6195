/*
 * Hits a debugger breakpoint once for each of the three array elements, with no other work in the
 * body.
 */
namespace PredictTestResource.Tests.Loops
{
    class SingleStatementForeachLoopTest : IRun
    {
        public void Run()
        {
            int[] array = new int[] { 1, 2, 3 };
            int s = 5;
            foreach (var item in array)
                System.Diagnostics.Debugger.Break();
        }
    }
}
