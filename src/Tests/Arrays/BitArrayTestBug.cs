/*
 * Run breaks into the debugger, creates a four-bit BitArray with every bit false, and reads its
 * Count, which is 4.
 */
using System.Collections;
using System.Diagnostics;

namespace PredictTestResource.Tests.Arrays
{
    public class BitArrayTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();
            
            BitArray bits = new BitArray(4);
            
            var y=bits.Count;
            int t = 14;
        }
    }
}
