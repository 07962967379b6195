/*
 * Calls Foo, which always throws ApplicationException, and the two catch clauses decide which one
 * handles it.
 */
using System;


namespace PredictTestResource
{
    public class CatchExceptionWithWhenTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int a = 9;
            try
            {
                Foo("Momo");
            }
            catch (Exception e) when (e.Message.StartsWith("tttt"))
            {
                // This clause is skipped because the message "test exception" does not start with
                // "tttt", so the exception passes to the ApplicationException clause.
                int b = 7 * a;

            }
            catch (ApplicationException e)
            {
                // This clause handles Foo's exception, and with a = 9, d becomes 27.
                int d = 3 * a;
            }
        }

        public static void Foo(string text)
        {
            throw new ApplicationException("test exception");
        }
    }
}
