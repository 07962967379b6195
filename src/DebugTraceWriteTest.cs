/*
 * After a debugger break, writes one integer through each Write variant of Debug and Trace, then
 * increments it.
 */
using System.Diagnostics;

namespace PredictTestResource
{
    class DebugTraceWriteTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();

            var a = 5;

          

            // Debug calls are kept only in builds that define DEBUG, and Trace calls only in
            // builds that define TRACE.
            Debug.Write(a);
            Debug.WriteLine(a);
            Debug.WriteIf(true, a);
            // The If variants write only when the condition is true, so each call with false
            // produces no output.
            Debug.WriteIf(false, a);
            Debug.WriteLineIf(true, a);
            Debug.WriteLineIf(false, a);

            Trace.Write(a);
            Trace.WriteLine(a);
            Trace.WriteIf(true, a);
            Trace.WriteIf(false, a);
            Trace.WriteLineIf(true, a);
            Trace.WriteLineIf(false, a);

            a++;
        }
    }
}
