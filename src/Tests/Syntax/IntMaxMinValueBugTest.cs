/*
 * x starts 10 above int.MinValue, then adding 1 and 10 leaves it at -2147483627.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    public class IntMaxMinValueBugTest : IRun
    {
        public void Run()
        {
            Debugger.Break();

            int x = -2147483638;
            x++;
            x += 10;
        }
    }
}
