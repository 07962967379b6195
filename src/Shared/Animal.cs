/*
 * Plain data holder that pairs an animal kind name with a weight value.
 */
namespace PredictTestResource.Shared
{
    public class Animal
    {
        public string Kind;
        public double Weight;
    }
}
