/*
 * Array-backed IShapes store: Add writes each item at index size and then increments size, in an
 * array fixed at ten slots that never grows.
 */
namespace PredictTestResource.Shared
{
    public class GeometricShapes<T> : IShapes<T>
    {
        private int size;
        private T[] items;
        public GeometricShapes()
        {
            size = 0;
            items = new T[10];
        }

        public void Add(T item)
        {
            items[size] = item;
            size++;
        }
    }
}
