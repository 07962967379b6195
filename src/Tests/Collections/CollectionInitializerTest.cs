/*
 * Run sums an empty list, so neither loop adds anything; set.Add(4) succeeds on the new set, so
 * ret ends at 1.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace PredictTestResource.Tests.Collections
{
    public class CollectionInitializerTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            int ret = 0;
            List<int> list = new List<int>();
            HashSet<int> set;
            foreach (int item in list)
            {
                ret += item;
            }

            set = new HashSet<int>();
            // HashSet.Add returns false only for an element that is already present, and the set
            // is empty here.
            if(set.Add(4))
            {
                foreach (int item in list)
                {
                    ret += item;
                }
                ret++;
            }
        }
    }
}
