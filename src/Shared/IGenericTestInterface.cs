namespace PredictTestResource.Shared
{
    /// <summary>
    /// A single generic TestMethod that returns a ReturnTestClass.
    /// </summary>
    public interface IGenericTestInterface<TResult>
    {
        ReturnTestClass<TResult> TestMethod();
    }
}
