/*
 * Checks the first element of a seven-element array, then reads index 6 of a different
 * five-element array inside Fo and swallows the failure.
 */
using PredictTestResource.Shared;
using System;
using System.Linq;

namespace PredictTestResource
{
    public class IfWithExcIntoMethodAndWithAccessToArraySize5WithElementAtTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var arr = new[] { 3, 4, 5, 7, 8,9,-1 };
            int i = 0;
            if (arr.ElementAt(i) == 3)
            {
                i++;
                try
                {
                    // Index 6 exists in Run's array, which ends in -1, but Fo indexes its own
                    // five-element array, so this call throws IndexOutOfRangeException.
                    var ssr = Fo(6);
                }
                catch(Exception e)
                {

                }
             

            }
        }

        static int Fo(int at)
        {
            var arr = new[] { 3, 4, 5, 7, 8 };
          
            return arr[at];
        }

    }

}
