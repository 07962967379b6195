/*
 * Starts a task with Task.Factory.StartNew that writes j into the captured local i, then blocks on
 * Wait.
 */
using System.Diagnostics;
using System.Threading.Tasks;

namespace PredictTestResource.Tests.General
{
    public class TaskFactoryWithLoopTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();

            int i = 0;

            var t1 = Task.Factory.StartNew(() =>
            {
                for (int j = 0; j <= 1000000; ++j)
                {
                    i = j;
                };
            });

            // Once Wait returns, i holds 1000000, the last j allowed by <=.
            t1.Wait();
        }
    }
}
