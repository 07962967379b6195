/*
 * After a debugger break, calls AddOrderLine on a nested class, which also creates an instance of
 * a type nested one level deeper.
 */
namespace PredictTestResource
{
    public class CreateInstanceOfNestedTypeTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var p = new MyClass();
            p.AddOrderLine(1.99);
        }

        public class MyClass
        {
            public double Price { get; set; }
            public void AddOrderLine(double price)
            {
                NestedClass ph = new NestedClass();
                Price = price;
                // With a price of 1.99, k is about 2.99 after double arithmetic, and that value
                // replaces the stored Price.
                var k = Price + 1;
                Price = k;
            }

            public class NestedClass
            {
                public double Price { get; set; }
            }
        }
    }

}
