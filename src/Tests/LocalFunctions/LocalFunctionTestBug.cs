/*
 * Pauses at a breakpoint, fills a struct's only field and passes the struct by ref to a helper
 * that increments it.
 */
namespace PredictTestResource.Tests.LocalFunctions
{
    public class LocalFunctionTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            // a is never constructed. Assigning its only field makes it definitely assigned, which
            // allows passing it by ref.
            ap a;
            a.num = 123;
            // The helper updates the caller's struct through ref: a.num becomes 124 and newnum is
            // 124.
            int newnum = da(ref a);
        }

        private static int da(ref ap a)
        {
            int number = a.num + 1;
            a.num = number;
            return a.num;
        }

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
        private struct ap
        {
            public int num;
        }
    }
}
