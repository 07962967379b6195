/*
 * Starts ten threads in a loop, each through a ThreadStart delegate running TestThreadMethod,
 * which sleeps 100 ms.
 */
using System.Diagnostics;
using System.Threading;

namespace PredictTestResource.Tests.General
{
    public class ThreadStartInsideLoopDelegateTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();

            for (int i = 0; i < 10; i++)
            {
                ThreadStart threadStart = new ThreadStart(TestThreadMethod);
                // Run never joins these threads, so its loop can finish while all ten are still
                // sleeping.
                new Thread(threadStart).Start();
            }
        }

        public static void TestThreadMethod()
        {
            Thread.Sleep(100);
        }
    }
}
