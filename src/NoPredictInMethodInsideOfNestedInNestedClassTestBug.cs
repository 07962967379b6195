/*
 * Creates instances of Container.Nested and its inner Nested2, then calls IsEqual on the inner
 * instance with "Nested2", while the outer instance is only created.
 */
using PredictTestResource.Shared;

namespace PredictTestResource
{
    public class NoPredictInMethodInsideOfNestedInNestedClassTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            string name = "Nested2";
            bool result;
            Container.Nested.Nested2 n1 = new Container.Nested.Nested2();
            Container.Nested p = new Container.Nested();
            result = n1.IsEqual(name);



        }

       



    }
}
