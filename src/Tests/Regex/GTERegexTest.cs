/*
 * Two IRun scenarios test the same pattern against two inputs with the static Regex.IsMatch. One
 * passes RegexOptions.Compiled; the other uses the default options.
 */
using System.Text.RegularExpressions;

namespace PredictTestResource.Tests.Regex
{
    // after this - no predict
    class RegexIsMathStaticWithCompiledOptionTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            // The pattern needs letters, one space, then digits. "June 24" therefore matches and
            // "June" does not, so the second result is false.
            string pattern = @"([a-zA-Z]+) (\d+)";
            string input = "June 24";
            string input2 = "June";
            bool validDate = System.Text.RegularExpressions.Regex.IsMatch(input, pattern, System.Text.RegularExpressions.RegexOptions.Compiled);
            bool validDate2 = System.Text.RegularExpressions.Regex.IsMatch(input2, pattern, System.Text.RegularExpressions.RegexOptions.Compiled);
        }
    }


    class RegexIsMathStaticWithDefaultOptionsTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            string pattern = @"([a-zA-Z]+) (\d+)";
            string input = "June 24";
            string input2 = "June";
            bool validDate = System.Text.RegularExpressions.Regex.IsMatch(input, pattern);
            bool validDate2 = System.Text.RegularExpressions.Regex.IsMatch(input2, pattern);
        }
    }
}
