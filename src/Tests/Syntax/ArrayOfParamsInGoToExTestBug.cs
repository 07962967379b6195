/*
 * Passes an object[] straight to the params method fun, which gets that array as s, not a wrapped
 * one.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    public class ArrayOfParamsInGoToExTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();

            var nums = new object[] { " 1 ", 4f, " harsh " };
            fun(nums);
        }

        static void fun(params object[] s)
        {
            string temp = null;
            // The bound s.Length - 1 stops before " harsh ", so temp goes " 1 " then "4".
            for (int i = 0; i < s.Length - 1; ++i)
            {
                temp = s[i].ToString();
            }
        }
    }
}
