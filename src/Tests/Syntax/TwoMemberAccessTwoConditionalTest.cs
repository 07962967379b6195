/*
 * my?.Boo() gives the int? 5, passed to Foo through a second ?. call; Foo returns 42, which Run
 * discards.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    class TwoMemberAccessTwoConditionalTest : IRun
    {
        public void Run()
        {
            Debugger.Break();

            var my = new MyClass2();
            my?.Foo(my?.Boo());
        }
    }

    class MyClass2
    {
        public int Foo(int? n)
        {
            return 42;
        }

        public int Boo()
        {
            return 5;
        }
    }
}
