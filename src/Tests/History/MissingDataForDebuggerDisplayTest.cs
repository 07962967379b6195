/*
 * Builds a chain of nested objects after a debugger break. The type's DebuggerDisplay attribute
 * makes the debugger show each node through a method that walks the whole chain below it.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.History
{
    public class MissingDataForDebuggerDisplayTest : IRun
    {
        #region IRun Members

        public void Run()
        {
            Debugger.Break();// Debug from here

            RecursiveWithDebuggerDisplay item = new RecursiveWithDebuggerDisplay(10);
            RecursiveWithDebuggerDisplay copy = item;
        }

        #endregion

        [DebuggerDisplay("{DebuggerDislayImpl()}")]
        private class RecursiveWithDebuggerDisplay
        {
            public int _count;
            public RecursiveWithDebuggerDisplay _child;

            /// <summary>
            /// Each node with a positive count creates a child one lower, so 10 builds eleven nodes
            /// ending at 0; zero or a negative count makes a single node with no child.
            /// </summary>
            public RecursiveWithDebuggerDisplay(int count)
            {
                _count = count;
                if (count > 0)
                {
                    _child = new RecursiveWithDebuggerDisplay(count - 1);
                }
            }

            /// <summary>
            /// Joins this count and every descendant's count with dashes, giving
            /// "10-9-8-7-6-5-4-3-2-1-0" for the root built by Run.
            /// </summary>
            public string DebuggerDislayImpl()
            {
                string result = _count.ToString();
                for (RecursiveWithDebuggerDisplay child = _child; child != null; child = child._child)
                {
                    result = result + "-" + child._count;
                }
                return result;
            }
        }
    }
}
