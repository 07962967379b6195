/*
 * Holds the static testObject lock while calling the empty TestMethod and incrementing z, then
 * increments again outside it, so z ends at 2.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.General
{
    public class ThreadLockingTest : IRun
    {
        static object testObject = new object();

        public void Run()
        {
            Debugger.Break();

            int z = 0;

            lock (testObject)
            {
                TestMethod();
                z = z + 1;
            }

            z = z + 1;
        }

        public static void TestMethod() { }
    }
}
