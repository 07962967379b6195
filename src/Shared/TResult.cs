/*
 * Empty concrete class named TResult, distinct from the generic type parameters that share that
 * name.
 */
namespace PredictTestResource.Shared
{
    public class TResult
    {
    }
}
