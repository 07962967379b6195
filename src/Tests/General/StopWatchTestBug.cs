/*
 * Times creating a MemoryStream with a Stopwatch, reads elapsed milliseconds as a double, and adds
 * 1.
 */
using System.Diagnostics;
using System.IO;

namespace PredictTestResource.Tests.General
{
    public class StopWatchTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();
            var stopWatch = Stopwatch.StartNew();
            var ms = new MemoryStream();
            stopWatch.Stop();
            var elipsed = stopWatch.Elapsed.TotalMilliseconds;
            elipsed++;
        }
    }
}
