/*
 * Pauses at a breakpoint, then parses valid text inside a try/catch.
 */
using System;

namespace PredictTestResource.Tests.PurpleLine.TryCatchFinally
{
    class TryCatchWithoutExceptionTest : IRun
    {

        public void Run()
        {
            try
            {
                System.Diagnostics.Debugger.Break();
                // "1" parses, so the catch block and its assignment are skipped.
                var b = int.Parse("1");
            }
            catch (Exception)
            {
                var c = "robinlane";
            }
        }
    }




}
