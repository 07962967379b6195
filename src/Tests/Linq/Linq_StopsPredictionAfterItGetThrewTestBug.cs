/*
 * Pauses at a debugger breakpoint, then builds a three-word list and defines an upper-casing
 * query.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PredictTestResource.Tests.Linq
{
    public class Linq_StopsPredictionAfterItGetThrewTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var strings = new List<string>() { "foo", "boo", "loo" };

            // Deferred: nothing is enumerated, so no ToUpper call runs.
            var query = from word in strings
                        select word.ToUpper();
        }

    }
}
