/*
 * Run calls Break, an expression-bodied method whose only action is Debugger.Break.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    class ExpressionBodyMethodTest : IRun
    {
        public void Run()
        {
            Break();
        }

        public void Break() => Debugger.Break();
    }
}
