/*
 * Run passes false to ConditionTestMethod, which ignores it and returns default(bool), false.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    class PrimitiveTypesComparisonAsMethodParamTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            ConditionTestMethod(false);
        }

        public bool ConditionTestMethod(bool comparison)
        {
            return default(bool);
        }
    }
}
