/*
 * Passes a local as an out argument to a method that must assign it, so i is 10 after the call.
 */
using PredictTestResource.Shared;

namespace PredictTestResource
{
    public class NoPredictWithOutTypeInGoToExecutionTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int i = 0;
            OutTypeCheckingMethod(out i);

        }



        void OutTypeCheckingMethod(out int x)
        {
            int a = 10;
            // The compiler requires x to be assigned before the method returns.
            x = a;
        }
    }

}
