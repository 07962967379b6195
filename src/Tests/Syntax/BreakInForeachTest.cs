using System.Diagnostics;
using System.Linq;

namespace PredictTestResource.Tests.Syntax
{
    class BreakInForeachTest : IRun
    {
        public void Run()
        {
            foreach (var foo in Enumerable.Range(1, 5))
            {
                Debugger.Break();

                // Range yields 1 to 5, so the loop breaks on its third pass.
                if (foo == 3)
                {
                    break;
                }
            }
        }
    }
}
