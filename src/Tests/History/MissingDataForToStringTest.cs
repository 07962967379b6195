/*
 * Builds a chain of nested objects after a debugger break. The type overrides ToString to recurse
 * down the chain, which a debugger can call to show a node.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.History
{
    public class MissingDataForToStringTest : IRun
    {
        #region IRun Members

        public void Run()
        {
            Debugger.Break();// Debug from here

            RecursiveWithToString item = new RecursiveWithToString(10);
            RecursiveWithToString copy = item;
        }

        #endregion

        private class RecursiveWithToString
        {
            public int _count;
            public RecursiveWithToString _child;

            public RecursiveWithToString(int count)
            {
                _count = count;
                if (count > 0)
                {
                    _child = new RecursiveWithToString(count - 1);
                }
            }

            public override string ToString()
            {
                // For the leaf, ?. gives null, which concatenates as empty text, so the leaf
                // yields "0-" and the root "10-9-8-7-6-5-4-3-2-1-0-".
                return _count.ToString() + "-" + _child?.ToString();
            }
        }
    }
}
