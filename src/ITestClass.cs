/*
 * Generic contract for a single method that takes one value of type T.
 */
namespace PredictTestResource
{
    public interface ITestClass<T>
    {
        void TestMethod(T value);
    }
}
