/*
 * Pauses in the debugger, then enumerates an iterator of successive powers and stores each value
 * into result.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace PredictTestResource.Tests.Jumps
{
    public class JumpYieldReturnGoToExTestBug : IRun
    {
        #region IRun Members

        public void Run()
        {
            Debugger.Break();// Debug from here

            int result;
            foreach (int value in TestYieldMethod(2, 30))
            {
                result = value;
            }
        }

        #endregion

        /// <summary>
        /// Yields lazily, resuming after each yield: 2 and 30 give 2, 4, 8 and so on up to
        /// 1073741824, which still fits in int; an exponent of zero or less yields nothing.
        /// </summary>
        private IEnumerable<int> TestYieldMethod(int number, int exponent)
        {
            int exponentNum = 0;
            int numberResult = 1;
            while (exponentNum < exponent)
            {
                numberResult *= number;
                exponentNum++;
                yield return numberResult;
            }
        }
    }
}
