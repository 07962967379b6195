/*
 * Hits a debugger breakpoint on each of five passes.
 */
namespace PredictTestResource.Tests.Loops
{
    class SingleStatementForLoopTest : IRun
    {
        public void Run()
        {
            // Both size and i are declared in the for initializer, and size stays 5.
            for (int size = 5, i = 0; i < size; i++)
                System.Diagnostics.Debugger.Break();
        }
    }
}
