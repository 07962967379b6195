/*
 * Reading Property calls a static method on another class that throws NullReferenceException, so
 * the getter's return true is never reached and the exception leaves Run.
 */
using System;
using System.Diagnostics;

namespace SolvaVex.IntegrationTests.Resources.Tests.Exceptions
{
    public class NullReferenceExceptionInPropertyWithDelegatedCallTest : PredictTestResource.IRun
    {
        public void Run()
        {
            Debugger.Break();
            NullReferenceExceptionCode();
        }

        void NullReferenceExceptionCode()
        {
            var A = new NullTestCaller();
            var NullException = A.Property;
        }

        class NullTestCallee
        {
            /// <summary>
            /// This method never returns normally, because its expression body is a throw.
            /// </summary>
            public static void Throw() => throw new NullReferenceException();
        }

        class NullTestCaller
        {
            public bool Property { get { NullTestCallee.Throw(); return true; } }
        }
    }
}
