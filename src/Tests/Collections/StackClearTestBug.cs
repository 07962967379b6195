/*
 * Run pushes one value, breaks into the debugger, then clears the stack, so Count reads 0.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace PredictTestResource.Tests.Collections
{
    internal class StackClearTestBug: IRun
    {
        public void Run()
        {
            Stack<int> stack = new Stack<int>();
            stack.Push(666);

            Debugger.Break();

            stack.Clear();

            var val = stack.Count;
        }
    }
}
