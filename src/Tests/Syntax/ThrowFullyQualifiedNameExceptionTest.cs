/*
 * Run calls SafeDivision with 98 and 0, so it throws the fully qualified
 * System.DivideByZeroException instead of dividing.
 */
using System;
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    public class ThrowFullyQualifiedNameExceptionTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            var x = 98d;
            var y = 0d;
            var z = 0d;
            SafeDivision(x, y);
        }

        public static double SafeDivision(double x, double y)
        {
            // Double division by zero gives infinity and does not throw, so this explicit check is
            // what raises the exception.
            if (y == 0)
            {
                throw new System.DivideByZeroException();
            }
            return x / y;
        }
    }
}
