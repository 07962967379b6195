/*
 * Pauses at a breakpoint, then records each index of a two-element array.
 */
namespace PredictTestResource.Tests.Loops
{
    class LoopTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int[] numbers = { 800, 11 };
            var p = 0;
            // p takes each index in turn, 0 then 1, and ends at 1.
            for (int i = 0; i < numbers.Length; i++)
            {
                p = i;
            }
        }
    }

}
