/*
 * Names the current thread "MainThreadTest", then tests that name's length, 14, against 3 in an if
 * whose body is empty.
 */
using System.Diagnostics;
using System.Threading;

namespace PredictTestResource.Tests.General
{
    public class ThreadNamePropertyTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();

            var currentThread = Thread.CurrentThread;
            currentThread.Name = "MainThreadTest";

            if (currentThread.Name.Length > 3)
            {

            }
        }
    }
}
