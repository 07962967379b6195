/*
 * Breaks into the debugger, then indexes a short string in a try with a message-filtered catch and
 * an InvalidCastException catch.
 */
using System;
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    class ExceptionWhenClauseTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();
            try
            {
                int a = 0;
                object o = a;
                // a.ToString() is "0", one char, so index 2 throws IndexOutOfRangeException,
                // handled only if the first filter finds "out".
                char c2 = a.ToString()[2];
            }
            catch (Exception e) when
          (e.Message.Contains("out"))
            {
                int v = 11;
                var m = v % 2;
            }
            catch (InvalidCastException)
            {
                int v2 = 11;
                var m2 = v2 % 2;
            }
        }
    }
}
