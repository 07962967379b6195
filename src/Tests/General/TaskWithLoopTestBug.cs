/*
 * Starts a Task.Run task writing each j into the captured i, then waits for it to finish.
 */
using System.Diagnostics;
using System.Threading.Tasks;

namespace PredictTestResource.Tests.General
{
    public class TaskWithLoopTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();

            int i = 0;

            var t1 = Task.Run(() =>
            {
                for (int j = 0; j <= 1000000; ++j)
                {
                    i = j;
                };
            });

            // After Wait, i is 1000000, since the loop bound is inclusive.
            t1.Wait();
        }
    }
}
