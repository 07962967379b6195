/*
 * Fills a non-generic ArrayList with a string and a boxed int, then iterates it as strings.
 */
using System.Collections;
using System.Diagnostics;

namespace PredictTestResource.Tests.Exceptions
{
    public class InvalidCastException_DoesNotGetExpectedTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();

            ArrayList list = new ArrayList()
            {
                "first",
                4
            };

            // foreach casts each element to string; "first" passes, and the boxed 4 throws
            // InvalidCastException.
            foreach (string item in list)
            {
            }
        }
    }
}
