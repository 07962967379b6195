/*
 * Run stores a SomeVar struct at [2,1] of a 4-by-4 array; after a debugger break it reads the
 * struct back through Array.GetValue and unboxes it before taking str.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Arrays
{
    public class Array_GetValueTest : IRun
    {
        public void Run()
        {
            var myArr = new SomeVar[4, 4];
            myArr[2, 1] = new SomeVar("a string");
            Debugger.Break();
            var s = ((SomeVar)(myArr).GetValue(2, 1)).str;
        }

        struct SomeVar
        {
            public string str;

            public SomeVar(string s)
            {
                this.str = s;
            }
        }
    }
}
