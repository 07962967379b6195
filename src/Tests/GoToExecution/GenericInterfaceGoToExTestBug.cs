/*
 * Pauses in the debugger, then builds a TestClass from a name string and calls its TestMethod with
 * 10.
 */
using System.Diagnostics;
using System.Linq;

namespace PredictTestResource.Tests.GoToExecution
{
    public class GenericInterfaceGoToExTestBug : IRun
    {
        #region IRun Members

        public void Run()
        {
            Debugger.Break();// Debug from here

            TestClass T1 = new TestClass("Test name");
            T1.TestMethod(10);
        }

        #endregion
    }
}
