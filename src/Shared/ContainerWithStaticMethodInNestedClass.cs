/*
 * Same layout as Container1, except that FooWithExc is static and is called through the nested
 * type path without an instance.
 */
namespace PredictTestResource.Shared
{
    public class ContainerWithStaticMethodInNestedClass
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
                /// Reads index 1 of {3, 4, 5, 7, 8} and returns 4 on every call.
                /// </summary>
                public static int FooWithExc()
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
