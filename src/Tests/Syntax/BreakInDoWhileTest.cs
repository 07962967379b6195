/*
 * The do body runs once, breaks into the debugger, and leaves through break because stop stays
 * true.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    class BreakInDoWhileTest : IRun
    {
        public void Run()
        {
            var stop = true;
            do
            {
                Debugger.Break();

                if (stop)
                    break;
            } while (stop);
        }
    }
}
