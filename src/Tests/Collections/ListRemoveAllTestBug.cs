/*
 * Run removes every element above 2 from {1, 2, 3}, so only 3 is removed and Count reads 2.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace PredictTestResource.Tests.Collections
{
    internal class ListRemoveAllTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();

            List<int> list = new List<int> { 1, 2, 3 };

            list.RemoveAll(i => i > 2);

            var j = list.Count;
        }
    }
}
