/*
 * Pauses at a debugger breakpoint, then builds a three-word list and defines a query that
 * upper-cases each word.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
namespace PredictTestResource.Tests.Linq
{
    public class Linq_CannotPredictQueryTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var strings = new List<string>() { "foo", "boo", "loo" };
            
                // The query is deferred and never enumerated, so ToUpper is never called here.
                var query = from word in strings
                            select word.ToUpper();
        }

    }
}
