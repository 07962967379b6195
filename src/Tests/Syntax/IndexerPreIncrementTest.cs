/*
 * The increment is postfix on a[a[1]], which is a[2], leaving the array 1, 2, 4, 4, 5.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    class IndexerPreIncrementTest : IRun
    {
        public void Run()
        {
            Debugger.Break();

            int[] a = { 1, 2, 3, 4, 5 };
            var i = 1;

            a[a[i]]++;
        }
    }
}
