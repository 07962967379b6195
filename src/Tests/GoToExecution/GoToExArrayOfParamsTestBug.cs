/*
 * Pauses in the debugger, then passes an existing int array to a params method, which receives
 * that same array rather than a new one.
 */
using System.Diagnostics;
using System.Linq;

namespace PredictTestResource.Tests.GoToExecution
{
    public class GoToExArrayOfParamsTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();// Debug from here

            int[] arry = new int[] { 1, 2, 3 };
            funTest(arry);
        }

        private static void funTest(params int[] b)
        {
            if (b[0] > 0)
            { }
        }
    }
}
