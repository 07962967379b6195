/*
 * Pauses in the debugger, then fetches a list of dictionaries through an object-typed return and
 * casts it back with as.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace PredictTestResource.Tests.GoToExecution
{
    public class GetDataOfListOfDictionaryGoToExTestBug : IRun
    {
        #region IRun Members

        public void Run()
        {
            Debugger.Break();// Debug from here

            object l1 = GetData();

            // as yields null rather than throwing on another type; GetData returns exactly this
            // type, so l is non-null.
            List<Dictionary<string, object>> l = l1 as List<Dictionary<string, object>>;
            if (l != null)
            {
            }
        }

        static object GetData()
        {
            List<Dictionary<string, object>> dict = new List<Dictionary<string, object>>();
            // The single dictionary holds one entry, "Test 1" mapped to a boxed 20.
            dict.Add(new Dictionary<string, object>());
            dict[0].Add("Test 1", 20);
            return dict;

        }

        #endregion
    }
}
