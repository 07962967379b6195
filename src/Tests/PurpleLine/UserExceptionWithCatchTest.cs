/*
 * Pauses at a breakpoint, then parses text that fails and handles the failure in a catch.
 */
using System;
namespace PredictTestResource.Tests.PurpleLine
{
    class UserExceptionWithCatchTest : IRun
    {

        public void Run()
        {
            System.Diagnostics.Debugger.Break();

            var text = "f";
            try
            {
                // "f" is not a number, so FormatException jumps to the catch, b is never set, and
                // l becomes 1.
                var a = int.Parse(text);
                var b = a > 0;
            }
            catch (Exception)
            {

                var l = text.Length;
            }
        }
    }


}
