/*
 * After a debugger break, fills a list with two instances of a nested type that this static using
 * brings in, then calls FooWithExc on each in list order.
 */
using static PredictTestResource.Shared.Container1.Nested;
using System.Collections.Generic;

namespace PredictTestResource
{
    public class CallMethodFromListWithNestedTypesTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            List<Inner_Inner_Demo1> listIInner_Inner_Inner = new List<Inner_Inner_Demo1>();
            Inner_Inner_Demo1 inner_Inner_Demo1 = new Inner_Inner_Demo1();
            Inner_Inner_Demo1 inner_Inner_Demo2 = new Inner_Inner_Demo1();
            listIInner_Inner_Inner.Add(inner_Inner_Demo1);
            listIInner_Inner_Inner.Add(inner_Inner_Demo2);
            foreach(Inner_Inner_Demo1 inner_Inner_Demo in listIInner_Inner_Inner)
            {
                // Nothing here catches, so if the call throws on the first element, the second
                // element is never reached.
                inner_Inner_Demo.FooWithExc();
            }

        }
    }

}
