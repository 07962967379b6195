/*
 * Asks a helper for an index past the end of a five-element array and rethrows the exception from
 * a catch.
 */
using System;

namespace PredictTestResource
{
    class OutOfRangeExceptionTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();

            var x = 0;

            int[] arr = new int[] { 99, 98, 92, 97, 95 };
            // arr[2] is 92, so this empty body is skipped.
            if (arr[2] == 10)
            {

            }

            try
            {
                // The index is 5 + 2 = 7, so the helper throws IndexOutOfRangeException.
                x = GetValueFromArray(arr, arr.Length + 2);
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        static int GetValueFromArray(int[] array, int index)
        {
            return array[index];
        }
    }
}
