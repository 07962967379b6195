/*
 * Pauses at a breakpoint, then groups three Foo items by an anonymous key built from both string
 * fields and returns each group's item count.
 */
using System.Collections.Generic;
using System.Linq;

namespace PredictTestResource.Tests.Linq
{
    public class Linq_GroupByAnonymousTestBug : IRun
    {
        public void Run()
        {
            Check(new List<Foo>() {
               new Foo(){
                 model = "a",
                 model2 = "a"
               },
               new Foo(){
                 model = "a",
                 model2 = "a"
               },
               new Foo(){
                 model = "b",
                 model2 = "a"
               }
            });
        }

        private static List<int> Check(List<Foo> list)
        {
            System.Diagnostics.Debugger.Break();
            // Anonymous types compare member by member, so the two {a, a} items share one key. The
            // input gives groups {a, a} with 2 items and {b, a} with 1, in first-seen order, so
            // the result is [2, 1].
            var query = from item in list
                        group item by new
                        {
                            item.model,
                            item.model2
                        } into modeledItems
                        select modeledItems.Count();
            // ToList forces the deferred query to run here.
            return query.ToList();
        }
        public class Foo
        {
            public string model;
            public string model2;

        }
    }
}
