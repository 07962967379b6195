/*
 * Run evaluates two constructor calls as params arguments to Do, left to right, so the first
 * object exists before the second constructor throws.
 */
using System;
using System.Diagnostics;

namespace PredictTestResource.Tests.Exceptions
{
    class NewPassedByParamsAndThrowExceptionTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();

            // The second constructor throws Exception, so Do is never called and its 5 is never
            // returned.
            Do(new ObjectThatDoesNotThrowExceptionInConstructor(), new ObjectThatThrowExceptionInConstructor());
        }

        private class ObjectThatThrowExceptionInConstructor
        {
            public ObjectThatThrowExceptionInConstructor()
            {
                throw new Exception();
            }
        }

        private class ObjectThatDoesNotThrowExceptionInConstructor
        {
        }

        int Do(params object[] p)
        {

            return 5;

        }
    }
}
