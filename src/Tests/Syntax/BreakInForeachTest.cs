using System.Diagnostics;
using System.Linq;

namespace PredictTestResource.Tests.Syntax
{
    class BreakInForeachTest : IRun
    {
        public void Run()
        {
            foreach (var foo in Enumerable.Repeat(1, 5))
            {
                Debugger.Break();

                // Repeat yields 1 five times, so foo is never 3 and all five passes run.
                if (foo == 3)
                {
                    break;
                }
            }
        }
    }
}
