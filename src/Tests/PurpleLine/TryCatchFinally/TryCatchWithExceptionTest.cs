/*
 * Pauses at a breakpoint, then parses invalid text inside a try whose catch block has a statement.
 */
using System;
namespace PredictTestResource.Tests.PurpleLine.TryCatchFinally
{
    class TryCatchWithExceptionTest : IRun
    {

        public void Run()
        {
            try
            {
                System.Diagnostics.Debugger.Break();
                // "g" makes int.Parse throw FormatException, so control moves to the catch and b
                // is never set.
                var b = int.Parse("g");
            }
            catch (Exception)
            {
                var c = "robinlane";
            }
        }
    }




}
