/*
 * Abstract base declaring one integer operation, mulTest, that subclasses must implement.
 */
namespace PredictTestResource.Shared
{
   
    public abstract class TestParent
    {
        public abstract int mulTest(int i, int j);
    }
}
