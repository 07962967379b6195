/*
 * Run intersects {1, 2, 20} with {20, 30, 40} in place, then passes the result to
 * showCountOfHashSet, which counts it.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;


namespace PredictTestResource.Tests.Collections
{
    public class HashSetIntersectWithTestBug:IRun
    {
        public void Run()
        {
            // ret ends with 20 alone, the one value it shares with toAdd.
            Debugger.Break();
            var ret = new HashSet<int>();
            ret.Add(1);
            ret.Add(2);
            ret.Add(20);

            var toAdd = new HashSet<int>();
            toAdd.Add(20);
            toAdd.Add(30);
            toAdd.Add(40);

            // IntersectWith modifies ret itself and leaves toAdd unchanged.
            ret.IntersectWith(toAdd);
            showCountOfHashSet(ret);
        }

        public static void showCountOfHashSet(HashSet<int> hashSet)
        {
            int count = 0;
            // Enumerable.Count over the set; for the intersected set here this is 1.
            count = hashSet.Count();
        }
    }
}
