/*
 * time starts at 5 and is reassigned to 81; the parentheses do not change the value.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    class VariableInBracketsTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();

            int time = 5;
            time = (81);
        }
    }
}
