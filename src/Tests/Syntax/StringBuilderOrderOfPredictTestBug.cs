/*
 * Builds "Hello World!!", then inserts "TEST" at index 5, before the space, giving "HelloTEST
 * World!!".
 */
using System.Diagnostics;
using System.Text;

namespace PredictTestResource.Tests.Syntax
{
    public class StringBuilderOrderOfPredictTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();

            var i = 5;
            var builder = new StringBuilder("Hello ");
            builder.Append("World!!");
            builder.Insert(i, "TEST");
        }
    }
}
