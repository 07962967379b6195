/*
 * Wraps a two-element int array in a ReadOnlyCollection, calls Add on it twice, then adds a
 * running total in a loop.
 */
using System.Collections.ObjectModel;
using System.Diagnostics;

namespace PredictTestResource.Tests.Exceptions
{
    class NoExceptionPredictForReadOnlyListBug : IRun
    {
        public void Run()
        {
            Debugger.Break();

            var init = 0;
            var asd = new ReadOnlyCollection<int>(new int[] { 10, 20 });
            asd.Add(30);
            asd.Add(40);
            ReadOnlyCollection<int> tempCollectionOfTestVar = asd;
            for (var i = 0; i < 4; i++)
            {
                // For i = 0 to 3, init goes 0, 1, 3, 6, each value passed to Add.
                init += i;
                tempCollectionOfTestVar.Add(init);
            }
        }
    }
}
