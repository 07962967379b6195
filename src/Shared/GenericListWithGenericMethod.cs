/*
 * Generic class whose Add method takes a value of the type parameter T.
 */
namespace PredictTestResource.Shared
{
    public class GenericListWithGenericMethod<T>
    {
        public void Add(T input)
        {
            int s=10;
            s++;
        }
    }
}
