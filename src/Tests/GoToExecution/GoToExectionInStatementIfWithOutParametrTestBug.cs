/*
 * Pauses in the debugger, then calls a method inside an if condition; it sets its out argument to
 * 1000 and returns true, so the empty branch is entered.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.GoToExecution
{
    public class GoToExectionInStatementIfWithOutParametrTestBug : IRun
    {
        #region IRun Members

        public void Run()
        {
            Debugger.Break(); //Debug From Here

            int test1 = 0;
            int size;
            if (Test(out size))
            { }
        }
        static bool Test(out int size)
        {
            size = 1000;
            return true;
        }

        #endregion

    }
}
