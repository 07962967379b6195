/*
 * Pauses at a breakpoint inside a try whose empty catch swallows a parse failure.
 */
using System;
namespace PredictTestResource.Tests.PurpleLine.TryCatchFinally
{
    class TryCatchWithExceptionEmptyCatchBlockTest : IRun
    {

        public void Run()
        {
            try
            {
                System.Diagnostics.Debugger.Break();
                // "g" is not a number, so int.Parse throws FormatException, which the empty catch
                // absorbs.
                var b = int.Parse("g");
            }
            catch (Exception)
            {
            }
        }
    }




}
