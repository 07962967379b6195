/*
 * Run breaks into the debugger, creates a jagged array of three null rows, then sets d to 10.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Arrays
{
    public class JaggedArrays_CreateInstanceTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();
            int[][] jaggedArray = new int[3][];
            int s = 0;
            int d = s + 10;
        }
    }
}
