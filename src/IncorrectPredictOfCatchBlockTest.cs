/*
 * Inside a try, sums the array elements other than -1 in a while loop, and the catch takes the
 * exception the loop ends with.
 */
using PredictTestResource.Shared;
using System;

namespace PredictTestResource
{
    public class IncorrectPredictOfCatchBlockTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();

            var arr = new[] { 3, 4, 5, 7, 8, 9, -1 };
            int i = 0;
            int ssum = 0;
            try
            {
                // The postfix i++ increments before the body runs, so index 0 is skipped. The pass
                // with i = 7 reads arr[7] and throws, at which point ssum is 4+5+7+8+9 = 33.
                while (i++ < arr.Length)
                {
                    if (arr[i] != -1)
                    {
                        ssum += arr[i];
                    }
                }
            }
            catch (System.Exception)
            {
                var m = 4;
            }

        }



    }
    
}
