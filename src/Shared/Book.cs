/*
 * Simple book record whose constructor sets its price and paperback flag directly.
 */
namespace PredictTestResource.Shared
{
    public class Book
    {
        public decimal Price;
        public bool Paperback;
        public Book(decimal price, bool paperBack)
        {
            Price = price;
            Paperback = paperBack;
        }
    }
}
