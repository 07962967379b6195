/*
 * The while body runs once: it breaks into the debugger, then break exits because stop is never
 * cleared.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    class BreakInWhileTest : IRun
    {
        public void Run()
        {
            var stop = true;

            while (stop)
            {
                Debugger.Break();

                if (stop)
                    break;
            }
        }
    }
}
