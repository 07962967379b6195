/*
 * Passes a four-item Tuple to TestTupleMethod, which reads Item3, 2000, into a string and an int.
 */
using System;
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    public class TupleTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();
            TestTupleMethod(new Tuple<string, string, int, int>("Test1", "Test2", 2000, 10));
        }

        public static void TestTupleMethod(Tuple<string, string, int, int> tupleAuthor)
        {
            string str = null;
            // int plus string concatenates, so str is "2000robin".
            str = tupleAuthor.Item3 + "robin";
            int i = tupleAuthor.Item3;
        }
    }
}
