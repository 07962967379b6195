/*
 * Calls a chain of two static methods inside a try with an empty catch, then increments a counter.
 */
using PredictTestResource.Shared;

namespace PredictTestResource
{
    public class ExceptionInCallingMethodDeep2Test : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();

            int a = 0;
            try
            {
                int i = ThrowExceptionOne();
            }
            catch
            {

            }
            // The empty catch swallows the exception, so execution reaches this line and a becomes
            // 1.
            a++;

        }

        public static int ThrowExceptionTwo()
        {
            int k = 0;
            return 7 / k;
        }
        public static int ThrowExceptionOne()
        {
            var arr = new[] { 3, 4, 5, 7, 8 };
            // ThrowExceptionTwo divides 7 by zero, so the exception leaves this method here and
            // arr[6] is never read.
            int k = ThrowExceptionTwo();

            return arr[6];
        }
    }
}
