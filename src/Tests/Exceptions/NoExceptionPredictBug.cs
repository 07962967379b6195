/*
 * Run creates Test and calls ArgNullException, which stores a value in a Dictionary under a null
 * key.
 */
using System.Collections.Generic;
using System.Diagnostics;
namespace PredictTestResource.Tests.Exceptions
{
    class NoExceptionPredictBug : IRun
    {
        public void Run()
        {
            Debugger.Break();

            var temp = new Test();
            temp.ArgNullException();
        }  
    }

    class Test
    {
        public void ArgNullException()
        {
            var myDic = new Dictionary<string, string>();
            // Dictionary does not accept null keys, so this indexer set throws
            // ArgumentNullException.
            myDic[null] = "a";
        }
    }
}
