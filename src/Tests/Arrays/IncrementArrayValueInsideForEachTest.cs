using System.Diagnostics;
namespace PredictTestResource.Tests.Arrays
{
    internal class IncrementArrayValueInsideForEachTest : IRun
    {
        public void Run()
        {
            // foreach reads the array's values, 1 to 5, so each stands one above its index.
            Debugger.Break();
            int[] a = { 1, 2, 3, 4, 5 };
            foreach (int i in a)
            {
                a[i - 1]++;
                int num = a[i - 1];
            }
        }
    }
}
