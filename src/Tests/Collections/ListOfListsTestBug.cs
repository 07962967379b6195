/*
 * Run adds one list created with capacity 10 rather than holding a value, so the inner loop has no
 * elements and the comparison with 10 never runs.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace PredictTestResource.Tests.Collections
{
    public class ListOfListsTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();
            List<List<int>> list = new List<List<int>>();
            list.Add(new List<int>(10));

            foreach (List<int> leg in list)
            {
                foreach (int step in leg)
                {
                    if (step.Equals(10))
                    {

                    }
                }
            }

        }
    }
}
