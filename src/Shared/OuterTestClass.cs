/*
 * Nested classes read the outer static num; getNum returns it when it is above 100 and num minus
 * 100 otherwise.
 */
namespace PredictTestResource.Shared
{
    public class OuterTestClass
    {
        public static int num = 175;

        public class Inner_Demo
        {
            public class Inner_Inner_Demo1
            {
                public int getNum()
                {
                    // num resolves to OuterTestClass.num by its simple name; with its initial 175
                    // this branch returns 175, while 50 would give -50.
                    if (num > 100)
                    {
                        return num;
                    }
                    else
                        return num - 100;
                }
                public int num1 = 10;
            }
        }
    }
}
