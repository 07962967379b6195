/*
 * Loops over the values 2 and 3 after a debugger break; the if/else-if inside holds a continue in
 * its second branch.
 */
using System;
using System.Diagnostics;
using System.Linq;

namespace PredictTestResource.Tests.Jumps
{
    internal class AfterFirstContinueShouldBeGrayedOutTestBug : IRun
    {
        #region IRun Members

        public void Run()
        {
            Debugger.Break();// Debug from here

            foreach (int i in Enumerable.Range(2, 2))
            {
                // Any integer mod 1 is 0, so this branch runs for both values, and the continue
                // below is never reached.
                if (i % 1 == 0)
                {
                }
                else if (i % 3 == 0)
                {
                    continue;
                }
            }
        }

        #endregion
    }
}
