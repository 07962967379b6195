/*
 * Run locks the static x and, still holding it, calls AnotherMethod, which locks x again; C# locks
 * are reentrant on one thread.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.General
{
    public class ThreadNestedLockingTest : IRun
    {
        // Синхронизирующие объекты
        static private object x = new object();

        public void Run()
        {
            Debugger.Break();

            int z = 0;

            lock (x)
            {
                int y = 0;
                AnotherMethod();
                z = z + 1;
            }

            z = z + 1;
        }

        public static void AnotherMethod()
        {
            // This thread already owns x from Run, so the lock is taken again at once instead of
            // blocking, and z still ends at 2.
            lock (x)
            {
            }
        }
    }
}
