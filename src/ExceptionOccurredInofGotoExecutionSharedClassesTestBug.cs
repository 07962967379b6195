/*
 * After a debugger break, creates a BinaryGate and passes two true inputs to its setInputs method.
 */
using PredictTestResource.Shared;

namespace PredictTestResource
{
    public class ExceptionOccurredInofGotoExecutionSharedClassesTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var f = new BinaryGate();

            f.setInputs(new bool[] { true, true });

           

        }

       
    }

}
