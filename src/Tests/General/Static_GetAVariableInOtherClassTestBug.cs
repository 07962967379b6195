/*
 * Reads the static get-only auto-property log of nested class Foo, initialized to "show", into
 * temp.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.General
{
    public class Static_GetAVariableInOtherClassTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();
            var temp = Foo.log;
        }

        public class Foo
        {
            public static string log { get; } = "show";
        }
    }
}
