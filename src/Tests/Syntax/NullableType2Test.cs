/*
 * .Value throws InvalidOperationException while null; after nullable = 1 it gives 1, so num ends
 * at 2.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    public class NullableType2Test : IRun
    {
        public void Run()
        {
            Debugger.Break();

            var num = 0;
            int? nullable = null;
            nullable = 1;
            num = nullable.Value;
            num++;
        }
    }
}
