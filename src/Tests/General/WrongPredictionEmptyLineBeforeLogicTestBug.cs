/*
 * Run calls TryGetKeyContainer, which breaks into the debugger, sets exist to true after a blank
 * line and returns it.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.General
{
    class WrongPredictionEmptyLineBeforeLogicTestBug : IRun
    {
        public void Run()
        {
            var temp = TryGetKeyContainer();
        }

        private static bool TryGetKeyContainer()
        {
            Debugger.Break();
            var exist = true;

            return exist;
        }
    }
}
