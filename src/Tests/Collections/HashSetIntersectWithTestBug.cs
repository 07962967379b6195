using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;


namespace PredictTestResource.Tests.Collections
{
    public class HashSetIntersectWithTestBug:IRun
    {
        public void Run()
        {
            // The set ends with 1, 2, 20, 30 and 40; the second Add of 20 changes nothing.
            Debugger.Break();
            var ret = new HashSet<int>();
            ret.Add(1);
            ret.Add(2);
            ret.Add(20);

            // toAdd stays empty and is never read.
            var toAdd = new HashSet<int>();
            ret.Add(20);
            ret.Add(30);
            ret.Add(40);

            ret.IntersectWith(ret);
            showCountOfHashSet(ret);
        }

        /// <summary>
        /// Only stores the count in a local, so a debugger can show it.
        /// </summary>
        public static void showCountOfHashSet(HashSet<int> hashSet)
        {
            int count = 0;
            count = hashSet.Count();
        }
    }
}
