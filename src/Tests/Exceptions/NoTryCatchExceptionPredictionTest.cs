/*
 * Run calls ListTest.myList, which passes null to ArrayList.AddRange inside a try whose catch only
 * rethrows.
 */
using System;
using System.Diagnostics;
using System.Collections;

namespace PredictTestResource.Tests.Exceptions
{
    class NoTryCatchExceptionPredictionTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            var sss = new ListTest();
            sss.myList();
        }
    }

    public class ListTest
    { 
        ArrayList list = new ArrayList();
        public void myList()
        {
            try
            {
                // AddRange with a null collection throws ArgumentNullException.
                list.AddRange(null);
            }
            catch (Exception)
            {
                // throw; keeps the original stack trace, and the exception still propagates to
                // Run.
                throw;
            }
        }
    }
}
