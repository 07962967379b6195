/*
 * Concrete subclass whose TestMethod always returns a new, empty ReturnTestClass of TResult.
 */
namespace PredictTestResource.Shared
{
    public class DerivedGenericTestClass<TResult> : AbstractGenericTestClass<TResult>
    {
        public override ReturnTestClass<TResult> TestMethod()
        {
            var dummy=25;

            return new ReturnTestClass<TResult>();
        }
    }
}
