/*
 * Pauses at a breakpoint, then appends the numbers 1 to 3 to a string in a do-while loop.
 */
namespace PredictTestResource.Tests.Loops
{
    public class DoWhile_WrongPredictionTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var i = 1;
            var str = "";
            // Integer-to-string concatenation makes str go "1", "12", "123", and i ends at 4.
            do
            {
                str = str + i;
                i = i + 1;
            } while (i < 4);
        }

    }
}
