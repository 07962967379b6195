/*
 * Pauses at a breakpoint, then counts x down in a do-while that breaks early.
 */
namespace PredictTestResource.Tests.Loops
{
    public class DoWhileLoopWrongColorResultTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int x = 10;
            do
            {
                x--;
                // x goes 9, 8, 7, 6. The break at 6 exits before the while test, so x ends at 6.
                if (x == 6)
                    break;
            }
            while (x > 0);
        }
    }
}
