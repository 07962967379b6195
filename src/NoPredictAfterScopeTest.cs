/*
 * Four samples, each starting with a debugger break, throw inside a try nested in a while, an if
 * or a foreach, then test a condition after that block. The loop versions leave through a break in
 * the catch, while the if version falls through its empty catch.
 */
using System;

namespace PredictTestResource
{
    public class NoPredictAfterScopeWhileWithExceptionTest: IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var arr = new[] { 3, 4, 5, 7, 8 };
            int i = 0;
            while (i < arr.Length)
            {
                try
                {
                    throw new Exception("e");
                }
                catch
                {
                    // The break leaves the while on the first pass, before any increment, so i is
                    // still 0 at the check below.
                    break;
                }

            }
            if (i == 0)
            {
            }

        }
    }


    public class NoPredictAfterScopIfWithExceptionTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var arr = new[] { 3, 4, 5, 7, 8 };

            // The array has five elements, so this body always runs.
            if (arr.Length < 10)
            {
                try
                {
                    throw new Exception("e");
                }
                catch
                {
                                  
                }
            }
            if (arr.Length == 0)
            {
            }

        }
    }

    public class NoPredictAfterScopForWithExceptionTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var arr = new[] { 3, 4, 5, 7, 8 };
            var i=0;
            while (i < arr.Length)
            {
                try
                {
                    throw new Exception("e");
                }
                catch
                {
                    // This leaves the loop the same way as the first sample, but the check after
                    // the loop tests the array length, which is never 0 here.
                    break;
                }

            }
            if (arr.Length == 0)
            {
            }

        }
    }

    public class NoPredictAfterScopForEachWithExceptionTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var arr = new[] { 3, 4, 5, 7, 8 };

            foreach (var i in arr)
            {
                try
                {
                    throw new Exception("e");
                }
                catch
                {
                    // The break ends the foreach on its first element, 3.
                    break;
                }

            }
            if (arr.Length == 0)
            {
            }

        }
    }
}
