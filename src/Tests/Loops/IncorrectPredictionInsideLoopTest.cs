/*
 * Pauses at a breakpoint, then increments a counter in a five-pass for loop.
 */
namespace PredictTestResource.Tests.Loops
{
    public class IncorrectPredictionInsideLoopTest : IRun
    {

        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int z = 0;
            // Five passes, so z ends at 5.
            for(int i = 0; i < 5; i++)
            {
                z = z + 1;
            }
        }


    }
}
