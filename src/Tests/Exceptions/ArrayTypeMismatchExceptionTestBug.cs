/*
 * Breaks into the debugger, then passes by ref one element of a string array that is held as
 * object[].
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Exceptions
{
    public class ArrayTypeMismatchExceptionTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();
            object[] oArr;
            object[] sArr = new string[10];
            oArr = sArr;
            // A ref to an element of a string[] typed as object[] makes the runtime throw
            // ArrayTypeMismatchException, so F is never entered.
            F(ref oArr[1]);
        }

        private void F(ref object x)
        {
            var temp = (string)x;
            temp += temp;
            x = temp;
        }
    }
}
