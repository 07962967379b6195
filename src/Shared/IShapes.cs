/*
 * Generic contract for a collection that accepts items through Add.
 */
namespace PredictTestResource.Shared
{
    public interface IShapes<T>
    {
        void Add(T item);
    }
}
