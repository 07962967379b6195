/*
 * Starts a thread that sleeps 100 ms, waits on Join until it ends, and only then increments i to
 * 1.
 */
using System.Diagnostics;
using System.Threading;

namespace PredictTestResource.Tests.General
{
    public class ThreadStartAndJoinTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();

            int i = 0;
            var t2 = new Thread(A);
            t2.Start();
            t2.Join();

            i++;
        }

        static void A()
        {
            Thread.Sleep(100);
        }
    }
}
