/*
 * Creates a TestSon and compares it with null through == in an if whose body is empty.
 */
using System.Diagnostics;
using PredictTestResource.Shared;

namespace PredictTestResource.Tests.Syntax
{
    public class IsKeywordInIfStatementTest : IRun
    {
        public void Run()
        {
            Debugger.Break();

            var married = new TestSon();

            if (married == null)
            {
            }
        }
    }
}
