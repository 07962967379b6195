/*
 * Leaves a foreach through a caught exception on its first pass, then calls a method that divides
 * by zero outside any try.
 */
using System;

namespace PredictTestResource
{
    public class NoPredictWithExcIntoLoopAndExcInMethodAfterLoopTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var arr = new[] { 3, 4, 5, 7, 8 };
            int i = 0;
            int sum;
            foreach (int item in arr)
            {
                try
                {
                    throw new Exception("e");
                }
                catch
                {
                    break;
                }

            }

            // ThrowException divides 7 by zero, so DivideByZeroException leaves Run here and i++
            // never runs.
            sum = ThrowException();

            i++;


        }

        public static int ThrowException()
        {
            int k = 0;
            return 7 / k;
        }

       
    }
}
