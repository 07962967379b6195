/*
 * Starts a thread on the empty MyThreadMethod, then reads its ThreadState as a string right away
 * and tests the string's length.
 */
using System.Diagnostics;
using System.Threading;

namespace PredictTestResource.Tests.General
{
    public class ThreadStateTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();

            var threadStart = new ThreadStart(MyThreadMethod);
            var thread = new Thread(threadStart);
            thread.Start();

            // The value depends on timing against the new thread, for example Running or Stopped,
            // so the string is not fixed.
            var threadState = thread.ThreadState.ToString();

            if (threadState.Length > 2)
            {

            }
        }

        private static void MyThreadMethod()
        {

        }
    }
}
