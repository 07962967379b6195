/*
 * Breaks into the debugger from an unbraced if body, reached because x is 5, above 4.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.General
{
    class SingleStatementIfTest : IRun
    {
        public void Run()
        {
            var x = 5;
            if (x > 4)
                Debugger.Break();
        }
    }
}
