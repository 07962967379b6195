/*
 * Run pauses at a debugger break, then calls Array.Copy to copy five elements from a null source
 * into a five-element destination.
 */
using System;
using System.Diagnostics;

namespace PredictTestResource.Tests.Arrays
{
    internal class ArrayCopyTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();

            int[] srcArray = null;
            int[] destArray = new int[] { 1, 2, 3, 4, 5 };

            Array.Copy(srcArray, 0, destArray, 0, 5);
            var i = 25;
        }
    }
}
