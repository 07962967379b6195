/*
 * Pauses at a breakpoint, then filters a string field for items ending in "d" and counts them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PredictTestResource.Tests.Linq
{
    public class PaintingConditionAlthoughNotEnteredLinqDebuggingModeTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var check = from item in list
                        where item.EndsWith("d")
                        select item;
            
            // Count enumerates the filter: "df" and "er" fail, while "d" and "eed" pass, so count
            // is 2.
            int count = check.Count();
        }

        List<string> list = new List<string> { "df","er","d","eed" };

    }

}
