/*
 * Builds a lazy boolean projection of a three-number list, then increments a counter to 2 without
 * enumerating the projection.
 */
using System.Collections.Generic;
using System.Linq;

namespace PredictTestResource
{
    public class LinqNamespaceTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            FooTest();
        }

        void FooTest()
        {
            int sum = 1;

            List<int> list = new List<int>() { 1, 2, 3 };

            // Nothing ever enumerates rresult, so the lambda never runs.
            IEnumerable<bool> rresult = list.Select(x => x > 2);

                sum++;

        }
    }
}
