/*
 * Pauses at a breakpoint, then passes a local by ref to an instance method that increments it.
 */
namespace PredictTestResource.Tests.MethodsCalls
{
    public class RefPaarameterInInstanceMethodTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int num = 0;
            ByRefTypeCheckingMethod(ref num);
        }

        /// <summary>
        /// x aliases num, so num becomes 1 and z is 1.
        /// </summary>
        private void ByRefTypeCheckingMethod(ref int x)
        {
            x = x + 1;
            int z = x * x;
        }
    }
}
