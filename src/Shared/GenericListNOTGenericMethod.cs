/*
 * Generic class whose Add takes a plain int rather than the type parameter T.
 */
namespace PredictTestResource.Shared
{
    public class GenericListNOTGenericMethod<T>
    {
        public void Add(int input)
        {
            int s=10;
            s++;
        }
    }
}
