/*
 * Switches with type patterns on an object holding "fff"; the string case binds s, breaks into the
 * debugger and sets str to "fff break".
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    class BreakInCasePatternTest : IRun
    {
        public void Run()
        {
            object enterance = "fff";
            string str;

            switch (enterance)
            {
                // Cases are tried in order, and a string is not a List<int>, so this case is
                // passed over.
                case List<int> li:
                    return;
                case string s:
                    Debugger.Break();
                    str = s + " break";
                    break;
                default:
                    return;
            }
        }
    }
}
