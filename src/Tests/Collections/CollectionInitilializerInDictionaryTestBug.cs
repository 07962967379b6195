/*
 * Run fills a dictionary with three pairs through a collection initializer, then loops over it, so
 * key and value end up holding the last pair the enumeration yields.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace PredictTestResource.Tests.Collections
{
    public class CollectionInitilializerInDictionaryTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();
            string key=null;
            int value=0;
            var dictionary=new Dictionary<string, int>() {
                { "cat", 2 },
                { "dog", 1 },
                { "mouse", 0 }
            };

            foreach (var item in dictionary)
            {
                key=item.Key;
                value=item.Value;
            }            
        }
    }
}
