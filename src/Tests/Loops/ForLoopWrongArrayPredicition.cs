/*
 * Pauses at a breakpoint, then fills a 1000-element array with random numbers from 1 to 99999,
 * adding the array to a list on each pass.
 */
using System;
using System.Collections.Generic;

namespace PredictTestResource.Tests.Loops
{
    class ForLoopWrongArrayPredicition : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int[] myArray = new int[1000];
            List<int[]> myList = new List<int[]>();
            Random r = new Random();
            for (int i = 0; i < myArray.Length; i++)
            {
                myArray[i] = r.Next(1, 100000);
                // The same array reference is added every time, so the list holds 1000 references
                // to one array.
                myList.Add(myArray);
            }
        }
    }

}
