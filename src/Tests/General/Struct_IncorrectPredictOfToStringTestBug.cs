/*
 * Calls ToString twice on a local Counter struct whose ToString increments its own field before
 * formatting it.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.General
{
    public class Struct_IncorrectPredictOfToStringTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();

            var counter = new Counter();

            var z = counter.ToString();

            z += counter.ToString();
        }

        public struct Counter
        {
            private int counter;

            public override string ToString()
            {
                // The local is mutated in place, so calls return "1" then "2", and z ends as "12".
                return (counter += 1).ToString();
            }
        }
    }
}
