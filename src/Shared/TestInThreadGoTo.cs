/*
 * Do loops i from 0 to 4 and sleeps 100 ms only when i is 4, the sole value above 3.
 */
using System.Threading;

namespace PredictTestResource.Shared
{
    public class TestInThreadGoTo
    {
        public static void Do()
        {
            for (int i = 0; i < 5; i++)
            {
                if (i > 3)
                {
                    Thread.Sleep(100);
                }
            }
        }
    }
}
