/*
 * Breaks into the debugger, then sets a local foo to 25.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    public class ScopeTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            var foo = 25;
        }
    }
}
