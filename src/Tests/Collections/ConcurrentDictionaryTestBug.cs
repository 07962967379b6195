/*
 * Run flattens the values of an empty concurrent dictionary into a char array; each string value
 * would add its characters, so the array is empty here.
 */
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;

namespace PredictTestResource.Tests.Collections
{
    public class ConcurrentDictionaryTestBug:IRun
    {
        public void Run()
        {
            Debugger.Break();
            var cd = new ConcurrentDictionary<string, string>();
            var vals=cd.Values.SelectMany(x => x).ToArray();
            int finish=45;
        }
    }
}
