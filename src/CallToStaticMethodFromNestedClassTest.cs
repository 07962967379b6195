/*
 * After a debugger break, calls a static method reached through two levels of nested classes.
 */
using PredictTestResource.Shared;

namespace PredictTestResource
{
    public class CallToStaticMethodFromNestedClassTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            ContainerWithStaticMethodInNestedClass.Nested.Inner_Inner_Demo1.FooWithExc();
        }
    }

}
