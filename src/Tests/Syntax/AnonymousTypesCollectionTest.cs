/*
 * Two anonymous objects with the same property names and types share one type, so they fit one
 * array, copied to a List.
 */
using System.Diagnostics;
using System.Linq;

namespace PredictTestResource.Tests.Syntax
{
    public class AnonymousTypesCollectionTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            var aa1 = new { Id = 1, Name = "Foo" };
            var aa2 = new { Id = 2, Name = "Bar" };

            var anonTypes = new[] { aa1, aa2 };
            var trimmedAnonTypes = anonTypes.ToList();

            string mystring = null;
            foreach (var k in trimmedAnonTypes)
            {
                // Overwritten each pass, so mystring ends as "Bar", the last Name.
                mystring = k.Name;
            }
        }
    }
}
