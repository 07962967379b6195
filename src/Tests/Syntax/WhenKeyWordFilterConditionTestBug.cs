/*
 * Throws an ArgumentException and catches it with two same-type clauses that when filters on the
 * message tell apart.
 */
using System;
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    public class WhenKeyWordFilterConditionTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();

            var x = 0;

            try
            {
                throw new ArgumentException("Invalid x argument");
            }
            catch (ArgumentException e) when (e.Message == "Invalid x argument")
            {
                // The message is "Invalid x argument", so this first filter passes, x becomes 1
                // and the second clause is skipped.
                x++;
            }
            catch (ArgumentException e) when (e.Message == "Invalid y argument")
            {
                x++;
            }
        }
    }
}
