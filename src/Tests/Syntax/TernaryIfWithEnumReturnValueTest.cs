/*
 * Breaks into the debugger, then stores StringSplitOptions.RemoveEmptyEntries in a local flag.
 */
using System;
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    class TernaryIfWithEnumReturnValueTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            StringSplitOptions flag = StringSplitOptions.RemoveEmptyEntries;
        }
    }
}
