using System.Diagnostics;
namespace PredictTestResource.Tests.Arrays
{
    internal class IncrementArrayValueInsideForEachTest : IRun
    {
        public void Run()
        {
            // foreach reads the array's values, not its indexes.
            Debugger.Break();
            int[] a = { 1, 2, 3, 4, 5 };
            foreach (int i in a)
            {
                a[i]++;
                int num = a[i];
            }
        }
    }
}
