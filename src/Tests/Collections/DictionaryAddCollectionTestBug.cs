/*
 * Run maps the name to 77 through a collection initializer and reads it back by key, so res is the
 * name followed by " age is77".
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace PredictTestResource.Tests.Collections
{
    internal class DictionaryAddCollectionTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();
            string name="Robin";
            Dictionary<string, int> dictionary = new Dictionary<string, int>
            {
                { name, 77 }
            };

            var res = name + " age is" + dictionary[name];
        }
    }
}
