/*
 * Reads a property whose getter always throws NullReferenceException, so the exception leaves Run
 * even though no null value is dereferenced.
 */
using System;

namespace PredictTestResource
{
    public class NullReferenceExceptionInPropertyTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            NullReferenceExceptionCode();
     
        }

        void NullReferenceExceptionCode()
        {
            var A = new NullTest();

            var NullException = A.Property;
        }

        class NullTest
        {
            public bool Property { get { throw new NullReferenceException(); } }
        }
    }
}
