/*
 * Pauses at a breakpoint, builds a list of anonymous Number/Name pairs and formats them in a loop,
 * then appends "Momo" to the last result.
 */
using System.Linq;
namespace PredictTestResource.Tests.Loops
{
    public class NoPredictInsideLoopForAndNoBananNearForWithAnonymousTypeTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();

            // An array of anonymous objects with Number and Name is copied into a List.
            var strList = new[] {
            new { Number = 10, Name = "Smith" },
            new { Number = 10, Name = "John" }
            }.ToList();
            string str = null;

            for (int i = 0; i < strList.Capacity; i++)
            {
                // Each pass overwrites str, for example with "Smith 10". Only the last pass's
                // value reaches the "Momo" append.
                str = strList[i].Name + " " + strList[i].Number;
            }
            str = str + "Momo";
        }
    }
}
