/*
 * TryParse of "1000" succeeds and sets value, so result becomes 1000 then 1001; a failed parse
 * would leave it at 0.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    public class Int32TryParseInIfStatementTest : IRun
    {
        public void Run()
        {
            Debugger.Break();

            var number = "1000";
            int result = 0;

            if (int.TryParse(number, out int value))
            {
                result = value;
                result++;
            }
        }
    }
}
