/*
 * Builds a chain of nested objects after a debugger break. DebuggerTypeProxy names a nested proxy
 * class, so the debugger shows the proxy's members in place of the object's own fields. The proxy
 * formats the whole chain as one string.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.History
{
    public class MissingDataForDebuggerTypeProxyTest : IRun
    {
        #region IRun Members

        public void Run()
        {
            Debugger.Break();// Debug from here

            RecursiveWithDebuggerDisplay item = new RecursiveWithDebuggerDisplay(10);
            RecursiveWithDebuggerDisplay copy = item;
        }

        #endregion

        [DebuggerTypeProxy(typeof(RecursiveWithDebuggerDisplay.TypeProxy))]
        private class RecursiveWithDebuggerDisplay
        {
            public int _count;
            public RecursiveWithDebuggerDisplay _child;

            /// <summary>
            /// Each node with a positive count creates a child one lower, so 10 builds eleven nodes
            /// ending at 0; zero or a negative count leaves _child null.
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
            /// The debugger constructs this proxy with the inspected instance and displays its
            /// public DebugString member.
            /// </summary>
            private class TypeProxy
            {
                private RecursiveWithDebuggerDisplay obj;

                public TypeProxy(RecursiveWithDebuggerDisplay obj)
                {
                    this.obj = obj;
                }

                public string DebugString
                {
                    get
                    {
                        // Starts from the wrapped node and follows _child links until null,
                        // appending each count after a dash, so the root gives
                        // "10-9-8-7-6-5-4-3-2-1-0" and a leaf just its own count.
                        string result = obj._count.ToString();
                        for (RecursiveWithDebuggerDisplay child = obj._child; child != null; child = child._child)
                        {
                            result = result + "-" + child._count;
                        }
                        return result;
                    }
                }

                /// <summary>
                /// Returns the same chain text, so formatting the proxy as a string matches what
                /// DebugString shows.
                /// </summary>
                public override string ToString()
                {
                    return DebugString;
                }
            }
        }
    }
}
