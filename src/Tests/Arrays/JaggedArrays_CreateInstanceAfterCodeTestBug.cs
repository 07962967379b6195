/*
 * Run breaks into the debugger, computes rt as 2, then allocates a zeroed 4-by-4 rectangular
 * array.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Arrays
{
    public class JaggedArrays_CreateInstanceAfterCodeTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();
            int kl = 1;
            int rt = kl + 1;

            int[,] myArray = new int[4, 4];
        }
    }
}
