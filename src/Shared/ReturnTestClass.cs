/*
 * Empty generic class used as a return type parameterised by TResult.
 */
namespace PredictTestResource.Shared
{
    public class ReturnTestClass<TResult>
    {
    }
}
