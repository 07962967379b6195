/*
 * Pauses in the debugger, then creates a nested generic collection of strings and adds one value
 * to it.
 */
using System.Diagnostics;
using System.Linq;

namespace PredictTestResource.Tests.GoToExecution
{
    public class GoToExecutionGenericMethodAndGenericCollectionTestBug : IRun
    {
        #region IRun Members

        public void Run()
        {
            Debugger.Break();// Debug from here

            TestCollection<string> input = new TestCollection<string>();
            input.Add("Lolo, Koko");
        }

        #endregion

        public class TestCollection<T>
        {
            /// <summary>
            /// Capacity is fixed at 100 with index starting at 0, so the 101st Add throws
            /// IndexOutOfRangeException.
            /// </summary>
            private T[] testArray = new T[100];
            int index = 0;

            public void Add(T value)
            {
                testArray[index] = value;
                index++;
            }
        }
    }
}
