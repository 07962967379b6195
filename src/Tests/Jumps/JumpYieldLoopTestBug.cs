/*
 * Pauses in the debugger, then loops over a non-generic iterator that yields 3, 5 and 8; foreach
 * unboxes each object to int.
 */
using System.Collections;
using System.Diagnostics;

namespace PredictTestResource.Tests.Jumps
{
    public class JumpYieldLoopTestBug : IRun
    {
        #region IRun Members

        public void Run()
        {
            Debugger.Break();// Debug from here

            foreach (int number in SomeNumbers())
            {
            }
        }

        #endregion

        public static IEnumerable SomeNumbers()
        {
            yield return 3;
            yield return 5;
            yield return 8;
        }
    }
}
