/*
 * Contract for round shapes: a read-only name and a read-write radius.
 */
namespace PredictTestResource.Shared
{
    public interface IRound
    {
        string Name { get; }
        double Radius { get; set;}
    }
}
