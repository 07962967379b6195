/*
 * Switches on Foo.A with a when-guarded case for C; A matches first, so the guard is not
 * evaluated.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    class WhenKeywordTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();

            string str = null;

            var foo = Foo.A;

            switch (foo)
            {
                case Foo.A: break;
                case Foo.C when str == null: break;
            }

            // Reached after the switch's break, setting x to 81.
            var x = 81;
        }

        enum Foo
        {
            A, B, C
        }
    }
}
