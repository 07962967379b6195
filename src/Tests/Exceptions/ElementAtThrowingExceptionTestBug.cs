/*
 * Asks LINQ ElementAt for index 4 of the three-character "abc", which throws
 * ArgumentOutOfRangeException.
 */
using System.Diagnostics;
using System.Linq;

namespace PredictTestResource.Tests.Exceptions
{
    class ElementAtThrowingExceptionTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();
            string strtest = "abc";
            strtest.ElementAt(4);
        }
    }
}
