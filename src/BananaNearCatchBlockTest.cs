/*
 * After a debugger break, a foreach throws inside a try on its first element, and the catch ends
 * the loop.
 */
using System;

namespace PredictTestResource
{
    public class BananaNearCatchBlockTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int[] arr = new int[] {3,4,5,7,8};
            int i = 0, sum = 0;
            foreach (int a in arr)
            {
                try
                {
                    throw new Exception("e");
                }
                catch
                {
                    // The break leaves the foreach on the element 3, so 4, 5, 7 and 8 are never
                    // visited and sum stays 0.
                    break;
                }

            }
        }
    }
}
