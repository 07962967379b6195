/*
 * Parses "123" and "456" into 579, then converts it to "579", to long 579 and back to "579".
 */
using System;
using System.Diagnostics;

namespace PredictTestResource.Tests.General
{
    class ParseNumbersTest : IRun
    {
        public void Run()
        {
            Debugger.Break();

            var x = int.Parse("123") + Convert.ToInt32("456");
            var y = Convert.ToString(x);
            var z = Convert.ToInt64(y);
            var h = Convert.ToString(z);
        }
    }
}
