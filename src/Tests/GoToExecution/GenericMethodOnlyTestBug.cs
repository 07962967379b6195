/*
 * Pauses in the debugger, then steps into a static generic helper that fills a new list.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace PredictTestResource.Tests.GoToExecution
{
    public class GenericMethodOnlyTestBug : IRun
    {
        /// <summary>
        /// Adds value count times, so "Test" and 3 give three entries; a count of zero or less
        /// returns an empty list.
        /// </summary>
        static List<T> GetInitializedList<T>(T value, int count)
        {
            List<T> l= new List<T>();

            for(int i=0; i<count; i++)
                l.Add(value);
            return l;
        }

        #region IRun Members

        public void Run()
        {
            Debugger.Break();// Debug from here

            List<string> s1 = GetInitializedList<string>("Test", 3);
        }

        #endregion
    }
}
