/*
 * Gate contract with a single method that receives boolean input values.
 */
namespace PredictTestResource.Shared
{
    public interface IGate
    {
        void setInputs(bool[] inputs);
    }
}
