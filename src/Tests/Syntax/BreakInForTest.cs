/*
 * Breaks into the debugger on each pass for i = 0 to 3, four times, leaving the loop when i is 3.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    class BreakInForTest : IRun
    {
        public void Run()
        {
            for (int i = 0; i < 10; i++)
            {
                Debugger.Break();

                if (i == 3)
                    break;
            }
        }
    }
}
