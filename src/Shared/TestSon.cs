/*
 * Implements mulTest as plain integer multiplication; for example, 3 and 4 give 12.
 */
namespace PredictTestResource.Shared
{
    public class TestSon : TestParent
    {
        public override int mulTest(int i, int j)
        {
            return i * j;
        }
    }
}
