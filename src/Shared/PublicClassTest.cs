/*
 * Outer class containing only an empty, sealed, public nested class.
 */
namespace PredictTestResource.Shared
{
    public class PublicClassTest
    {
        public sealed class PublicNestedClass
        {
        }
    }
}
