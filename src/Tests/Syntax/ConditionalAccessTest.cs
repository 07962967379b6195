/*
 * Chains null-conditional calls on Get's "g": ToCharArray gives one char, so Any is true and you
 * is true.
 */
using System.Diagnostics;
using System.Linq;

namespace PredictTestResource.Tests.Syntax
{
    class ConditionalAccessTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            bool? you = Get()?.ToCharArray()?.Any();
        }

        private static string Get()
        {
            return "g";
        }
    }
}
