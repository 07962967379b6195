/*
 * Run makes a 3-by-2 int array whose indices start at 3, so the valid indices are 3–5 and 3–4; it
 * reads [3,3], the first element, and then [0,0], which lies below both bounds.
 */
using System;
using System.Diagnostics;

namespace PredictTestResource.Tests.Arrays
{
    public class Array_CreateInstanceTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();
            int[] lengths = new int[] { 3, 2 };
            int[] bounds = new int[] { 3, 3 };
            Array array4 = Array.CreateInstance(typeof(int), lengths, bounds);
            
            int[,] arr=(int[,])array4;
            var atL=arr[3,3];
            var atG=arr[0, 0];
        }
    }
}
