using System.Diagnostics;
using System.Threading;

namespace PredictTestResource.Tests.General
{
    public class ThreadStartBeforeLoopTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();

            int i = 0;
            var backgroundThreadStart = new ThreadStart(TestMethodForAnotherThread);
            // The thread is constructed but never started, so TestMethodForAnotherThread does not
            // run here and Run's i ends at 9.
            var backgroundThread = new Thread(backgroundThreadStart);
            for (int j = 0; j < 10; ++j)
            {
                i = j;
            }
        }

        public static void TestMethodForAnotherThread()
        {
            int i = 0;
            // This i is local to this method, separate from Run's, and would end at 4.
            for (int j = 0; j < 5; ++j)
            {
                i = j;
            }

        }
    }
}
