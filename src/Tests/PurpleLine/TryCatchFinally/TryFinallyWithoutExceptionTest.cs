/*
 * Pauses at a breakpoint, then parses valid text inside a try with an empty finally.
 */
namespace PredictTestResource.Tests.PurpleLine.TryCatchFinally
{
    class TryFinallyWithoutExceptionTest : IRun
    {

        public void Run()
        {
            try
            {
                System.Diagnostics.Debugger.Break();
                // "1" parses, so control passes straight through the finally.
                var b = int.Parse("1");
            }
            finally
            {
            }
        }
    }




}
