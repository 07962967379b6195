/*
 * Pauses at a breakpoint, then parses invalid text with no handler.
 */
namespace PredictTestResource.Tests.PurpleLine
{
    class UserExceptionWithoutCatch : IRun
    {

        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var text = "f";
            // FormatException leaves Run here, so b is never assigned.
            var a = int.Parse(text);
            var b = a > 0;
        }
    }

}
