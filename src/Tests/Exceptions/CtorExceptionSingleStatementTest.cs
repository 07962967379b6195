/*
 * After the debugger break, building the nested CtorException throws InvalidOperationException
 * from its constructor, so temp is never assigned.
 */
using System;
using System.Diagnostics;

namespace PredictTestResource.Tests.Exceptions
{
    class CtorExceptionSingleStatementTest : IRun
    {
        public void Run()
        {
            Debugger.Break();

            var temp = new CtorException();
        }

        class CtorException
        {
            public CtorException()
            {
                throw new InvalidOperationException();
            }
        }
    }
}
