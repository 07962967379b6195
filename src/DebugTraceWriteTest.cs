using System.Diagnostics;

namespace PredictTestResource
{
    class DebugTraceWriteTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();

            var a = 5;

          

            // Debug calls run only in builds with DEBUG defined and Trace calls only with TRACE
            // defined; the If calls with false never write.
            Debug.Write(a);
            Debug.WriteLine(a);
            Debug.WriteIf(true, (object)a);
            Debug.WriteIf(false, (object)a);
            Debug.WriteLineIf(true, a);
            Debug.WriteLineIf(false, (object)a);

            Trace.Write(a);
            Trace.WriteLine(a);
            Trace.WriteIf(true, (object)a);
            Trace.WriteIf(false, (object)a);
            Trace.WriteLineIf(true, a);
            Trace.WriteLineIf(false, (object)a);

            // a is 6 at the end, whatever the writes did.
            a++;
        }
    }
}
