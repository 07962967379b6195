/*
 * Breaks into the debugger, then changes type from null to the Type object for int, System.Int32.
 */
using System;
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    public class TypeOfTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            int x = 5;
            System.Type type = null;
            type = typeof(int);
        }
    }
}
