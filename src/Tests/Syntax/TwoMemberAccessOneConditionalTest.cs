/*
 * Calls Foo on a new MyClass through ?.; my was just constructed and is not null, so Foo runs and
 * its 42 is discarded.
 */
using System.Diagnostics;
using System;

namespace PredictTestResource.Tests.Syntax
{
    class TwoMemberAccessOneConditionalTest : IRun
    {
        public void Run()
        {
            Debugger.Break(); 

            var my = new MyClass();
            my?.Foo(StringSplitOptions.None);
        }        
    }

    class MyClass
    {
        public int Foo(StringSplitOptions options)
        {
            return 42;
        }
    }
}
