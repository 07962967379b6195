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
            // The thread is started before the loop, so TestMethodForAnotherThread runs beside it;
            // Run's i ends at 9.
            var backgroundThread = new Thread(backgroundThreadStart);
            backgroundThread.Start();
            for (int j = 0; j < 10; ++j)
            {
                i = j;
            }
        }

        public static void TestMethodForAnotherThread()
        {
            int i = 0;
            // This i is local to this method, separate from Run's, and ends at 4.
            for (int j = 0; j < 5; ++j)
            {
                i = j;
            }

        }
    }
}
