/*
 * Run breaks into the debugger, then indexes element 0 of a string array variable set to null.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Arrays
{
    internal class NoPredictionWhenAnArrayIndexerShouldThrowTestBug: IRun
    {
        public void Run()
        {
            Debugger.Break();
            string[] array=null;
            var zzz=array[0];
        }
    }
}
