/*
 * IRun scenarios call an async method from a synchronous Run without awaiting it. They cover
 * Task<int>, Task and void returns, with and without an await inside, and one scenario blocks on a
 * started Task<int> for its result. In the async methods the break comes before any await, so it
 * runs on Run's own thread while Do is still being called.
 */
using System;
using System.Threading.Tasks;
using PredictTestResource.Shared;

namespace PredictTestResource.Tests.Tasks
{
    class AsyncAwaitGenericTaskTest : IRun
    {
        public void Run()
        {
            Do();
        }

        private async Task<int> Do()
        {
            System.Diagnostics.Debugger.Break();
            int x = 4, y = 4;
            // At this await, Do hands Run an unfinished task, which Run ignores. The code after it
            // runs only once the 4 ms delay completes.
            await Task.Delay(x);
            return x + y;
        }
    }

    class AsyncAwaitTaskTest : IRun
    {
        public void Run()
        {
            Do();
        }

        private async Task Do()
        {
            System.Diagnostics.Debugger.Break();
            int x = 4, y = 4;
            await Task.Delay(x);
            int z2 = x + y;
        }
    }

    class AsyncAwaitVoidTest : IRun
    {
        public void Run()
        {
            Do();
        }

        private async void Do()
        {
            System.Diagnostics.Debugger.Break();
            int x = 4, y = 4;
            await Task.Delay(x);
            int z2 = x + y;
        }
    }

    class AsyncGenericTaskTest : IRun
    {
        public void Run()
        {
            Do();
        }

        private async Task<int> Do()
        {
            System.Diagnostics.Debugger.Break();
            int x = 4, y = 4;
            return x + y;
        }
    }

    class AsyncTaskTest : IRun
    {
        public void Run()
        {
            Do();
        }

        private async Task Do()
        {
            System.Diagnostics.Debugger.Break();
            int x = 4, y = 4;
            int z1 = x + y;
        }
    }

    class AsyncVoidTest : IRun
    {
        public void Run()
        {
            Do();
        }

        private async void Do()
        {
            System.Diagnostics.Debugger.Break();
            int x = 4, y = 4;
            int z = x + y;
        }
    }

    class TaskReturnValueTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int x = 0;
            int inputTestValue = 10;
            Task<int> task1 = Task<int>.Factory.StartNew(() => inputTestValue);
            // Result blocks until the task finishes. The task returns 10, so the branch runs and x
            // ends at 11.
            x = task1.Result;
            if (x > 3)
            {
                x++;
            }
        }
    }
}
