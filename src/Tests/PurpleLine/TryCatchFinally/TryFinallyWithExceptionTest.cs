/*
 * Pauses at a breakpoint, then parses invalid text inside a try/finally with no catch.
 */
namespace PredictTestResource.Tests.PurpleLine.TryCatchFinally
{
    class TryFinallyWithExceptionTest : IRun
    {

        public void Run()
        {
            try
            {
                System.Diagnostics.Debugger.Break();
                // FormatException from "g" runs the finally block and then propagates out of Run.
                var b = int.Parse("g");
            }
            finally
            {
                var c = "robinlane";
            }
        }
    }




}
