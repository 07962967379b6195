/*
 * Pauses at a breakpoint inside a try/catch nested in a try/finally, then parses a valid number.
 */
using System;

namespace PredictTestResource.Tests.PurpleLine.TryCatchFinally
{
    class TryCatchFinallyWithoutExceptionTest : IRun
    {

        public void Run()
        {
            try
            {
                try
                {
                    System.Diagnostics.Debugger.Break();
                    // "1" parses, so the empty catch is skipped. The outer finally runs either
                    // way.
                    var b = int.Parse("1");
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                var c = "robinlane";
            }
        }
    }




}
