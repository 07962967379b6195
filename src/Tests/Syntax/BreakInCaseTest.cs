/*
 * Switches on "f"; only the "f" case breaks into the debugger and sets str to "f break", while "a"
 * and others return at once.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    class BreakInCaseTest : IRun
    {
        public void Run()
        {
            string text = "f";
            string str;

            switch (text)
            {
                case "a":
                    return;

                case "f":
                    Debugger.Break();
                    str = text + " break";
                    break;

                default:
                    return;
            }

        }
    }
}
