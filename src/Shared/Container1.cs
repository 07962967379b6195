/*
 * Container with a static number and two nested levels; the innermost class's FooWithExc is an
 * instance method that reads one element from a fixed array.
 */
namespace PredictTestResource.Shared
{
    public class Container1
    {
        public string Name { get { return name; } set { this.name = value; } }
        string name = "Container";
        public static int num = 175;
        
        public class Nested
        {
            public string Name { get { return name; } set { this.name = value; } }
            public string name = "Nested";

            public class Inner_Inner_Demo1
            {
                /// <summary>
                /// Index 1 of {3, 4, 5, 7, 8} is the second element, so the result is always 4.
                /// </summary>
                public int FooWithExc()
                {
                    int[] x = { 3, 4, 5, 7, 8 };
                    var rtt = x[1];
                    return rtt;
                }
                public int num1 = 10;
            }
        }
    }


}
