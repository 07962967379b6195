/*
 * Reading Property on NullTestCaller passes the caller to its NullTestCallee, which calls back
 * into the caller's Throw method. Throw raises NullReferenceException, which unwinds through the
 * callee and the getter and out of Run.
 */
using System;
using System.Diagnostics;

namespace SolvaVex.IntegrationTests.Resources.Tests.Exceptions
{
    public class NullReferenceExceptionInPropertyWithComplexCallPathTest : PredictTestResource.IRun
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
            public bool DelegateFurther(NullTestCaller caller) => caller.Throw();
        }

        class NullTestCaller
        {
            /// <summary>
            /// Each caller creates its own callee when it is constructed.
            /// </summary>
            NullTestCallee _calleeInstance = new NullTestCallee();
            public bool Property => _calleeInstance.DelegateFurther(this);
            public bool Throw() => throw new NullReferenceException();
        }
    }
}
