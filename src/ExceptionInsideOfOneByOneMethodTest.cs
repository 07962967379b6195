/*
 * Calls two static methods one after the other under an if, where each would throw and nothing
 * catches.
 */
using PredictTestResource.Shared;
using System.Linq;

namespace PredictTestResource
{
    public class ExceptionInsideOfOneByOneMethodTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var arr = new[] { 3, 4, 5, 7, 8, 9, -1 };
            int i=0;

            if (arr.ElementAt(i)== 3)
            {
                i++;
                // Fo reads index 6 of a five-element array and throws IndexOutOfRangeException, so
                // Do is never called.
                var k=Fo();
                var k1=Do();

            }
        }
        static int Do()
        {
            int k = 0;
            return 7 / k;
        }
        static int Fo()
        {
            var arr = new[] { 3, 4, 5, 7, 8 };

            return arr[6];
        }
    }
}
