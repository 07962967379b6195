/*
 * Run pauses at a debugger break, then builds a one-element array of an anonymous type.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Arrays
{
    internal class AnonymousTypeInArrayTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            var res = new[] { new { Text = "" } };
            var hhhh = 63;
        }
    }
}
