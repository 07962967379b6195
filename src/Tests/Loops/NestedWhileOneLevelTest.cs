/*
 * Pauses at a breakpoint, then sums an array in an outer while loop that contains an inner while
 * loop on j.
 */
namespace PredictTestResource.Tests.Loops
{
    class NestedWhileOneLevelTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int[] nums = { 6, 7, 8, 10 };
            var sum = 0;
            var i = 0;
            int j = 0;

            while (i < 4)
            {
                sum += nums[i];
                i++;
                // The inner loop runs only on the first outer pass: j goes 0, 6, 12. After that j
                // is at least 10, so the loop is skipped. It terminates only because sum is
                // positive.
                while (j < 10)
                {
                    j = j + sum;
                }

            }

        }
    }

}
