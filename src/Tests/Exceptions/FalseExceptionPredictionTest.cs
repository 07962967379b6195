/*
 * Run calls Foo, which reads past the end of a three-item list inside a filtered try, then squares
 * 5 into wtf.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace PredictTestResource.Tests.Exceptions
{
    public class FalseExceptionPredictionTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            Foo();
            int wtf;
            var x = 5;
            wtf = x * x;
        }

        public static void Foo()
        {
            var testCollection = new List<int> { 1, 2, 3 };
            int expected;
            try
            {
                // With 3 items, index 4 makes the List indexer throw ArgumentOutOfRangeException.
                expected = testCollection[4];
            }
            catch (ArgumentOutOfRangeException e) when (e.Message.Equals("Index was out of range. Must be non-negative and less than the size of the collection.\r\nParameter name: index"))
            {
                // Reached only if the message equals the filter text exactly; otherwise the
                // exception leaves Foo and the rest of Run does not run.
                expected = 2;
            }
        }
    }
}
