/*
 * Run groups three score records by their distinct keys, 30, 20 and 10, with ToLookup, casts the
 * result to Lookup<int, string> and reads Count, which is 3.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace PredictTestResource.Tests.Collections
{
    public class LookupWithItemsCastingTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();
            int a = 0;            
            var scoreRecords = new List<KeyValuePair<int, string>> {
                new KeyValuePair<int, string> (30, "Momo"),
                new KeyValuePair<int, string> (20, "Koko"),
                new KeyValuePair<int, string> (10, "Fofo")
            };
            // ToLookup is declared to return ILookup; the cast depends on the concrete Lookup
            // instance it creates at run time.
            var scoreRecordsLookup = (Lookup<int, string>)scoreRecords.ToLookup (item => item.Key, item=> item.Value);
            a = scoreRecordsLookup.Count;

        }
    }
}
