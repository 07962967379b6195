/*
 * Run breaks into the debugger, allocates a zeroed 4-by-4 int array, then computes rt as 2.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Arrays
{
    public class Array_TwoDimensionsTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();

            int[,] Result = new int[4, 4];
            int hj = 1;
            int rt = hj + 1;
        }
    }
}
