/*
 * After a debugger break, calls the UppercaseFirstLetter extension method on a string and stores
 * the result.
 */
using PredictTestResource.Shared;

namespace PredictTestResource
{
    public class NoPredictInExtentionMethodTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var ss = "test";
            ss = ss.UppercaseFirstLetter();
        }
    }


  
}
