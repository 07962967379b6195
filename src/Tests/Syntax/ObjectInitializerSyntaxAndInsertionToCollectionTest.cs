/*
 * Creates two Animal objects whose Kind is set by object initializers, puts both in a List, and
 * loops over it with an empty body.
 */
using System.Diagnostics;
using PredictTestResource.Shared;

namespace PredictTestResource.Tests.Syntax
{
    public class ObjectInitializerSyntaxAndInsertionToCollectionTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            var dog = new Animal()
            {
                Kind = "Dog"
            };

            var cat = new Animal() { Kind = "Cat" };

            // The collection initializer calls Add for dog then cat, so the list keeps them in
            // that order.
            var animals = new System.Collections.Generic.List<Animal> { dog, cat };

            foreach (var a in animals)
            {

            }
        }
    }
}
