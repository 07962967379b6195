/*
 * Passes the literal -1 to a guard method that throws ArgumentOutOfRangeException for zero or
 * below.
 */
using System;
using System.Diagnostics;

namespace PredictTestResource.Tests.Exceptions
{
    public class ExceptionOnVoidMethodWithLiteralParameterTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            TestIntegerValueInException(-1);
        }

        public static void TestIntegerValueInException(int value)
        {
            // -1 <= 0 takes this branch, and nameof(value) gives the exception the parameter name
            // "value".
            if (value <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(value));
            }
        }
    }
}
