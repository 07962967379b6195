/*
 * Run calls the iterator Foo but never enumerates it, so the yield return body does not run.
 */
using System.Collections.Generic;

namespace PredictTestResource.Tests.Syntax
{
    class EnumerableYieldReturnBug : IRun
    {
        public void Run()
        {
            var temp = Foo();
        }

        public IEnumerable<bool> Foo() { yield return true; }
    }
}
