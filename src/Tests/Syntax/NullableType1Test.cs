/*
 * num goes to 1, while nullable stays null because adding 1 to a null int? yields null.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    class NullableType1Test : IRun
    {
        public void Run()
        {
            Debugger.Break();

            int? nullable = null;

            var num = 0;
            ++num;

            nullable = nullable + 1;
        }
    }
}
