/*
 * Pauses at a breakpoint, then steps a counter through a while loop that can return early.
 */
namespace PredictTestResource.Tests.Loops
{
    public class WhenLastIterationDoesntWorkTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int ra = 0;
            int counter = 0;
            while (counter < 20)
            {
                // Counters divisible by both 2 and 3 (0 and 6) take the empty branch. At 10 the
                // method returns, so the increment only runs for 0 to 9.
                if (counter % 2 == 0 && counter % 3 == 0)
                {

                }
                else if (counter == 10)
                {
                    return;
                }

                counter = counter + 1;
            }
        }
    }

}
