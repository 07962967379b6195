/*
 * Run calls FooTest, which projects a one-dog list into anonymous objects and doubles each Age
 * inside a foreach.
 */
using System.Collections.Generic;
using System.Linq;

namespace PredictTestResource
{
    public class InstanceCreationOfAnonymousTypeAndUseLambdaTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            FooTest();
        }

        public static void FooTest()
        {

            List<Dog> DogList = new List<Dog>()
            {
                new Dog{ Age=4},
            };

            var k = DogList.Select(x => new { Age = x.Age });
            // The lazy Select runs as the foreach pulls each item, and the single dog gives num =
            // 8.
            foreach (var k1 in k)
            {
                var num = k1.Age * 2;
            }

        }
        static T LogObject<T>(T p, int v)
        {
            return p;


        }
        public class Dog
        {

            public int Age { get; set; }
        }
    }
}
