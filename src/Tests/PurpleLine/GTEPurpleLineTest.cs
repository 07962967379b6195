/*
 * Two IRun scenarios break into the debugger. One writes a string of 81 null characters to a new
 * temporary file; the other takes one side of an odd/even branch.
 */
using System;
using System.IO;

namespace PredictTestResource.Tests.PurpleLine
{
    /// <summary>
    ///   Test Green (where before was green)
    /// </summary>
    class NativeCodeTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            Int32 myInt = 81;
            var str = new string(new char[myInt]);
            File.WriteAllText(Path.GetTempFileName(), str);
            int x = myInt - 2;
        }
    }

    class NotReachableCodeTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int someValue = 45;
            // 45 % 2 is 1, so the value becomes 45 >> 2 = 11 and the else branch is skipped.
            if (someValue % 2 == 1)
                someValue >>= 2;
            else
            {
                someValue <<= 2;
            }
        }
    }

}
