/*
 * Three-member enum; A, B and C take the values 0, 1 and 2.
 */
namespace PredictTestResource.Shared
{
    public enum Foo
    {
        A,
        B,
        C
    }
}
