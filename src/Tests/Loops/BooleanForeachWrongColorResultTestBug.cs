/*
 * Pauses at a breakpoint, then copies each of three booleans into one variable in turn.
 */
using System.Collections.Generic;

namespace PredictTestResource.Tests.Loops
{
    public class BooleanForeachWrongColorResultTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            bool boolVar = false;
            List<bool> dummyBoolItems = new List<bool>();
            dummyBoolItems.Add(true);
            dummyBoolItems.Add(false);
            dummyBoolItems.Add(true);

            // Each pass overwrites boolVar, so it goes true, false, true and ends as true, the
            // last element.
            foreach (bool item in dummyBoolItems)
            {
                boolVar = item;
            }

        }
    }
}
