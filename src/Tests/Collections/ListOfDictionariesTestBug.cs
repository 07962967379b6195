/*
 * Run builds a list holding one dictionary with a single TestKey entry, then walks every pair of
 * every dictionary and matches the key by string equality; the body for a match is empty.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace PredictTestResource.Tests.Collections
{
    public class ListOfDictionariesTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();
            var list = new List<Dictionary<string, string>>();
            list.Add(new Dictionary<string, string>());
            list[0].Add("TestKey", "TestValue");

            foreach (Dictionary<string, string> leg in list)
            {
                foreach (KeyValuePair<string, string> step in leg)
                {
                    if(step.Key.Equals("TestKey"))
                    {

                    }
                }
            }
        }
    }
}
