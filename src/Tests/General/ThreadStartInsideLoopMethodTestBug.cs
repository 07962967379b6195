/*
 * Creates and starts ten worker threads, each running TestThreadMethod, which only sleeps 100 ms.
 */
using System.Diagnostics;
using System.Threading;

namespace PredictTestResource.Tests.General
{
    public class ThreadStartInsideLoopMethodTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();

            for (int i = 0; i < 10; i++)
            {
                var workerThread = new Thread(new ThreadStart(TestThreadMethod));
                // Start returns without waiting, so the loop continues while earlier workers may
                // still be asleep.
                workerThread.Start();
            }
        }

        public static void TestThreadMethod()
        {
            Thread.Sleep(100);
        }
    }
}
