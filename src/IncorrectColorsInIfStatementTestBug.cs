/*
 * Runs two if statements on fixed booleans. The first body runs because a is true, the second is
 * skipped, and c ends at 11.
 */
namespace PredictTestResource
{
    public class IncorrectColorsInIfStatementTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            bool a = true;
            bool b = false;
            int c = 10;

            if (b || a)
            {
                c++;
            }

            if (b)
            {
                c--;
            }
        }
    }
}
