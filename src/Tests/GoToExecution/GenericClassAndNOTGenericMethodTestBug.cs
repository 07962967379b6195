/*
 * Pauses in the debugger, then creates a Student from 100 and a name and builds an int
 * GenericListNOTGenericMethod whose non-generic Add receives 10.
 */
using PredictTestResource.Shared;
using System.Diagnostics;
using System.Linq;

namespace PredictTestResource.Tests.GoToExecution
{
    public class GenericClassAndNOTGenericMethodTestBug : IRun
    {
        #region IRun Members

        public void Run()
        {
            Debugger.Break();// Debug from here
            Student s1 = new Student(100, "Test Name");
            GenericListNOTGenericMethod<int> l = new GenericListNOTGenericMethod<int>();
            l.Add(10);
           
        }

        #endregion
    }
}
