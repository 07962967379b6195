/*
 * Foo breaks into the debugger, then assigns "fa" to its by-value parameter and returns it; Run
 * discards the result.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.General
{
    public class Return_WithVariableTestBug : IRun
    {
        public void Run()
        {
            Foo("hi");
        }

        public static string Foo(string obj)
        {
            Debugger.Break();
            return obj = "fa";
        }
    }
}
