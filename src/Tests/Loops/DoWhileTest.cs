/*
 * Pauses at a breakpoint, then sums a four-element array with a do-while loop.
 */
namespace PredictTestResource.Tests.Loops
{
    public class DoWhileTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int[] nums = { 6, 7, 8, 10 };
            int sum = 0;
            int i = 0;
            // The body runs before the test, so running sums are 6, 13, 21 and 31. The loop stops
            // when i reaches 4.
            do
            {
                sum += nums[i];
                i++;
            }
            while (i < 4);
        }
    }
}
