/*
 * Run breaks into the debugger, then adds 1 to GetNum's 1, so x and y are both 2.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.General
{
    public class PragmaTest : IRun
    {
        public int GetNum()
        {
            var temp = 1;

            return temp;
        }

        public void Run()
        {
            Debugger.Break();

            var x = 1 + GetNum();
            var y = x;
        }
    }
}
