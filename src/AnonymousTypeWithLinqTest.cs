/*
 * Builds a one-dog list after a debugger break, projects it into anonymous objects with LINQ and
 * reads one value back.
 */
using System.Collections.Generic;
using System.Linq;

namespace PredictTestResource
{
    public class AnonymousTypeWithLinqTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            List<Dog> DogList = new List<Dog>()
            {
                new Dog{ Age=4},
            };

            // Select is lazy, so First on the next line runs the projection, and num becomes 4.
            var k = DogList.Select(x => new { Age = x.Age});
            var num = k.First().Age;
        }

        public class Dog
        {

            public int Age { get; set; }
        }

    }
}
