/*
 * A static TestValue is shared by all instances: construction sets it to 5 if it is still 0, and
 * ReturnStaticRes replaces 10 with 6 before returning it.
 */
namespace PredictTestResource.Shared
{
    public class TestStatic
    {
        public static int TestValue;
        public TestStatic()
        {
            if (TestValue == 0)
            {
                TestValue = 5;
            }
        }

        public int ReturnStaticRes ()
        {
            if (TestValue == 10)
                TestValue = 6;
            return TestValue;
        }
    }
}
