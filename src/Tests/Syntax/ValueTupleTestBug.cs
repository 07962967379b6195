/*
 * Breaks into the debugger, then sets a local z to 81.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    class ValueTupleTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();
            var z = 81;
        }
    }
}
