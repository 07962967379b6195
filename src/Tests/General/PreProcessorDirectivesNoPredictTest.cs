using System.Diagnostics;

namespace PredictTestResource.Tests.General
{
    class PreProcessorDirectivesNoPredictTest : IRun
    {
        public void Run()
        {
            var preProcessorDirectivesNoPredictTest = Foo();
        }

        public static int Foo()
        {
            Debugger.Break();
#if BLAH
            int x = 3;
#else
            int x = 25;
#endif
            return x;
        }
    }
}
