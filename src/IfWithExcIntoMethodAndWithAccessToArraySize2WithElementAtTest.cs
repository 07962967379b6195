/*
 * Checks the first element of a two-element array, then calls Fo with an index beyond Fo's own
 * array, inside a try whose catch is empty.
 */
using PredictTestResource.Shared;
using System;
using System.Linq;

namespace PredictTestResource
{
    public class IfWithExcIntoMethodAndWithAccessToArraySize2WithElementAtTest:IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var arr = new[] { 3, 4 };
            int i=0;

            if (arr.ElementAt(i)== 3)
            {
                i++;

                try
                {
                    // Fo's array has five elements, so index 6 throws IndexOutOfRangeException and
                    // ssr is never assigned.
                    var ssr = Fo(6);

                }catch(Exception e) { }
            }
        }

        static int Fo(int at)
        {
            var arr = new[] { 3, 4, 5, 7, 8 };

            return arr[at];
        }

    }
}
