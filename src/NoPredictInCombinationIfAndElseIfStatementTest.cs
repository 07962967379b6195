/*
 * Tests a fixed age of 99 against an if and an else-if whose ranges both exclude it, so neither
 * empty body runs.
 */
namespace PredictTestResource
{
    public class NoPredictInCombinationIfAndElseIfStatementTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var age = 99;

            if (age > 150)
            {
            }
            else if (age >= 150  && age <= 165)
            {

            }
        }


    }
    
}
