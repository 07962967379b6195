/*
 * Pauses at a breakpoint, then walks a four-item list with goto labels instead of a loop
 * statement.
 */
using System.Collections.Generic;
namespace PredictTestResource.Tests.Loops
{
    public class GoTo_DoesNotPredictTestBug : IRun
    {

        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int i = 0;
            var items = new List<int> { 1, 2, 3, 4 };
            string s = "";
            // Jumping to the test first means an empty list runs no body. Here s becomes "1234"
            // and i ends at 4.
            goto check;
        loop:
            s += items[i++];
        check:
            if (i < items.Count)
                goto loop;

        }

    }
}
