/*
 * Inside a try, sums the array elements other than -1 starting from index 1, then checks the
 * element at the index where the loop stopped.
 */
using PredictTestResource.Shared;
using System;
using System.Linq;

namespace PredictTestResource
{
    public class NoIndicationOfExceptionTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();

            var arr = new[] { 2, -1 };
            int i = 0;
            int sum = 0;
            try
            {
                // The pre-increment skips index 0. First i becomes 1, and arr[1] is -1 so nothing
                // is added. Then i becomes 2, the loop ends, and sum is 0.
                while ((i = i + 1) < arr.Length)
                {
                   
                        
                    if (arr.ElementAt(i) != -1)
                    {
                        sum += arr.ElementAt(i);
                    }

                }
                // i is 2 here, one past the end, so ElementAt throws and the catch below runs.
                if (arr.ElementAt(i) == -1)
                {
                }
            }
            catch (Exception)
            {

                var m = 4;
            }
          
          
        }



    }
}
