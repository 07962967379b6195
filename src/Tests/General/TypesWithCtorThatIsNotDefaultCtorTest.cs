/*
 * Run calls Baz, which returns a StringBuilder made with its string constructor holding "bla",
 * typed as object.
 */
using System.Diagnostics;
using System.Text;

namespace PredictTestResource.Tests.General
{
    class TypesWithCtorThatIsNotDefaultCtorTest : IRun
    {
        public void Run()
        {
            Debugger.Break();

            Baz();
        }

        public static object Baz()
        {
            return new StringBuilder("bla");
        }
    }
}
