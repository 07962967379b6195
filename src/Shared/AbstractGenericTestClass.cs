/*
 * Abstract base that leaves TestMethod, which returns a ReturnTestClass of TResult, for subclasses
 * to implement.
 */
namespace PredictTestResource.Shared
{
    public abstract class AbstractGenericTestClass<TResult> : IGenericTestInterface<TResult>
    {
        public abstract ReturnTestClass<TResult> TestMethod();
    }
}
