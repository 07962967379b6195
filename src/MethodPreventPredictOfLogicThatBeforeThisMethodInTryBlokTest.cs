/*
 * Divides two array elements inside a try and handles DivideByZeroException by incrementing a.
 */
using System;

namespace PredictTestResource
{
    public class MethodPreventPredictOfLogicThatBeforeThisMethodInTryBlokTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();

            int a = 0;
            int[] arr = new int[] { 3, 0, 5, 7, 8 };
            try
            {
                // arr[3] is 7, so 3 / 7 is the integer 0 and nothing throws. TestMethod then runs,
                // the catch is skipped, and a stays 0.
                a = arr[0] / arr[3];

                TestMethod("Koko");

            }
            catch (DivideByZeroException )
            {
                a++;
            }
        }

        public static void TestMethod(string text)
        {
            var k = 0;

            // k is 0, so this branch never runs.
            if (k > 0)
            {
                text += " To";
            }
        }
    }
}
